/*
 * Defines an extension only through the arguments it hands to ExtensionBase and a description
 * override; it keeps no state.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 3 in the MineralExtraction group, costing 45000; requires BasicIntensiveMining 5.
    /// </summary>
    public sealed class IntensiveEpritonMining : ExtensionBase
    {
        /// <summary>
        /// The lone condition names BasicIntensiveMining at level 5, the highest prerequisite level
        /// among these extensions.
        /// </summary>
        public IntensiveEpritonMining()
            : base(Traduction.extensions_intensive_epriton_mining, ExtensionGroupsEnum.MineralExtraction, 3, 0, new ExtensionCost(45000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicIntensiveMining>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_intensive_epriton_mining_description; }
        }
    }
}
