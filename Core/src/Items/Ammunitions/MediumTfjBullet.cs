/*
 * Defines a medium ammunition in the Plasma group whose lazily created features are four damage
 * values: kinetic, seismic and thermal at 16, chemical at 4. Unlike the missile, it defines no
 * range or explosion features, and it carries no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumTfjBullet : AmmunitionBase
    {
        public MediumTfjBullet()
            : base("Medium TFJ bullet", "", AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.Plasma, AmmunitionTypesEnum.Medium, new LazyFeature[]
                                              {
                                                  new LazyFeature(typeof(KineticDamage<double>), 16), 
                                                  new LazyFeature(typeof(SeismicDamage<double>), 16),
                                                  new LazyFeature(typeof(ChemicalDamage<double>), 4),
                                                  new LazyFeature(typeof(ThermalDamage<double>), 16)
                                              }, new IModifier[0])
        {
        }
    }
}
