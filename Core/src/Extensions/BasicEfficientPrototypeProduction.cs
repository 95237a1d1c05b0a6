using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the basic efficient prototype production extension.
    /// </summary>
    [Serializable]
    public sealed class BasicEfficientPrototypeProduction : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicEfficientPrototypeProduction"/> class.
        /// </summary>
        public BasicEfficientPrototypeProduction()
            : base(Traduction.extensions_basic_efficient_prototype_production, ExtensionGroupsEnum.Prototype, 5, 0, new ExtensionCost(125000))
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
            // Has no prerequisites despite rank 5 and cost 125000.
            get
            {
                return Traduction.extensions_basic_efficient_prototype_production_description;
            }
        }
        #endregion
    }
}
