using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the chemical damage a robot can inflict to a target.
    /// </summary>
    public sealed class ChemicalDamage<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChemicalDamage{T}"/> class.
        /// </summary>
        public ChemicalDamage() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChemicalDamage{T}"/> class.
        /// </summary>
        /// <param name="value">The base chemical damage the robot can inflict to a target.</param>
        public ChemicalDamage(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // This text is a fixed English literal, while the unit below comes from the Traduction
            // resources.
            get { return "Chemical damage"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // Chemical damage is listed under the Firing group.
            get { return FeatureGroupsEnum.Firing; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // Modifiers are summed by this key, so it must match the keys the modifiers use.
            get { return FeaturesEnum.ChemicalDamage; }
        }

        /// <summary>
        /// Gets the readable representation of the scale.
        /// </summary>
        /// <returns>The readable representation of the scale.</returns>
        public override string Unit
        {
            // The value is in points.
            get { return Traduction.label_unit_points; }
        }
    }
}
