namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// Reads a fitting from some format, taking its robot and modules from a repository.
    /// </summary>
    public interface IFittingImporter
    {
        /// <summary>
        /// Whether the value looks like a fitting in this format.
        /// </summary>
        bool IsValid(string value);

        /// <summary>
        /// The fitting the value describes, or null.
        /// </summary>
        IFitting Import(string value, IRepository repository);
    }
}
