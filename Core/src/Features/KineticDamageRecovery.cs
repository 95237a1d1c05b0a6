using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Describes kinetic damage recovery as a Firm-group percentage. The stored fraction is shown
    /// multiplied by 100, and the modified value replaces the base one once IsModified is set.
    /// </summary>
    public sealed class KineticDamageRecovery<T> : FeatureBase<object>
    {
        public KineticDamageRecovery()
        {
        }

        public KineticDamageRecovery(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Kinetic damage recovery";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Firm;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.KineticDamageRecovery;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_percent;
            }
        }

        /// <summary>
        /// Overrides the base formatting so a stored fraction is displayed as a percentage.
        /// </summary>
        public override string FormattedValue
        {
            get
            {
                // Chooses ModifiedValue when IsModified is true and Value otherwise, multiplies it
                // by 100 and joins it to Unit with one space. A fraction of 0.15 becomes 15
                // followed by the percent label.
                return string.Format(
                    "{0} {1}",
                    IsModified ? (double)ModifiedValue * 100 : (double)Value * 100,
                    Unit);
            }
        }
    }
}
