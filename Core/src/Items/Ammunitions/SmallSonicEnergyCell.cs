/*
 * Declares a small energy charge for the energy neutralizer ammunition type, carrying 9 seismic
 * and 13 thermal damage, 22 in all, with no kinetic entry and no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Traduction = Core.Resources.Traduction;
using System.Collections.Generic;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallSonicEnergyCell : AmmunitionBase
    {
        public SmallSonicEnergyCell()
            : base("Small sonic energy cell", Traduction.description_smallSonicEnergyCell, 
            AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Energy, AmmunitionTypesEnum.EnergyNeutralizer, 
            new List<LazyFeature>
            {
                new LazyFeature(typeof(SeismicDamage<double>), 9),
                new LazyFeature(typeof(ThermalDamage<double>), 13),
            }, new IModifier[] { })
        {
        }
    }
}
