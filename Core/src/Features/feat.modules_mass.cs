/*
 * Declares a mass feature in kilograms in the dynamic group. IsRounded is forced to true, so code
 * that checks it, such as the SetModifiedValue overrides in this code, rounds to whole numbers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class ModuleMass<T> : FeatureBase<object>
	{
		public ModuleMass() { }

		public ModuleMass(T value) : base(value) { }
		#region Overrides of FeatureBase<object>

		public override string Name { get { return "Mass"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Dynamic; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.ModuleMass; } }
		public override string Unit { get { return Traduction.label_unit_kg; } }
		public override bool IsRounded { get { return true; } }
		#endregion
	}
}
