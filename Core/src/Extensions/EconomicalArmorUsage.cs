/*
 * Defines a rank 1 Mobility extension with no conditions. Its one modifier targets the armor
 * repair cost instead of the repair rate.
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
    public sealed class EconomicalArmorUsage : ExtensionBase
    {
        /// <summary>
        /// It has the same group, rank, 5000 cost and null conditions as AcceleratedArmorRepair;
        /// only the name, the description and the modifier differ.
        /// </summary>
        public EconomicalArmorUsage()
            : base(
                Traduction.extensions_economical_armor_usage, ExtensionGroupsEnum.Mobility, 1, ExtensionCategories.None,
                new ExtensionCost(5000), null)
        {
            // The modifier is filled through an object initializer instead of the three-argument
            // constructor. The trailing comma is allowed in C# and adds no element, so the array
            // length is 1.
            Modifiers = new IModifier[]
                        {
                            new Modifier
                            {
                                Feature = FeaturesEnum.ArmorRepairCost,
                                ModifiedFeatureType = FeatureTypesEnum.Relative,
                                Value = 0.03
                            },
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_economical_armor_usage_description;
    }
}
