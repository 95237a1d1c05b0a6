/*
 * Describes a Modification-group feature of type NexusModuleCriticalHitChanceModificationFeature
 * whose fractional value is displayed as a percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
	public sealed class NexusModuleCriticalHitChanceModification<T> : FeatureBase<object>
	{
		public NexusModuleCriticalHitChanceModification() { }

		public NexusModuleCriticalHitChanceModification(T value)
			: base(value) { }

		public override string Name
		{
			get { return "Critical hit chance"; }
		}

		public override FeatureGroupsEnum FeatureGroup
		{
			get { return FeatureGroupsEnum.Modification; }
		}

		public override FeaturesEnum FeatureType
		{
			get { return FeaturesEnum.NexusModuleCriticalHitChanceModificationFeature; }
		}

		public override string Unit
		{
			get { return Traduction.label_unit_percent; }
		}

		public override string FormattedValue
		{
			// Uses the modified value when IsModified and the base value otherwise, multiplied by
			// 100, so 0.05 shows as 5 followed by the percent label in the current culture.
			get { return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit); }
		}
	}
}
