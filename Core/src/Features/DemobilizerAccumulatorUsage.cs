using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    /// <summary>
    /// Represents the accumulator points usage of a demobilizer.
    /// </summary>
    /// <typeparam name="T">The type of the feature.</typeparam>
    public sealed class DemobilizerAccumulatorUsage<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the DemobilizerAccumulatorUsage class.
        /// </summary>
        public DemobilizerAccumulatorUsage() { }

        /// <summary>
        /// Initializes a new instance of the DemobilizerAccumulatorUsage class.
        /// </summary>
        /// <param name="value">The demobilizer accumulator usage base value.</param>
        public DemobilizerAccumulatorUsage(T value) : base(value) { } 

        public override string Name => "Accumulator usage";
        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Protection;
        public override FeaturesEnum FeatureType => FeaturesEnum.DemobilizerAccumulatorUsage;
        public override string Unit => Traduction.label_unit_AP;

        /// <summary>
        /// Calculates the modified value of the demobilizer accumulator usage.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <param name="robot">The robot.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If either argument is null, ModifiedValue stays unchanged.
            if (robot == null || agent == null) return;

            // Flat modifiers from the robot and the agent's extensions are summed and used as a
            // fractional reduction of the base. For example, usage 100 with a sum of 0.1 gives 100
            // × 0.9 = 90.
            double temp = (double)Value * (1d - robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Flat, FeatureType));

            // IsRounded is not overridden in this class, so the rounding mode comes from
            // FeatureBase. When it is false, the value keeps two decimals.
            ModifiedValue = IsRounded ? Math.Round(temp, 0, MidpointRounding.AwayFromZero) : Math.Round(temp, 2);
        }
    }
}
