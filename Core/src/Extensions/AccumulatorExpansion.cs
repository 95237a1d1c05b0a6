using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Allows the increase of the accumulator size by 3% (of the base accumulator).
    /// </summary>
    public sealed class AccumulatorExpansion : Base.ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the AccumulatorExpansion class.
        /// </summary>
        public AccumulatorExpansion()
            : base(Traduction.extensions_accumulator_expansion, ExtensionGroupsEnum.AccumulatorAndDemobilizer, 5, 0, new ExtensionCost(125_000, 0),
                new[] { new ExtensionCondition<ReactorExpansion>(5) })
        { Modifiers = new[] { new Modifier(FeatureTypesEnum.Amplifier, FeaturesEnum.AccumulatorCapacity, 0.03) }; }

        /// <summary>
        /// The 0.03 amplifier is a fraction of the base capacity, so a base of 1,000 AP gains 30
        /// AP. It needs ReactorExpansion at level 5 and costs 125,000.
        /// </summary>
        public override string Description => Traduction.extensions_accumulator_expansion_description;
    }
}
