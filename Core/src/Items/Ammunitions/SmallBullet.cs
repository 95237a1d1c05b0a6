/*
 * Declares two small kinetic bullet charges, neither with modifiers, that differ in how their
 * damage is split across types.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Ammunitions
{
    public class SmallUdcSlug : AmmunitionBase
    {
        /// <summary>
        /// Damage is spread over four types: 11 kinetic and 5 each of seismic, chemical and
        /// thermal, 26 in all.
        /// </summary>
        public SmallUdcSlug()
            : base("Small UDC slug", Traduction.description_smallUdcSlug, AmmunitionSizesEnum.Small, 
            AmmunitionGroupesEnum.Kinetic, AmmunitionTypesEnum.Bullet, new List<LazyFeature>
                {
                    new LazyFeature(typeof(KineticDamage<double>), 11),
                    new LazyFeature(typeof(SeismicDamage<double>), 5),
                    new LazyFeature(typeof(ChemicalDamage<double>), 5),
                    new LazyFeature(typeof(ThermalDamage<double>), 5)
                }, new IModifier[] { })
        {
        }
    }

    /// <summary>
    /// Puts its damage into two types only, 13 kinetic and 9 thermal, so its 22 total is lower than
    /// the UDC slug's 26 but spread over fewer types.
    /// </summary>
    public class SmallIncendiarySlug : AmmunitionBase
    {
        public SmallIncendiarySlug()
            : base("Small incendiary slug", Traduction.description_smallIncendiarySlug, AmmunitionSizesEnum.Small,
            AmmunitionGroupesEnum.Kinetic, AmmunitionTypesEnum.Bullet, new List<LazyFeature>
                {
                    new LazyFeature(typeof(KineticDamage<double>), 13),
                    new LazyFeature(typeof(ThermalDamage<double>), 9)
                }, new IModifier[] { })
        {
        }
    }
}
