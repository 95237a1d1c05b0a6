namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    /// <summary>
    ///     Represents remote sensor amplifier locking time bonus feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class RemoteSensorAmplifierLockingTimeBonus<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="RemoteSensorAmplifierLockingTimeBonus{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public RemoteSensorAmplifierLockingTimeBonus()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="RemoteSensorAmplifierLockingTimeBonus{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public RemoteSensorAmplifierLockingTimeBonus(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        /// <summary>
        /// The stored value is a fraction shown as a percentage by the formatted value below.
        /// </summary>
        public override String Name
        {
            get
            {
                return "Locking time";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Electronics;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.RemoteSensorAmplifierLockingTimeBonus;
            }
        }

        public override String Unit
        {
            get
            {
                return Traduction.label_unit_percent;
            }
        }

        /// <summary>
        /// The value is multiplied by 100 for display, so 0.25 shows as 25 followed by the percent
        /// unit. The modified value is used once one has been set.
        /// </summary>
        public override String FormattedValue
        {
            get
            {
                return $"{(IsModified ? ((Double)ModifiedValue) * 100 : ((Double)Value) * 100)} {Unit}";
            }
        }
        #endregion
    }
}
