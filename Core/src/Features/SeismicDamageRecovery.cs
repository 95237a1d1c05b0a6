/*
 * Describes seismic damage recovery as a fraction and shows it as a percentage. Only the display
 * text is customised, since no SetModifiedValue is overridden.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class SeismicDamageRecovery<T> : FeatureBase<object>
    {
        #region Constructs

        public SeismicDamageRecovery()
        {
        }

        public SeismicDamageRecovery(T value)
            : base(value)
        {

        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Seismic damage recovery"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.DEFENSE; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SEISMIC_DMG_RESPIRE; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        public override string FormattedValue
        {
            get
            {
                // Shows ModifiedValue once IsModified is set, and Value otherwise. Either is
                // multiplied by 100 before the unit label, so 0.25 reads as 25 followed by the
                // percent label.
                return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit);
            }
        }
        #endregion
    }
}
