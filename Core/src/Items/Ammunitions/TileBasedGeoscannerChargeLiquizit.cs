/*
 * Declares a small geoscanner charge through AmmunitionBase with its name, an empty second string,
 * size Small, group Geoscanner and type Charge. Its single LazyFeature pairs
 * ScanAreaRadius<double> with 100, one third of the area-based charge's 300.
 */
namespace Core.Items.Ammunitions
{
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;

    public class TileBasedGeoscannerChargeLiquizit : Core.Base.AmmunitionBase
    {
        public TileBasedGeoscannerChargeLiquizit() :
            base("Tile-based geoscanner charge (liquizit)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Geoscanner, AmmunitionTypesEnum.Charge, new LazyFeature[]
                                                                                                                                                                    {
                                                                                                                                                                        new LazyFeature(typeof(ScanAreaRadius<double>), 100)
                                                                                                                                                                    }, new IModifier[0])
        {
        }
    }
}
