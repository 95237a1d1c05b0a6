/*
 * Declares a tier 3 Extraction extension at depth 0 costing ExtensionCost(45000) with one
 * ExtensionCondition on BasicIntensiveMining with the value 5. That condition ties it to the
 * extension that carries the harvester cycle-time modifier; it adds no modifiers of its own.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> intensive_liquizit_mining.
    /// </summary>
    public sealed class IntensiveLiquizitMining : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public IntensiveLiquizitMining()
            : base(label: Traduction.extensions_intensive_liquizit_mining, group: Contracts.Enums.ExtensionGroupsEnum.Extraction, tier: 3, depth: 0, cost: new ExtensionCost(45000), 
                conditions: new ICondition<IExtension>[]
                {
                    new ExtensionCondition<BasicIntensiveMining>(5)
                })
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // Returns Traduction text on each get; nothing is stored.
            get
            {
                return Traduction.extensions_intensive_liquizit_mining_description;
            }
        }
    }
}
