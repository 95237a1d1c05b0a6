/*
 * Defines a small geoscanner charge with a single scan area radius feature of 100, below the 130
 * of the advanced charges. It passes an empty second string and an empty modifier array.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Ammunition: Tile-based geoscanner charge (epriton).
    /// </summary>
    public class TileBasedGeoscannerChargeEpriton : Base.AmmunitionBase
    {
        public TileBasedGeoscannerChargeEpriton()
            : base("Tile-based geoscanner charge (epriton)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.GeoscannerCharge, AmmunitionTypesEnum.GeoscannerCharge,
            new LazyFeature[] 
            {
                new LazyFeature(typeof(Features.ScanAreaRadius<double>), 100),
            },
            new IModifier[0])
        {
        }
    }
}
