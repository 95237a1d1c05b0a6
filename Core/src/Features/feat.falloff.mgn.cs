/*
 * Defines a falloff feature in meters whose modified value scales the stored value by one plus two
 * summed BaseValue modifiers for this feature type: one sum from the agent's extensions and one
 * from the robot's modifiers.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class MediumMagneticWeaponFalloff<T> : FeatureBase<object>
	{
		#region Constructors

		public MediumMagneticWeaponFalloff(T value) : base(value)
		{
		}

		public MediumMagneticWeaponFalloff() { }
		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Falloff"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Repair; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.MagneticWeaponFalloff; } }
		public override string Unit { get { return Traduction.label_unit_meters; } }

		/// <summary>
		/// Sets the value of the modified.
		/// </summary>
		/// <param name="robot">The robot.</param>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// If either the agent or the robot is missing, ModifiedValue is left untouched.
			if (agent == null || robot == null)
			{
				return;
			}

			var baseMode = agent.Extensions.SumModifiersValues(FeatureTypesEnum.BaseValue, FeatureType);
			var globalMode = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.BaseValue, FeatureType);
			// Example: Value 100, baseMode 0.1 and globalMode 0.05 give 100 * 1.15 = 115.
			var value = (double)Value * (1 + (baseMode + globalMode));

			// Rounded features go to whole numbers with halves away from zero, and the rest keep
			// two decimals.
			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}
		#endregion
	}
}
