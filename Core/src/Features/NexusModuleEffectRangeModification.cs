/*
 * Describes a Weapons-group effect range modification, named "Effect range", that is held as a
 * fraction and shown as a percentage. SetModifiedValue is left to FeatureBase.
 */
using System;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Feature: Nexus module effect range modification.
    /// </summary>
    public sealed class NexusModuleEffectRangeModification<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public NexusModuleEffectRangeModification()
        {
        }

        public NexusModuleEffectRangeModification(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Effect range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Weapons;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.NexusModuleEffectRangeModification; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_percent; }
        }

        public override String FormattedValue
        {
            // Uses ModifiedValue when IsModified is set and Value otherwise, scaled by 100 in the
            // current culture, so 0.5 displays as 50 followed by the percent unit label.
            get { return String.Format("{0} {1}", (IsModified ? (Double)ModifiedValue * 100.0 : (Double)Value * 100.0), Unit); }
        }

        #endregion Properties
    }
}
