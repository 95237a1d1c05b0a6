/*
 * Declares a Professional-group extension whose one condition names ExtensiveMining with 5. It
 * sets no modifiers; the base receives 5 and 0 and a cost of 125000 and 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class ExtensiveTitanMining : ExtensionBase
    {
        public ExtensiveTitanMining()
            : base(
            Traduction.extensions_extensive_titan_mining,
            ExtensionGroupsEnum.Professional,
            5,
            0,
            new ExtensionCost(125000m, 0),
            new[] { new ExtensionCondition<ExtensiveMining>(5) })
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_extensive_titan_mining_description;
            }
        }
    }
}
