using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the expert extensive mass production extension.
    /// </summary>
    [Serializable]
    public sealed class ExpertExtensiveMassProduction : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpertExtensiveMassProduction"/> class.
        /// </summary>
        public ExpertExtensiveMassProduction()
            : base(Traduction.extensions_expert_extensive_mass_production, ExtensionGroupsEnum.Prototype, 3, 0, new ExtensionCost(45000), new ICondition<IExtension>[] { 
                new ExtensionCondition<AdvancedExtensiveMassProduction>(5) })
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
            // Requires Advanced Extensive Mass Production at level 5, with rank 3 and cost 45000;
            // the description is localised.
            get
            {
                return Traduction.extensions_expert_extensive_mass_production_description;
            }
        }
        #endregion
    }
}
