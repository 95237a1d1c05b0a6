/*
 * Declares a feature labelled "Cycle time" in seconds, in the repair group, that reports
 * EnergyInjectorCycleTime. T only types the constructor argument given to the object-based base,
 * and no value calculation is overridden here.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class EnergyInjectorCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public EnergyInjectorCycleTime() { }

		public EnergyInjectorCycleTime(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>
		
		public override string Name { get { return "Cycle time"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Repair; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EnergyInjectorCycleTime; } }
		public override string Unit { get { return Traduction.label_unit_sec; } }
		#endregion
	}
}
