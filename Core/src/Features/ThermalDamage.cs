/*
 * Describes a thermal-damage feature in the Attack group, measured with the localized points unit
 * label.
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
    public sealed class ThermalDamage<T> : FeatureBase<object>
    {
        public ThermalDamage() { }
        public ThermalDamage(T value) : base(value) { }

        public override string Name
        {
            get { return "Thermal damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ThermalDamage; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_points; }
        }
    }
}
