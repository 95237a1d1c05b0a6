using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the extensive liquizit mining extension.
    /// </summary>
    [Serializable]
    public sealed class ExtensiveLiquizitMining : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensiveLiquizitMining"/> class.
        /// </summary>
        public ExtensiveLiquizitMining()
            : base(Traduction.extensions_extensive_liquizit_mining, ExtensionGroupsEnum.Excavator, 5, 0, new ExtensionCost(125000), new ICondition<IExtension>[] { 
                new ExtensionCondition<ExtensiveMining>(5) })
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
            // Requires Extensive Mining at level 5, with rank 5 and cost 125000; the description
            // is localised.
            get
            {
                return Traduction.extensions_extensive_liquizit_mining_description;
            }
        }
        #endregion
    }
}
