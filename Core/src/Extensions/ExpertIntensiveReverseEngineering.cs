using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the expert intensive reverse engineering extension.
    /// </summary>
    [Serializable]
    public sealed class ExpertIntensiveReverseEngineering : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpertIntensiveReverseEngineering"/> class.
        /// </summary>
        public ExpertIntensiveReverseEngineering()
            : base(Traduction.extensions_expert_intensive_reverse_engineering, ExtensionGroupsEnum.Prototype, 3, 0, new ExtensionCost(45000), new ICondition<IExtension>[] { 
                new ExtensionCondition<AdvancedIntensiveReverseEngineering>(5) })
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            // Requires Advanced Intensive Reverse Engineering at level 5, the step before it in
            // the same chain, with rank 3 and cost 45000.
            get
            {
                return Traduction.extensions_expert_intensive_reverse_engineering_description;
            }
        }
        #endregion
    }
}
