using System;
using System.Collections.Generic;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// Provides access and manipulation of method <see cref="IRepository"/> available in the considered repository.
    /// </summary>
    public interface IRepository : IIsDisposed, IDisposable
    {
        /// <summary>
        /// Returns an enumerator of <see cref="IRobot"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IRobot"/> which corresponds to the contents of the index.</returns>
        IEnumerable<IRobot> Robots { get;}
        /// <summary>
        /// Returns an enumerator of <see cref="IModule"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IModule"/> which corresponds to the contents of the index.</returns>
        IEnumerable<IModule> Modules { get;}
        /// <summary>
        /// Returns an enumerator of <see cref="IAmmunition"/> corresponding to the contents of the index.
        /// </summary>
        /// <returns><see cref="IEnumerable{T}"/> where T is <see cref="IAmmunition"/> which corresponds to the contents of the index.</returns>
        IEnumerable<IAmmunition> Ammunitions { get;}
        /// <summary>
        /// Load an object by its identifier.
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="name">the identifier to be loaded.</param>
        /// <returns>the object with the specified name</returns>
        T LoadByName<T>(string name) where T : class, ICloneable;
        /// <summary>
        /// Load items (modules or robots) by xpath request
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="xpath">inspection expression in the data file</param>
        /// <returns>an IEnumerable containing the items corresponding to the query</returns>
        IEnumerable<T> LoadByPath<T>(string xpath) where T : class, ICloneable;
        /// <summary>
        /// Check if a module or robot exists
        /// </summary>
        /// <typeparam name="T">Instance type</typeparam>
        /// <param name="name">name of the module or robot</param>
        /// <param name="instance">Instance of the item</param>
        /// <returns>true if then item exists</returns>
        bool Exists<T>(string name, out T instance) where T : class, ICloneable;
    }
}
