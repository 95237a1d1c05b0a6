/*
 * Describes the interference emission feature for display: a fixed name, the Electronics group,
 * the Interference feature type and a localized unit label. A value of type T goes straight to the
 * base constructor.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
	public sealed class InterferenceEmission<T> : FeatureBase<object>
	{
		public InterferenceEmission()
		{
		}
		public InterferenceEmission(T value) : base(value)
		{
		}
		public override string Name { get { return "Interference emission"; } }
		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Electronics; } }
		public override FeaturesEnum FeatureType { get { return FeaturesEnum.Interference; } }
		public override string Unit { get { return Traduction.label_unit_B; } }
	}
}
