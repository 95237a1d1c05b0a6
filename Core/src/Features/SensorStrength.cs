/*
 * Describes the sensor strength feature and recomputes its modified value by adding the summed
 * additional modifiers of the robot's modules to the base value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items;
using Core.Resources;

namespace Core.Features
{
    public sealed class SensorStrength<T> : FeatureBase<object>
    {
        public SensorStrength()
        { }

        public SensorStrength(T value) : base(value)
        { }

        public override string Name { get { return "Sensor strength"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Core; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SensorStrength; } }
        public override string Unit { get { return Traduction.label_unit_hw; } }

        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Both arguments must be non-null even though only the robot is read; otherwise
            // ModifiedValue is left unchanged.
            if (robot == null || agent == null)
                return;

            // This is additive, not a multiplier: a Value of 12 with modifiers summing to 3 gives
            // 15.
            var temp = (double)Value + robot.Modules.SumModifiersValues(Contracts.Enums.FeatureTypesEnum.Additional, FeatureType);
            ModifiedValue = IsRounded ? System.Math.Round(temp, 0, System.MidpointRounding.AwayFromZero) : System.Math.Round(temp, 2);
        }
    }
}
