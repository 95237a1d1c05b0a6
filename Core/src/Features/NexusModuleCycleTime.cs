/*
 * Describes the cycle-time feature of a Nexus module: base-features group, NexusModuleCycleTime
 * key and a seconds unit. It has no modifier logic of its own.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cycle time of a Nexus Module
    /// </summary>
    public sealed class NexusModuleCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public NexusModuleCycleTime()
        { }

        public NexusModuleCycleTime(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Cycle time"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.BaseFeatures; } }

        /// <summary>
        /// This key keeps it apart from the other features named "Cycle time".
        /// </summary>
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.NexusModuleCycleTime; } }

        public override string Unit { get { return Traduction.label_unit_sec; } }

        #endregion
    }
}
