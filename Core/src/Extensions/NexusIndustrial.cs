/*
 * Defines a rank 5 Industrial extension that carries three conditions and sets no modifiers in its
 * constructor.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 5 for the Industrial extension group
    /// </summary>
    public sealed class NexusIndustrial : ExtensionBase
    {
        /// <summary>
        /// The cost is 5000 × 5 × 5 = 125000. The conditions are BasicSquadManagement with 1,
        /// EfficientMining with 3 and EfficientHarvesting with 3.
        /// </summary>
        public NexusIndustrial()
            : base(
                Traduction.extensions_nexus_industrial, ExtensionGroupsEnum.Industrial, 5, ExtensionCategories.None,
                new ExtensionCost(125000), new ICondition<IExtension>[]
                {
                    new ExtensionCondition<BasicSquadManagement>(1),
                    new ExtensionCondition<EfficientMining>(3),
                    new ExtensionCondition<EfficientHarvesting>(3),
                })
        {
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_nexus_industrial_description;
    }
}
