/*
 * Defines a small projectile missile ammunition item whose base constructor call supplies three
 * feature entries and no modifiers.
 */
namespace Core.Items.Ammunitions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;
    using Core.Resources;

    public class SmallHeatIxBallisticMissile : AmmunitionBase
    {
        /// <summary>
        /// Each LazyFeature pairs a feature type with its value: seismic damage 35, explosion size
        /// 4d and missile optimal range 180.
        /// </summary>
        public SmallHeatIxBallisticMissile()
            : base("Small HEAT-IX ballistic missile", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Missile, AmmunitionTypesEnum.Projectile,
                new LazyFeature[]
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 35),
                    new LazyFeature(typeof(SmallMissileExplosionSize<double>), 4d),
                    new LazyFeature(typeof(MissileOptimal<double>), 180)
                },
                new IModifier[] { })
        {
        }
    }
}
