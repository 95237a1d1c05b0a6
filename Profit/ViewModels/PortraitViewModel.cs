using System;
using System.Windows.Input;
using Microsoft.Win32;
using Profit.Views.Interfaces;

namespace Profit.ViewModels
{
  /// <summary>
  /// Provides properties and commands to enable
  /// portrait selection and display.
  /// </summary>
  public sealed class PortraitViewModel : ViewModelBase<IPortraitView>
  {
    /// <summary>
    /// Pack URI of the default portrait built into the assembly. It is used whenever no usable
    /// image is set.
    /// </summary>
    private const string EMPTY_IMAGE_PATH =
      "/Profit;component/Resources/Icons/agent_default_64.png";

    private ICommand _browseCommand;
    private ICommand _clearCommand;

    private string _imagePath;

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="view">IPortraitView instance.</param>
    /// <param name="imagePath">Path to image currently displayed.</param>
    public PortraitViewModel(IPortraitView view, string imagePath)
      : base(view)
    {
      // Stored without the check that the ImagePath setter applies, so ImageUri must still handle
      // a path that is not a valid URI.
      _imagePath = imagePath;
    }

    /// <summary>
    /// Gets OpenFileDialog instance used for image selection.
    /// </summary>
    public ICommand BrowseCommand
    {
      get
      {
        // Created on the first read and reused afterwards, so bindings always see the same command
        // instance.
        return _browseCommand ??
          (_browseCommand = new BindableCommand<object>(
            BrowseCommandHandler));
      }
    }

    /// <summary>
    /// Gets command clearing portrait URI.
    /// </summary>
    public ICommand ClearCommand
    {
      get
      {
        return _clearCommand ??
          (_clearCommand = new BindableCommand<object>(
            ClearCommandHandler));
      }
    }

    /// <summary>
    /// Gets or sets image path as absolute or relative URI.
    /// </summary>
    public string ImagePath
    {
      get
      {
        return _imagePath;
      }

      set
      {
        _imagePath = value;
        // A string that cannot form a URI is stored as null, and the view then shows the default
        // portrait.
        if (!string.IsNullOrEmpty(_imagePath) && !IsValidUri(_imagePath))
          _imagePath = null;

        // ImageUri is derived from the path, so both notifications are raised together.
        NotifyPropertyChange(
          () => ImagePath,
          () => ImageUri);
      }
    }

    /// <summary>
    /// Gets image path as System.Uri value.
    /// </summary>
    public Uri ImageUri
    {
      get
      {
        // A null or empty path shows the default portrait.
        if (string.IsNullOrEmpty(_imagePath))
            return new Uri(EMPTY_IMAGE_PATH, UriKind.RelativeOrAbsolute);

        Uri imageUri;
        if (!Uri.TryCreate(_imagePath, UriKind.RelativeOrAbsolute, out imageUri))
            return new Uri(EMPTY_IMAGE_PATH);

        return imageUri;
      }
    }

    private void ClearCommandHandler(object state)
    {
      // Going through the setter raises both notifications, and ImageUri then returns the default
      // portrait.
      ImagePath = null;
    }

    private void BrowseCommandHandler(object state)
    {
      OpenFileDialog ofd = new OpenFileDialog()
      {
        CheckFileExists = true,
        CheckPathExists = true,
        Multiselect = false,
        ValidateNames = true,
        Filter = "Image files|*.png;*.jpg;*.jpeg;*.bmp|All files|*.*"
      };

      // A view that is not a Window passes null, so the dialog has no owner.
      var res = ofd.ShowDialog(View as System.Windows.Window);
      // Only a confirmed selection continues. Cancelling or closing the dialog keeps the current
      // image.
      if (!res.HasValue || !res.Value)
        return;

      if (!string.IsNullOrEmpty(ofd.FileName))
        ImagePath = ofd.FileName;
    }

    private static bool IsValidUri(string path)
    {
      Uri uri = null;
      return Uri.TryCreate(path, UriKind.RelativeOrAbsolute, out uri);
    }

  }
}
