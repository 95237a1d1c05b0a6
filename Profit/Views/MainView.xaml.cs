/*
 * Main application window implementing IMainView, whose explicit IView members forward to the
 * Window's own members.
 */
using System.Windows;

using Profit.Views.Interfaces;

namespace Profit.Views
{
  /// <summary>
  /// Interaction logic for MainView.xaml
  /// </summary>
  public partial class MainView : Window, IMainView
  {
    public MainView()
    {
      InitializeComponent();
    }

    #region IView Members

    object IView.DataContext
    {
      get { return DataContext; }
      set { DataContext = value; }
    }

    void IView.Close()
    {
      Close();
    }

    void IView.Show()
    {
      Show();
    }

    bool? IView.DialogResult
    {
      get { return DialogResult; }
      set { DialogResult = value; }
    }

    Window IView.Owner
    {
      get { return Owner; }
      set { Owner = value; }
    }

    bool IView.Activate()
    {
      return Activate();
    }

    event System.ComponentModel.CancelEventHandler IView.Closing
    {
      add { Closing += value; }
      remove { Closing -= value; }
    }

    System.Windows.Threading.Dispatcher IView.Dispatcher
    {
      get { return Dispatcher; }
    }
    #endregion

    /// <summary>
    /// The parent is ignored here: neither Owner nor startup location is set, unlike ShowDialog in
    /// AgentView and SettingsView.
    /// </summary>
    public bool? ShowDialog(IView parent)
    {
      return this.ShowDialog();
    }
  }
}
