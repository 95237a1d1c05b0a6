using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Describes medium laser falloff in meters. SetModifiedValue sums the Reducer values from the
    /// agent's extensions and from the robot's modifiers for this feature, scales the base value
    /// once by one plus that sum, and rounds the result.
    /// </summary>
    public sealed class MediumLaserFalloff<T> : FeatureBase<object>
    {
        public MediumLaserFalloff()
        {
        }

        public MediumLaserFalloff(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Falloff";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Mining;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.MediumLaserFalloff;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_meters;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // When there is no agent or robot, the method returns and ModifiedValue keeps its
            // previous value.
            if (agent == null || robot == null)
            {
                return;
            }

            // Extension modifiers for MediumLaserFalloff are summed on their own, and then again
            // through the robot's modifiers read against the same extensions.
            var extensionsFactor = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Reducer, FeatureType);
            var robotFactor = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Reducer, FeatureType);
            // The factors add rather than multiply. Value 400 with extensionsFactor 0.10 and
            // robotFactor 0.05 gives 400 × 1.15 = 460.
            var modifiedValue = (double)Value * (1 + (extensionsFactor + robotFactor));

            // Rounds to a whole number away from zero when IsRounded is set, and to two decimals
            // otherwise.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
