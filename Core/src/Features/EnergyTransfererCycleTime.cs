/*
 * Describes the energy transferer cycle time in the Support group, measured in seconds. The value
 * of type T is passed to the base as an object.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
	public sealed class EnergyTransfererCycleTime<T> : FeatureBase<object>
	{
		public EnergyTransfererCycleTime()
		{
		}

		public EnergyTransfererCycleTime(T value) : base(value)
		{
		}

		public override String Name => "Cycle time";

		public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Support;

		public override FeaturesEnum FeatureType => FeaturesEnum.EnergyTransfererCycleTime;

		public override String Unit => Traduction.label_unit_sec;
	}
}
