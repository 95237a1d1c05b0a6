/*
 * Declares a feature labelled "Cycle time" in seconds, in the default group, that reports
 * FeaturesEnum.EcmCycleTimeReduction. T only types the constructor argument, which is handed to an
 * object-based FeatureBase. No calculation is overridden.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class EcmCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public EcmCycleTime() {}

		public EcmCycleTime(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>
		
		public override string Name { get { return "Cycle time"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Default; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EcmCycleTimeReduction; } }
		public override string Unit { get { return Traduction.label_unit_sec; } }
		#endregion
	}
}
