using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Allows the boosting of the cycle time of Intensive Mining.
    /// </summary>
    public sealed class AdvancedIntensiveMining : Base.ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the AdvancedIntensiveMining class.
        /// </summary>
        public AdvancedIntensiveMining()
            : base(Traduction.extensions_advanced_intensive_mining, ExtensionGroupsEnum.MagicHarvest, 4, 0, new ExtensionCost(80_000, 0), 
                new[] { new ExtensionCondition<BasicIntensiveMining>(4) })
        { Modifiers = new[] { new Modifier(FeatureTypesEnum.Flat, FeaturesEnum.MinerCycleTime, -0.02) { Unit = UnitsEnum.Seconds, DisplayName = "Miner cycle time" } }; }

        /// <summary>
        /// The constructor's modifier takes a flat 0.02 seconds off miner cycle time. It needs
        /// BasicIntensiveMining at level 4 and costs 80,000.
        /// </summary>
        public override string Description => Traduction.extensions_advanced_intensive_mining_description;
    }
}
