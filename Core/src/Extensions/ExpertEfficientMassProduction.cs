using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the expert efficient mass production extension.
    /// </summary>
    [Serializable]
    public sealed class ExpertEfficientMassProduction : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpertEfficientMassProduction"/> class.
        /// </summary>
        public ExpertEfficientMassProduction()
            : base(Traduction.extensions_expert_efficient_mass_production, ExtensionGroupsEnum.Prototype, 5, 0, new ExtensionCost(125000), new ICondition<IExtension>[] { 
                new ExtensionCondition<AdvancedEfficientMassProduction>(5) })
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
            // Requires Advanced Efficient Mass Production at level 5, with rank 5 and cost 125000.
            get
            {
                return Traduction.extensions_expert_efficient_mass_production_description;
            }
        }
        #endregion
    }
}
