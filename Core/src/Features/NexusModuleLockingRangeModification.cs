/*
 * Describes the locking range change a nexus module grants, held as a fraction and shown as a
 * percentage, laid out like the armor modification feature.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class NexusModuleLockingRangeModification<T> : FeatureBase<object>
    {
        public NexusModuleLockingRangeModification()
        {
        }

        public NexusModuleLockingRangeModification(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Locking range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.NexusModuleLockingRangeModification; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        /// <summary>
        /// The factor of 100 applies only to the text: a Value of 0.5 displays as 50 followed by
        /// the unit, while Value itself stays 0.5. The modified value is shown whenever IsModified
        /// is true.
        /// </summary>
        public override string FormattedValue
        {
            get { return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit); }
        }
    }
}
