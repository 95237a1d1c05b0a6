namespace Core.Contracts.Enums
{
    /// <summary>
    /// Constant holder: its members are passed where a number goes (the extension level).
    /// </summary>
    public static class ExtensionCategories
    {
        public const ushort None = 0;
    }
}
