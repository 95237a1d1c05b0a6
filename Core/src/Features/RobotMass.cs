/*
 * Describes the robot mass feature, which is always rounded to a whole number. Its modified value
 * comes from Feature-type modifiers on the robot's modules that target this feature. Positive
 * modifiers add fixed amounts, and negative ones remove a fraction of the base value.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class RobotMass<T> : FeatureBase<object>
	{
		public RobotMass()
		{
		}
		public RobotMass(T value) : base(value)
		{
		}
		public override string Name { get { return "Mass"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Manoeuverability; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.RobotMass; } }
		public override string Unit { get { return Traduction.label_unit_kg; } }
		/// <summary>
		/// Because this is fixed to true, SetModifiedValue always takes the whole-number rounding
		/// branch.
		/// </summary>
		public override bool IsRounded { get { return true; } }
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
			{
				return;
			}
			// Despite its name, this holds a sum, not a flag. It adds up the raw value of every
			// positive modifier for this feature across all modules, so modules carrying 50 and 30
			// add 80.
			var isThrusterModulesPresent = robot.Modules.Where(m => m.Modifiers != null && m.Modifiers.Any())
				.Select(module => module.Modifiers.Where(m =>
					m.ModifiedFeatureType == FeatureTypesEnum.Feature && m.Feature == FeatureType && m.Value > 0))
				.Where(mods => mods.Any()).Sum(mods => mods.Sum(modifier => modifier.Value));
			double antiThrusterModulesPresentValue = 0;

			// Each module contributes only its first negative modifier for this feature. That
			// modifier removes that fraction of the base value, so base 1000 with one -0.1
			// modifier subtracts 100. Modules without such a modifier are skipped.
			foreach (var anti in robot.Modules.Where(m =>m.Modifiers !=null&& m.Modifiers.Any()).Select(module => module.Modifiers.Where(
							m => m.ModifiedFeatureType == FeatureTypesEnum.Feature && m.Feature == FeatureType && m.Value < 0).FirstOrDefault(m => m != null)).Where(anti => anti != null))
			{
				antiThrusterModulesPresentValue += (double)Value * Math.Abs(anti.Value);
			}
			
			// The result is base plus additions minus reductions, for example 1000 + 80 − 100 =
			// 980, with midpoints rounding away from zero.
			ModifiedValue = IsRounded ? Math.Round(((double)Value + isThrusterModulesPresent - antiThrusterModulesPresentValue), 0, MidpointRounding.AwayFromZero) : Math.Round(((double)Value + isThrusterModulesPresent - antiThrusterModulesPresentValue), 2);
		}
	}
}
