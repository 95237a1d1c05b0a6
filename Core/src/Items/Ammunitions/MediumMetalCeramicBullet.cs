/*
 * Builds a medium gun bullet whose only features are three damage values, passed to the ammunition
 * base as lazily built features.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Damage totals 20 kinetic + 12 seismic + 12 thermal = 44.
    /// </summary>
    public class MediumMetalCeramicBullet : AmmunitionBase
    {
        /// <summary>
        /// No explosion size or optimal range feature is passed, unlike the medium missiles.
        /// </summary>
        public MediumMetalCeramicBullet() : 
            base("Medium metal-ceramic bullet", string.Empty, AmmunitionSizesEnum.MEDIUM, 
            AmmunitionGroupesEnum.MEDIUM_GUN, AmmunitionTypesEnum.GUN, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(KineticDamage<double>), 20),
                new LazyFeature(typeof(SeismicDamage<double>), 12),
                new LazyFeature(typeof(ThermalDamage<double>), 12)
            })
        {
        }
    }
}
