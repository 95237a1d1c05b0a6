/*
 * Declares the reactor-power consumption feature, whose modified value scales the base value by
 * the agent's extension modifiers for this feature type and rounds it.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    public sealed class WeaponReactorUsage<T> : FeatureBase<object>
    {
        public WeaponReactorUsage() : base() { }
        public WeaponReactorUsage(T value) : base(value) { }

        public override string Name => "Reactor usage";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.ReactorPower;

        public override FeaturesEnum FeatureType => FeaturesEnum.ReactorPowerConsumption;

        public override string Unit => Traduction.label_unit_RP;

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // The robot must be non-null even though only the agent's extensions feed the result.
            if (agent == null || robot == null)
                return;

            var robotSum = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Robot, FeatureType);

            var modified = (double)Value * (1 + robotSum);

            // IsRounded gives whole numbers with halves away from zero (2.5 becomes 3); otherwise
            // two decimals with the default to-even midpoint rule.
            ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
        }
    }
}
