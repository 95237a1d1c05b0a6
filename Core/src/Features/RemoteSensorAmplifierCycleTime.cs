using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Remote sensor amplifier cycle time feature.
    /// </summary>
    /// <typeparam name="T">Models of the feature of the version.</typeparam>
    public sealed class RemoteSensorAmplifierCycleTime<T> : FeatureBase<Object>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteSensorAmplifierCycleTime{T}"/> class.
        /// </summary>
        public RemoteSensorAmplifierCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteSensorAmplifierCycleTime{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public RemoteSensorAmplifierCycleTime(T value)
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
            // The display name is the generic Cycle time, so only FeatureType tells this apart
            // from any other cycle-time feature.
            get { return "Cycle time"; }
        }

        /// <summary>
        /// Identifier or unique name of the feature.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The Powergrid group is used here, unlike the EW group that the other features shown
            // use. Grouping by FeatureGroup puts it apart from them.
            get { return FeatureGroupsEnum.Powergrid; }
        }

        /// <summary>
        /// Unique identifier of the feature.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            // This enum value is the unique key for the feature, since the display name is
            // generic.
            get { return FeaturesEnum.RemoteSensorAmplifierCycleTime; }
        }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public override string Unit
        {
            // Returns the seconds label, while module summaries quote cycle times in ms, for
            // example 3000 ms. Whatever unit the stored value uses is shown beside this label
            // without conversion, since no FormattedValue override appears here.
            get { return Traduction.label_unit_sec; }
        }

        #endregion Properties
    }
}
