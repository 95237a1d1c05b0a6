/*
 * Defines three small geoscanner charges that share the ore-type scanner group and the wavelength
 * scanner type. They differ only in name and scan area radius: tile-based 100, advanced tile-based
 * 130, area-based 300.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Ammunitions
{
    public class TileBasedGeoscannerChargeStermonit : AmmunitionBase
    {
        public TileBasedGeoscannerChargeStermonit() : 
            base("Tile-based geoscanner charge (stermonit)", string.Empty, AmmunitionSizesEnum.SMALL, 
            AmmunitionGroupesEnum.ORETYPE_SCANNER, AmmunitionTypesEnum.WAVELENGTH_SCANNER, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(ScanAreaRadius<double>), 100)
            })
        {
        }
    }

    /// <summary>
    /// The area-based charge covers three times the tile-based radius, 300 against 100.
    /// </summary>
    public class AreaBasedGeoscannerChargeStermonit : AmmunitionBase
    {
        public AreaBasedGeoscannerChargeStermonit() : 
            base("Area-based geoscanner charge (stermonit)", string.Empty, AmmunitionSizesEnum.SMALL, 
            AmmunitionGroupesEnum.ORETYPE_SCANNER, AmmunitionTypesEnum.WAVELENGTH_SCANNER, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(ScanAreaRadius<double>), 300d)
            })
        {
        }
    }

    /// <summary>
    /// The advanced tile-based charge raises the tile-based radius from 100 to 130, 30% more, while
    /// staying below the area-based 300.
    /// </summary>
    public class AdvancedTileBasedGeoscannerChargeEpriton : AmmunitionBase
    {
        public AdvancedTileBasedGeoscannerChargeEpriton() :
            base("Advanced tile-based geoscanner charge (epriton)", string.Empty, AmmunitionSizesEnum.SMALL, 
            AmmunitionGroupesEnum.ORETYPE_SCANNER, AmmunitionTypesEnum.WAVELENGTH_SCANNER, 
            new LazyFeature[]
            {
                new LazyFeature(typeof(ScanAreaRadius<double>), 130)
            })
        {
        }
    }
}
