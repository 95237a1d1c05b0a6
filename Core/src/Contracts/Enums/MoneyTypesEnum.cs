namespace Core.Contracts.Enums
{
    /// <summary>
    /// Constant holder: its members are passed where a number goes (the extension points of an ExtensionCost).
    /// </summary>
    public static class MoneyTypesEnum
    {
        public const int Money = 0;
    }
}
