/*
 * Defines a small geoscanner charge whose only feature is a scan area radius of 130, passed as a
 * LazyFeature, with an empty second string and no modifiers. It uses the same figures as the HDT
 * charge, and only the name differs.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Ammunitions
{
    /// <summary>
    /// Ammunition: Advanced tile-based geoscanner charge (liquizit).
    /// </summary>
    public class AdvancedTileBasedGeoscannerChargeLiquizit : Base.AmmunitionBase
    {
        public AdvancedTileBasedGeoscannerChargeLiquizit()
            : base("Advanced tile-based geoscanner charge (liquizit)", "", AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.GeoscannerCharge, AmmunitionTypesEnum.GeoscannerCharge,
            new LazyFeature[] 
            {
                new LazyFeature(typeof(Features.ScanAreaRadius<double>), 130),
            },
            new IModifier[0])
        {
        }
    }
}
