namespace Core.Items.Ammunitions
{
    using System.Collections.Generic;
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;

    /// <summary>
    /// Class representing a medium incendary slug.
    /// </summary>
    public class MediumIncendiarySlug : AmmunitionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediumIncendiarySlug" /> class.
        /// </summary>
        public MediumIncendiarySlug()
            : base("Medium incendiary slug", string.Empty, AmmunitionSizesEnum.Medium, AmmunitionGroupesEnum.Projectile, AmmunitionTypesEnum.AutocannonAmmunition, new List<LazyFeature> 
            {
                 new LazyFeature(typeof(KineticDamage<double>), 26)
                ,new LazyFeature(typeof(ThermalDamage<double>), 18) 
            })
        {
        }
    }
}
