/*
 * Defines a Stealth-group extension costing 125000 that requires DataProcessing at 3 and
 * JammingElectronics at 1, and sets no modifiers of its own.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Efficient ECM technology.
    /// </summary>
    public sealed class EfficientECMTechnology : ExtensionBase
    {
        public EfficientECMTechnology() : base(Traduction.extensions_efficient_ecm_technology,
            ExtensionGroupsEnum.Stealth,
            5,
            0,
            new ExtensionCost(125000),
            new ICondition<IExtension>[]
            {
                new ExtensionCondition<DataProcessing>(3),
                new ExtensionCondition<JammingElectronics>(1),
            })
        { }

        /// <inheritdoc />
        public override string Description
        {
            // The description comes from the Traduction resources, keyed with the same prefix as
            // the name passed to the base constructor.
            get { return Traduction.extensions_efficient_ecm_technology_description; }
        }
    }
}
