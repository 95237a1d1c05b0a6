/*
 * Defines a small seismic ballistic missile ammunition with four lazily created features: 15
 * kinetic and 20 seismic damage, a small missile explosion size of 4.0 and a missile optimal of
 * 150. Each LazyFeature names the feature class to build together with its base value.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallArmorPiercingBallisticMissile : AmmunitionBase
    {
        public SmallArmorPiercingBallisticMissile()
            : base("Small armor-piercing ballistic missile", "",
                AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.SmallBallisticMissile, AmmunitionTypesEnum.Seismic,
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(KineticDamage<double>), 15),
                    new LazyFeature(typeof(SeismicDamage<double>), 20),
                    new LazyFeature(typeof(SmallMissileExplosionSize<double>), 4.0),
                    new LazyFeature(typeof(MissileOptimal<double>), 150)
                })
        {
        }
    }
}
