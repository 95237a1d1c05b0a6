/*
 * Defines a medium compact missile for medium launchers that deals seismic damage only, 115, with
 * explosion size 8 and optimal 180. Each value reaches AmmunitionBase as a LazyFeature of type and
 * value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumHeatIxCompactMissile : AmmunitionBase
    {
        public MediumHeatIxCompactMissile() : 
            base("Medium HEAT-IX compact missile", string.Empty, AmmunitionSizesEnum.MEDIUM, 
            AmmunitionGroupesEnum.MEDIUM_MISSILE_LAUNCHER, AmmunitionTypesEnum.MIDDLE_MISSILE_LAUNCHER,
            new LazyFeature[]
            {
                new LazyFeature(typeof(SeismicDamage<double>), 115),
                new LazyFeature(typeof(MediumMissileExplosionSize<double>), 8d),
                new LazyFeature(typeof(MissileOptimal<double>), 180)
            })
        {
        }
    }
}
