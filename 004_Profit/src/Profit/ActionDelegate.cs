namespace Profit
{
    /// <summary>
    /// One-argument callback passed to Dispatcher.Invoke with its argument.
    /// </summary>
    internal delegate void ActionDelegate<in T>(T args);
}
