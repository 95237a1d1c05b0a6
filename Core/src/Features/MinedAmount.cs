/*
 * Describes the mined amount feature in the Weapon group. Its modified value is the base value
 * scaled first by the agent's extension modifiers that the robot sums for this feature, then by
 * the robot's Miner modules.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class MinedAmount<T> : FeatureBase<object>
	{
		public MinedAmount()
		{
		}
		public MinedAmount(T value) : base(value)
		{
		}
		public override string Name { get { return "Mined amount"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Weapon; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.MinedAmount; } }
		public override string Unit { get { return Traduction.label_unit_points; } }
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// Without both an agent and a robot nothing is computed, and ModifiedValue keeps
			// whatever it held before.
			if (robot == null || agent == null)
			{
				return;
			}
			var agentModifierSum = robot.Modifiers.SumModifiersValues(agent.Extensions,
				FeatureTypesEnum.ModificatorOfFeature, FeatureType);
			// Base 100 with a summed agent modifier of 0.1 gives 110.
			var currentValue = (double)Value * (1 + agentModifierSum);

		    // The lambda multiplies the running value by one plus the absolute value of each
		    // modifier it receives, so a negative modifier raises the result too. For example, 110
		    // with modifiers 0.1 and -0.05 gives 110 × 1.1 × 1.05 = 127.05.
		    currentValue = robot.Modules.Aggregate(currentValue, (current, modifier) => current * (1 + Math.Abs(modifier.Value)),
				FeatureTypesEnum.ModificatorOfFeature, FeatureType, ModuleGroupsEnum.Miner);

			// Midpoints round away from zero when whole numbers are wanted; otherwise the value
			// keeps two decimals.
			ModifiedValue = IsRounded ? Math.Round(currentValue, 0, MidpointRounding.AwayFromZero) : Math.Round(currentValue, 2);
		}
	}
}
