/*
 * Defines a rank 3 Weaponry extension that depends on one GeneralFiring condition and adds a
 * relative modifier to RangeModifier.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 3 for the Weaponry extension group
    /// </summary>
    public sealed class BasicOptics : ExtensionBase
    {
        /// <summary>
        /// The cost is 5000 × 3 × 3 = 45000. The single condition is built on GeneralFiring with
        /// the argument 1.
        /// </summary>
        public BasicOptics()
            : base(
                Traduction.extensions_basic_optics, ExtensionGroupsEnum.Weaponry, 3, ExtensionCategories.None, new ExtensionCost(45000),
                new ICondition<IExtension>[] {new ExtensionCondition<GeneralFiring>(1)})
        {
            // The relative value 0.03 is the same value that EconomicalArmorUsage gives its
            // ArmorRepairCost modifier.
            Modifiers = new IModifier[]
                        {
                            new Modifier(
                                FeatureTypesEnum.Relative, FeaturesEnum.RangeModifier, 0.03)
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_basic_optics_description;
    }
}
