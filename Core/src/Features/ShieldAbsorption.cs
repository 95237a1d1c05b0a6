/*
 * Defines the shield absorption feature in the Amount group, with a literal name and a percent
 * unit from Traduction. Its value is held as a fraction and scaled by 100 only when FormattedValue
 * builds the display text.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class ShieldAbsorption<T> : FeatureBase<object>
    {
        public ShieldAbsorption() { }

        public ShieldAbsorption(T value) : base(value) { }

        public override string Name
        {
            get { return "Shield absorption"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Amount; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ShieldAbsorption; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        public override string FormattedValue
        {
            // The displayed number comes from ModifiedValue when IsModified is true, otherwise
            // from Value. Either must be a boxed double for the cast to succeed. Example: a value
            // of 0.4 displays as 40 followed by the percent label.
            get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue*100 : (double)Value*100), Unit); }
        }
    }
}
