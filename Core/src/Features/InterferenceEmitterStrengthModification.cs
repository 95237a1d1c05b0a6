/*
 * Describes the interference emitter's strength-modification feature. The value is held as a
 * fraction and shown as a percentage by overriding FormattedValue.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;
using System;

namespace Core.Features
{
    /// <summary>
    /// Strength modification of the interference emitter
    /// </summary>
    public sealed class InterferenceEmitterStrengthModification<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public InterferenceEmitterStrengthModification()
        { }

        public InterferenceEmitterStrengthModification(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Strength modification"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.BaseFeatures; } }

        /// <summary>
        /// The key used is ElectronicAttackStrengthForAgentFactor, so lookups by feature type reach
        /// this class through that key.
        /// </summary>
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.ElectronicAttackStrengthForAgentFactor; } }

        public override string Unit { get { return Traduction.label_unit_percent; } }

        public override string FormattedValue
        {
            get
            {
#pragma warning disable
                // The modified value is shown when IsModified is set and the base value otherwise,
                // each cast to double and multiplied by 100. A value of 0.25 appears as "25"
                // followed by a space and the unit.
                return String.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit);
#pragma warning restore
            }
        }
        #endregion
    }
}
