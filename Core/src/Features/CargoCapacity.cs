/*
 * Describes a feature shown as "Cargo capacity" in the Electronic group with kind
 * FeaturesEnum.CargoCapacity and the Traduction unit label_unit_u. It overrides neither
 * SetModifiedValue nor FormattedValue, so both come from FeatureBase<object>.
 */
namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Resources;

    public sealed class CargoCapacity<T> : FeatureBase<object>
    {
        public CargoCapacity()
        {
        }

        /// <summary>
        /// The T argument is handed to the FeatureBase&lt;object&gt; constructor; T is used nowhere
        /// else in the class.
        /// </summary>
        public CargoCapacity(T value) : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Cargo capacity";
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
                return FeaturesEnum.CargoCapacity;
            }
        }

        public override string Unit
        {
            get
            {
                return Traduction.label_unit_u;
            }
        }
    }
}
