using System.Diagnostics;

namespace Profit.Diagnostic
{
    /// <summary>
    /// The program's trace source, which App.Trace hands out; held here so the parts that don't
    /// touch the windows (such as UpdateChecker) reach it without the WPF App class.
    /// </summary>
    internal static class ApplicationTrace
    {
        /// <summary>
        /// All levels pass the source; the listeners attached in App.OnStartup decide where output
        /// goes.
        /// </summary>
        internal static readonly TraceSource Source = new TraceSource("Profit", SourceLevels.All);
    }
}
