/*
 * Describes a Weapons-group radius modification that is held as a fraction and shown as a
 * percentage. It does not override SetModifiedValue, so that calculation comes from FeatureBase.
 */
using System;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Feature: Radius modification.
    /// </summary>
    public sealed class InterferenceEmitterRadiusModification<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public InterferenceEmitterRadiusModification()
        {
        }

        public InterferenceEmitterRadiusModification(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Radius modification"; }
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
            get { return FeaturesEnum.InterferenceEmitterRadiusModification; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_percent; }
        }

        /// <summary>
        /// Uses ModifiedValue when IsModified is set and Value otherwise, multiplied by 100 and
        /// formatted in the current culture, so 0.25 displays as 25 followed by the percent unit
        /// label.
        /// </summary>
        public override String FormattedValue
        {
            get { return String.Format("{0} {1}", (IsModified ? (Double)ModifiedValue * 100.0 : (Double)Value * 100.0), Unit); }
        }

        #endregion Properties
    }
}
