/*
 * Declares a NavigationIndustrial extension with the numbers 2 and 0, an ExtensionCost of 20000
 * and 0 (5000 × 2 × 2), and one condition built from GeneralFiring with 1. Description returns its
 * Traduction text.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class BasicKinematics : ExtensionBase
    {
        public BasicKinematics() : base(Traduction.extensions_basic_kinematics, ExtensionGroupsEnum.NavigationIndustrial, 2, 0, new ExtensionCost(20000, 0), new ICondition<IExtension>[]
                                                                                                                                                             {
                                                                                                                                                                 new ExtensionCondition<GeneralFiring>(1)
                                                                                                                                                             })
        {
            // The 0.03 DamageModification on MediumKinematic mirrors AdvancedKinematics, which
            // applies the same amount to HeavyKinematic and lists this class with 5 among its
            // conditions.
            this.Modifiers = new IModifier[]
                             {
                                 new Modifier(FeatureTypesEnum.DamageModification, FeaturesEnum.MediumKinematic, 0.03)
                             };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_basic_kinematics_description;
            }
        }
    }
}
