/*
 * Describes a Hardware-group signal masking value that is held as a fraction and shown as a
 * percentage. SetModifiedValue is left to FeatureBase.
 */
using System;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Feature: Signal masking.
    /// </summary>
    public sealed class SignalMarkerSignalMasking<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public SignalMarkerSignalMasking()
        {
        }

        public SignalMarkerSignalMasking(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Signal masking"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Hardware;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SignalMarkerSignalMasking; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_percent; }
        }

        public override String FormattedValue
        {
            // Uses ModifiedValue only when IsModified is set and Value otherwise. Either one is
            // multiplied by 100 and formatted in the current culture, so 0.25 displays as 25
            // followed by the percent unit label.
            get { return String.Format("{0} {1}", (this.IsModified ? (Double)this.ModifiedValue * 100.0 : (Double)this.Value * 100.0), this.Unit); }
        }

        #endregion Properties
    }
}
