namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// Class representing a remote armor repair amount.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class RemoteArmorRepairAmount<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteArmorRepairAmount{T}" /> class.
        /// </summary>
        public RemoteArmorRepairAmount()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteArmorRepairAmount{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public RemoteArmorRepairAmount(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            // Display label; the feature is identified by FeatureType.
            get { return "Repair amount"; }
        }

        /// <summary>
        /// Gets the feature group of this feature.
        /// </summary>
        /// <value>The feature group of this feature.</value>
        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Combat; }
        }

        /// <summary>
        /// Gets the type of this feature.
        /// </summary>
        /// <value>The type of this feature.</value>
        /// <returns>The type of this feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // This type has no SetModifiedValue override here, so any scaling depends on the base
            // class.
            get { return FeaturesEnum.RemoteArmorRepairAmount; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // Repair amount is shown in HP.
            get { return Traduction.label_unit_hp; }
        }
    }
}
