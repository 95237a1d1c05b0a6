/*
 * Reports accumulator usage in the AP unit under the MissileLauncher group. SetModifiedValue
 * lowers the stored Value by the robot's summed Lbonus modifiers for this feature, given the
 * agent's extensions, and rounds the result into ModifiedValue.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    public sealed class EcmAccumulatorUsage<T> : FeatureBase<object>
    {
        #region Constructors
        public EcmAccumulatorUsage() {}
        public EcmAccumulatorUsage(T value) : base(value) {}

        #endregion

        #region Properties
        public override string Name
        {
            get
            {
                return "Accumulator usage";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.MissileLauncher;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.EcmAccumulatorUsage;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_AP;
            }
        }

        #endregion

        #region Metods

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // A missing robot or agent leaves ModifiedValue unchanged.
            if (robot == null) return;
            if (agent == null) return;

            // Value must box a double. For example, a Value of 10 with a summed Lbonus of 0.03
            // gives 10 × 0.97 = 9.7.
            var modifiedValue = (double)Value * (1 - robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Lbonus, FeatureType));

            // When IsRounded is set, the result is rounded to a whole number with halves going
            // away from zero (9.7 → 10); otherwise it keeps two decimals.
            ModifiedValue = IsRounded
                                ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero)
                                : Math.Round(modifiedValue, 2);            
        }
        #endregion
    }
}
