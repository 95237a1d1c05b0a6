using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the optimal operating range of a harvester.
    /// </summary>
    public sealed class HarvesterOptimal<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HarvesterOptimal{T}"/> class.
        /// </summary>
        public HarvesterOptimal() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HarvesterOptimal{T}"/> class.
        /// </summary>
        /// <param name="value">The base optimal range of the harvester.</param>
        public HarvesterOptimal(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // This text is a fixed English literal, while the unit below comes from the Traduction
            // resources, so only the unit changes with the culture.
            get { return "Optimal range"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The feature is listed under the Firing group, so it is shown together with weapon
            // features and not under a group of its own.
            get { return FeatureGroupsEnum.Firing; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // This is the key that modifiers match on; changing it detaches every modifier that
            // targets HarvesterOptimal.
            get { return FeaturesEnum.HarvesterOptimal; }
        }

        /// <summary>
        /// Gets the readable representation of the scale.
        /// </summary>
        /// <returns>The readable representation of the scale.</returns>
        public override string Unit
        {
            // The value is in meters, and this class gives it no scaling or conversion of its own.
            get { return Traduction.label_unit_meters; }
        }
    }
}
