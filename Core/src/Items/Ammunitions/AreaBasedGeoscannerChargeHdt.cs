/*
 * Defines a fixed ammunition item by passing constant name, size, group, type and feature values
 * to the AmmunitionBase constructor; the class adds no members of its own.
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
    public class AreaBasedGeoscannerChargeHdt : AmmunitionBase
    {
        /// <summary>
        /// Passes a single scan-radius feature of 300.0 and an empty modifier array; apart from its
        /// name and class, it matches the imentium charge.
        /// </summary>
        public AreaBasedGeoscannerChargeHdt()
            : base(
            name: "Area-based geoscanner charge (HDT)",
            description: "[still not sure]",
            size: AmmunitionSizesEnum.Small,
            groupe: AmmunitionGroupesEnum.GeoscannerCharge,
            type: AmmunitionTypesEnum.Scaninning,
            features: new[] {
                new LazyFeature(typeof(ScanAreaRadius<double>), 300.0),
            },
            modifiers: new IModifier[] {})
        { }
    }
}
