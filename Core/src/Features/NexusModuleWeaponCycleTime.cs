namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// Class representing a nexus module weapon cycle time.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class NexusModuleWeaponCycleTime<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleWeaponCycleTime{T}" /> class.
        /// </summary>
        public NexusModuleWeaponCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleWeaponCycleTime{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public NexusModuleWeaponCycleTime(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            get { return "Weapon cycle time"; }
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
            // Identifies this statistic for bonus matching.
            get { return FeaturesEnum.NexusModuleWeaponCycleTime; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // The unit is a percent, but the stored value is a fraction; see FormattedValue.
            get { return Traduction.label_unit_percent; }
        }

        /// <summary>
        /// Gets the formatted value and unit of this feature.
        /// </summary>
        /// <value>The formatted value and unit of this feature.</value>
        public override string FormattedValue
        {
            get 
            { 
                // The stored fraction is multiplied by 100 for display, so 0.25 shows as "25"
                // followed by the unit. The modified value is used only once IsModified is set.
                // Both branches unbox to double, so Value and ModifiedValue must hold doubles.
                return string.Format("{0} {1}", ((IsModified) ? (double)this.ModifiedValue * 100 : (double)this.Value * 100), Unit);
            }
        }
    }
}
