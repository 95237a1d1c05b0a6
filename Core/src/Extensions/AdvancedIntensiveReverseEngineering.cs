using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the advanced intensive reverse engineering extension.
    /// </summary>
    [Serializable]
    public sealed class AdvancedIntensiveReverseEngineering : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedIntensiveReverseEngineering"/> class.
        /// </summary>
        public AdvancedIntensiveReverseEngineering()
            : base(Traduction.extensions_advanced_intensive_reverse_engineering, ExtensionGroupsEnum.Prototype, 2, 0, new ExtensionCost(20000), new ICondition<IExtension>[] { 
                new ExtensionCondition<BasicIntensiveReverseEngineering>(5) })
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
            // Requires Basic Intensive Reverse Engineering at level 5, with rank 2 and cost 20000;
            // the expert skill depends on this one.
            get
            {
                return Traduction.extensions_advanced_intensive_reverse_engineering_description;
            }
        }
        #endregion
    }
}
