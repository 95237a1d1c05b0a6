/*
 * Defines the pilot-group feature for the nexus module surface hit size change, held as a fraction
 * and shown as a percentage; it adds no SetModifiedValue of its own.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Traduction = Core.Resources.Traduction;

namespace Core.Features
{
    public sealed class NexusModuleSurfaceHitSizeModification<T> : FeatureBase<object>
    {
        #region ● Constructors

        public NexusModuleSurfaceHitSizeModification() { }

        public NexusModuleSurfaceHitSizeModification(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Surface hit size"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Pilot; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.NexusModuleSurfaceHitSizeModificationProp; } }
        public override string Unit { get { return Traduction.label_unit_percent; } }
        /// <summary>
        /// Whichever value is shown is scaled by 100, so 0.5 prints as 50 followed by the unit
        /// text.
        /// </summary>
        public override string FormattedValue { get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); } }

        #endregion
    }
}
