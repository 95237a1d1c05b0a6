using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Includes: Nightfire Ballistic Missile; Nightfire Rage Ballistic Missile; Nightfire Fury Ballistic Missile<br />
    /// Cost of Operation: 12<br />
    /// Cost per Cycle: 24<br />
    /// 
    /// Capacitor Usage: 1.25<br />
    /// Duration: 15000ms<br />
    /// Optimal Range: 300.0 km<br />
    /// Explosion Radius: 9.0 km<br />
    /// Explosion Velocity: 5000m/s<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 5<br />
    /// Asteroids Chance: 0.020%<br />
    /// Volume: 0.025m3<br />
    /// Mass: 4.2kg / 4kg<br />
    /// </summary>
    public class MediumChemoactiveBallisticMissile : AmmunitionBase
    {
        /// <summary>
        /// Listed under the CompactLightMissile group even though the name says ballistic. The
        /// damage is 40 seismic plus 30 chemical, 70 in total. The explosion of 9.0 and the optimal
        /// of 300 match the summary's 9.0 km and 300.0 km.
        /// </summary>
        public MediumChemoactiveBallisticMissile()
            : base("Medium chemoactive ballistic missile", "",
                AmmunitionSizesEnum.Medium,
                AmmunitionGroupesEnum.CompactLightMissile,
                AmmunitionTypesEnum.Seismic,
                new[]
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 40),
                    new LazyFeature(typeof(ChemicalDamage<double>), 30),
                    new LazyFeature(typeof(MediumMissileExplosionSize<double>), 9.0),
                    new LazyFeature(typeof(MissileOptimal<double>), 300)
                })
        {
        }
    }
}
