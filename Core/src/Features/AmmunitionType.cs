/*
 * Describes the ammunition a weapon uses as a Weapon-group feature, storing the ammo kind in an
 * object-typed value and turning it into readable text. FormattedValue casts that value to
 * AmmunitionTypesEnum and maps each known kind to a fixed label; any other value falls back to its
 * own ToString output.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Features
{
    /// <summary>
    /// Ammunition type.
    /// </summary>
    /// <typeparam name="T">Value type (should be or inherit from <see cref="ValueType"/>).</typeparam>
    public sealed class AmmunitionType<T> : FeatureBase<object>
    {
        /// <summary>
        /// Creates the feature with no value. Because FormattedValue unboxes Value to
        /// AmmunitionTypesEnum, Value must hold a boxed AmmunitionTypesEnum or its underlying
        /// integer type by the time it is read, or the cast throws.
        /// </summary>
        public AmmunitionType() { }
        /// <summary>
        /// T is handed straight to the object-typed base, so the ammo kind is boxed; the generic
        /// parameter only types this argument.
        /// </summary>
        public AmmunitionType(T ammoType) : base(ammoType) { }

        /// <inheritdoc />
        public override string Name
        {
            get { return "Ammo type"; }
        }

        /// <inheritdoc />
        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Weapon; }
        }

        /// <inheritdoc />
        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.AmmunitionType; }
        }

        /// <inheritdoc />
        public override string Unit
        {
            // There is no unit, because the value is a category label and not a measured quantity.
            get { return string.Empty; }
        }

        /// <inheritdoc />
        public override string FormattedValue
        {
            get
            {
                // This is an unboxing cast. For example, a Value holding
                // AmmunitionTypesEnum.SmallSlug yields "Small slugs".
                switch ((AmmunitionTypesEnum) Value)
                {
                    case AmmunitionTypesEnum.Energizer:
                        return "Energy injector charges";
                    case AmmunitionTypesEnum.Geoscanner:
                        return "Geoscanner charges";
                    case AmmunitionTypesEnum.Harvester:
                        return "Harvester charges";
                    case AmmunitionTypesEnum.MediumBullet:
                        return "Medium bullets";
                    case AmmunitionTypesEnum.MediumCell:
                        return "Medium energy cells";
                    case AmmunitionTypesEnum.MediumMissile:
                        return "Medium missiles";
                    case AmmunitionTypesEnum.MediumSlug:
                        return "Medium slugs";
                    case AmmunitionTypesEnum.Miner:
                        return "Miner charges";
                    case AmmunitionTypesEnum.SmallBullet:
                        return "Small bullets";
                    case AmmunitionTypesEnum.SmallCell:
                        return "Small energy cells";
                    case AmmunitionTypesEnum.SmallMissile:
                        return "Small missiles";
                    case AmmunitionTypesEnum.SmallSlug:
                        return "Small slugs";
                    // Reached for enum members without a case and for integers outside the enum.
                    // Value.ToString then gives the member name for a boxed enum, or the digits
                    // for a boxed integer.
                    default:
                        return Value.ToString();
                }
            }
        }
    }
}
