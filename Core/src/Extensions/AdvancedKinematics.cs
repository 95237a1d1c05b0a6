/*
 * Declares a NavigationIndustrial extension with two ICondition<IExtension> entries and one
 * DamageModification modifier of 0.03 on HeavyKinematic. The base receives its Traduction name,
 * the numbers 3 and 0, and an ExtensionCost of 45000 and 0, which is 5000 × 3 × 3, the same square
 * pattern the other shown extensions follow.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class AdvancedKinematics : ExtensionBase
    {
        /// <summary>
        /// The conditions name GeneralFiring with 3 and BasicKinematics with 5 through their
        /// generic arguments; BasicKinematics in turn holds a condition on GeneralFiring with 1, so
        /// renaming either class changes this chain.
        /// </summary>
        public AdvancedKinematics() : base(Traduction.extensions_advanced_kinematics, ExtensionGroupsEnum.NavigationIndustrial, 3, 0, new ExtensionCost(45000, 0), new ICondition<IExtension>[]
                                                                                                                                                               {
                                                                                                                                                                   new ExtensionCondition<GeneralFiring>(3), 
                                                                                                                                                                   new ExtensionCondition<BasicKinematics>(5), 
                                                                                                                                                               })
        {
            this.Modifiers = new IModifier[]
                             {
                                 new Modifier(FeatureTypesEnum.DamageModification, FeaturesEnum.HeavyKinematic, 0.03)
                             };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_advanced_kinematics_description;
            }
        }
    }
}
