/*
 * Defines a medium Capacitor-group impact missile ammunition, passing the base its name, an empty
 * second string and three lazily built features: seismic damage, explosion size and optimal range.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumHeatIxBallisticMissile : AmmunitionBase
    {
        public MediumHeatIxBallisticMissile()
            : base("Medium HEAT-IX ballistic missile", "", AmmunitionSizesEnum.Medium,
            AmmunitionGroupesEnum.Capacitor, AmmunitionTypesEnum.CapacitorImpact, new LazyFeature[]
          {
                    new LazyFeature (typeof(SeismicDamage<double>), 70 ),
                    new LazyFeature (typeof(MediumMissileExplosionSize<double>), 9d ),
                    new LazyFeature (typeof(MissileOptimal<double>), 350 )
          })
        { }
    }
}
