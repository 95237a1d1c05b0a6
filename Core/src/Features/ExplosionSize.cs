/*
 * Describes an explosion-size feature in the Attack group, with values in meters taken from the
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
    public sealed class ExplosionSize<T> : FeatureBase<object>
    {
        public ExplosionSize() { }
        public ExplosionSize(T value) : base(value) { }

        public override string Name
        {
            get { return "Explosion size"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Attack; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ExplosionSize; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
