/*
 * Describes kinetic resistance as a feature in the RESISTANCE group, measured in localized points.
 * The constructor value goes to FeatureBase unchanged.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// T only types the constructor argument; the base is always FeatureBase&lt;object&gt;, so the
    /// value reaches it as object.
    /// </summary>
    public sealed class KineticResistance<T> : FeatureBase<object>
    {
        public KineticResistance() { }

        public KineticResistance(T value)
            : base(value)
        {
        }

        public override string Name { get { return "Kinetic resistance"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.RESISTANCE; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.KineticResistance; } }
        public override string Unit { get { return Traduction.label_unit_points; } }
    }
}
