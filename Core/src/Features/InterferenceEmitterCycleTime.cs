/*
 * Describes the interference emitter's cycle-time feature with a seconds unit and the
 * base-features group. It shares the display name "Cycle time" with other features, so only
 * FeatureType distinguishes it.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cycle time of the interference emitter
    /// </summary>
    public sealed class InterferenceEmitterCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public InterferenceEmitterCycleTime()
        { }

        public InterferenceEmitterCycleTime(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Cycle time"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.BaseFeatures; } }

        /// <summary>
        /// This key, not the name, separates it from the other cycle-time features.
        /// </summary>
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.InterferenceEmitterCycleTime; } }

        public override string Unit { get { return Traduction.label_unit_sec; } }

        #endregion
    }
}
