/*
 * Defines a small X-ray scan-probe ammunition item that is configured entirely through one base
 * constructor call.
 */
namespace Core.Items.Ammunitions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;
    using Core.Resources;

    public class TileBasedGeoscannerChargeTitanOre : AmmunitionBase
    {
        /// <summary>
        /// Its ScanAreaRadius of 100 is the smallest of the geoscanner charges here, and it passes
        /// an empty modifier array.
        /// </summary>
        public TileBasedGeoscannerChargeTitanOre()
            : base("Tile-based geoscanner charge (titan ore)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Scanprobe,
                AmmunitionTypesEnum.XRay, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<double>), 100) }, new IModifier[] { })
        {
        }
    }
}
