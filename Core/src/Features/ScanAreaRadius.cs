/*
 * Describes an area-radius feature in the Attack group, reported under
 * FeaturesEnum.ScanSensibility and measured in meters through the localized unit label.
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
    public sealed class ScanAreaRadius<T> : FeatureBase<object>
    {
        public ScanAreaRadius() { }
        public ScanAreaRadius(T value) : base(value) { }

        public override string Name        
        {
            get { return "Area radius"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ScanSensibility; }
        }

        public override string Unit        
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
