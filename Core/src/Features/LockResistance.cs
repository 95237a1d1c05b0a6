/*
 * Describes lock resistance in the targeting group, mapped to the RobotLockResistance enum member,
 * with its unit from Traduction.label_unit_hw. It overrides no calculation, so modified values
 * come from FeatureBase alone, and T only types the constructor argument.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class LockResistance<T> : FeatureBase<object>
    {
        public LockResistance()
        {
        }

        public LockResistance(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Lock resistance"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Targeting; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.RobotLockResistance; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_hw; }
        }
    }
}
