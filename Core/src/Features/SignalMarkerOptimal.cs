/*
 * Describes a signal marker's optimal-range feature in the artefacts group with a meters unit. It
 * has no modifier calculation, so the base class governs any modified value.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Optimal of a signal marker
    /// </summary>
    public sealed class SignalMarkerOptimal<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public SignalMarkerOptimal()
        { }

        public SignalMarkerOptimal(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Optimal range"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Artefacts; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.SignalMarkerOptimal; } }

        /// <summary>
        /// Meters label from localized resources, also used by the other range features here.
        /// </summary>
        public override string Unit { get { return Traduction.label_unit_meters; } }

        #endregion
    }
}
