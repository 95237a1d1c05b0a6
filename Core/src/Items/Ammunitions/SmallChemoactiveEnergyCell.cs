/*
 * Defines a small Lasers-group ammunition whose only features are chemical damage 8 and thermal
 * damage 14, created lazily from their feature types. Its modifier array is empty, so it carries
 * no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallChemoactiveEnergyCell : AmmunitionBase
    {
        public SmallChemoactiveEnergyCell()
            : base("Small chemoactive energy cell", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Lasers, AmmunitionTypesEnum.Small, new LazyFeature[]
                                              {
                                                  new LazyFeature(typeof(ChemicalDamage<double>), 8),
                                                  new LazyFeature(typeof(ThermalDamage<double>), 14)
                                              }, new IModifier[0])
        {
        }
    }
}
