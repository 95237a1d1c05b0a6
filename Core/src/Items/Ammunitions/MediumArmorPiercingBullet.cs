/*
 * Defines a medium armor-piercing bullet with an empty description and two damage features,
 * kinetic and seismic, each paired with 22. All of them are handed to AmmunitionBase at
 * construction.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumArmorPiercingBullet : AmmunitionBase
    {
        #region Construct
        public MediumArmorPiercingBullet()
            : base(
                "Medium armor-piercing bullet", "",
                AmmunitionSizesEnum.LightUnitM, 
                AmmunitionGroupesEnum.BulletLetRound,
                AmmunitionTypesEnum.AmmoFirearmRound,
                new[]
                {
                    new LazyFeature(typeof(KineticDamage<double>), 22),
                    new LazyFeature(typeof(SeismicDamage<double>), 22)
                })
        {
        }
        #endregion        
    }
}
