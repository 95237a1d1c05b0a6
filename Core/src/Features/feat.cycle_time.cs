/*
 * Declares a feature labelled "Cycle time" in seconds, in the interferential group, that reports
 * SensorAmplifierCycleTime. T only types the constructor argument passed to the object-based base,
 * and all value handling stays in FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class SensorAmplifierCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public SensorAmplifierCycleTime() { }

		public SensorAmplifierCycleTime(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Cycle time"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Interferential; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.SensorAmplifierCycleTime; } }
		public override string Unit { get { return Traduction.label_unit_sec; } }
		#endregion
	}
}
