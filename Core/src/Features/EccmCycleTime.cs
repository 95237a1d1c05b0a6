/*
 * Describes a cycle-time feature in the Attack group, measured in seconds through the localized
 * unit label.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// T only types the constructor argument, because the base is FeatureBase&lt;object&gt;; this
    /// class does not recompute the modified value.
    /// </summary>
    public sealed class EccmCycleTime<T> : FeatureBase<object>
    {
        public EccmCycleTime() { }
        public EccmCycleTime(T value) : base(value) { }

        public override string Name        
        {
            get { return "Cycle time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.CycleTime; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_sec; }
        }
    }
}
