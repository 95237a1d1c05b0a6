using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Sensor suppressor feature
    /// </summary>
    /// <typeparam name="T">The type of the value</typeparam>
    /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
    public sealed class SensorSuppressorOptimal<T> : FeatureBase<Object>
    {
        #region ctor

        /// <summary>
        /// Sensor suppressor feature
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
        public SensorSuppressorOptimal()
            : base()
        {
        }

        /// <summary>
        /// Sensor suppressor feature
        /// </summary>
        /// <param name="value">The current value</param>
        /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
        public SensorSuppressorOptimal(T value)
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
                // Literal display name, not translated, unlike the meters unit below.
                return "Optimal range";
            }
        }

        /// <summary>
        /// Gets the feature group
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                // Misc group; features are grouped by this value when they are shown.
                return FeatureGroupsEnum.Misc;
            }
        }

        /// <summary>
        /// Gets the feature type
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                // Key matched against the skill modifiers in SetModifiedValue; changing it changes
                // which bonuses apply.
                return FeaturesEnum.SensorSuppressorOptimal;
            }
        }

        /// <summary>
        /// Gets the unit
        /// </summary>
        public override String Unit
        {
            get
            {
                // Meters, translated from the resources; the suppressor module gives a base value
                // of 2000.
                return Traduction.label_unit_meters;
            }
        }

        /// <summary>
        /// Set the modified value
        /// </summary>
        /// <param name="agent">The agent</param>
        /// <param name="robot">The robot</param>
        /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // With no agent or robot there are no skills to sum; ModifiedValue keeps whatever it
            // held before.
            if (agent == null || robot == null)
            {
                return;
            }

            // Adds up only the skill modifiers the agent has for this feature type; if none match,
            // the sum is 0 and the value is unchanged.
            Double sum = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Skill, FeatureType);

            // Math.Abs makes a negative sum raise the value as well: 2000 with a sum of -0.1 or
            // +0.1 both give 2200.
            double value = (Double)Value * (1 + Math.Abs(sum));
            // Rounded features go to a whole number with halves away from zero (2200.5 becomes
            // 2201); the others keep two decimals.
            this.ModifiedValue = this.IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value,2);
        }

        #endregion
    }
}
