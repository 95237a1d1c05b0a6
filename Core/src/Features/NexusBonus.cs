/*
 * Defines the nexus bonus feature, a percent value in the Range group. It overrides FeatureBase
 * formatting so that a stored fraction is shown scaled to a percentage.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class NexusBonus<T> : FeatureBase<object>
    {
        public NexusBonus() { }

        public NexusBonus(T value) : base(value) { }

        public override string Name
        {
            get { return "Bonus"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Range; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.NexusBonus; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        public override string FormattedValue
        {
            // Uses ModifiedValue when IsModified is set, otherwise Value; the cast unboxes, so the
            // stored object must be a boxed double. Example: 0.15 prints as 15 followed by a space
            // and the unit label.
            get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue*100 : (double)Value*100), Unit); }
        }
    }
}
