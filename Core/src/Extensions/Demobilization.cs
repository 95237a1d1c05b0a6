using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the demobilization extension.
    /// </summary>
    [Serializable]
    public sealed class Demobilization : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Demobilization"/> class.
        /// </summary>
        public Demobilization()
            : base(Traduction.extensions_demobilization, ExtensionGroupsEnum.Extractor, 3, 0, new ExtensionCost(45000), new ICondition<IExtension>[] { 
                new ExtensionCondition<DataProcessing>(3), new ExtensionCondition<JammingElectronics>(3) })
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
            // Needs two skills, Data Processing 3 and Jamming Electronics 3; both must be met.
            get { return Traduction.extensions_demobilization_description; }
        }
        #endregion
    }
}
