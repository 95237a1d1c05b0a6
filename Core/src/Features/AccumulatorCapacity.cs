using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;
using System.Linq;

namespace Core.Features
{
    /// <summary>
    /// Represents an accumulator capacity.
    /// </summary>
    /// <typeparam name="T">The type of the feature.</typeparam>
    public sealed class AccumulatorCapacity<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the AccumulatorCapacity class.
        /// </summary>
        public AccumulatorCapacity() { }

        /// <summary>
        /// Initializes a new instance of the AccumulatorCapacity class.
        /// </summary>
        /// <param name="value">The accumulator capacity base value.</param>
        public AccumulatorCapacity(T value) : base(value) { }

        public override string Name => "Accumulator Capacity";
        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Accumulator;
        public override FeaturesEnum FeatureType => FeaturesEnum.AccumulatorCapacity;
        public override string Unit => Traduction.label_unit_AP;
        public override bool IsRounded => true;

        /// <summary>
        /// Calculates the modified value of a given accumulator capacity.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <param name="robot">The robot.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If either argument is null, ModifiedValue is left as it was, not reset.
            if (agent == null || robot == null) return;

            // Extension amplifiers multiply the base, while systemic module amplifier values are
            // added as absolute points. For example, base 1,000 with extension sum 0.15 and module
            // sum 50 gives 1,000 × 1.15 + 50 = 1,200. Modules with null or empty modifiers are
            // skipped.
            double temp = ((double)Value * (1d + agent.Extensions.SumModifiersValues(FeatureTypesEnum.Amplifier, FeatureType))) +
                robot.Modules.Where(m => m.Group == ModuleGroupsEnum.SystemicModule && m.Modifiers?.Any() == true)
                            .Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Amplifier && m.Feature == FeatureType))
                            .Where(mods => mods.Any())
                            .Sum(mods => mods.Sum(modifier => modifier.Value));

            // IsRounded is true here, so capacity is whole AP with midpoints away from zero, so
            // 1,199.5 becomes 1,200.
            ModifiedValue = IsRounded ? Math.Round(temp, 0, MidpointRounding.AwayFromZero) : Math.Round(temp, 2);
        }
    }
}
