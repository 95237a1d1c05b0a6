/*
 * Builds a medium armor-piercing missile for the medium launcher group by passing its name, size,
 * group, type and a fixed list of lazily built features to the ammunition base.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Its explosion size of 9 is one more than the 8 of the doublecore and HEAT-IX compact
    /// missiles.
    /// </summary>
    public class MediumArmorPiercingBallisticMissile : AmmunitionBase
    {
        /// <summary>
        /// Damage totals 30+40 = 70 with optimal range 300, which is twice the doublecore missile's
        /// 150.
        /// </summary>
        public MediumArmorPiercingBallisticMissile() : 
            base("Medium armor-piercing ballistic missile", string.Empty, AmmunitionSizesEnum.MEDIUM, 
            AmmunitionGroupesEnum.MEDIUM_MISSILE_LAUNCHER, AmmunitionTypesEnum.MIDDLE_MISSILE_LAUNCHER,
            new LazyFeature[]
            {
                new LazyFeature(typeof(KineticDamage<double>), 30),
                new LazyFeature(typeof(SeismicDamage<double>), 40),
                new LazyFeature(typeof(MediumMissileExplosionSize<double>), 9d),
                new LazyFeature(typeof(MissileOptimal<double>), 300)
            })
        {
        }
    }
}
