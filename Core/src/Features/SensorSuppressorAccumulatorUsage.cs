/*
 * Describes accumulator usage in the Weapon group, measured in AP. It lowers the base value by the
 * agent extension modifiers that the robot sums for this feature.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class SensorSuppressorAccumulatorUsage<T> : FeatureBase<object>
	{
		public SensorSuppressorAccumulatorUsage()
		{
		}
		public SensorSuppressorAccumulatorUsage(T value) : base(value)
		{
		}
		public override string Name { get { return "Accumulator usage"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Weapon; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.AccumulatorUsage; } }
		public override string Unit { get { return Traduction.label_unit_AP; } }

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
			{
				return;
			}
			var agentModifierSum = robot.Modifiers.SumModifiersValues(agent.Extensions,
								FeatureTypesEnum.ModificatorOfFeature, FeatureType);
			// Taking the magnitude means a sum of either sign lowers usage, so base 40 with a sum
			// of -0.15 gives 40 × 0.85 = 34. A magnitude above 1 gives a negative result.
			var currentValue = (double)Value * (1 - Math.Abs(agentModifierSum));

			// Without rounding to whole numbers, 34.567 would become 34.57.
			ModifiedValue = IsRounded ? Math.Round(currentValue, 0, MidpointRounding.AwayFromZero) : Math.Round(currentValue, 2);
		}
	}
}
