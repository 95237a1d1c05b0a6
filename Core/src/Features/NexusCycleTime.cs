/*
 * Describes the Nexus cycle-time feature in the artefacts group with a seconds unit. It reuses the
 * display name "Cycle time", so FeatureType is what identifies it.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cycle time of the Nexus
    /// </summary>
    public sealed class NexusCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public NexusCycleTime()
        { }

        public NexusCycleTime(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Cycle time"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Artefacts; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.NexusCycleTime; } }

        /// <summary>
        /// The localized seconds label is shared with the other cycle-time features here.
        /// </summary>
        public override string Unit { get { return Traduction.label_unit_sec; } }

        #endregion
    }
}
