/*
 * Describes a Modification-group feature of type AmmunitionScanAreaRadiusModification, measured in
 * meters; the constructor that takes a T passes the value straight to FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
	public sealed class AmmunitionScanAreaRadius<T> : FeatureBase<object>
	{
		public AmmunitionScanAreaRadius() { }

		public AmmunitionScanAreaRadius(T value)
			: base(value) { }

		public override string Name
		{
			// The name is a fixed English literal, unlike Unit, which comes from the localized
			// resources.
			get { return "Scan area radius"; }
		}

		public override FeatureGroupsEnum FeatureGroup
		{
			get { return FeatureGroupsEnum.Modification; }
		}

		public override FeaturesEnum FeatureType
		{
			get { return FeaturesEnum.AmmunitionScanAreaRadiusModification; }
		}

		public override string Unit
		{
			get { return Traduction.label_unit_meters; }
		}
	}
}
