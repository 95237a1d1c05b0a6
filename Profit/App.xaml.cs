/*
 * Starts and stops the WPF application around one shared trace source. OnStartup hooks the
 * dispatcher's unhandled-exception handler and rebuilds the trace listeners: the debugger's
 * listeners when one is attached, plus a log-file listener when logging is on. It then logs the
 * version and cultures, initializes the repository and shows the main view. Every event the log
 * listener reports is copied into LastEvents on the dispatcher thread. OnExit releases things in
 * turn: repository, registry settings, saved settings, the exception hook, then the trace
 * listeners.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;
using Profit.Diagnostic;
using Profit.Services;
using Profit.ViewModels;
using Profit.ViewModels.Interfaces;
using Profit.Properties;
using Profit.Views;

namespace Profit
{
    public partial class App
    {
        #region [rgn] Fields (5)

        private const string LOG_FILE = "profit.log";
        private static readonly TraceSource AppTrace = ApplicationTrace.Source;
        private static readonly TraceEventsObservableCollection LastEvents = new TraceEventsObservableCollection(10);
        /// <summary>
        /// Set only when logging is enabled; OnExit checks it for null before detaching and
        /// disposing it.
        /// </summary>
        private static CustomTraceListener _customlistener = null;
        private IViewModel _mainViewmodel;

        #endregion [rgn]

        #region [rgn] Properties (2)

        internal static TraceSource Trace
        {
            get { return AppTrace; }
        }

        internal static TraceEventsObservableCollection Events
        {
            get { return LastEvents; }
        }
        #endregion [rgn]

        #region [rgn] Methods (6)

        // [rgn] Internal Methods (1)

        internal void ClearEvents()
        {
            LastEvents.Clear();
        }

        // [rgn] Protected Methods (2)

        protected override void OnExit(ExitEventArgs e)
        {
            _mainViewmodel = null;
            Repository.Default.Dispose();            
            RegistryUserSettings.Default.Dispose();
            Settings.Default.Save();
            DispatcherUnhandledException -= OnUnhandledException;
            Trace.Flush();
            Trace.Close();
            Trace.Listeners.Clear();
            if (_customlistener != null)
            {
                _customlistener.NewEvent -= OnNewEvent;
                _customlistener.Dispose();
                _customlistener = null;
            }
            base.OnExit(e);
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            DispatcherUnhandledException += OnUnhandledException;
            // Cleared first so only the listeners added below receive events from this source.
            Trace.Listeners.Clear();
            if (Debugger.IsAttached)
            {
                Trace.Listeners.AddRange(Debug.Listeners);
            }
            if (Settings.Default.UseLog)
            {
                if (string.IsNullOrEmpty(Settings.Default.PathLog))
                {
                    // An empty path becomes the working directory, so the log lands in that
                    // directory's profit.log; the changed setting is persisted by Save in OnExit.
                    Settings.Default.PathLog = ".";
                }
                _customlistener = new CustomTraceListener(Path.Combine(Path.GetFullPath(Settings.Default.PathLog), LOG_FILE), false);
                _customlistener.NewEvent += OnNewEvent;
                Trace.Listeners.Add(_customlistener);
                // Also registered on the static Trace class, so messages written through
                // System.Diagnostics.Trace, such as registry read and write errors, reach the same
                // log file.
                System.Diagnostics.Trace.Listeners.Add(_customlistener);
            }
            // Written after the listeners are in place, so the log file records it.
            Trace.TraceInformation("[Starting] {0}", GetApplicationInfos());
            Repository.Default.Initialize();            
            _mainViewmodel = new MainViewModel(new MainView());
            _mainViewmodel.View.Show();
        }

        // [rgn] Private Methods (3)

        private void OnNewEvent(object sender, TraceEventArgs e)
        {            
            // The listener may raise events off the UI thread; Invoke runs Add synchronously on
            // the dispatcher thread, so LastEvents is only changed there.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(new ActionDelegate<TraceEventArgs>(LastEvents.Add), e);
                return;
            }
            LastEvents.Add(e);
        }

        private static string GetApplicationInfos()
        {
            return string.Format(
                CultureInfo.InvariantCulture, "Version: {0}, Cultures: {1}, UI: {2}",
                Assembly.GetEntryAssembly().GetName().Version,
                CultureInfo.CurrentCulture,
                CultureInfo.CurrentUICulture);
        }
        private static void OnUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Handled is left unset, so WPF still treats the exception as unhandled; Flush pushes
            // this record out to the listeners first.
            Trace.TraceEvent(TraceEventType.Critical, 0, "UnhandledException: {0} {1}, Stack: {2}", e.Exception.GetType(), e.Exception.Message, e.Exception.StackTrace);
            Trace.Flush();
        }
        #endregion [rgn]
    }
}
