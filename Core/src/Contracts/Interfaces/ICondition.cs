namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A requirement: the extension needed and its level.
    /// </summary>
    public interface ICondition<out T>
    {
        T Extension { get; }

        ushort Level { get; }
    }
}
