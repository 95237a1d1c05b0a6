/*
 * Declares a tier 3 Extraction extension at depth 0 costing ExtensionCost(45000) with null
 * conditions. It also gives the extension one modifier: a Bonus of -0.01 on ShipHarvesterCyleTime,
 * marked as a percentage and shown as "Miner cycle time".
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> basic_intensive_mining.
    /// </summary>
    public sealed class BasicIntensiveMining : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public BasicIntensiveMining()
            : base(label: Traduction.extensions_basic_intensive_mining, group: Contracts.Enums.ExtensionGroupsEnum.Extraction, tier: 3, depth: 0, cost: new ExtensionCost(45000), conditions: null)
        {
            // set modifiers
            this.Modifiers = new IModifier[]
                {
                    new Modifier(modifiedFeatureType: FeatureTypesEnum.Bonus, feature: FeaturesEnum.ShipHarvesterCyleTime, value: -0.01)
                        {
                            // Modifiers is assigned after the base constructor has returned, so
                            // the base constructor never sees this array. Unit and DisplayName are
                            // set by the object initializer after the Modifier constructor has
                            // run.
                            Unit = UnitsEnum.Percentage,
                            DisplayName = "Miner cycle time"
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
                return Traduction.extensions_basic_intensive_mining_description;
            }
        }
    }
}
