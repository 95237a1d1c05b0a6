namespace Core.Contracts.Enums
{
    /// <summary>
    /// Members are the element names of robots.xml (parsed by name with Enum.Parse).
    /// </summary>
    public enum RobotSizesEnum
    {
        Light,
        Medium,
        Heavy,
    }
}
