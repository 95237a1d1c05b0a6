/*
 * Defines a rank 6 Mobility extension that is gated on AcceleratedArmorRepair and adds a relative
 * modifier to ArmorRepairEfficiency.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 6 for the Mobility extension group
    /// </summary>
    public sealed class ImprovedArmorRepair : ExtensionBase
    {
        /// <summary>
        /// The cost is 5000 × 6 × 6 = 180000. The condition points at AcceleratedArmorRepair, the
        /// rank 1 extension of the same group, with the argument 5.
        /// </summary>
        public ImprovedArmorRepair()
            : base(
                Traduction.extensions_improved_armor_repair, ExtensionGroupsEnum.Mobility, 6, ExtensionCategories.None, new ExtensionCost(180000),
                new ICondition<IExtension>[] {new ExtensionCondition<AcceleratedArmorRepair>(5)})
        {
            Modifiers = new IModifier[]
                        {
                            new Modifier
                            {
                                // Feature, type and value are set through the initializer. The
                                // value 0.02 matches the modifier of ImprovedEnergyNeutralization.
                                Feature = FeaturesEnum.ArmorRepairEfficiency,
                                ModifiedFeatureType = FeatureTypesEnum.Relative,
                                Value = 0.02
                            },
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_improved_armor_repair_description;
    }
}
