using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An item that carries modifiers.
    /// </summary>
    public interface IModifiers
    {
        IEnumerable<IModifier> Modifiers { get; }

        bool HasVisibleModifiers { get; }
    }
}
