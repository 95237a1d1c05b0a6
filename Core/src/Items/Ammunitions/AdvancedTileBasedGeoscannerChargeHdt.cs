/*
 * Defines a small geoscanner charge whose only feature is a scan area radius of 130. The feature
 * is passed as a LazyFeature with its type, together with an empty second string and an empty
 * modifier array.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Ammunition: Advanced tile-based geoscanner charge (HDT).
    /// </summary>
    public class AdvancedTileBasedGeoscannerChargeHdt : Base.AmmunitionBase
    {
        public AdvancedTileBasedGeoscannerChargeHdt()
            : base("Advanced tile-based geoscanner charge (HDT)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.GeoscannerCharge, AmmunitionTypesEnum.GeoscannerCharge,
            new LazyFeature[] 
            {
                new LazyFeature(typeof(Features.ScanAreaRadius<double>), 130),
            },
            new IModifier[0])
        {
        }
    }
}
