namespace Profit
{
    /// <summary>
    /// Callback without arguments passed to Dispatcher.Invoke.
    /// </summary>
    internal delegate void ActionDelegate();

    /// <summary>
    /// One-argument callback passed to Dispatcher.Invoke with its argument.
    /// </summary>
    internal delegate void ActionDelegate<in T>(T args);
}
