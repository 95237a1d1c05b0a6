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
    public class MediumApocalypseEnergyCell : AmmunitionBase
    {
        /// <summary>
        /// The Multi type covers four damage features: kinetic, seismic and chemical at 10 each,
        /// plus thermal at 22, 52 in total. Like the sonic cell, no range features are passed, only
        /// the four damage features.
        /// </summary>
        public MediumApocalypseEnergyCell()
            : base("Medium 'Apocalypse' energy cell", "",
                AmmunitionSizesEnum.Medium,
                AmmunitionGroupesEnum.EnergyCells,
                AmmunitionTypesEnum.Multi,
                new[]
                {
                    new LazyFeature(typeof(KineticDamage<double>), 10),
                    new LazyFeature(typeof(SeismicDamage<double>), 10),
                    new LazyFeature(typeof(ChemicalDamage<double>), 10),
                    new LazyFeature(typeof(ThermalDamage<double>), 22)
                })
        {
        }
    }
}
