/*
 * Describes a feature shown as "Drained energy" in the Electronic group with kind
 * EnergyDrainerDrainedEnergy and the Traduction unit label_unit_points; value handling and
 * formatting are left to FeatureBase<object>.
 */
namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    public sealed class EnergyDrainerDrainedEnergy<T> : FeatureBase<object>
    {
        public EnergyDrainerDrainedEnergy()
        {
        }

        /// <summary>
        /// The T argument goes to the FeatureBase&lt;object&gt; constructor; the class uses T
        /// nowhere else.
        /// </summary>
        public EnergyDrainerDrainedEnergy(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Drained energy";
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
                return FeaturesEnum.EnergyDrainerDrainedEnergy;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_points;
            }
        }
    }
}
