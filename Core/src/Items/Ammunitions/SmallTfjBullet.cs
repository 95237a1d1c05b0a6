/*
 * Defines a small machine-gun assault bullet with 8 kinetic, 8 seismic, 2 chemical and 8 thermal
 * damage. Each value reaches AmmunitionBase as a feature type paired with its base value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallTfjBullet : AmmunitionBase
    {
        public SmallTfjBullet()
            : base(
                "Small TFJ bullet", 
                "", 
                AmmunitionSizesEnum.Small, 
                AmmunitionGroupesEnum.Small_Machinegun, 
                AmmunitionTypesEnum.Assault, 
                new LazyFeature[] 
                { 
                    new LazyFeature(typeof(KineticDamage<double>), 8), 
                    new LazyFeature(typeof(SeismicDamage<double>), 8), 
                    new LazyFeature(typeof(ChemicalDamage<double>), 2), 
                    new LazyFeature(typeof(ThermalDamage<double>), 8), 
                })
        { }
    }
}
