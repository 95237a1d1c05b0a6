/*
 * Describes a robot's slope capacity in the robots group, mapped to RobotSlopeCapacity, with a
 * degree unit label. It sets only display metadata, and T serves only as the constructor
 * argument's type.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class SlopeCapacity<T> : FeatureBase<object>
    {
        public SlopeCapacity()
        {
        }

        public SlopeCapacity(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Slope capacity"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Robots; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.RobotSlopeCapacity; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_degree; }
        }
    }
}
