/*
 * Describes an interference-radius feature in the Targeting group, with values in meters taken
 * from the localized unit label.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// T only types the constructor argument; the value is held through FeatureBase&lt;object&gt;,
    /// and no modified-value override exists here.
    /// </summary>
    public sealed class InterferenceRadius<T> : FeatureBase<object>
    {
        public InterferenceRadius() { }
        public InterferenceRadius(T value) : base(value) { }

        public override string Name
        {
            get { return "Interference radius"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Targeting; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.InterferenceRadius; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
