/*
 * Describes the energy drainer cycle time feature: it is named "Cycle time", belongs to the Energy
 * group and is measured in seconds. It does not override the calculation, so modified values
 * follow FeatureBase.
 */
namespace Core.Features
{
	using Base;

	using Contracts.Enums;

	using Resources;

	public sealed class EnergyDrainerCycleTime<T> : FeatureBase<object>
	{
		#region Constructors

		public EnergyDrainerCycleTime()
		{
		}

		/// <summary>
		/// T only types this argument. The value is handed to the base constructor, which takes an
		/// object.
		/// </summary>
		public EnergyDrainerCycleTime(T value)
			: base(value)
		{
		}

		#endregion

		#region Implementation of IFeature

		public override string Name { get { return "Cycle time"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Energy; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EnergyDrainerCycleTime; } }

		public override string Unit { get { return Traduction.label_unit_sec; } }

		#endregion
	}
}
