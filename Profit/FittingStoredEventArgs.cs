using System;

using Core;
using Core.Contracts.Interfaces;
using Profit.Services;
using Profit.Resources;

namespace Profit
{
  /// <summary>
  /// Event arguments passed to the caller of ClipboardExplorer.FittingStored.
  /// </summary>
  public sealed class FittingStoredEventArgs : EventArgs
  {
    /// <summary>
    /// Raw clipboard text. Each property parses it again on every read.
    /// </summary>
    private readonly string _content;

    /// <summary>
    /// Default (and only) constructor.
    /// </summary>
    public FittingStoredEventArgs(string content)
    {
      _content = content;
    }

    /// <summary>
    /// Gets fitting name.
    /// </summary>
    public string Name
    {
      get { return _content.GetFittingName(); }
    }

    /// <summary>
    /// Gets robot name the fitting is intended for.
    /// </summary>
    public string RobotName
    {
      get { return _content.GetFittingRobotName(); }
    }

    /// <summary>
    /// Gets Fitting object instance.<br />
    /// If fitting has module the user is not skilled enough to equip with,<br />
    /// then this call will throw ConversionFailureException. Use Name and RobotName<br />
    /// properties to display fitting name to the user but keep him in the dark<br />
    /// about the details.
    /// </summary>
    /// <exception cref="ConversionFailureException">Raised if the fitting contains<br />
    /// item user is missing or not skilled enough to handle.</exception>
    public IFitting Fitting
    {
      get
      {
        // Null or empty text gives null without attempting a conversion. Callers must therefore
        // check for null as well as catch ConversionFailureException.
        if (!string.IsNullOrEmpty(_content))
            return new TextFittingImporter().Import(_content, Repository.Default);

        return null;
      }
    }
  }
}
