namespace Profit
{
    /// <summary>
    /// The folders the settings dialog lets the user choose.
    /// </summary>
    public enum FolderTypeEnum
    {
        Log,
        Agents,
        Fittings
    }
}
