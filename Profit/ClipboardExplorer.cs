using System;
using System.Windows;
using System.Windows.Threading;

using Core;
using Core.Contracts.Interfaces;
using Profit.Services;
using Profit.Resources;
using System.Threading;
using System.Diagnostics;

namespace Profit
{
  /// <summary>
  /// Provides ability of checking in configurable timeout interval
  /// wether clipboard stores EvE fitting.
  /// </summary>
  public sealed class ClipboardExplorer
  {
    /// <summary>
    /// A thread-pool timer, so its callback never runs on the UI thread.
    /// </summary>
    private Timer _timer;
    private readonly Dispatcher _dispatcher;
    private readonly TimeSpan _delay = TimeSpan.FromSeconds(5);
    private string _ignore;

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="dispatcher">Dispatcher instance used to 
    /// invoke checks in the UI thread</param>
    public ClipboardExplorer(Dispatcher dispatcher)
      : this(dispatcher, TimeSpan.FromSeconds(5))
    {
    }

    /// <summary>
    /// Extended constructor with explicitly defined timer delay.
    /// </summary>
    /// <param name="dispatcher">Dispatcher instance used to 
    /// invoke checks in the UI thread</param>
    /// <param name="delay">Time span used as timer interval between checks.</param>
    public ClipboardExplorer(Dispatcher dispatcher, TimeSpan delay)
    {
      // The shorter constructor passes 5 seconds. The value given here replaces the field's
      // initial value.
      _dispatcher = dispatcher;
      _delay = delay;
    }

    /// <summary>
    /// Instructs explorer to ignore fittings with specified name.
    /// </summary>
    /// <param name="name">Fitting name to exclude from checking.</param>
    public void IgnoreFitting(string name)
    {
      // Holds one name only: a new call replaces the previous one, and taking any fitting from the
      // clipboard clears it.
      _ignore = name;
    }

    /// <summary>
    /// Stops time-consuming checks.
    /// </summary>
    public void Stop()
    {
      _timer.Dispose();
      _timer = null;
    }

    /// <summary>
    /// Initializes timer used for checks.
    /// </summary>
    public void Start()
    {
      // Any running timer is disposed first, so only one timer fires checks. The first check runs
      // one delay after the start, not at once.
      if (_timer != null)
          Stop();

      _timer = new Timer(
        OnTimeElapsed,
        null,
        _delay,
        _delay);
    }

    /// <summary>
    /// Checks wether clipboard stores fitting.<br />
    /// Raises FittingStored event if fitting found.
    /// </summary>
    public void CheckForStoredFitting()
    {
      if (!HasFittingStored())
        return;

      string text = Clipboard.GetText(TextDataFormat.Text);
      // Clearing the clipboard keeps the next tick from reporting the same fitting again.
      Clipboard.Clear();
      _ignore = null;
      Trace.TraceInformation("Fitting \"{0}\" found in clipboard", text.GetFittingName());

      InvokeFittingStored(new FittingStoredEventArgs(text));
    }

    /// <summary>
    /// Evaluates wether clipboards stores fitting.
    /// </summary>
    /// <returns>True if fitting found in clipboard.</returns>
    public bool HasFittingStored()
    {
      if (
        !Clipboard.ContainsText(TextDataFormat.Text) ||
        !Clipboard.GetText(TextDataFormat.Text).IsFittingTextFormat()
      )
        return false;

      var text = Clipboard.GetText(TextDataFormat.Text);
      // A fitting whose name equals the ignored one is not reported. The comparison is ordinal and
      // case-sensitive.
      return !string.Equals(_ignore, text.GetFittingName());
    }

    /// <summary>
    /// Gets fitting stored in clipboard and clears it.<br />
    /// Call this method once <see cref="ClipboardExplorer.CheckForStoredFitting"/>
    /// is invoked and fitting found.
    /// </summary>
    /// <returns>Fitting instance stored in clipboard.</returns>
    public IFitting GetFitting()
    {
      string text = Clipboard.GetText(TextDataFormat.Text);
      Clipboard.Clear();
      _ignore = null;

      return new TextFittingImporter().Import(text, Repository.Default);
    }

    #region Events

    /// <summary>
    /// Raised when clipboard contains EvE fitting.
    /// </summary>
    public event EventHandler<FittingStoredEventArgs> FittingStored;

    private void InvokeFittingStored(FittingStoredEventArgs e)
    {
      // Copying the handler first means a concurrent unsubscribe cannot leave a null delegate
      // between the check and the call.
      var handler = FittingStored;

      if (handler != null)
          handler(this, e);
    }

    #endregion

    #region Private

    private void OnTimeElapsed(object state)
    {
      // Clipboard access must run on the UI thread, so the check is marshalled there. Invoke
      // blocks the timer thread until the check and any FittingStored handlers finish.
      _dispatcher.Invoke(new ActionDelegate(CheckForStoredFitting));
    }

    #endregion
  }
}
