/*
 * Describes the energy neutralizer electrostatic dispersion feature, labelled "Electrostatic
 * dispersion", measured in degrees and grouped under AestheticsOfTheBattle. It does not override
 * SetModifiedValue, so any modification logic is FeatureBase's.
 */
namespace Core.Features
{
	using Base;

	using Contracts.Enums;

	using Resources;

	public sealed class EnergyNeutralizerElectrostaticDispersion<T> : FeatureBase<object>
	{
		#region Constructors

		public EnergyNeutralizerElectrostaticDispersion()
		{
		}

		/// <summary>
		/// The generic T only types this constructor argument. The value reaches the base as an
		/// object.
		/// </summary>
		public EnergyNeutralizerElectrostaticDispersion(T value)
			: base(value)
		{
		}

		#endregion

		#region Implementation of IFeature

		public override string Name { get { return "Electrostatic dispersion"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.AestheticsOfTheBattle; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.EnergyNeutralizerElectrostaticDispersion; } }

		public override string Unit { get { return Traduction.label_unit_degree; } }

		#endregion
	}
}
