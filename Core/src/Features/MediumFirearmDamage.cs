/*
 * Computes a damage modifier percentage by scaling the base value with three separate factors:
 * ordinary agent extensions plus robot modifiers, TargetAnalysis extensions, and fitted modules.
 * Each factor multiplies the others.
 */
using System;
using System.Linq;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class MediumFirearmDamage<T> : FeatureBase<object>
    {
        #region Constructs

        public MediumFirearmDamage()
        {
        }

        public MediumFirearmDamage(T value)
            : base(value)
        {
        }
        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.DAMAGE_MODIFIER; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }


        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                return;
            }

            // Every extension except TargetAnalysis counts here. TargetAnalysis counts only below,
            // and only once its level is above zero, so no extension is summed twice.
            var percentUp = agent.Extensions.Where(e => e.GetType() != typeof(Extensions.TargetAnalysis))
                                  .SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType);
            var percentDown = agent.Extensions.Where(e => e.GetType() == typeof(Extensions.TargetAnalysis) && e.Level > 0)
                                  .SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType);
            var percentBonus = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.PERCENT, FeatureType);

            // Modules compound from a starting factor of 1.0: two modules of 0.1 give 1.1 × 1.1 =
            // 1.21.
            var percentMultiplierModules = robot.Modules.Aggregate(1.0, (current, mod) => current * (1 + mod.Value), 
                FeatureTypesEnum.PERCENT, FeatureType, ModuleGroupsEnum.SMALL_FIREARMS_ASSAULT_RIFLES);
            
            // Agent and robot percents add inside one factor, while the other two multiply.
            // Example: Value 100, up plus bonus 0.15, down 0.1 and a module factor of 1.1 give 100
            // × 1.15 × 1.1 × 1.1 = 139.15.
            var value = (Double)Value * (1 + (percentUp + percentBonus)) * (1 + percentDown) * (percentMultiplierModules);

            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
        #endregion     
    }
}
