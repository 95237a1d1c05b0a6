/*
 * Defines an accumulator usage feature in the repair group whose modified value is the stored
 * value reduced step by step through an Aggregate over the robot's modules. That Aggregate is
 * given BaseValue, this feature type and the deflector module group.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class RemoteArmorRepairAccumulatorUsage<T> : FeatureBase<object>
	{
		#region Constructors

		public RemoteArmorRepairAccumulatorUsage() { }

		public RemoteArmorRepairAccumulatorUsage(T value) : base(value) { }
		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Accumulator usage"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Repair; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.RemoteArmorRepairAccumulatorUsage; } }
		public override string Unit { get { return Traduction.label_unit_AP;} }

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

			double value = Convert.ToDouble(Value);
			// Each step multiplies by one minus the modifier's magnitude: Value 100 with two steps
			// of 0.1 gives 100 * 0.9 * 0.9 = 81.
			value = robot.Modules.Aggregate(value, (current, modifier) => current * (1 - Math.Abs(modifier.Value)), FeatureTypesEnum.BaseValue, FeatureType, ModuleGroupsEnum.Deflector);

			ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
		}
		#endregion
	}
}
