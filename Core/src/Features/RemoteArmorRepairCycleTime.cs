/*
 * Defines the pilot-group feature for remote armor repairer cycle time, measured in seconds. It
 * overrides neither FormattedValue nor SetModifiedValue, so display and modification follow
 * FeatureBase unchanged, with no percentage scaling.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Traduction = Core.Resources.Traduction;

namespace Core.Features
{
    public sealed class RemoteArmorRepairCycleTime<T> : FeatureBase<object>
    {
        #region ● Constructors

        public RemoteArmorRepairCycleTime() { }

        public RemoteArmorRepairCycleTime(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Cycle time"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Pilot; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.RemoteArmorRepairerCycleTime; } }
        public override string Unit { get { return Traduction.label_unit_sec; } }

        #endregion
    }
}
