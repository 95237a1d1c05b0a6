/*
 * Describes the chemical resistance feature in the Resistances group, measured in points. The
 * value of type T is passed to the base as an object.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class ChemicalResistance<T> : FeatureBase<object>
	{
		public ChemicalResistance()
		{
		}

		public ChemicalResistance(T value) : base(value)
		{
		}

		public override String Name => "Chemical resistance";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Resistances;

		public override FeaturesEnum FeatureType => FeaturesEnum.ChemicalResistance;

		public override String Unit => Traduction.label_unit_points;
	}
}
