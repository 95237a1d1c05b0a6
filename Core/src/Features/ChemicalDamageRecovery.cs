namespace Core.Features
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IFeature{T}"/> chemical_damage_recovery.
    /// </summary>
    public sealed class ChemicalDamageRecovery<T> : FeatureBase<object>
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public ChemicalDamageRecovery()
        {
        }

        /// <summary>
        /// Custom constructor.
        /// </summary>
        /// <param name="value">Initial value.</param>
        public ChemicalDamageRecovery(T value)
            : base(value)
        {
        }

        /// <summary>
        /// See <see cref="IFeature{T}.Name"/>.
        /// </summary>
        public override string Name
        {
            // The name is a fixed English string rather than a resource, so it does not change
            // with the UI culture.
            get
            {
                return "Chemical damage recovery";
            }
        }

        /// <summary>
        /// See <see cref="IFeature{T}.FeatureGroup"/>.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                // Grouped under Combat so it is listed with the other combat stats.
                return FeatureGroupsEnum.Combat;
            }
        }

        /// <summary>
        /// See <see cref="IFeature{T}.FeatureType"/>.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                // Links this feature to the FeaturesEnum value that modifiers target.
                return FeaturesEnum.ShipChemicalDamageRecovery;
            }
        }

        /// <summary>
        /// See see <see cref="IFeature{T}.Unit"/>.
        /// </summary>
        public override string Unit
        {
            // The unit label is localized, unlike Name above.
            get { return Traduction.label_unit_percent; }
        }
        
        /// <summary>
        /// See <see cref="IFeature{T}.FormattedValue"/>.
        /// </summary>
        public override string FormattedValue
        {
            // The value is stored as a fraction and scaled by 100 for display, so 0.05 shows as
            // "5" followed by the percent label. The modified value wins when IsModified is set.
            // The cast to double throws if the stored object is not a boxed double.
            get { return string.Format("{0} {1}", this.IsModified ? (double)this.ModifiedValue * 100 : (double)this.Value * 100, this.Unit); }
        }
    }
}
