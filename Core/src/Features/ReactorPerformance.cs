/*
 * Computes reactor performance from Extern-type bonuses, one factor from the agent's extensions
 * and another from reactor optimization modules. The result is always rounded to a whole number.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class ReactorPerformance<T> : FeatureBase<object>
    {
        public ReactorPerformance()
        {
        }

        public ReactorPerformance(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Reactor performance"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.ElectricityManagement; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ReactorPerformance; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_RP; }
        }

        /// <summary>
        /// Forced to true, so SetModifiedValue always takes the integer branch with midpoints
        /// rounded away from zero.
        /// </summary>
        public override bool IsRounded
        {
            get { return true; }
        }

        /// <summary>
        /// Returns early on a null agent or robot, keeping the previous ModifiedValue.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            // This reads the Extern feature type, unlike the weapon features. Example: 200 × 1.10
            // × 1.05 = 231 after rounding.
            var modifiedValue = (double) Value*(1 + agent.Extensions.SumModifiersValues(FeatureTypesEnum.Extern, FeatureType))
                *(1 + robot.Modules.SumModifiersValues(FeatureTypesEnum.Extern, FeatureType, ModuleGroupsEnum.ReactorOptimization));

            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
