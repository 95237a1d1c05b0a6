/*
 * Computes an armor repair amount and stores it in ModifiedValue. Extension bonuses and robot
 * modifier bonuses are added into one factor, then armor repairer module values scale the result
 * one after another, and the result is rounded.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class ArmorRepairAmount<T> : FeatureBase<object>
    {
        public ArmorRepairAmount()
        {
        }

        public ArmorRepairAmount(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Repair amount"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Armor; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ArmorRepairAmount; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_hp; }
        }

        /// <summary>
        /// A null agent or robot returns at once and leaves ModifiedValue unchanged. Value must
        /// hold a boxed double, because the cast unboxes it.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            var aria = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Intern, FeatureType);

            var robotArmorRepairAmount = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Intern, FeatureType);

            var modifiedValue = (double) Value*(1 + (aria + robotArmorRepairAmount));

            // Math.Abs makes every module raise the amount whatever its sign. Example: 100 with
            // bonuses 0.1 and 0.05 gives 115, and one module of -0.2 then gives 115 × 1.2 = 138.
            modifiedValue = robot.Modules.Aggregate(modifiedValue,
                (current, modifier) => current* (1 + Math.Abs(modifier.Value)), FeatureTypesEnum.Intern, FeatureType, ModuleGroupsEnum.ArmorRepairers);

            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
