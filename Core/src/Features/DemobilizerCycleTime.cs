/*
 * Describes a Modification-group feature of type DemobilizerCycleTime, measured in seconds; the
 * constructor that takes a T passes the value straight to FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
	public sealed class DemobilizerCycleTime<T> : FeatureBase<object>
	{
		public DemobilizerCycleTime() { }

		public DemobilizerCycleTime(T value)
			: base(value) { }

		public override string Name
		{
			// The name is a fixed literal and is not localized, unlike Unit.
			get { return "Cycle time"; }
		}

		public override FeatureGroupsEnum FeatureGroup
		{
			get { return FeatureGroupsEnum.Modification; }
		}

		public override FeaturesEnum FeatureType
		{
			get { return FeaturesEnum.DemobilizerCycleTime; }
		}

		public override string Unit
		{
			get { return Traduction.label_unit_sec; }
		}
	}
}
