/*
 * Defines a Combat-group extension costing 80000 that raises eight Base combat features by 0.01
 * each: the min and max chances for small, medium and large damage, plus minimum and maximum
 * damage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Target analysis.
    /// </summary>
    public sealed class TargetAnalysis : ExtensionBase
    {
        /// <summary>
        /// Unlike the other extensions here, no condition array is passed, so this uses the base
        /// constructor overload that takes no conditions.
        /// </summary>
        public TargetAnalysis() : base(Traduction.extensions_target_analysis,
            ExtensionGroupsEnum.Combat,
            4,
            0,
            new ExtensionCost(80000))
        {
            // Uses the three-argument Modifier constructor (type, feature, value) instead of the
            // initializer form; each min and max pair gets the same 0.01, so the two bounds move
            // together.
            Modifiers = new IModifier[]
            {
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.SmallDamageChanceMin, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.SmallDamageChanceMax, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.MediumDamageChanceMin, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.MediumDamageChanceMax, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.LargeDamageChanceMin, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.LargeDamageChanceMax, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.DamageMin, 0.01),
                new Modifier(FeatureTypesEnum.Base, FeaturesEnum.DamageMax, 0.01)
            };
        }

        /// <inheritdoc />
        public override string Description
        {
            get { return Traduction.extensions_target_analysis_description; }
        }
    }
}
