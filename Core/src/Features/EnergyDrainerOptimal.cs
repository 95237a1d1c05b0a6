/*
 * Describes an optimal-range feature in the Elites group, measured in meters. It recomputes its
 * modified value from percentage modifiers that the robot's modifiers yield for the agent's
 * extensions.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;
using System;

namespace Core.Features
{
    public sealed class EnergyDrainerOptimal<T> : FeatureBase<object>
    {
        public EnergyDrainerOptimal() { }
        public EnergyDrainerOptimal(T value) : base(value) { }

        public override string Name        
        {
            get { return "Optimal range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Elites; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EnergyDrainerOptimal; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_meters; }
        }

        /// <summary>
        /// If either argument is null, it returns early and leaves ModifiedValue as it was.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (robot == null || agent == null)
                return;

            // Percentage modifiers add into one factor, so a base of 500 with a summed 0.1 gives
            // 500 * 1.1 = 550.
            var extensionModifiedValue = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Percentage, FeatureType);
            var value = (double)Value * (1 + extensionModifiedValue);
            // When IsRounded, the value rounds to a whole number with halves going away from zero
            // (2.5 becomes 3); otherwise it rounds to two decimals with the default to-even rule.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
