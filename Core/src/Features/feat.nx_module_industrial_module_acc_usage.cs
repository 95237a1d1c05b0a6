/*
 * Defines an industrial accumulator usage feature in the repair group that holds a fraction and
 * shows it as a percent. Only the formatting is overridden, and values come from FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class NexusModuleIndustrialModuleAccumulatorUsage<T> : FeatureBase<object>
	{
		#region Constructors

		public NexusModuleIndustrialModuleAccumulatorUsage() { }

		public NexusModuleIndustrialModuleAccumulatorUsage(T value) : base(value) { }
		#endregion

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Industrial accumulator usage"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Repair; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.NxModuleIndustrialModuleAccumulatorUsage; } }
		public override string Unit { get { return Traduction.label_unit_percent; } }

		/// <summary>
		/// Gets the formatted value.
		/// </summary>
		/// <value>
		/// The formatted value.
		/// </value>
		public override string FormattedValue
		{
			// Chooses ModifiedValue when IsModified is true, otherwise Value, and multiplies by
			// 100: a stored 0.5 formats as 50 followed by the unit label.
			get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); }
		}
		#endregion
	}
}
