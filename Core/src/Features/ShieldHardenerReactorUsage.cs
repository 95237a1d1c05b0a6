/*
 * Describes reactor usage in the Efficiency group, measured in RP, for display. It has a fixed
 * name and type and no override of the modified value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class ShieldHardenerReactorUsage<T> : FeatureBase<object>
	{
		public ShieldHardenerReactorUsage()
		{
		}
		public ShieldHardenerReactorUsage(T value) : base(value)
		{
		}
		public override string Name { get { return "Reactor usage"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Efficiency; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.ReactorUsage; } }
		public override string Unit { get { return Traduction.label_unit_RP; } }
	}
}
