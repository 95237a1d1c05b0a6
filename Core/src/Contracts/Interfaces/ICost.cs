namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A cost in credits.
    /// </summary>
    public interface ICost
    {
        decimal Value { get; set; }
    }
}
