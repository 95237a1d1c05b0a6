namespace Core.Contracts.Enums
{
    /// <summary>
    /// Flags: a level may be combined with Modified (e.g. Officer | Modified).
    /// </summary>
    [System.Flags]
    public enum TechnologyLevelsEnum
    {
        Unknown = 0,
        Standard = 1,
        Faction = 2,
        Officer = 4,
        Deadspace = 8,
        Storyline = 16,
        Sisters = 32,
        Niani = 64,
        Modified = 128,
    }
}
