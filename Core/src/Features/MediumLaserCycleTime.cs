/*
 * Holds a medium laser's cycle time in seconds and computes its modified value for an agent and
 * robot. SetModifiedValue divides the base time by one plus the absolute summed Base modifiers
 * from non-weapon extensions, then weapon extensions, then robot modifiers. It then lets each
 * WeaponController module cut the result by its absolute value, and finally rounds.
 */
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    /// <summary>
    /// Medium laser cycle time in seconds.
    /// </summary>
    /// <typeparam name="T">Value type (should be or inherit from <see cref="ValueType"/>).</typeparam>
    public sealed class MediumLaserCycleTime<T> : FeatureBase<object>
    {
        public MediumLaserCycleTime() { }
        public MediumLaserCycleTime(T value) : base(value) { }

        /// <inheritdoc />
        public override string Name
        {
            get { return "Cycle time"; }
        }

        /// <inheritdoc />
        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Weapon; }
        }

        /// <inheritdoc />
        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.MediumLaserCycleTime; }
        }

        /// <inheritdoc />
        public override string Unit
        {
            get { return Traduction.label_unit_sec; }
        }

        /// <inheritdoc />
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, ModifiedValue is left unchanged. Example: Value
            // 4, non-weapon sum 0.1, weapon sum 0.1, robot sum 0 and one 0.1 module gives
            // 4/1.1/1.1 ≈ 3.306, then 3.306 − 0.331 ≈ 2.975, stored as 2.98.
            if (agent == null || robot == null) return;

            // Add all feature modifiers
            var value = (double) Value/
                (1 + Math.Abs(agent.Extensions.Where(e => e.Group != ExtensionGroupsEnum.Weapon).SumModifiersValues(FeatureTypesEnum.Base, FeatureType)))/
                (1 + Math.Abs(agent.Extensions.Where(e => e.Group == ExtensionGroupsEnum.Weapon).SumModifiersValues(FeatureTypesEnum.Base, FeatureType)));

            // Add all robot modifiers
            value /= 1 + Math.Abs(robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Base, FeatureType));

            // Apply all module modifiers
            value = robot.Modules.Aggregate(value, (current, mod) => current - current * Math.Abs(mod.Value), FeatureTypesEnum.Base, FeatureType, ModuleGroupsEnum.WeaponController);

            // Rounds to whole seconds, away from zero, when IsRounded is set; otherwise it keeps
            // two decimals using Math.Round's default banker's rounding.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
