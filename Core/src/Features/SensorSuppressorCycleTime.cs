/*
 * Describes the sensor suppressor cycle time feature, grouped under Drones and shown in seconds.
 * It adds no calculation, so the modified value and its formatting come entirely from FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class SensorSuppressorCycleTime<T> : FeatureBase<object>
    {
        public SensorSuppressorCycleTime()
        { }

        public SensorSuppressorCycleTime(T value) : base(value)
        { }

        public override string Name { get { return "Cycle time"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Drones; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SensorSuppressorCycleTime; } }
        public override string Unit { get { return Traduction.label_unit_sec; } }
    }
}
