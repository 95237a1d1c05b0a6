/*
 * Defines a medium compact missile for medium launchers that splits its damage between seismic 60
 * and thermal 45 and has explosion size 8 and optimal 150. Each LazyFeature pairs a generic
 * feature type with its value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumDoublecoreCompactMissile : AmmunitionBase
    {
        public MediumDoublecoreCompactMissile() : 
            base("Medium doublecore compact missile", string.Empty, AmmunitionSizesEnum.MEDIUM, 
            AmmunitionGroupesEnum.MEDIUM_MISSILE_LAUNCHER, AmmunitionTypesEnum.MIDDLE_MISSILE_LAUNCHER,
            new LazyFeature[]
            {
                new LazyFeature(typeof(SeismicDamage<double>), 60),
                new LazyFeature(typeof(ThermalDamage<double>), 45),
                new LazyFeature(typeof(MediumMissileExplosionSize<double>), 8d),
                new LazyFeature(typeof(MissileOptimal<double>), 150)
            })
        {
        }
    }
}
