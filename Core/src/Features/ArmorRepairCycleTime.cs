/*
 * Describes armor repair cycle time in seconds within the Armor group. It recomputes ModifiedValue
 * from the agent's extensions, the robot's modifiers and the robot's modules. Extension and robot
 * bonuses share one divisor, then each module divides again, so module bonuses stack
 * multiplicatively.
 */
namespace Core.Features
{
	using System;
	using System.Linq;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	public sealed class ArmorRepairCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public ArmorRepairCycleTime()
		{
		}

		public ArmorRepairCycleTime(T value)
			: base(value)
		{
		}

		#endregion

		#region Implementation of IFeature

		public override string Name { get { return "Cycle time"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Armor; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.ArmorRepairCycleTime; } }

		public override string Unit { get { return Traduction.label_unit_sec; } }

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// If either argument is null the method returns and ModifiedValue stays as it was.
			// Value must hold a boxed double, or the later cast fails.
			if (agent == null || robot == null) return;

			// Basic repair technologies VS, rel. 04.03
			var agentModifier = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Bonus, FeatureType);
			var robotModifier = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, FeatureType);

			// Taking absolute values means a bonus shortens the time whatever its sign. Example:
			// Value 10 with sums 0.05 and 0.1 gives 10 / 1.15 ≈ 8.696.
			var modified = (double)Value / (1 + (Math.Abs(agentModifier) + Math.Abs(robotModifier)));

			// Niani armor repair cycle time bonus VS, rel. 03.00
			// Flawed armor repair cycle time bonus XS, rel. 02.00
			modified = robot.Modules.Aggregate(modified, (current, modifier) => current / (1 + Math.Abs(modifier.Value)),
				FeatureTypesEnum.Bonus, FeatureType);

			// When IsRounded is set, the result is rounded to a whole number with midpoints going
			// away from zero. Otherwise it keeps two decimals, so 8.696 becomes 8.7.
			ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
		}

		#endregion
	}
}
