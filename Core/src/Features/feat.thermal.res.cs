/*
 * Declares a thermal resistance feature measured in points in the default group. T only types the
 * constructor argument handed to the object-based base.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class ThermalResistance<T> : FeatureBase<object>
	{
		public ThermalResistance() { }

		public ThermalResistance(T value) : base(value) { }

		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Thermal resistance"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Default; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.ThermalResistance; } }
		public override string Unit { get { return Traduction.label_unit_points; } }
		#endregion
	}
}
