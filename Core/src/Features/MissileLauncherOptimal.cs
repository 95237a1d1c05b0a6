using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Missile launcher optimal feature.
    /// </summary>
    /// <typeparam name="T">Models of the feature of the version.</typeparam>
    public sealed class MissileLauncherOptimal<T> : FeatureBase<Object>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MissileLauncherOptimal{T}"/> class.
        /// </summary>
        public MissileLauncherOptimal()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MissileLauncherOptimal{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public MissileLauncherOptimal(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Name of the feature.
        /// </summary>
        public override string Name
        {
            // The display name is the same as CargoScannerOptimal's, so the two can only be told
            // apart by FeatureType, never by Name. Any lookup keyed on Name alone would merge
            // them.
            get { return "Optimal range"; }
        }

        /// <summary>
        /// Identifier or unique name of the feature.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The EW group is shared with the seismic damage feature and the nexus speed feature,
            // so grouping by FeatureGroup puts all of them together.
            get { return FeatureGroupsEnum.EW; }
        }

        /// <summary>
        /// Unique identifier of the feature.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            // This enum value is what identifies the feature, because the display name is not
            // unique.
            get { return FeaturesEnum.MissileLauncherOptimal; }
        }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public override string Unit
        {
            // Returns the meters label. The summaries quote ranges in km, so values such as 150
            // are shown with whatever that resource label reads.
            get { return Traduction.label_unit_meters; }
        }

        #endregion Properties
    }
}
