/*
 * Defines a small ballistic missile carrying all four damage kinds (kinetic 8, seismic 21,
 * chemical 8, thermal 8, so 45 in total) plus small explosion size 4 and optimal 150, in the
 * medium launcher group with the MISSILE_LAUNCHER type.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallSmiteBallisticMissile : AmmunitionBase
    {
        public SmallSmiteBallisticMissile() : 
            base("Small 'Smite' ballistic missile", string.Empty, AmmunitionSizesEnum.SMALL, 
            AmmunitionGroupesEnum.MEDIUM_MISSILE_LAUNCHER, AmmunitionTypesEnum.MISSILE_LAUNCHER, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(KineticDamage<double>), 8),
                new LazyFeature(typeof(SeismicDamage<double>), 21),
                new LazyFeature(typeof(ChemicalDamage<double>), 8),
                new LazyFeature(typeof(ThermalDamage<double>), 8),
                new LazyFeature(typeof(SmallMissileExplosionSize<double>), 4d),
                new LazyFeature(typeof(MissileOptimal<double>), 150)
            })
        {
        }
    }
}
