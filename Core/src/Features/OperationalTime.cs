/*
 * Describes an operational-time feature in the Basic group, reported as RobotOperationalTime and
 * measured in seconds through the localized unit label.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// T only types the constructor argument; the base is FeatureBase&lt;object&gt;, and this class
    /// adds no recomputation of the modified value.
    /// </summary>
    public sealed class OperationalTime<T> : FeatureBase<object>
    {
        public OperationalTime() { }
        public OperationalTime(T value) : base(value) { }

        public override string Name        
        {
            get { return "Operational time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Basic; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.RobotOperationalTime; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_sec; }
        }
    }
}
