/*
 * Units for a modifier's value, read through IModifier.Unit; MultiplicativeCoefficient is the zero
 * default.
 */
namespace Core.Contracts.Enums
{
    public enum UnitsEnum
    {
        MultiplicativeCoefficient,
        Seconds,
        Percent,
        Percentage,
        SimpleValue,
        Energy,
        Angle,
        Power,
        Mass,
        Distance,
        Speed,
        Time,
        Points,
    }
}
