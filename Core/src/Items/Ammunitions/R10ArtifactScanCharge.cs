/*
 * Defines a geoscanner-group ammunition item by handing constant values to the AmmunitionBase
 * constructor; the class declares nothing else.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using JetBrains.Annotations;

// ReSharper disable once CheckNamespace
namespace Core.Items.Ammunitions
{
    [PublicAPI]
    public class R10ArtifactScanCharge : AmmunitionBase
    {
        /// <summary>
        /// Shares group, size and type with the area-based charges but sets the scan-radius feature
        /// to 1000.0 instead of their 300.0, and passes an empty modifier array.
        /// </summary>
        public R10ArtifactScanCharge()
            : base(
            name: "R-10 artifact scan charge",
            description: "[still not sure]",
            size: AmmunitionSizesEnum.Small,
            groupe: AmmunitionGroupesEnum.GeoscannerCharge,
            type: AmmunitionTypesEnum.Scaninning,
            features: new[] {
                new LazyFeature(typeof(ScanAreaRadius<double>), 1000.0),
            },
            modifiers: new IModifier[] {})
        { }
    }
}
