/*
 * Describes the demobilizer optimal range in meters. SetModifiedValue scales the base value by the
 * robot's summed extension modifiers for this feature.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class DemobilizerOptimal<T> : FeatureBase<object>
	{
		public DemobilizerOptimal()
		{
		}

		public DemobilizerOptimal(T value) : base(value)
		{
		}

		public override String Name => "Optimal range";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Targeting;

		public override FeaturesEnum FeatureType => FeaturesEnum.DemobilizerOptimal;

		public override String Unit => Traduction.label_unit_meters;

		/// <summary>
		/// If either argument is null, ModifiedValue is left as it was. For example, Value 1000
		/// with a modifier sum of 0.1 gives 1000 × 1.1 = 1100.
		/// </summary>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (robot == null || agent == null)
				return;

			var value = (Double)Value * (1.00 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Extension, FeatureType));

			// With IsRounded, the value rounds to a whole number with midpoints away from zero, so
			// 2.5 becomes 3. Otherwise Math.Round(value, 2) rounds midpoints to even.
			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}
	}
}
