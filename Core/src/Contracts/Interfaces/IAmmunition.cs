using System;
using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// An ammunition that a module can load.
    /// </summary>
    public interface IAmmunition : IFeatures, IModifiers, ICloneable
    {
        string Name { get; }

        string Description { get; }

        AmmunitionSizesEnum Size { get; }

        AmmunitionGroupesEnum Group { get; }

        AmmunitionTypesEnum Type { get; }
    }
}
