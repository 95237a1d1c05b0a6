using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Five-level skill costing 125000 that requires ExtensiveMining at level 5.
    /// </summary>
    public sealed class ExtensiveEpritonMining : ExtensionBase
    {
        public ExtensiveEpritonMining()
            : base(Traduction.extensions_extensive_epriton_mining, ExtensionGroupsEnum.Technology, 5, 0, new ExtensionCost(125000, 0), new ICondition<IExtension>[] { new ExtensionCondition<ExtensiveMining>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_extensive_epriton_mining_description; }
        }
    }
}
