/*
 * Describes small firearm falloff in meters. It computes the modified value by scaling the base
 * value by the agent's extension bonuses plus the robot's modifier bonuses.
 */
namespace Core.Features
{
	using System;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	public sealed class SmallFirearmFalloff<T> : FeatureBase<object>
	{
		#region Constructors

		public SmallFirearmFalloff()
		{
		}

		public SmallFirearmFalloff(T value)
			: base(value)
		{
		}

		#endregion

		#region Implementation of IFeature

		public override string Name { get { return "Falloff"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.AestheticsOfTheBattle; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.Falloff; } }

		public override string Unit { get { return Traduction.label_unit_meters; } }

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// A null agent or robot leaves ModifiedValue unchanged. Value must hold a boxed
			// double.
			if (agent == null || robot == null) return;

			var agentModifier = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Bonus, FeatureType);
			var robotModifier = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, FeatureType);

			// The sums keep their signs, so negative bonuses shrink the falloff. Value 100 with
			// sums 0.1 and 0.05 gives 115; with -0.2 and 0 it gives 80.
			var modified = (double) Value * (1 + (agentModifier + robotModifier));
			// When IsRounded is set, the result is a whole number with midpoints rounded away from
			// zero. Otherwise it is rounded to two decimals.
			ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
		}

		#endregion
	}
}
