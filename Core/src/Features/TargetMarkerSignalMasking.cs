/*
 * Describes the target marker signal masking feature, grouped under Attacks, whose stored fraction
 * is displayed as a percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class TargetMarkerSignalMasking<T> : FeatureBase<object>
    {
        public TargetMarkerSignalMasking()
        { }

        public TargetMarkerSignalMasking(T value) : base(value)
        { }

        public override string Name { get { return "Signal masking"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Attacks; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.TargetMarkerSignalMasking; } }
        public override string Unit { get { return Traduction.label_unit_percent; } }

        public override string FormattedValue
        {
            get
            {
                // This uses ModifiedValue once IsModified is set and Value otherwise, multiplied
                // by 100 without rounding, so 0.25 is shown as "25" followed by the unit.
                return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit);
            }
        }
    }
}
