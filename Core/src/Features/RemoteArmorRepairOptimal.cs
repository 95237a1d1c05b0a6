/*
 * Describes the remote armor repair optimal range in the Targeting group, measured in meters. The
 * value of type T is passed to the base as an object.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class RemoteArmorRepairOptimal<T> : FeatureBase<object>
	{
		public RemoteArmorRepairOptimal()
		{
		}

		public RemoteArmorRepairOptimal(T value) : base(value)
		{
		}

		public override String Name => "Optimal range";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Targeting;

		public override FeaturesEnum FeatureType => FeaturesEnum.RemoteArmorRepairOptimal;

		public override String Unit => Traduction.label_unit_meters;
	}
}
