namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// The cost of an extension: credits and extension points.
    /// </summary>
    public interface IExtensionCost : ICost
    {
        int ExtensionPoints { get; set; }
    }
}
