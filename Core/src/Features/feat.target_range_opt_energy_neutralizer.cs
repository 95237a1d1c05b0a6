/*
 * Defines an optimal range feature in meters whose modified value is the stored value times one
 * plus the robot's summed BaseValue modifiers for this feature, with the agent's extensions
 * supplied to that sum.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class EnergyNeutralizerOptimal<T> : FeatureBase<object>
	{
		#region Constructors

		public EnergyNeutralizerOptimal() { }

		public EnergyNeutralizerOptimal(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Optimal range"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Dynamic; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EnergyNeutralizerTargetRangeOptimal; } }
		public override string Unit { get { return Traduction.label_unit_meters; } }

		/// <summary>
		/// Sets the value of the modified.
		/// </summary>
		/// <param name="robot">The robot.</param>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			// If the robot or the agent is missing, ModifiedValue keeps whatever it held.
			if (robot == null || agent == null)
			{
				return;
			}

			// The sum keeps its sign here: Value 1000 with a sum of -0.1 gives 900, and with 0.1
			// gives 1100.
			var value = (double)Value * (1 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.BaseValue, FeatureType));

			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}

		#endregion
	}
}
