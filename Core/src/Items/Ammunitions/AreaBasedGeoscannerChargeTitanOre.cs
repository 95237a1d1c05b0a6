/*
 * Declares a small geoscanner charge through AmmunitionBase with its display name, an empty second
 * string, AmmunitionSizesEnum.Small, group Geoscanner and type Charge. Its single LazyFeature
 * pairs ScanAreaRadius<double> with 300, and it passes an empty modifier array.
 */
namespace Core.Items.Ammunitions
{
    using Core.Features;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    public class AreaBasedGeoscannerChargeTitanOre : Core.Base.AmmunitionBase
    {
        /// <summary>
        /// 300 is three times the ScanAreaRadius value of TileBasedGeoscannerChargeLiquizit, the
        /// other geoscanner charge shown.
        /// </summary>
        public AreaBasedGeoscannerChargeTitanOre() :
            base("Area-based geoscanner charge (titan ore)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Geoscanner, AmmunitionTypesEnum.Charge, new LazyFeature[]
                                                                                                                                                             {
                                                                                                                                                                new LazyFeature(typeof(ScanAreaRadius<double>), 300d)
                                                                                                                                                             }, new IModifier[0])
        {
        }
    }
}
