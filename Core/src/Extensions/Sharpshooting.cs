using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class Sharpshooting : ExtensionBase
    {
        public Sharpshooting()
            : base(Traduction.extensions_sharpshooting, ExtensionGroupsEnum.Weapon, 3, 0, new ExtensionCost(45000, 0), new ICondition<IExtension>[] { new ExtensionCondition<GeneralFiring>(3) })
        {
            // These modifiers set no Unit or DisplayName, so they keep whatever Modifier itself
            // gives them. Each array entry targets exactly one feature, so covering another weapon
            // size or type means adding its own entry.
            Modifiers = new[]
                            {
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.SmallMagneticWeaponOptimalRange, 0.03),
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.SmallHybridWeaponOptimalRange, 0.03),
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.SmallProjectileWeaponOptimalRange, 0.03),
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.MediumMagneticWeaponOptimalRange, 0.03),
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.MediumHybridWeaponOptimalRange, 0.03),
                                new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.MediumProjectileWeaponOptimalRange, 0.03),
                            };
        }

        public override string Description
        {
            get { return Traduction.extensions_sharpshooting_description; }
        }
    }
}
