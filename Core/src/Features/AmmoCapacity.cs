/*
 * Describes the ammo-capacity feature. It reports a fixed display name, the Mining group, the
 * AmmoCapacity feature type and an empty unit, and it changes no value calculation.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Features
{
    public sealed class AmmoCapacity<T> : FeatureBase<object>
    {
        public AmmoCapacity()
        {
        }

        /// <summary>
        /// The typed value goes straight to FeatureBase; the parameterless constructor leaves it to
        /// the base's defaults.
        /// </summary>
        public AmmoCapacity(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get
            {
                return "Ammo capacity";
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
                return FeaturesEnum.AmmoCapacity;
            }
        }

        /// <summary>
        /// Returns an empty string rather than a localized label.
        /// </summary>
        public override string Unit
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
