using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the basic intensive reverse engineering extension.
    /// </summary>
    [Serializable]
    public sealed class BasicIntensiveReverseEngineering : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicIntensiveReverseEngineering"/> class.
        /// </summary>
        public BasicIntensiveReverseEngineering()
            : base(Traduction.extensions_basic_intensive_reverse_engineering, ExtensionGroupsEnum.Prototype, 1, 0, new ExtensionCost(5000))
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
            // Has no prerequisites, so it starts the intensive reverse engineering chain, with
            // rank 1 and cost 5000.
            get
            {
                return Traduction.extensions_basic_intensive_reverse_engineering_description;
            }
        }
        #endregion
    }
}
