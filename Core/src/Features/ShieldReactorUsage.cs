/*
 * Describes a Fitting-group reactor usage feature in the Traduction unit label_unit_RP.
 * SetModifiedValue scales Value by the agent's extension PercentBonus total for ReactorUsage;
 * robot must be present but is not read.
 */
using System;

namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;
    
    public sealed class ShieldReactorUsage<T> : FeatureBase<object>
    {
        public ShieldReactorUsage()
        {
        }

        public ShieldReactorUsage(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Reactor usage";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Fitting;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.ReactorUsage;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_RP;
            }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
            {
                // Null agent or robot returns at once, keeping the previous ModifiedValue.
                return;
            }

            // Bonus value
            var quotiant = agent.Extensions.SumModifiersValues(FeatureTypesEnum.PercentBonus, this.FeatureType);

            // The PercentBonus sum acts as a fraction of Value: Value 40 with a sum of -0.25 gives
            // 40 × 0.75 = 30; a sum of 0 leaves 40 and a sum of -1 gives 0.
            var value = (double)this.Value * (1 + quotiant);

            // Formula of calcul
            this.ModifiedValue = this.IsRounded ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2);
        }
    }
}
