using Core.Base;
using Core.Contracts.Enums;
using Core.Features;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Gives a 3% reduction in armor usage.
    /// </summary>
    public sealed class OptimizedArmorUsage : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptimizedArmorUsage"/> class.
        /// </summary>
        public OptimizedArmorUsage()
            : base(Traduction.extensions_optimized_armor_usage, ExtensionGroupsEnum.MechanicalEngineering, 1, 0, new ExtensionCost(5000))
        {
            // The value is a negative percent bonus on ArmorUsage, which lowers usage by 3%.
            Modifiers = new[] { new Modifier(FeatureTypesEnum.PercentBonus, FeaturesEnum.ArmorUsage, -0.03) };
        }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_optimized_armor_usage_description; }
        }
    }
}
