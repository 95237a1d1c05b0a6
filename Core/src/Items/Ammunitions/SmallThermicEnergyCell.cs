using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Small thermic energy cell
    /// </summary>
    public class SmallThermicEnergyCell : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Small thermic energy cell
        /// </summary>
        public SmallThermicEnergyCell()
            : base("Small thermic energy cell", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.EnergyCell, AmmunitionTypesEnum.Cerollium, new LazyFeature[] { new LazyFeature(typeof(ThermalDamage<Double>), 24) })
        {
        }

        #endregion
    }
}
