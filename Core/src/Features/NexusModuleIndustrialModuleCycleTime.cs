/*
 * Describes a Nexus module's industrial cycle-time factor. The value is stored as a fraction and
 * shown as a percentage by overriding FormattedValue.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    /// <summary>
    /// Industrial module cycle time of a Nexus Module
    /// </summary>
    public sealed class NexusModuleIndustrialModuleCycleTime<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public NexusModuleIndustrialModuleCycleTime()
        { }

        public NexusModuleIndustrialModuleCycleTime(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Industrial cycle time"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.BaseFeatures; } }

        /// <summary>
        /// The feature type is NexusIndustrialCycleTimeFactor, which differs from the class name.
        /// </summary>
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.NexusIndustrialCycleTimeFactor; } }

        public override string Unit { get { return Traduction.label_unit_percent; } }

        public override string FormattedValue
        {
            get
            {
#pragma warning disable
                // IsModified decides whether the modified or the base value is shown; either is
                // cast to double and scaled by 100. A factor of 0.25 appears as "25" followed by a
                // space and the unit.
                return String.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit);
#pragma warning restore
            }
        }
        #endregion

    }
}
