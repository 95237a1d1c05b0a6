/*
 * Defines a Shooting-group extension priced at 45000 with zero extension points. It passes the
 * constants 3 and 0 to ExtensionBase, with one prerequisite condition tied to GeneralFiring with
 * argument 3, and it also carries its own modifiers.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Precision firing.
    /// </summary>
    public sealed class PrecisionFiring : Base.ExtensionBase
    {
        /// <summary>
        /// The constructor body runs after the base constructor, so the Modifiers array set here
        /// replaces any array the base assigned. The array holds six AdditionalPercent modifiers of
        /// -0.03, one each for small, medium and large laser hit dispersion and for small, medium
        /// and large firearm hit dispersion.
        /// </summary>
        public PrecisionFiring()
            : base(Resources.Traduction.extensions_precision_firing, ExtensionGroupsEnum.Shooting, 3, 0, new ExtensionCost(45000, 0),
            new ICondition<IExtension>[] 
            {
                new ExtensionCondition<Extensions.GeneralFiring>(3)
            })
        {
            // Модификаторы.
            this.Modifiers = new IModifier[] 
            {
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.SmallLaserHitDispersion, -0.03),
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.MediumLaserHitDispersion, -0.03),
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.LargeLaserHitDispersion, -0.03),
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.SmallFirearmHitDispersion, -0.03),
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.MediumFirearmHitDispersion, -0.03),
                new Modifier(FeatureTypesEnum.AdditionalPercent, FeaturesEnum.LargeFirearmHitDispersion, -0.03),
            };
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_precision_firing_description; }
        }
    }
}
