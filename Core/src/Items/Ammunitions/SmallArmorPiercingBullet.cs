/*
 * Defines a small bullet-group ammunition item entirely through constant arguments to the
 * AmmunitionBase constructor, adding no members of its own.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using JetBrains.Annotations;

// ReSharper disable once CheckNamespace
namespace Core.Items.Ammunitions
{
    [PublicAPI]
    public class SmallArmorPiercingBullet : AmmunitionBase
    {
        /// <summary>
        /// Gives two damage features, kinetic and seismic, both 11, written as integer literals
        /// while the feature types are parameterised with double; no modifiers are passed.
        /// </summary>
        public SmallArmorPiercingBullet()
            : base(
            name: "Small armor-piercing bullet",
            description: "[still not sure]",
            size: AmmunitionSizesEnum.Small,
            groupe: AmmunitionGroupesEnum.Bullet,
            type: AmmunitionTypesEnum.ArmorPiercing,
            features: new[] {
                new LazyFeature(typeof(KineticDamage<double>), 11),
                new LazyFeature(typeof(SeismicDamage<double>), 11),
            },
            modifiers: new IModifier[] {})
        { }
    }
}
