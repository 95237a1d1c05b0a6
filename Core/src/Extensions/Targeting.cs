/*
 * Defines a Stealth-group extension costing 125000 that requires only DataProcessing at 1 and sets
 * no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Targeting.
    /// </summary>
    public sealed class Targeting : ExtensionBase
    {
        /// <summary>
        /// Group, the 5 and 0 arguments and the cost match EfficientECMTechnology, which instead
        /// requires DataProcessing at 3 plus JammingElectronics at 1.
        /// </summary>
        public Targeting() : base(Traduction.extensions_targeting,
            ExtensionGroupsEnum.Stealth,
            5,
            0,
            new ExtensionCost(125000),
            new ICondition<IExtension>[]
            {
                new ExtensionCondition<DataProcessing>(1),
            })
        { }

        /// <inheritdoc />
        public override string Description
        {
            get { return Traduction.extensions_targeting_description; }
        }
    }
}
