using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An agent's extension (skill), with its level from 0 to 10.
    /// </summary>
    public interface IExtension : IModifiers, IConditions
    {
        string Name { get; set; }

        ExtensionGroupsEnum Group { get; set; }

        ushort Complexity { get; set; }

        ushort Level { get; set; }

        IExtensionCost InstallationCost { get; set; }

        string Description { get; }
    }
}
