/*
 * Describes a reactor-usage feature in the Basic group, reported as ReactorConsumption and
 * measured with the localized RP unit label.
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
    public sealed class ReactorUsage<T> : FeatureBase<object>
    {
        public ReactorUsage() { }
        public ReactorUsage(T value) : base(value) { }

        public override string Name        
        {
            get { return "Reactor usage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Basic; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ReactorConsumption; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_RP; }
        }
    }
}
