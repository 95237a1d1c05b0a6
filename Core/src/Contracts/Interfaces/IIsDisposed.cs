namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// Provides access and manipulation of method <see cref="IIsDisposed"/> available for the considered object.
    /// </summary>
    public interface IIsDisposed
    {
        /// <summary>
        /// Return a value for control if the object is disposed
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the object is disposed, <see langword="false"/> if the object is usable.
        /// </returns>
        bool IsDisposed { get; }
    }
}
