/*
 * Computes a weapon cycle time in seconds by shrinking the base value with agent extensions, robot
 * modifiers and fitted modules. SetModifiedValue holds all the logic, and the other overrides
 * return fixed metadata.
 */
using System;
using System.Linq;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class MediumFirearmCycleTime<T> : FeatureBase<object>
    {
        #region Constructs

        public MediumFirearmCycleTime()
        {
        }

        public MediumFirearmCycleTime(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Cycle time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.WEAPON_CYCLE_TIME; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_sec; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, ModifiedValue keeps whatever it already held.
            if (agent == null || robot == null)
            {
                return;
            }

            // Non-training and training boosts divide separately, so they compound instead of
            // adding. Math.Abs makes a negative sum shorten the time just as a positive one does.
            // Example: Value 10 with sums 0.1 and 0.05 gives 10 / 1.1 / 1.05 ≈ 8.658.
            double value = (double)Value / (1 + Math.Abs(agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.TRAINING_OTHER_BOOSTS)
                .SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType)))
                   / (1 + Math.Abs(agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.TRAINING_OTHER_BOOSTS)
                .SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType)));

            value /= 1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.PERCENT, FeatureType));

            // Each matching module removes its own fraction of the running value, so 8.658 with
            // one module of 0.1 becomes about 7.792.
            value = robot.Modules.Aggregate(value, (current, mod) => current - current * Math.Abs(mod.Value), 
                FeatureTypesEnum.PERCENT, FeatureType, ModuleGroupsEnum.SMALL_FIREARMS_ASSAULT_RIFLES);

            // Rounded features go to a whole number with halves away from zero; others keep two
            // decimals, so 7.792 becomes 7.79.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
        #endregion
    }
}
