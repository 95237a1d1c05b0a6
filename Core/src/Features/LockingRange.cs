/*
 * Describes the locking range feature in meters. Its modified value scales the base value by the
 * summed additional modifiers from the agent's extensions and from the robot's remote sensor
 * dampener modules, then rounds to a whole number.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items;
using Core.Resources;

namespace Core.Features
{
    public sealed class LockingRange<T> : FeatureBase<object>
    {
        public LockingRange()
        { }

        public LockingRange(T value) : base(value)
        { }

        public override string Name { get { return "Locking range"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Core; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.LockingRange; } }
        public override string Unit { get { return Traduction.label_unit_meters; } }

        public override bool IsRounded
        {
            get { return true; }
        }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot, ModifiedValue keeps its previous value.
            if(agent == null || robot == null)
                return;

            var extensionFeatureModifier = agent.Extensions.SumModifiersValues(Contracts.Enums.FeatureTypesEnum.Additional, FeatureType);
            var moduleFeatureModifier = robot.Modules.SumModifiersValues(Contracts.Enums.FeatureTypesEnum.Additional, FeatureType,
                ModuleGroupsEnum.RemoteSensorDampeners);

            // The modifiers are added before scaling, so a Value of 1000 with sums of 0.1 and -0.3
            // gives 1000 × 0.8 = 800. The cast unboxes Value, so Value must hold a boxed double.
            var temp = (double)Value * (1 + (extensionFeatureModifier + moduleFeatureModifier));

            // IsRounded is always true here, so 799.5 rounds away from zero to 800.
            ModifiedValue = IsRounded ? System.Math.Round(temp, 0, System.MidpointRounding.AwayFromZero) : System.Math.Round(temp, 2);
        }
    }
}
