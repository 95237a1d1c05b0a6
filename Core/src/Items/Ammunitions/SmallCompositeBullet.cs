/*
 * Declares a small standard bullet through AmmunitionBase with its display name, an empty second
 * string, size Small, group NormalStandar and type Standard. It lists four damage features as
 * LazyFeature entries, one per damage type, and passes an empty IModifier array.
 */
namespace Core.Items.Ammunitions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;

    public class SmallCompositeBullet : AmmunitionBase
    {
        /// <summary>
        /// The four entries pair KineticDamage with 11, SeismicDamage with 3, ChemicalDamage with 3
        /// and ThermalDamage with 5, 22 in total, with kinetic the largest; each type appears once,
        /// so no feature type is duplicated.
        /// </summary>
        public SmallCompositeBullet() : base("Small composite bullet", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.NormalStandar, AmmunitionTypesEnum.Standard, new LazyFeature[]
                                                                                                                                                                       {
                                                                                                                                                                           new LazyFeature(typeof(KineticDamage<double>), 11),
                                                                                                                                                                           new LazyFeature(typeof(SeismicDamage<double>), 3),
                                                                                                                                                                           new LazyFeature(typeof(ChemicalDamage<double>), 3),
                                                                                                                                                                           new LazyFeature(typeof(ThermalDamage<double>), 5)
                                                                                                                                                                       }, new IModifier[0])
        {
        }
    }
}
