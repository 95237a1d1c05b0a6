using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Describes miner cycle time in seconds. Unlike the range features, SetModifiedValue divides
    /// the base value by one plus the extension factor and then by one plus the robot factor, so a
    /// larger Reducer sum shortens the cycle.
    /// </summary>
    public sealed class MinerCycleTime<T> : FeatureBase<object>
    {
        public MinerCycleTime()
        {
        }

        public MinerCycleTime(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Cycle time";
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
                return FeaturesEnum.MinerCycleTime;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_sec;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If either argument is null, the method returns before computing anything and keeps
            // the old ModifiedValue.
            if (agent == null || robot == null)
            {
                return;
            }

            var extensionsFactor = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Reducer, FeatureType);
            // Dividing instead of multiplying means a factor of 0.25 turns 10 seconds into 8,
            // rather than cutting a quarter off.
            var modifiedValue = (double)Value / (1 + extensionsFactor);

            var robotFactor = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Reducer, FeatureType);
            // The two divisions stack: 8 / 1.25 = 6.4, whereas one division by 1.5 would give
            // about 6.67.
            modifiedValue = modifiedValue / (1 + robotFactor);

            // Rounds to whole seconds away from zero when IsRounded is set, and to two decimals
            // otherwise.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
