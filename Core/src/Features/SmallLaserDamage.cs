/*
 * Describes a small-laser damage feature in the Attack group, shown in percent. Its modified value
 * combines the agent's extensions, the robot's modifiers and the damage modules. Extension and
 * robot percentages add together, TargetAnalysis multiplies separately, and modules compound.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;

namespace Core.Features
{
    public sealed class SmallLaserDamage<T> : FeatureBase<object>
    {
        public SmallLaserDamage() { }
        public SmallLaserDamage(T value) : base(value) { }

        public override string Name
        {
            get { return "Damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SmallLaserDamage; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If the agent or the robot is null, the method returns early and ModifiedValue keeps
            // its previous value.
            if (agent == null || robot == null)
                return;

            var extensionModifiedValue = agent.Extensions.Where(e => e.GetType() != typeof(Extensions.TargetAnalysis)).SumModifiersValues(FeatureTypesEnum.Percentage, FeatureType);
            // TargetAnalysis applies only above level 0, and the line above excludes it from the
            // additive sum whatever its level.
            var targetAnalysisExtensionValue = agent.Extensions.Where(e => e.GetType() == typeof(Extensions.TargetAnalysis) && e.Level > 0).SumModifiersValues(FeatureTypesEnum.Percentage, FeatureType);
            var robotModifiedValue = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Percentage, FeatureType);
            // Seeded with 1.0 and multiplied by (1 + value) per module the overload yields, so
            // modules of 0.1 and 0.2 give 1.32.
            var moduleModifiedValue = robot.Modules.Aggregate(1.0, (current, mod) => current * (1 + mod.Value), FeatureTypesEnum.Percentage, FeatureType, ModuleGroupsEnum.Damage);
            // For example, base 50, extensions 0.2, robot 0, TargetAnalysis 0.1 and modules giving
            // 1.32 produce 50 * 1.2 * 1.1 * 1.32 = 87.12, or 87 when IsRounded.
            var value = (double)Value * (1 + (extensionModifiedValue + robotModifiedValue)) * (1 + targetAnalysisExtensionValue) * moduleModifiedValue;
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
