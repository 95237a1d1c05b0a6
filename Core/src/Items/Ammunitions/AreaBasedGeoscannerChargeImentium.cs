/*
 * Defines a fixed ammunition item whose every property is a constant handed to the AmmunitionBase
 * constructor, with nothing added in the class itself.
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
    public class AreaBasedGeoscannerChargeImentium : AmmunitionBase
    {
        /// <summary>
        /// Uses the same size, group, type and 300.0 scan radius as the HDT charge, so only the
        /// name and class tell the two apart; no modifiers are given.
        /// </summary>
        public AreaBasedGeoscannerChargeImentium()
            : base(
            name: "Area-based geoscanner charge (imentium)",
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
