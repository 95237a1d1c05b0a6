using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Cost of Operation: 8<br />
    /// Cost per Cycle: 16<br />
    /// 
    /// Duration: 20000ms<br />
    /// Optimal Range: 80.0 km<br />
    /// Falloff Range: 40.0 km<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 5<br />
    /// Asteroids Chance: 0.015%<br />
    /// Volume: 0.025m3<br />
    /// Mass: 2.4kg / 2kg<br />
    /// </summary>
    public class MediumSonicEnergyCell : AmmunitionBase
    {
        /// <summary>
        /// The Multi type is used because two damage features are given: 18 seismic and 26 thermal,
        /// 44 in total. Neither the optimal nor the falloff from the summary is passed as a
        /// feature.
        /// </summary>
        public MediumSonicEnergyCell()
            : base("Medium sonic energy cell", "",
                AmmunitionSizesEnum.Medium,
                AmmunitionGroupesEnum.EnergyCells,
                AmmunitionTypesEnum.Multi,
                new[]
                {
                    new LazyFeature(typeof(SeismicDamage<double>), 18),
                    new LazyFeature(typeof(ThermalDamage<double>), 26)
                })
        {
        }
    }
}
