/*
 * Defines one geoscanner charge with an empty description whose only feature pairs ScanAreaRadius
 * with 130. The base class receives the name, size, group, type and feature list in that order.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class AdvancedTileBasedGeoscannerChargeTitanOre : AmmunitionBase
    {
        #region Construct

        public AdvancedTileBasedGeoscannerChargeTitanOre()
            : base(
                "Advanced tile-based geoscanner charge (titan ore)",
                "",
                AmmunitionSizesEnum.HeavyUnitM,
                AmmunitionGroupesEnum.GeoscanningCharge,
                AmmunitionTypesEnum.GeoscannerScanAreaCharge,
                new[]
                {
                    new LazyFeature(typeof(ScanAreaRadius<double>), 130)
                })
        {
        }
        #endregion                
    }
}
