/*
 * Computes the medium laser optimal range in meters. The base value is first scaled by the
 * character and robot extension modifier sums, then multiplied once for each targeting-range
 * script module.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class MediumLaserOptimal<T> : FeatureBase<object>
	{
		public MediumLaserOptimal()
		{
		}

		public MediumLaserOptimal(T value) : base(value)
		{
		}

		public override String Name => "Optimal range";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Targeting;

		public override FeaturesEnum FeatureType => FeaturesEnum.MediumLaserOptimal;

		public override String Unit => Traduction.label_unit_meters;

		/// <summary>
		/// Returns without changing ModifiedValue when the agent or the robot is null, because both
		/// are dereferenced below.
		/// </summary>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
				return;

			var character = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Extension, FeatureType);
			var drone = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Extension, FeatureType);

			// The character and robot sums are added, so Value 1000 with 0.05 and 0.05 gives 1000
			// × 1.1 = 1100.
			var value = (Double)Value * (1.00 + (character + drone));

			// The Aggregate overload is seeded with the value, feature type Extension, this
			// feature and group TargetingRangeScripts. Each module it yields multiplies the value
			// by 1 + |mod.Value|, so a module value of -0.2 still raises 1100 to 1320.
			value = robot.Modules.Aggregate(value, (current, mod) => current * (1.00 + Math.Abs(mod.Value)), FeatureTypesEnum.Extension, FeatureType, ModuleGroupsEnum.TargetingRangeScripts);

			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}
	}
}
