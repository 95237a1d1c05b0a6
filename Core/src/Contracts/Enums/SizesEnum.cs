/*
 * Sizes used by slots and modules; None is its only member.
 */
namespace Core.Contracts.Enums
{
    public enum SizesEnum
    {
        None,
    }
}
