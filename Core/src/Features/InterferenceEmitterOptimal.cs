namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents interference emitter optimal range feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class InterferenceEmitterOptimal<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="InterferenceEmitterOptimal{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public InterferenceEmitterOptimal()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="InterferenceEmitterOptimal{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public InterferenceEmitterOptimal(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// The name matches other optimal range features; the feature type below distinguishes this
        /// one.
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
        /// Modifiers find this feature by this type, not by its name.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.InterferenceEmitterOptimal;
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
