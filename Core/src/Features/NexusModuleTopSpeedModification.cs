using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Nexus module top speed modification feature.
    /// </summary>
    /// <typeparam name="T">Models of the feature of the version.</typeparam>
    public sealed class NexusModuleTopSpeedModification<T> : FeatureBase<Object>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleTopSpeedModification{T}"/> class.
        /// </summary>
        public NexusModuleTopSpeedModification()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleTopSpeedModification{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public NexusModuleTopSpeedModification(T value)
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
            // The display name is Top speed. The value is treated as a fraction and scaled for
            // display by FormattedValue.
            get { return "Top speed"; }
        }

        /// <summary>
        /// Identifier or unique name of the feature.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            // EW group, shared with the range and damage features shown here.
            get { return FeatureGroupsEnum.EW; }
        }

        /// <summary>
        /// Unique identifier of the feature.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            // This enum value identifies the feature uniquely.
            get { return FeaturesEnum.NexusModuleTopSpeedModification; }
        }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public override string Unit
        {
            // The percent label is appended after FormattedValue multiplies the value by 100.
            get { return Traduction.label_unit_percent; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the localized and formatted value of the feature.
        /// </summary>
        /// <returns>
        /// Formatted value of the feature.
        /// </returns>
        public override string FormattedValue
        {
            // Uses ModifiedValue when IsModified, otherwise Value, and multiplies by 100. For
            // example 0.25 becomes 25 followed by the percent label, so the stored value must be a
            // fraction. The cast to Double means the stored value must be something that casts to
            // Double.
            get { return String.Format("{0} {1}", IsModified ? (Double)ModifiedValue * 100d : (Double)Value * 100d, Unit); }
        }

        #endregion Methods
    }
}
