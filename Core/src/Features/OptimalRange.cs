/*
 * Describes the optimal range feature for display: a fixed name, the Weapon group, the
 * OptimalRange type and a meters unit label, with no override of the modified value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class OptimalRange<T> : FeatureBase<object>
	{
		public OptimalRange()
		{
		}
		public OptimalRange(T value) : base(value)
		{
		}
		public override string Name { get { return "Optimal range"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Weapon; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.OptimalRange; } }
		public override string Unit { get { return Traduction.label_unit_meters; } }
	}
}
