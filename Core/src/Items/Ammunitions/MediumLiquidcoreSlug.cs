/*
 * Defines a medium hybrid slug ammunition with two lazily created features: 26 kinetic damage and
 * 18 seismic damage.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumLiquidcoreSlug : AmmunitionBase
    {
        public MediumLiquidcoreSlug() : base("Medium liquidcore slug", "", AmmunitionSizesEnum.Medium,
            AmmunitionGroupesEnum.Slug, AmmunitionTypesEnum.Hybrid, new List<LazyFeature>
            {
                new LazyFeature(typeof(KineticDamage<double>), 26),
                new LazyFeature(typeof(SeismicDamage<double>), 18)
            })
        {
        }
    }
}
