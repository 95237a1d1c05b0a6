/*
 * Declares the firearm optimal-range feature in meters; its modified value adds agent-extension
 * and robot bonus sums to the base, folds in each module factor, then rounds.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;
using System.Linq;

namespace Core.Features
{
    public sealed class SmallFirearmOptimal<T> : FeatureBase<object>
    {
        public SmallFirearmOptimal() : base() { }
        public SmallFirearmOptimal(T value) : base(value) { }

        public override string Name => "Optimal range";

        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.Firearm;

        public override FeaturesEnum FeatureType => FeaturesEnum.FirearmOptimal;

        public override string Unit => Traduction.label_unit_meters;

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null) return;

            var agentSum = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Robot, FeatureType);
            // The explicit cast throws unless the robot passed in implements IBonusModifiers.
            var robotSum = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Robot, FeatureType);

            var modified = (double)Value * (1 + (agentSum + robotSum));
            // Each module compounds the result by 1 + |mod.Value|, so a module value of -0.2 still
            // raises it: Value 100 with sums 0.1 and 0.05 gives 115, then 138.
            modified = robot.Modules.Aggregate(modified, (current, mod) => current * (1 + Math.Abs(mod.Value)),
                FeatureTypesEnum.Robot, FeatureType, ModuleGroupsEnum.Firearm);

            ModifiedValue = IsRounded ? Math.Round(modified, 0, MidpointRounding.AwayFromZero) : Math.Round(modified, 2);
        }
    }
}
