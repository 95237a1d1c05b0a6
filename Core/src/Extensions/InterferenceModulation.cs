namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 7 for the Defensive extension group
    /// </summary>
    public sealed class InterferenceModulation : ExtensionBase
    {
        /// <summary>
        /// Rank 7 in the Defensive group, costing 245000. It needs DataProcessing at 3 and
        /// JammingElectronics at 4. It adds no stat modifiers, so only its prerequisites and cost
        /// matter.
        /// </summary>
        public InterferenceModulation()
            : base(
                Traduction.extensions_interference_modulation, ExtensionGroupsEnum.Defensive, 7, ExtensionCategories.None,
                new ExtensionCost(245000), new ICondition<IExtension>[]
                {
                    new ExtensionCondition<DataProcessing>(3), new ExtensionCondition<JammingElectronics>(4),
                })
        {
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_interference_modulation_description;
    }
}
