/*
 * Describes the Nexus module shield absorption feature, in percent, within AestheticsOfTheBattle.
 * It overrides FormattedValue to scale the stored fraction by 100.
 */
namespace Core.Features
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class NexusModuleShieldAbsorptionModification<T> : FeatureBase<object>
	{
		#region Constructors

		public NexusModuleShieldAbsorptionModification()
		{
		}

		public NexusModuleShieldAbsorptionModification(T value)
			: base(value)
		{
		}

		#endregion

		#region Properties

		public override string Name { get { return "Shield absorption"; } }

		public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.AestheticsOfTheBattle; } }

		public override FeaturesEnum FeatureType { get { return FeaturesEnum.NexusModuleShieldAbsorptionModification; } }

		public override string Unit { get { return Traduction.label_unit_percent; } }

		public override string FormattedValue {
			// Uses ModifiedValue when IsModified is true, otherwise Value, and either must hold a
			// boxed double. For example, 0.5 is formatted as "50" plus a space and the unit text,
			// using the current culture.
			get { return string.Format("{0} {1}", IsModified ? (double) ModifiedValue * 100 : (double) Value * 100, Unit); }
		}

		#endregion
	}
}
