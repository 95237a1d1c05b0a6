/*
 * Defines a scan-probe ammunition item whose whole setup is passed once, from its parameterless
 * constructor, to AmmunitionBase.
 */
namespace Core.Items.Ammunitions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Features;
    using Core.Resources;

    public class AdvancedTileBasedGeoscannerChargeStermonit : AmmunitionBase
    {
        /// <summary>
        /// Passes an empty description, one ScanAreaRadius feature valued 130 and an empty modifier
        /// array; nothing else is set.
        /// </summary>
        public AdvancedTileBasedGeoscannerChargeStermonit()
            : base("Advanced tile-based geoscanner charge (stermonit)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Scanprobe,
                AmmunitionTypesEnum.XRay, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<double>), 130) }, new IModifier[] { })
        {
        }
    }
}
