using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the sensor connection extension.
    /// </summary>
    [Serializable]
    public sealed class SensorConnection : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SensorConnection"/> class.
        /// </summary>
        public SensorConnection()
            : base(Traduction.extensions_sensor_connection, ExtensionGroupsEnum.Extractor, 3, 0, new ExtensionCost(45000), new ICondition<IExtension>[] { 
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
            get { return Traduction.extensions_sensor_connection_description; }
        }
        #endregion
    }
}
