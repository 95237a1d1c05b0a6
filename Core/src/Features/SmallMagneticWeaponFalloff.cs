/*
 * Describes a Firearm-group falloff feature in meters that scales Value by two Bonus sums, the
 * agent's extension total and a total read from robot.Modifiers with agent.Extensions. Because
 * IsRounded is fixed to true here, the result is always a whole number.
 */
using System;

namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;
    
    public sealed class SmallMagneticWeaponFalloff<T> : FeatureBase<object>
    {
        public SmallMagneticWeaponFalloff()
        {
        }

        public SmallMagneticWeaponFalloff(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Falloff";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Firearm;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.SmallMagneticWeaponFalloff;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_meters;
            }
        }

        /// <summary>
        /// Overriding IsRounded sends SetModifiedValue into the whole-number branch for every call.
        /// </summary>
        public override bool IsRounded
        {
            get
            {
                return true;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                // Without an agent or robot the method returns and ModifiedValue keeps its
                // previous value.
                return;
            }

            // Bonus value
            var quotiant1 = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Bonus, this.FeatureType);

            // Bonus
            var quotiant2 = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, this.FeatureType);

            // Value 3 with sums 0.25 and 0.25 gives 3 × 1.5 = 4.5, which
            // MidpointRounding.AwayFromZero turns into 5, where rounding to even would give 4.
            var value = (double)this.Value * (1 + (quotiant1 + quotiant2));

            // Formula of calcul
            this.ModifiedValue = this.IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
