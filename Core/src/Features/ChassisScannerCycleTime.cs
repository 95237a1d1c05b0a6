/*
 * Describes the chassis-scanner cycle-time feature: its display name, the Mining group, the
 * ChassisScannerCycleTime feature type and the localized seconds unit. It overrides no
 * calculation, so the base handles any modified value.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class ChassisScannerCycleTime<T> : FeatureBase<object>
    {
        public ChassisScannerCycleTime()
        {
        }

        public ChassisScannerCycleTime(T value)
            : base(value)
        {
        }

        /// <summary>
        /// The display name "Cycle time" is the same text MinerCycleTime returns, so only
        /// FeatureType tells the two apart.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Cycle time";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Mining;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.ChassisScannerCycleTime;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_sec;
            }
        }
    }
}
