namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 3 for the Environmental extension group
    /// </summary>
    public sealed class ExtensiveTriandlusHarvesting : ExtensionBase
    {
        /// <summary>
        /// Rank 3 in the Environmental group, costing 45000. It needs ExtensiveAgriculture at rank
        /// 5 and sets no stat modifiers.
        /// </summary>
        public ExtensiveTriandlusHarvesting()
            : base(
                Traduction.extensions_extensive_triandlus_harvesting, ExtensionGroupsEnum.Environmental, 3, ExtensionCategories.None,
                new ExtensionCost(45000), new ICondition<IExtension>[] {new ExtensionCondition<ExtensiveAgriculture>(5)})
        {
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_extensive_triandlus_harvesting_description;
    }
}
