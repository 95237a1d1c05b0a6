/*
 * Defines a locking range feature shown in percent whose stored value is a fraction. Display
 * multiplies by 100, and the modified value grows by the magnitude of the robot's summed BaseValue
 * modifiers.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class SensorSuppressorLockingRange<T> : FeatureBase<object>
	{
		#region Constructors

		public SensorSuppressorLockingRange() {}
		public SensorSuppressorLockingRange(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Locking range"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Interferential; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.SensorSuppressorLockingRangeRedution; } }
		public override string Unit { get { return Traduction.label_unit_percent; } }

		/// <summary>
		/// Gets the formatted value.
		/// </summary>
		/// <value>
		/// The formatted value.
		/// </value>
		public override string FormattedValue
		{
			// Example: a stored 0.25 formats as 25 followed by the unit label. The modified value
			// is used instead when IsModified is true.
			get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); }
		}

		/// <summary>
		/// Sets the value of the modified.
		/// </summary>
		/// <param name="robot">The robot.</param>
		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
			{
				return;
			}

			// Math.Abs makes a negative sum raise the value too: Value 0.25 with a sum of -0.2
			// gives 0.25 * 1.2 = 0.3.
			var value = (double)Value * (1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.BaseValue, FeatureType)));

			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}

		#endregion
	}
}
