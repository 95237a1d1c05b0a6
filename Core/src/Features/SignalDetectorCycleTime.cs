using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Signal detector cycle time feature
    /// </summary>
    /// <typeparam name="T">The type of the value</typeparam>
    public sealed class SignalDetectorCycleTime<T> : FeatureBase<Object>
    {
        #region ctor

        /// <summary>
        /// Signal detector cycle time feature
        /// </summary>
        public SignalDetectorCycleTime()
        {
        }

        /// <summary>
        /// Signal detector cycle time feature
        /// </summary>
        /// <param name="value">The current value</param>
        public SignalDetectorCycleTime(T value)
            : base(value)
        {
        }

        #endregion

        #region FeatureBase members

        /// <summary>
        /// Gets the name
        /// </summary>
        public override String Name
        {
            get
            {
                // Display name shown to users; it is a literal string, not a translated resource
                // like the unit.
                return "Cycle time";
            }
        }

        /// <summary>
        /// Gets the feature group
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                // Routing group; features are grouped by this value, so changing it moves the row
                // to another group.
                return FeatureGroupsEnum.Routing;
            }
        }

        /// <summary>
        /// Gets the feature type
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                // Identity key for this feature; modifier lookups match on this value, so it must
                // stay unique to cycle time.
                return FeaturesEnum.SignalDetectorCycleTime;
            }
        }

        /// <summary>
        /// Gets the unit
        /// </summary>
        public override String Unit
        {
            get
            {
                // Unit text comes from the translated resources, so it follows the chosen language
                // while the name does not.
                return Traduction.label_unit_sec;
            }
        }

        #endregion
    }
}
