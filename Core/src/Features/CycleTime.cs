/*
 * Describes a generic cycle-time feature: hard-coded name, base-features group, CycleTime key and
 * a seconds unit. It adds no modifier logic, so the base class handles any modified value.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cycle time of an artefact
    /// </summary>
    public sealed class CycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public CycleTime()
        { }

        public CycleTime(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Cycle time"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.CycleTime; } }

        /// <summary>
        /// The unit is localized, so the displayed text follows the resource culture.
        /// </summary>
        public override string Unit { get { return Traduction.label_unit_sec; } }

        #endregion
    }
}
