namespace Core.Contracts.Enums
{
    public enum AgentAttributesEnum
    {
        NotDefined,
        Economics,
        INDUSTRY,
        Mechatronics,
        Politics,
        Research,
        Tactics,
        Industry,
    }
}
