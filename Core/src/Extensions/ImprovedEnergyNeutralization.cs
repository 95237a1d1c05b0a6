/*
 * Defines a rank 7 Mobility extension that is gated on EfficientEnergyTransfer and adds a relative
 * modifier to EnergyRestorationEfficiency.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 7 for the Mobility extension group
    /// </summary>
    public sealed class ImprovedEnergyNeutralization : ExtensionBase
    {
        /// <summary>
        /// The cost is 5000 × 7 × 7 = 245000, the same cost as InterferenceModulation, which is
        /// also rank 7. The one condition is on EfficientEnergyTransfer with the argument 5.
        /// </summary>
        public ImprovedEnergyNeutralization()
            : base(
                Traduction.extensions_improved_energy_neutralization, ExtensionGroupsEnum.Mobility, 7, ExtensionCategories.None,
                new ExtensionCost(245000), new ICondition<IExtension>[] {new ExtensionCondition<EfficientEnergyTransfer>(5)})
        {
            // The single modifier is built with an object initializer and is Relative with the
            // value 0.02.
            Modifiers = new IModifier[]
                        {
                            new Modifier
                            {
                                Feature = FeaturesEnum.EnergyRestorationEfficiency,
                                ModifiedFeatureType = FeatureTypesEnum.Relative,
                                Value = 0.02
                            },
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_improved_energy_neutralization_description;
    }
}
