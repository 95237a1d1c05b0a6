/*
 * Computes small-firearm damage as a product of four factors. The first is permanent extension and
 * robot bonuses added together; the second is a separate TargetAnalysis factor; the third is a
 * factor multiplied from gun-group modules; the fourth is the base value.
 */
using System;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Damage of small firearms (guns, missiles)
    /// </summary>
    public sealed class SmallFirearmDamage<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public SmallFirearmDamage()
        { }

        public SmallFirearmDamage(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Damage"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SmallFirearmDamage; } }

        public override string Unit { get { return Traduction.label_unit_percent; } }

        #endregion

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, ModifiedValue is left as it was.
            if (agent is null || robot is null)
            {
                return;
            }

            // permanent boost of every extension but target analysis
            var permanentBoost = agent.Extensions
                                 .Where(e => e.GetType() != typeof(Extensions.TargetAnalysis))
                                 .SumModifiersValues(FeatureTypesEnum.Percent, FeatureType);

            // TargetAnalysis applies as its own multiplier, and only when its level is above 0. At
            // level 0 the factor is 1.
            double targetanalysisBoost = agent.Extensions
                     .Where(e => e.GetType() == typeof(Extensions.TargetAnalysis) && e.Level > 0)
                     .SumModifiersValues(FeatureTypesEnum.Percent, FeatureType);

            // robot bonus
            double robotBonus = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Percent, FeatureType);

            // modules
            double modulesBonus = robot.Modules.Aggregate(1d, (current, mod) => current * (1 + mod.Value),
                                                          FeatureTypesEnum.Percent, FeatureType, ModuleGroupsEnum.Gun);

            // Example: Value 100, permanent 0.1 and robot 0.05 give 1.15; TargetAnalysis 0.2 gives
            // 1.2; one module at 0.1 gives 1.1. 100 × 1.15 × 1.2 × 1.1 is 151.8.
            var result = (double)Value * (1 + (permanentBoost + robotBonus)) * (1 + targetanalysisBoost) * modulesBonus;

            // Continuing the example, 151.8 becomes 152 when IsRounded is set and otherwise stays
            // 151.8 after rounding to two places.
            ModifiedValue = IsRounded ? Math.Round(result, 0, MidpointRounding.AwayFromZero) : Math.Round(result, 2);
        }
    }
}
