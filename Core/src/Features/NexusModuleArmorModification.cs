/*
 * Describes the armor amount change a nexus module grants, held as a fraction and displayed as a
 * percentage.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class NexusModuleArmorModification<T> : FeatureBase<object>
    {
        public NexusModuleArmorModification()
        {
        }

        public NexusModuleArmorModification(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Armor amount"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.NexusModuleArmorModification; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        /// <summary>
        /// Shows ModifiedValue when IsModified is true and Value otherwise, times 100 and followed
        /// by the unit, so 0.25 shows as 25. The casts need a boxed double, and string.Format uses
        /// the current culture.
        /// </summary>
        public override string FormattedValue
        {
            get { return string.Format("{0} {1}", IsModified ? (double)ModifiedValue * 100 : (double)Value * 100, Unit); }
        }
    }
}
