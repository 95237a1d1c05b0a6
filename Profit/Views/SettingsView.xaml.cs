/*
 * Settings dialog window. ShowDialog(parent) attaches the window to a parent when that parent is a
 * Window, chooses its placement and shows it modally. The explicit IView members forward to the
 * Window's own members.
 */
using System.Windows;
using System.Windows.Controls;

namespace Profit.Views
{
  /// <summary>
  /// Interaction logic for SettingsView.xaml
  /// </summary>
  public partial class SettingsView : Window, Interfaces.ISettingsView
  {
    public SettingsView()
    {
      InitializeComponent();
    }

    public bool? ShowDialog(Interfaces.IView parent)
    {
      // The as-cast gives null instead of throwing for a parent that is not a Window, which leaves
      // the dialog without an owner.
      Owner = parent as Window;
      // Placement tests parent rather than Owner, so a non-null parent that is not a Window still
      // selects CenterOwner.
      WindowStartupLocation = (parent == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner);
      // Resolves to the parameterless Window.ShowDialog, not this overload.
      return ShowDialog();
    }

    #region IView Members

    object Interfaces.IView.DataContext
    {
      get { return DataContext; }
      set { DataContext = value; }
    }

    void Interfaces.IView.Close()
    {
      Close();
    }

    void Interfaces.IView.Show()
    {
      Show();
    }

    bool? Interfaces.IView.DialogResult
    {
      get { return DialogResult; }
      set { DialogResult = value; }
    }

    Window Interfaces.IView.Owner
    {
      get { return Owner; }
      set { Owner = value; }
    }

    bool Interfaces.IView.Activate()
    {
      return Activate();
    }

    event System.ComponentModel.CancelEventHandler Interfaces.IView.Closing
    {
      add { Closing += value; }
      remove { Closing -= value; }
    }

    System.Windows.Threading.Dispatcher Interfaces.IView.Dispatcher
    {
      get { return Dispatcher; }
    }
    #endregion

  }
}
