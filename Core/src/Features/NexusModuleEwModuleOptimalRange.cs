namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// Class representing a nexus module EW module optimal range.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class NexusModuleEwModuleOptimalRange<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleEwModuleOptimalRange{T}" /> class.
        /// </summary>
        public NexusModuleEwModuleOptimalRange()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleEwModuleOptimalRange{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public NexusModuleEwModuleOptimalRange(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            get { return "EW optimal range"; }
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
            get { return FeaturesEnum.NexusModuleEwModuleOptimalRange; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // The unit is a percent over a stored fraction; see FormattedValue.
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
                // Multiplies by 100 for display, for example 0.25 shows as "25". The modified
                // value is preferred only when IsModified is set, and both values must be boxed
                // doubles for the casts to succeed.
                return string.Format("{0} {1}", ((IsModified) ? (double)this.ModifiedValue * 100 : (double)this.Value * 100), Unit);
            }
        }
    }
}
