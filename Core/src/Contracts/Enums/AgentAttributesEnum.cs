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
        /// <summary>
        /// Same attribute as INDUSTRY, under the name the WPF program reads.
        /// </summary>
        Industry = INDUSTRY,
    }
}
