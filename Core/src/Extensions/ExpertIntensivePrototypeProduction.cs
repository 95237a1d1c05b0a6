namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 9 for the Production extension group
    /// </summary>
    public sealed class ExpertIntensivePrototypeProduction : ExtensionBase
    {
        /// <summary>
        /// Rank 9 in the Production group, costing 405000. It requires
        /// AdvancedIntensivePrototypeProduction at rank 5 and sets no stat modifiers.
        /// </summary>
        public ExpertIntensivePrototypeProduction()
            : base(
                Traduction.extensions_expert_intensive_prototype_production, ExtensionGroupsEnum.Production, 9, ExtensionCategories.None,
                new ExtensionCost(405000), new ICondition<IExtension>[] {new ExtensionCondition<AdvancedIntensivePrototypeProduction>(5)})
        {
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_expert_intensive_prototype_production_description;
    }
}
