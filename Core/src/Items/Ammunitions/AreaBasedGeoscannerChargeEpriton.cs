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

    public class AreaBasedGeoscannerChargeEpriton : AmmunitionBase
    {
        /// <summary>
        /// Its ScanAreaRadius of 300.0 is the largest of the geoscanner charges here, and it
        /// carries no modifiers.
        /// </summary>
        public AreaBasedGeoscannerChargeEpriton()
            : base("Area-based geoscanner charge (epriton)", string.Empty, AmmunitionSizesEnum.Small, AmmunitionGroupesEnum.Scanprobe,
                AmmunitionTypesEnum.XRay, new LazyFeature[] { new LazyFeature(typeof(ScanAreaRadius<double>), 300.0) }, new IModifier[] { })
        {
        }
    }
}
