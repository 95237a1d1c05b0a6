/*
 * Defines a medium-sized scan-tile ammunition item whose behaviour is set entirely by the fixed
 * arguments its constructor passes to the shared ammunition base.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Ammunitions
{
    [System.Serializable]
    public class AdvancedHdtTileBasedCharges : AmmunitionBase
    {
        /// <summary>
        /// Supplies one feature, a scan-area radius of 130, and an empty modifier array.
        /// </summary>
        public AdvancedHdtTileBasedCharges()
            : base(
                "Advanced HDT tile-based charges",
                "",
                AmmunitionSizesEnum.M,
                AmmunitionGroupesEnum.ScanTile,
                AmmunitionTypesEnum.AdvancedHdt,
                new IFeature<object>[]
                {
                    new AmmunitionScanAreaRadius<double>(130d)
                },
                new IModifier[]
                {
                })
        {
        }
    }
}
