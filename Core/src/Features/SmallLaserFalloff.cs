/*
 * Computes laser falloff in meters by raising or lowering the base value with summed percent
 * bonuses from agent extensions and robot modifiers. Modules do not take part.
 */
using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    public sealed class SmallLaserFalloff<T> : FeatureBase<object>
    {
        #region Constructs

        public SmallLaserFalloff()
        {
        }

        public SmallLaserFalloff(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Falloff"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.LASER_FALLOFF; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                return;
            }
            // Every extension counts here, with no filter by extension type or group.
            var percentUp = agent.Extensions.SumModifiersValues(FeatureTypesEnum.PERCENT, FeatureType);
            var percentBonus = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.PERCENT, FeatureType);
            // The percents add before multiplying: Value 50 with 0.2 and 0.1 gives 50 × 1.3 = 65,
            // and a combined sum of -1 would give zero.
            var value = (Double)Value * (1 + (percentUp + percentBonus));

            // Halves round away from zero when IsRounded is set; otherwise two decimals remain.
            ModifiedValue = IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
        #endregion     
    }
}
