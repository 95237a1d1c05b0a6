/*
 * Describes geoscanner accuracy, stored as a fraction and shown as a percentage. Its modified
 * value adds the agent's own extension modifiers to the robot's.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class GeoscannerAccuracy<T> : FeatureBase<object>
	{
		public GeoscannerAccuracy()
		{
		}

		public GeoscannerAccuracy(T value) : base(value)
		{
		}

		public override String Name => "Accuracy";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Targeting;

		public override FeaturesEnum FeatureType => FeaturesEnum.GeoscannerAccuracy;

		public override String Unit => Traduction.label_unit_percent;

		/// <summary>
		/// Uses ModifiedValue when IsModified is set and Value otherwise, multiplied by 100, so a
		/// stored 0.85 displays as 85 followed by Unit.
		/// </summary>
		public override String FormattedValue => $"{(IsModified ? (Double)ModifiedValue * 100.00 : (Double)Value * 100.00)} {Unit}";

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (robot == null || agent == null)
				return;

			// The two sums are added before scaling. For example, Value 0.5 with an agent sum of
			// 0.1 and a robot sum of 0.1 gives 0.5 × 1.2 = 0.6.
			var value = (Double)Value * (1.00 + (agent.Extensions.SumModifiersValues(FeatureTypesEnum.Extension, FeatureType) + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Extension, FeatureType)));

			// IsRounded rounds to a whole number with midpoints away from zero. Otherwise the
			// value keeps two decimals.
			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}
	}
}
