using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Includes: Krait Compact Missile; Krait Compact Rage Missile; Krait Compact Fury Missile<br />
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
    public class MediumChemoactiveCompactMissile : AmmunitionBase
    {
        /// <summary>
        /// The type is Seismic although damage is split into 60 seismic and 45 chemical, 105 in
        /// total. Code that sorts by the type argument sees only Seismic. The group is
        /// CompactLightMissile while the size is Medium.
        /// </summary>
        public MediumChemoactiveCompactMissile()
            : base("Medium chemoactive compact missile", "",
                AmmunitionSizesEnum.Medium,
                AmmunitionGroupesEnum.CompactLightMissile,
                AmmunitionTypesEnum.Seismic,
                new[]
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 60),
                    new LazyFeature(typeof(ChemicalDamage<double>), 45),
                    new LazyFeature(typeof(MediumMissileExplosionSize<double>), 8.0),
                    new LazyFeature(typeof(MissileOptimal<double>), 150)
                })
        {
        }
    }
}
