namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents mining optimal range feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class MinerOptimal<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="MinerOptimal{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public MinerOptimal()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="MinerOptimal{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public MinerOptimal(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// The name is shared with other optimal range features; modifiers find this one by its
        /// feature type.
        /// </summary>
        public override String Name
        {
            get
            {
                return "Optimal range";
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
        /// Modifiers select this feature by this type, not by its display name.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.MinerOptimal;
            }
        }

        public override String Unit
        {
            get
            {
                return Resources.Traduction.label_unit_meters;
            }
        }
        #endregion
    }
}
