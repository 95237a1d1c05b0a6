using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the strength of an Electronic Counter Measures module.
    /// </summary>
    public sealed class EcmStrength<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EcmStrength{T}"/> class.
        /// </summary>
        public EcmStrength() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcmStrength{T}"/> class.
        /// </summary>
        /// <param name="value">The base strength of the ECM module.</param>
        public EcmStrength(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // This text is a fixed English literal, while the unit below comes from the Traduction
            // resources.
            get { return "Strength"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The ECM strength is listed under the Firing group.
            get { return FeatureGroupsEnum.Firing; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // Percent bonuses are summed by this key in SetModifiedValue, so it must match the
            // keys the modifiers use.
            get { return FeaturesEnum.EcmStrength; }
        }

        /// <summary>
        /// Gets the readable representation of the feature.
        /// </summary>
        /// <returns>The readable representation of the feature.</returns>
        public override string Unit
        {
            // The value is in points, not in meters or seconds.
            get { return Traduction.label_unit_points; }
        }

        /// <summary>
        /// Returns the modified value of the feature.
        /// </summary>
        /// <param name="agent">The agent who owns this feature.</param>
        /// <param name="robot">The robot that has this feature.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // When either argument is null the method returns early, so ModifiedValue keeps
            // whatever it held before.
            if (robot == null || agent == null)
            {
                return;
            }

            // Only the robot's own percent modifiers are applied, with the agent's extensions
            // passed in. For example, a base of 10 with a +0.2 sum gives 12.
            var modifiedValue = (double)Value * (1
                + ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions,
                    FeatureTypesEnum.PercentBonus,
                    FeatureType));

            // Whole numbers use AwayFromZero rounding, so 12.5 becomes 13 rather than the banker's
            // 12; otherwise the value keeps 2 decimals.
            ModifiedValue = IsRounded
                ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero)
                : Math.Round(modifiedValue, 2);
        }
    }
}
