/*
 * Describes volume as a correctable base feature measured in the localized u unit. The constructor
 * value goes to FeatureBase, and T only types that argument.
 */
using Core.Contracts.Enums;
using Core.Base;
using Core.Resources;

namespace Core.Features
{
    public sealed class Volume<T> : FeatureBase<object>
    {
        public Volume() { }

        public Volume(T value)
            : base(value)
        {
        }

        public override string Name { get { return "Volume"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.CORRECTABLE_BASE_FEATURES; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.Volume; } }
        public override string Unit { get { return Traduction.label_unit_u; } }
    }
}
