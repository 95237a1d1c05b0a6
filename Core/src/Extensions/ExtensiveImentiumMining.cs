/*
 * Declares a tier 5 Extraction extension at depth 0 costing ExtensionCost(125000). Its conditions
 * array holds one ExtensionCondition on ExtensiveMining with the value 5, and it sets no
 * modifiers.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> extensive_imentium_mining.
    /// </summary>
    public sealed class ExtensiveImentiumMining : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public ExtensiveImentiumMining()
            : base(label: Traduction.extensions_extensive_imentium_mining, group: Contracts.Enums.ExtensionGroupsEnum.Extraction, tier: 5, depth: 0, cost: new ExtensionCost(125000), 
                conditions: new ICondition<IExtension>[]
                {
                    new ExtensionCondition<ExtensiveMining>(5)
                })
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // Unlike the cost and conditions, the description is not passed to the base
            // constructor but read from Traduction each time it is requested.
            get
            {
                return Traduction.extensions_extensive_imentium_mining_description;
            }
        }
    }
}
