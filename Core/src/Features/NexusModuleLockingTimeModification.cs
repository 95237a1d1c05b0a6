/*
 * Describes a Modification-group feature of type NexusModuleLockingTimeModificationFeature whose
 * fractional value is displayed as a percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
	public sealed class NexusModuleLockingTimeModification<T> : FeatureBase<object>
	{
		public NexusModuleLockingTimeModification() { }

		public NexusModuleLockingTimeModification(T value)
			: base(value) { }

		public override string Name
		{
			get { return "Locking time"; }
		}

		public override FeatureGroupsEnum FeatureGroup
		{
			get { return FeatureGroupsEnum.Modification; }
		}

		public override FeaturesEnum FeatureType
		{
			get { return FeaturesEnum.NexusModuleLockingTimeModificationFeature; }
		}

		public override string Unit
		{
			get { return Traduction.label_unit_percent; }
		}

		public override string FormattedValue
		{
			// Uses ModifiedValue when IsModified and Value otherwise, times 100, so 0.1 shows as
			// 10 followed by the percent label in the current culture.
			get { return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit); }
		}
	}
}
