/*
 * Defines the pilot-group feature for target marker optimal range, expressed in meters. Display
 * and modification are left to FeatureBase, so unlike the percentage features the value is not
 * multiplied by 100.
 */
using Core.Base;
using Core.Contracts.Enums;
using Traduction = Core.Resources.Traduction;
namespace Core.Features
{
    public sealed class TargetMarkerOptimal<T> : FeatureBase<object>
    {
        #region ● Constructors

        public TargetMarkerOptimal() { }

        public TargetMarkerOptimal(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Optimal range"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Pilot; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.TargetMarkerOptimalRange; } }
        public override string Unit { get { return Traduction.label_unit_meters; } }

        #endregion
    }
}
