/*
 * Ammunition sizes; names that differ only in casing, such as Medium and MEDIUM, are separate
 * members.
 */
namespace Core.Contracts.Enums
{
    public enum AmmunitionSizesEnum
    {
        None,
        M,
        Small,
        HeavyUnitM,
        All,
        Medium,
        MEDIUM,
        LightUnitM,
        S,
        SMALL,
    }
}
