namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents falloff feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class Falloff<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="Falloff{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public Falloff()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="Falloff{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public Falloff(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// A plain stat with no recalculation, so its value is always shown as given.
        /// </summary>
        public override String Name
        {
            get
            {
                return "Falloff";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Accuracy;
            }
        }

        /// <summary>
        /// Modifiers that target falloff match on this type.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.Falloff;
            }
        }

        public override String Unit
        {
            get
            {
                return Traduction.label_unit_meters;
            }
        }
        #endregion
    }
}
