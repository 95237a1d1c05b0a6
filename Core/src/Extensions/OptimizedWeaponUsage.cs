/*
 * Declares an OtherCategory extension with no condition list and one Reducer modifier of -0.03 on
 * WeaponUsage. EconomicalWeaponUsage in this document names this type in its condition.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class OptimizedWeaponUsage : ExtensionBase
    {
        public OptimizedWeaponUsage()
            : base(
            Traduction.extensions_optimized_weapon_usage,
            ExtensionGroupsEnum.OtherCategory,
            3,
            0,
            new ExtensionCost(45000m, 0),
            null)
        {
            // Uses Modifier's positional constructor, which takes the feature type first, then the
            // feature, then the value.
            Modifiers = new IModifier[]
            {
                new Modifier(FeatureTypesEnum.Reducer, FeaturesEnum.WeaponUsage, -0.03)
            };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_optimized_weapon_usage_description;
            }
        }
    }
}
