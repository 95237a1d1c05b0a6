/*
 * Describes a shield-radius feature in the Attack group, with values in meters taken from the
 * localized unit label.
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
    public sealed class ShieldRadius<T> : FeatureBase<object>
    {
        public ShieldRadius() { }
        public ShieldRadius(T value) : base(value) { }

        public override string Name
        {
            get { return "Shield radius"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ShieldRadius; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
