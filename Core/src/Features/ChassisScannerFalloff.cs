/*
 * Describes a chassis scanner's falloff, grouped under weapon systems with a unit label from
 * Traduction.label_unit_meters. T only types the constructor argument, which FeatureBase<object>
 * stores as an object, and no modifier calculation is overridden.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class ChassisScannerFalloff<T> : FeatureBase<object>
    {
        public ChassisScannerFalloff()
        {
        }

        public ChassisScannerFalloff(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Falloff"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ChassisScannerFalloff; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
