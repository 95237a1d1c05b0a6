using System;
using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A pilot: a name, its extensions and an optional portrait.
    /// </summary>
    public interface IAgent : INotifyPropertyChangedEx
    {
        string Name { get; set; }

        IEnumerable<IExtension> Extensions { get; }

        Uri ImageSource { get; set; }

        bool HasImageSource { get; }
    }
}
