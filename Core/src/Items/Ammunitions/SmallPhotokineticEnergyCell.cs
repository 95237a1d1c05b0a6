namespace Core.Items.Ammunitions
{
    using System.Collections.Generic;
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;

    /// <summary>
    /// Class representing a small photokinetic energy cell.
    /// </summary>
    public class SmallPhotokineticEnergyCell : AmmunitionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmallPhotokineticEnergyCell" /> class.
        /// </summary>
        public SmallPhotokineticEnergyCell()
            : base("Small photokinetic energy cell", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Laser, AmmunitionTypesEnum.LaserCell, new List<LazyFeature> 
            {
                 new LazyFeature(typeof(KineticDamage<double>), 9)
                ,new LazyFeature(typeof(ThermalDamage<double>), 13) 
            })
        {
        }
    }
}
