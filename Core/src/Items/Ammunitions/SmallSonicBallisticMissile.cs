/*
 * Defines a small seismic ballistic missile ammunition with three lazily created features: 40
 * seismic damage, a small missile explosion size of 4.0 and a missile optimal of 150. It has no
 * kinetic damage entry.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallSonicBallisticMissile : AmmunitionBase
    {
        public SmallSonicBallisticMissile()
            : base("Small sonic ballistic missile", "",
                AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.SmallBallisticMissile, AmmunitionTypesEnum.Seismic,
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 40),
                    new LazyFeature(typeof(SmallMissileExplosionSize<double>), 4.0),
                    new LazyFeature(typeof(MissileOptimal<double>), 150),
                })
        {
        }
    }
}
