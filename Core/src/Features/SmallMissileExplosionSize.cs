/*
 * Defines the pilot-group feature for small missile explosion size in meters; with no
 * FormattedValue or SetModifiedValue override, the value is displayed and modified exactly as
 * FeatureBase does it, without percentage scaling.
 */
namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Traduction = Core.Resources.Traduction;

    public sealed class SmallMissileExplosionSize<T> : FeatureBase<object>
    {
        #region ● Constructors

        public SmallMissileExplosionSize() { }

        public SmallMissileExplosionSize(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Explosion size"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Pilot; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SmallMissileExplosionSize; } }
        public override string Unit { get { return Traduction.label_unit_meters; } }

        #endregion
    }
}
