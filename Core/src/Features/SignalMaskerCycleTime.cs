/*
 * Describes a feature shown as "Cycle time" in the Electronic group with kind
 * SignalMaskerCycleTime and the Traduction unit label_unit_sec. It adds no calculation of its own,
 * so SetModifiedValue and FormattedValue come from FeatureBase<object>.
 */
namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    public sealed class SignalMaskerCycleTime<T> : FeatureBase<object>
    {
        public SignalMaskerCycleTime()
        {
        }

        /// <summary>
        /// The T argument is passed to the FeatureBase&lt;object&gt; constructor and not used
        /// elsewhere.
        /// </summary>
        public SignalMaskerCycleTime(T value) : base(value)
        {
        }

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
                return FeatureGroupsEnum.Electronic;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.SignalMaskerCycleTime;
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
