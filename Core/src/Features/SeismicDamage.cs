using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Seismic damage feature.
    /// </summary>
    /// <typeparam name="T">Models of the feature of the version.</typeparam>
    public sealed class SeismicDamage<T> : FeatureBase<Object>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SeismicDamage{T}"/> class.
        /// </summary>
        public SeismicDamage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeismicDamage{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SeismicDamage(T value)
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
            // The ammunition classes create this type through LazyFeature with a double value, for
            // example 120. The base class is FeatureBase of Object no matter what T is.
            get { return "Seismic damage"; }
        }

        /// <summary>
        /// Identifier or unique name of the feature.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            // Damage is put in the EW group, the same group as range and speed features. Any
            // grouping by FeatureGroup shows them together.
            get { return FeatureGroupsEnum.EW; }
        }

        /// <summary>
        /// Unique identifier of the feature.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            // The missiles and energy cells all pair this enum value with a seismic damage amount,
            // for example 60 or 18.
            get { return FeaturesEnum.SeismicDamage; }
        }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public override string Unit
        {
            // The points label is used, and the raw value is shown without scaling, since no
            // FormattedValue override appears here.
            get { return Traduction.label_unit_points; }
        }

        #endregion Properties
    }
}
