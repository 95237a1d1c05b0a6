/*
 * Describes a Bonus-group thermal damage recovery rate that is held as a fraction and shown as a
 * percentage. SetModifiedValue is left to FeatureBase.
 */
using System;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Feature: Thermal damage recovery.
    /// </summary>
    public sealed class ThermalDamageRecovery<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public ThermalDamageRecovery()
        {
        }

        public ThermalDamageRecovery(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Thermal damage recovery"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return Contracts.Enums.FeatureGroupsEnum.Bonus;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ThermalDamageRecovery; }
        }

        public override String Unit
        {
            get { return Resources.Traduction.label_unit_percent; }
        }

        public override String FormattedValue
        {
            // ModifiedValue is shown when IsModified is set and Value otherwise, multiplied by 100
            // and formatted in the current culture, so 0.5 reads as 50 followed by the percent
            // unit label.
            get { return String.Format("{0} {1}", (IsModified ? (Double)ModifiedValue * 100.0 : (Double)Value * 100.0), Unit); }
        }

        #endregion Properties
    }
}
