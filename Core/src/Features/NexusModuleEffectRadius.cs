namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    /// <summary>
    /// Class representing a nexus module effect radius.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class NexusModuleEffectRadius<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleEffectRadius{T}" /> class.
        /// </summary>
        public NexusModuleEffectRadius()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NexusModuleEffectRadius{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public NexusModuleEffectRadius(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            get { return "Effect radius"; }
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
            // Identifies this statistic; it carries no scaling logic of its own.
            get { return FeaturesEnum.NexusModuleEffectRadius; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // An absolute radius in meters, unlike the percentage-based nexus features.
            get { return Traduction.label_unit_meters; }
        }
    }
}
