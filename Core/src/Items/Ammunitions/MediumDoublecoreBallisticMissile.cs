/*
 * Defines a medium-missile antipersonnel ammunition with 40 seismic and 30 thermal damage, a 9
 * explosion size and a 300 optimal range. Each is given to AmmunitionBase as a feature type paired
 * with its base value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumDoublecoreBallisticMissile : AmmunitionBase
    {
        public MediumDoublecoreBallisticMissile()
            : base(
                "Medium doublecore ballistic missile", 
                "", 
                AmmunitionSizesEnum.Medium, 
                AmmunitionGroupesEnum.Medium_Missile, 
                AmmunitionTypesEnum.Antipersonnel,
                new LazyFeature[] 
                { 
                    new LazyFeature(typeof(SeismicDamage<double>), 40), 
                    new LazyFeature(typeof(ThermalDamage<double>), 30), 
                    new LazyFeature(typeof(MediumMissileExplosionSize<double>), 9d), 
                    new LazyFeature(typeof(MissileOptimal<double>), 300) 
                })
        { }
    }
}
