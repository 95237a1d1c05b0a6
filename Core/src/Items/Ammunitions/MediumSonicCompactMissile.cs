using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Includes: Mjolnir Compact Missile; Mjolnir Compact Rage Missile; Mjolnir Compact Fury Missile<br />
    /// Cost of Operation: 8<br />
    /// Cost per Cycle: 16<br />
    /// 
    /// Capacitor Usage: 1.25<br />
    /// Duration: 10000ms<br />
    /// Optimal Range: 150.0 km<br />
    /// Explosion Radius: 8.0 km<br />
    /// Explosion Velocity: 4000m/s<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 5<br />
    /// Asteroids Chance: 0.015%<br />
    /// Volume: 0.025m3<br />
    /// Mass: 4.2kg / 4kg<br />
    /// </summary>
    public class MediumSonicCompactMissile : AmmunitionBase
    {
        /// <summary>
        /// The second argument passed to base is an empty string. Only seismic damage is given,
        /// 120, so the Seismic type agrees with the one damage feature. The explosion size of 8.0
        /// and the optimal of 150 repeat the summary's 8.0 km and 150.0 km as plain numbers.
        /// </summary>
        public MediumSonicCompactMissile()
            : base("Medium sonic compact missile", "",
                AmmunitionSizesEnum.Medium,
                AmmunitionGroupesEnum.CompactLightMissile,
                AmmunitionTypesEnum.Seismic,
                new[]
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 120),
                    new LazyFeature(typeof(MediumMissileExplosionSize<double>), 8.0),
                    new LazyFeature(typeof(MissileOptimal<double>), 150)
                })
        {
        }
    }
}
