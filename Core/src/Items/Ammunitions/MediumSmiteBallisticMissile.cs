/*
 * Defines a medium missile ammunition whose features are created lazily from feature types and
 * values. Seismic damage is the largest of its four damage types, and it also sets an explosion
 * size of 9 and an optimal range of 300.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class MediumSmiteBallisticMissile : AmmunitionBase
    {
        /// <summary>
        /// Passes an empty modifier array, so this ammunition carries no modifiers. The int and
        /// double literals reach LazyFeature as written.
        /// </summary>
        public MediumSmiteBallisticMissile()
            : base("Medium 'Smite' ballistic missile", "", AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.Missiles, AmmunitionTypesEnum.Missile, new LazyFeature[]
                                              {
                                                  new LazyFeature(typeof(KineticDamage<double>), 15), 
                                                  new LazyFeature(typeof(SeismicDamage<double>), 40),
                                                  new LazyFeature(typeof(ChemicalDamage<double>), 15),
                                                  new LazyFeature(typeof(ThermalDamage<double>), 15),
                                                  new LazyFeature(typeof(MediumMissileExplosionSize<double>), 9d),
                                                  new LazyFeature(typeof(MissileOptimal<double>), 300)
                                              }, new IModifier[0])
        {
        }
    }
}
