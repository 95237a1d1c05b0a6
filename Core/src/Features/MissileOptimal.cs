/*
 * Computes a missile's optimal range in meters by raising or lowering the base value with summed
 * NEGATIVE_PERCENT modifiers from agent extensions, robot modifiers and missile-launcher modules.
 * The result is then rounded to a whole meter.
 */
using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class MissileOptimal<T> : FeatureBase<object>
    {
        #region Constructs

        public MissileOptimal()
        {
        }

        public MissileOptimal(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Optimal range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.MISSILE_OPTIMAL; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }

        /// <summary>
        /// This is fixed to true on a sealed class, so SetModifiedValue always takes the
        /// whole-number branch.
        /// </summary>
        public override bool IsRounded
        {
            get { return true; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                return;
            }

            // All three sums add as signed values into a single factor rather than compounding,
            // with no Math.Abs. Example: Value 1000 with sums 0.1, 0.05 and 0.2 gives 1000 × 1.35
            // = 1350.
            var value = (Double)Value * (1
                + (agent.Extensions.SumModifiersValues(FeatureTypesEnum.NEGATIVE_PERCENT, 
                FeatureType)
                + robot.Modifiers.SumModifiersValues
                    (agent.Extensions, FeatureTypesEnum.NEGATIVE_PERCENT, 
                     FeatureType))
                + robot.Modules.SumModifiersValues
                    (FeatureTypesEnum.NEGATIVE_PERCENT, FeatureType, 
                     ModuleGroupsEnum.MISSILES_LAUNCHERS));

            // Because halves go away from zero, a result of 1349.5 rounds up to 1350.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }

        #endregion               
    }
}
