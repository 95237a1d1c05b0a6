using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the signal detection extension.
    /// </summary>
    [Serializable]
    public sealed class SignalDetection : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalDetection"/> class.
        /// </summary>
        public SignalDetection()
            : base(Traduction.extensions_signal_detection, ExtensionGroupsEnum.Extractor, 5, 0, new ExtensionCost(125000), new ICondition<IExtension>[] { 
                new ExtensionCondition<DataProcessing>(5) })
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
            // The text comes from the localised resources.
            get { return Traduction.extensions_signal_detection_description; }
        }
        #endregion
    }
}
