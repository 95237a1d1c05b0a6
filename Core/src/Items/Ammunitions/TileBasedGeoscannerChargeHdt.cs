/*
 * Defines the HDT geoscanner charge. It shares the titan ore charge's size, group and type, but
 * pairs ScanAreaRadius with 100 instead of 130.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class TileBasedGeoscannerChargeHdt : AmmunitionBase
    {
        #region Construct

        public TileBasedGeoscannerChargeHdt()
            : base(
                "Tile-based geoscanner charge (HDT)",
                "",
                AmmunitionSizesEnum.HeavyUnitM,
                AmmunitionGroupesEnum.GeoscanningCharge,
                AmmunitionTypesEnum.GeoscannerScanAreaCharge,
                new[]
                {
                    new LazyFeature(typeof(ScanAreaRadius<double>), 100)
                })
        {
        }
        #endregion  
    }
}
