/*
 * Computes the shield absorption ratio by scaling the base value with summed percent bonuses from
 * the agent's extensions and the robot's modifiers. Fitted modules play no part here.
 */
using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class ShieldAbsorptionRatio<T> : FeatureBase<object>
    {
        #region Constructs

        public ShieldAbsorptionRatio()
        {
        }

        public ShieldAbsorptionRatio(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Shield absorption ratio"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.DEFENSE; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SHIELD_ABSORB_MODIFIER; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_APHP; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                // A missing agent or robot leaves ModifiedValue untouched.
                return;
            }
            
            var percentUp = agent.Extensions.SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType);
            var percentBonus = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.PERCENT, FeatureType);
            // Both sums add inside one factor. With Value 1.2, 0.1 from extensions and 0.05 from
            // the robot, the result is 1.2 × 1.15 = 1.38.
            var value = (Double)Value * (1 + (percentUp + percentBonus));

            // An unrounded feature keeps two decimals, so 1.38 stays as it is.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
        #endregion     
    }
}
