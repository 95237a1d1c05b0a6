/*
 * Defines a medium laser ammunition of the anticommunication type. Its base features, 16 chemical
 * and 28 thermal damage, reach AmmunitionBase as feature types paired with values.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumChemoactiveEnergyCell : AmmunitionBase
    {
        public MediumChemoactiveEnergyCell()
            : base(
                "Medium chemoactive energy cell", 
                "", 
                AmmunitionSizesEnum.Medium, 
                AmmunitionGroupesEnum.Laser, 
                AmmunitionTypesEnum.Anticommunication,
                new LazyFeature[] 
                { 
                    new LazyFeature(typeof(ChemicalDamage<double>), 16), 
                    new LazyFeature(typeof(ThermalDamage<double>), 28), 
                })
        { }
    }
}
