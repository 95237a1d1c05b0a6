/*
 * Computes sensor suppressor strength from the robot's modifiers alone; the agent's extensions
 * serve only as an argument to that sum.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class SensorSuppressorStrength<T> : FeatureBase<object>
    {
        public SensorSuppressorStrength()
        {
        }

        public SensorSuppressorStrength(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Strength"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Targeting; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SensorSuppressorStrength; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_points; }
        }

        /// <summary>
        /// A null agent or robot skips the calculation and leaves ModifiedValue as it was.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            // Math.Abs makes the summed bonus count as an increase whatever its sign. Value 20
            // with a sum of either -0.1 or 0.1 gives 22.
            var modifiedValue = (double)Value * (1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Intern, FeatureType)));

            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
