/*
 * Models a sensor suppressor's locking time as an offense feature shown as a percentage.
 * SetModifiedValue scales the base value by the robot's flat modifiers for this feature, and
 * FormattedValue multiplies whichever value is current by 100 for display.
 */
using Core.Contracts.Interfaces;
using Core.Contracts.Enums;
using System;
using Core.Base;
using Core.Resources;

namespace Core.Features
{
    public sealed class SensorSuppressorLockingTime<T> : FeatureBase<object>
    {
        public SensorSuppressorLockingTime() { }

        public SensorSuppressorLockingTime(T value)
            : base(value)
        {
        }

        public override string Name { get { return "Locking time"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.OFFENSE; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SensorSuppressorLockingTime; } }
        public override string Unit { get { return Traduction.label_unit_percent; } }
        /// <summary>
        /// A value of 0.25 displays as 25 followed by the unit; once IsModified is set, the
        /// modified value is shown instead.
        /// </summary>
        public override string FormattedValue { get { return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100d : (double)Value * 100d, Unit); } }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, the modified value keeps whatever it held before.
            if (agent == null || robot == null)
                return;

            // Math.Abs makes any nonzero modifier sum raise the value: a sum of 0.2 or -0.2 turns
            // 0.5 into 0.6.
            var modification = (double)Value
                * (1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.FLAT, FeatureType)));

            // IsRounded rounds to a whole number, with midpoints away from zero (2.5 becomes 3);
            // otherwise two decimals with Math.Round's default to-even midpoint rule.
            ModifiedValue = IsRounded ? Math.Round(modification, 0, MidpointRounding.AwayFromZero) : Math.Round(modification, 2);
        }
    }
}
