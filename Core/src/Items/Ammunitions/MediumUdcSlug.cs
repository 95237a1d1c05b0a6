/*
 * Declares a medium kinetic particle cannon charge with no modifiers. Its damage split is 22
 * kinetic plus 10 each of seismic, chemical and thermal, 52 in all, exactly twice the small UDC
 * slug's 11, 5, 5 and 5.
 */
using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Ammunitions
{
    public class MediumUdcSlug : AmmunitionBase
    {
        public MediumUdcSlug()
            : base("Medium UDC slug", Traduction.description_mediumUdcSlug, AmmunitionSizesEnum.Medium,
            AmmunitionGroupesEnum.Kinetic, AmmunitionTypesEnum.ParticleCannon, new List<LazyFeature>
                {
                    new LazyFeature(typeof(KineticDamage<double>), 22),
                    new LazyFeature(typeof(SeismicDamage<double>), 10),
                    new LazyFeature(typeof(ChemicalDamage<double>), 10),
                    new LazyFeature(typeof(ThermalDamage<double>), 10)
                }, new IModifier[] { })
        {
        }
    }
}
