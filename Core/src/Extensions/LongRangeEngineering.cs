/*
 * Declares a tier 7 Warfare extension at depth 0 costing ExtensionCost(245000) with null
 * conditions. It gives the extension one modifier: a Bonus of 0.03 on ShipCargoCapacity.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> long_range_engineering.
    /// </summary>
    public sealed class LongRangeEngineering : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public LongRangeEngineering()
            : base(label: Traduction.extensions_long_range_engineering, group: Contracts.Enums.ExtensionGroupsEnum.Warfare, tier: 7, depth: 0, cost: new ExtensionCost(245000), conditions: null)
        {
            // set modifiers
            this.Modifiers = new IModifier[]
                {
                    new Modifier
                        {
                            // Built with the parameterless constructor and property initializers,
                            // unlike BasicIntensiveMining. Unit and DisplayName are not set here,
                            // so they keep whatever defaults Modifier gives them. The array is
                            // assigned only after the base constructor returns.
                            Feature = FeaturesEnum.ShipCargoCapacity,
                            ModifiedFeatureType = FeatureTypesEnum.Bonus,
                            Value = 0.03
                        }
                };
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            get
            {
                return Traduction.extensions_long_range_engineering_description;
            }
        }
    }
}
