/*
 * Declares an extension in OtherCategory whose one condition names OptimizedWeaponUsage with the
 * argument 5. The constructor passes a cost of 180000 and 0, then sets a single modifier on the
 * OptimalWeaponUsage feature.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class EconomicalWeaponUsage : ExtensionBase
    {
        public EconomicalWeaponUsage()
            : base(
            Traduction.extensions_economical_weapon_usage,
            ExtensionGroupsEnum.OtherCategory,
            6,
            0,
            new ExtensionCost(180000m, 0),
            new[] { new ExtensionCondition<OptimizedWeaponUsage>(5) })
        {
            // The Reducer entry carries a negative value, -0.03, and is set after the base
            // constructor, so it replaces any Modifiers the base set.
            Modifiers = new IModifier[]
            {
                new Modifier
                {
                    Feature = FeaturesEnum.OptimalWeaponUsage,
                    ModifiedFeatureType = FeatureTypesEnum.Reducer,
                    Value = -0.03
                }
            };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_economical_weapon_usage_description;
            }
        }
    }
}
