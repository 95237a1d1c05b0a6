/*
 * Describes small magnetic weapon cycle time in seconds and reduces it in four steps, in order:
 * extension bonuses outside TypeFiring, TypeFiring extension bonuses, robot modifiers, then
 * Weapon-group modules. Each step divides or scales the running result, so the reductions multiply
 * rather than add.
 */
namespace Core.Features
{
	using System;
	using System.Linq;

	using Base;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	public sealed class SmallMagneticWeaponCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public SmallMagneticWeaponCycleTime()
		{
		}

		public SmallMagneticWeaponCycleTime(T value)
			: base(value)
		{
		}

		#endregion

		#region Implementation of IFeature

		public override string Name { get { return "Cycle time"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.AestheticsOfTheBattle; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.SmallMagneticWeaponCycleTime; } }

		public override string Unit { get { return Traduction.label_unit_sec; } }

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// A null agent or robot leaves ModifiedValue unchanged. Value must hold a boxed
			// double.
			if (agent == null || robot == null) return;

			// Perceptual neurometrics, rel. 01.02
			var modified = (double) Value
				/ (1 + Math.Abs(agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.TypeFiring)
												.SumModifiersValues(FeatureTypesEnum.Bonus, FeatureType)))
				/ (1 + Math.Abs(agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.TypeFiring)
												.SumModifiersValues(FeatureTypesEnum.Bonus, FeatureType)));

			// Opus-7 cycle time improvement XL, rel. 03.00
			modified /= 1 + Math.Abs(robot.Modifiers
				.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, FeatureType));

			// V-X Thulin cycle time XS, rel. 03.00
			modified = robot.Modules.Aggregate(modified, (current, mod) => current - current * Math.Abs(mod.Value),
				FeatureTypesEnum.Bonus, FeatureType, ModuleGroupsEnum.Weapon);

			// Example: Value 6, a non-TypeFiring sum of 0.1, a TypeFiring sum of 0.05, a robot sum
			// of 0 and one weapon module of 0.1 give 6 / 1.1 / 1.05 / 1 × 0.9 ≈ 4.675. That is
			// stored as 4.68, or 5 when IsRounded is set.
			ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
		}

		#endregion
	}
}
