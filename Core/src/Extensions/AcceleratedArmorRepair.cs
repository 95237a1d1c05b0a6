/*
 * Defines a rank 1 Mobility extension with no prerequisite conditions, whose only effect is a
 * single modifier on the armor repair rate.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 1 for the Mobility extension group
    /// </summary>
    public sealed class AcceleratedArmorRepair : ExtensionBase
    {
        /// <summary>
        /// Null is passed for the conditions and ExtensionCategories.None for the category; the
        /// cost is 5000 × 1 × 1 = 5000, the 5000 × rank² rule that every extension cost shown here
        /// follows.
        /// </summary>
        public AcceleratedArmorRepair()
            : base(
                Traduction.extensions_accelerated_armor_repair, ExtensionGroupsEnum.Mobility, 1, ExtensionCategories.None,
                new ExtensionCost(5000), null)
        {
            // Modifiers is assigned after the base constructor returns and holds one relative
            // modifier of 0.05 on ArmorRepairRate.
            Modifiers = new IModifier[]
                        {
                            new Modifier(
                                FeatureTypesEnum.Relative, FeaturesEnum.ArmorRepairRate, 0.05)
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_accelerated_armor_repair_description;
    }
}
