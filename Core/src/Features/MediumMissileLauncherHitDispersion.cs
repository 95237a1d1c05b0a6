/*
 * Describes the hit dispersion of medium missile launchers, measured in degrees and placed in the
 * Weapons group. It overrides neither the calculation nor the display, so both SetModifiedValue
 * and FormattedValue come from FeatureBase unchanged.
 */
using System;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Feature: Hit dispersion.
    /// </summary>
    public sealed class MediumMissileLauncherHitDispersion<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public MediumMissileLauncherHitDispersion()
        {
        }

        public MediumMissileLauncherHitDispersion(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        public override String Name
        {
            get { return "Hit dispersion"; }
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
            get { return FeaturesEnum.MediumMissileLauncherHitDispersion; }
        }

        public override String Unit
        {
            // The unit text is read from the localized resources.
            get { return Resources.Traduction.label_unit_degree; }
        }

        #endregion Properties
    }
}
