using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An item that has requirements.
    /// </summary>
    public interface IConditions
    {
        bool HasConditions { get; }

        IEnumerable<ICondition<IExtension>> Conditions { get; }
    }
}
