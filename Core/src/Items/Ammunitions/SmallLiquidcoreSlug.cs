/*
 * Defines a small slug-group ammunition item whose name, type and features are all constants
 * passed to the AmmunitionBase constructor.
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
    public class SmallLiquidcoreSlug : AmmunitionBase
    {
        /// <summary>
        /// Splits damage unevenly, kinetic 13 against seismic 9, where the armor-piercing bullet
        /// has 11 of each; the modifier array is empty.
        /// </summary>
        public SmallLiquidcoreSlug()
            : base(
            name: "Small liquidcore slug",
            description: "[still not sure]",
            size: AmmunitionSizesEnum.Small,
            groupe: AmmunitionGroupesEnum.Slug,
            type: AmmunitionTypesEnum.Liquidcore,
            features: new[] {
                new LazyFeature(typeof(KineticDamage<double>), 13),
                new LazyFeature(typeof(SeismicDamage<double>), 9),
            },
            modifiers: new IModifier[] {})
        { }
    }
}
