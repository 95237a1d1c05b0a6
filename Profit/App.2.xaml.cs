/*
 * Starts and stops the WPF application. On startup it hooks the dispatcher's unhandled-exception
 * event and sends the shared "Profit" trace source either to the debugger's listeners or to a log
 * file. It then logs the version and cultures, creates the main view model around a new main view
 * and shows that view. On exit it closes that view, unhooks the handler, and flushes and closes
 * the trace so buffered log lines reach their listeners.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using Profit.Diagnostic;
using Profit.ViewModels;
using Profit.ViewModels.Interfaces;
using Profit.Views;

namespace Profit
{
    public partial class App : Application
    {
        /// <summary>
        /// Static, so every caller of App.Trace writes to one source; SourceLevels.All lets every
        /// event type through, and OnStartup chooses where the output goes.
        /// </summary>
        private static readonly TraceSource _appTrace = new TraceSource("Profit", SourceLevels.All);
        private IViewModel _mainViewmodel;

        internal static TraceSource Trace
        {
            get { return _appTrace; }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            DispatcherUnhandledException += OnUnhandledException;

            // A new TraceSource starts with a default listener; clearing it first leaves only the
            // listener chosen below.
            Trace.Listeners.Clear();
            if (Debugger.IsAttached)
            {
                // Add the default Debug listener, so if we're debugging from VisualStudio the output is redirected.
                Trace.Listeners.AddRange(System.Diagnostics.Debug.Listeners);
            }
            else
            {
                // The path is relative, so the log file is created in the process's current
                // working directory.
                Trace.Listeners.Add(new CustomTraceListener(@".\Profit.log", false));
            }

            Trace.TraceInformation("[Starting] {0}", GetApplicationInfos());

            _mainViewmodel = new MainViewModel(new MainView());
            _mainViewmodel.View.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Relies on OnStartup having reached the creation of the main view model; otherwise
            // this dereference throws.
            _mainViewmodel.View.Close();
            _mainViewmodel = null;

            DispatcherUnhandledException -= OnUnhandledException;

            Trace.Flush();
            Trace.Close();

            base.OnExit(e);
        }

        private static void OnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Handled is left unset, so after logging the exception still goes through WPF's
            // normal unhandled-exception handling.
            Trace.TraceEvent(TraceEventType.Critical, 0,
                "UnhandledException: {0} {1}, Stack: {2}", e.Exception.GetType(), e.Exception.Message, e.Exception.StackTrace);

            Trace.Flush();
        }

        private static string GetApplicationInfos()
        {
            return string.Format(CultureInfo.InvariantCulture,
                "Version: {0}, Cultures: {1}, UI: {2}",
                Assembly.GetEntryAssembly().GetName().Version,
                CultureInfo.CurrentCulture,
                CultureInfo.CurrentUICulture);
        }

    }
}
