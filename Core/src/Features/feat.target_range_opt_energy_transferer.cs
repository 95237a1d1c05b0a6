/*
 * Declares an optimal range feature in meters in the dynamic group that reports
 * EnergyTransfererTargetRangeOptimal. Unlike the energy neutralizer's optimal range it has no
 * SetModifiedValue override, so modified values come from FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class EnergyTransfererOptimal<T> : FeatureBase<object>
	{
		#region Constructors

		public EnergyTransfererOptimal() { }

		public EnergyTransfererOptimal(T value) : base(value) { }

		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Optimal range"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Dynamic; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EnergyTransfererTargetRangeOptimal; } }
		public override string Unit { get { return Traduction.label_unit_meters; } }
		#endregion
	}
}
