/*
 * Defines an armor repair feature in the repair group that holds a fraction and displays it as a
 * percent. No calculation is overridden, and only the formatting changes.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class NexusModuleArmorRepairAmountModification<T> : FeatureBase<object>
	{
		#region Constructors

		public NexusModuleArmorRepairAmountModification() { }

		public NexusModuleArmorRepairAmountModification(T value) : base(value) { }
		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Armor repair"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Repair; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.NxModuleArmorRepairAmountModification; } }
		public override string Unit { get { return Traduction.label_unit_percent; } }

		/// <summary>
		/// Gets the formatted value.
		/// </summary>
		/// <value>
		/// The formatted value.
		/// </value>
		public override string FormattedValue
		{
			// Picks ModifiedValue when IsModified is true and Value otherwise, then scales by 100:
			// a stored 0.25 shows as 25 followed by the unit label.
			get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); }
		}

		#endregion
	}
}
