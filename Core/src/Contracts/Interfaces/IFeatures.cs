using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An item that has features.
    /// </summary>
    public interface IFeatures
    {
        bool HasFeatures { get; }

        IEnumerable<IFeature<object>> Features { get; }
    }
}
