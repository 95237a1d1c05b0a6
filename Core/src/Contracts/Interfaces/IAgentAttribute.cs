using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An agent attribute: its name, kind and level.
    /// </summary>
    public interface IAgentAttribute
    {
        string Name { get; }

        AgentAttributesEnum Type { get; }

        uint Level { get; }
    }
}
