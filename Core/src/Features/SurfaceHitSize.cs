/*
 * Describes the surface hit size feature in meters and recomputes its modified value by
 * subtracting the robot's remote sensor booster modifiers from the base value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items;
using Core.Resources;

namespace Core.Features
{
    public sealed class SurfaceHitSize<T> : FeatureBase<object>
    {
        public SurfaceHitSize()
        { }

        public SurfaceHitSize(T value) : base(value)
        { }

        public override string Name { get { return "Surface hit size"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Computation; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SurfaceHitSize; } }
        public override string Unit { get { return Traduction.label_unit_meters; } }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if(agent == null || robot == null)
                return ;

            // Only remote sensor booster modules are summed, and the agent's extensions are not
            // read.
            var temp = robot.Modules.SumModifiersValues(Contracts.Enums.FeatureTypesEnum.Additional, FeatureType,
                ModuleGroupsEnum.RemoteSensorBoosters);

            // Because the absolute value is taken, the sum shrinks the size whatever its sign: 50
            // with -8 or 8 gives 42. A sum larger than Value gives a negative result.
            var mod = (double)Value - System.Math.Abs(temp);

            ModifiedValue = IsRounded ? System.Math.Round(mod, 0, System.MidpointRounding.AwayFromZero) : System.Math.Round(mod, 2);
        }
    }
}
