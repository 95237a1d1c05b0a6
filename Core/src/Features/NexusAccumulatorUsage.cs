namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// Class representing a nexus accumulator usage.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class NexusAccumulatorUsage<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NexusAccumulatorUsage{T}" /> class.
        /// </summary>
        public NexusAccumulatorUsage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusAccumulatorUsage{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public NexusAccumulatorUsage(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            get { return "Accumulator usage"; }
        }

        /// <summary>
        /// Gets the feature group of this feature.
        /// </summary>
        /// <value>The feature group of this feature.</value>
        public override FeatureGroupsEnum FeatureGroup
        {
            // Grouped under Modules, not Combat, unlike the other nexus features.
            get { return FeatureGroupsEnum.Modules; }
        }

        /// <summary>
        /// Gets the type of this feature.
        /// </summary>
        /// <value>The type of this feature.</value>
        /// <returns>The type of this feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // Identifies this statistic.
            get { return FeaturesEnum.NexusAccumulatorUsage; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // Accumulator usage is shown in AP.
            get { return Traduction.label_unit_AP; }
        }
    }
}
