/*
 * Defines a small kinetic slug ammunition with one lazily created feature, 24 kinetic damage,
 * passed to AmmunitionBase along with its name, size, group and type.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class SmallCompositecoreSlug : AmmunitionBase
    {
        public SmallCompositecoreSlug()
            : base("Small compositecore slug", "",
                AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Slug, AmmunitionTypesEnum.Kinetic,
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(KineticDamage<double>), 24)
                }
            )
        {
        }
    }
}
