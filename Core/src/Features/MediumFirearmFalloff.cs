/*
 * Describes a Firearm-group falloff feature in meters whose modified value scales the base Value
 * by bonus sums from two sources. SetModifiedValue adds the agent's extension Bonus total for
 * MediumFirearmFalloff to a second total read from robot.Modifiers with agent.Extensions, then
 * multiplies.
 */
using System;

namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;
    
    public sealed class MediumFirearmFalloff<T> : FeatureBase<object>
    {
        public MediumFirearmFalloff()
        {
        }

        public MediumFirearmFalloff(T value) : base(value)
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
                return FeaturesEnum.MediumFirearmFalloff;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_meters;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Either argument missing ends the call with ModifiedValue unchanged, since both sums
            // need agent and the second also needs robot.
            if (agent == null || robot == null)
            {
                return;
            }

            // Bonus value
            var quotiant1 = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Bonus, this.FeatureType);

            // Bonus
            var quotiant2 = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, this.FeatureType);

            // The two sums add before scaling: Value 200 with sums 0.25 and 0.25 gives 200 × 1.5 =
            // 300; sums of 0 leave Value unchanged. Without IsRounded the result keeps two
            // decimals.
            var value = (double)this.Value * (1 + (quotiant1 + quotiant2));

            // Formula of calcul
            this.ModifiedValue = this.IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
