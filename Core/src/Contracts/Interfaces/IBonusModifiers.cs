using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An item (a robot) that carries bonus modifiers.
    /// </summary>
    public interface IBonusModifiers
    {
        IEnumerable<IBonusModifier> Modifiers { get; }
    }
}
