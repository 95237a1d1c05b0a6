/*
 * Describes weapon accumulator usage, labelled with the label_unit_AP text and grouped under
 * ammunition, as fixed metadata. It has no SetModifiedValue of its own, so it relies on
 * FeatureBase for values and formatting.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class WeaponAccumulatorUsage<T> : FeatureBase<object>
    {
        #region Constructs

        public WeaponAccumulatorUsage()
        {
        }

        /// <summary>
        /// The value passes straight to the base constructor.
        /// </summary>
        public WeaponAccumulatorUsage(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Accumulator usage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.AMMUNITION; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.CAPACITOR_AMOUNT_USE; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_AP; }
        }

        #endregion
  
    }
}
