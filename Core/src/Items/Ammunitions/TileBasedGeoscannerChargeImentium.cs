using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Tile based geoscanner charge (imentium)
    /// </summary>
    public class TileBasedGeoscannerChargeImentium : AmmunitionBase
    {
        #region ctor

        /// <summary>
        /// Tile based geoscanner charge (imentium)
        /// </summary>
        public TileBasedGeoscannerChargeImentium()
            : base("Tile-based geoscanner charge (imentium)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.ProspectingCharge, AmmunitionTypesEnum.Imentium, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<Double>), 100) })
        {
        }

        #endregion
    }
}
