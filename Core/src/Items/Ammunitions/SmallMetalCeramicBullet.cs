/*
 * Defines a small machine-gun assault bullet with 10 kinetic, 6 seismic and 6 thermal damage. Each
 * value reaches AmmunitionBase as a feature type paired with its base value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallMetalCeramicBullet : AmmunitionBase
    {
        public SmallMetalCeramicBullet()
            : base(
                "Small metal-ceramic bullet", 
                "", 
                AmmunitionSizesEnum.Small, 
                AmmunitionGroupesEnum.Small_Machinegun, 
                AmmunitionTypesEnum.Assault, 
                new LazyFeature[] 
                { 
                    new LazyFeature(typeof(KineticDamage<double>), 10), 
                    new LazyFeature(typeof(SeismicDamage<double>), 6), 
                    new LazyFeature(typeof(ThermalDamage<double>), 6), 
                })
        { }
    }
}
