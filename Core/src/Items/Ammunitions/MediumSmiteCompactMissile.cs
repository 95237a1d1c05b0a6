namespace Core.Items.Ammunitions
{
    using System.Collections.Generic;
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;

    /// <summary>
    /// Class representing a medium smite compact missile.
    /// </summary>
    public class MediumSmiteCompactMissile : AmmunitionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediumSmiteCompactMissile" /> class.
        /// </summary>
        public MediumSmiteCompactMissile()
            : base("Medium 'Smite' compact missile", string.Empty, AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.MissileAmmunition, AmmunitionTypesEnum.ShortRangeMissileAmmunition, new List<LazyFeature> 
            {
                 new LazyFeature(typeof(KineticDamage<double>), 24)
                ,new LazyFeature(typeof(SeismicDamage<double>), 63) 
                ,new LazyFeature(typeof(ChemicalDamage<double>), 24) 
                ,new LazyFeature(typeof(ThermalDamage<double>), 24) 
                ,new LazyFeature(typeof(MediumMissileExplosionSize<double>), 8d) 
                ,new LazyFeature(typeof(MissileOptimal<double>), 150) 
            })
        {
        }
    }
}
