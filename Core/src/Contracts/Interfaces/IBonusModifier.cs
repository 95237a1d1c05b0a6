namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A modifier granted through an extension, scaled by that extension's level.
    /// </summary>
    public interface IBonusModifier : IModifier
    {
        IExtension Extension { get; }
    }
}
