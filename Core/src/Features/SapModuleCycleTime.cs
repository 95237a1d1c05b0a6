namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents SAP cycle time feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class SapModuleCycleTime<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="SapModuleCycleTime{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public SapModuleCycleTime()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="SapModuleCycleTime{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public SapModuleCycleTime(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// The name is shared with other cycle time features; the feature type tells them apart.
        /// </summary>
        public override String Name
        {
            get
            {
                return "Cycle time";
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
        /// This type is what modifiers match against, so it must stay distinct from other cycle
        /// time features.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.SapModuleCycleTime;
            }
        }

        public override String Unit
        {
            get
            {
                return Traduction.label_unit_sec;
            }
        }
        #endregion
    }
}
