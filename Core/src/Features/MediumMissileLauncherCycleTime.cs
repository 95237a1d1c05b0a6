namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents medium missile lauchner cycle time feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class MediumMissileLauncherCycleTime<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="MediumMissileLauncherCycleTime{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public MediumMissileLauncherCycleTime()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="MediumMissileLauncherCycleTime{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public MediumMissileLauncherCycleTime(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// The name matches other cycle time features; only the feature type separates them.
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
        /// Modifiers target this feature through this type, which must stay unique among cycle
        /// times.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.MediumMissileLauncherCycleTime;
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
