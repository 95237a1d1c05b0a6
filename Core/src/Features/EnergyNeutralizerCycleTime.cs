using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the cycle time of an energy neutralizer.
    /// </summary>
    public sealed class EnergyNeutralizerCycleTime<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnergyNeutralizerCycleTime{T}"/> class.
        /// </summary>
        public EnergyNeutralizerCycleTime() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnergyNeutralizerCycleTime{T}"/> class.
        /// </summary>
        /// <param name="value">The base cycle time of the energy neutralizer.</param>
        public EnergyNeutralizerCycleTime(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // This text is a fixed English literal, while the unit below comes from the Traduction
            // resources, so only the unit changes with the culture.
            get { return "Cycle time"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The feature has its own EnergyNeutralizer group, so it is not listed among the
            // Firing features.
            get { return FeatureGroupsEnum.EnergyNeutralizer; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // This is the key that modifiers match on; changing it detaches every modifier that
            // targets the neutralizer cycle time.
            get { return FeaturesEnum.EnergyNeutralizerCycleTime; }
        }

        /// <summary>
        /// Gets the readable representation of the scale.
        /// </summary>
        /// <returns>The readable representation of the scale.</returns>
        public override string Unit
        {
            // The value is in seconds.
            get { return Traduction.label_unit_sec; }
        }
    }
}
