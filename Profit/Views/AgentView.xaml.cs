/*
 * Window that implements the agent view contract. Its constructors either center it on screen or
 * attach it to a parent window. ShowDialog(parent) sets the owner and the placement before showing
 * the window modally, and the explicit IView members forward to the Window's own members.
 */
using System;
using System.Windows;

namespace Profit.Views
{
  /// <summary>
  /// Interaction logic for AgentView.xaml
  /// </summary>
  public partial class AgentView : Window, Interfaces.IAgentView, Interfaces.IView
  {
    public AgentView()
    {
      InitializeComponent();

      WindowStartupLocation = WindowStartupLocation.CenterScreen;
    }

    /// <summary>
    /// A null parent is rejected first; a parent that is not a Window then throws
    /// InvalidCastException on the cast.
    /// </summary>
    public AgentView(Interfaces.IView parent)
      : this()
    {
      if (parent == null)
          throw new ArgumentNullException("parent");

      Owner = (Window)parent;
    }
    public bool? ShowDialog(Interfaces.IView parent)
    {
      // Unlike the constructor, this accepts null, which clears Owner and leads to centering on
      // screen.
      Owner = (Window)parent;
      WindowStartupLocation = (Owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner);
      // Calls the parameterless Window.ShowDialog, so it does not recurse into this overload.
      return this.ShowDialog();
    }

    #region IView Members

    /// <summary>
    /// The IView members are explicit, so they are reached only through the interface, and each one
    /// forwards to the Window member of the same name.
    /// </summary>
    object Interfaces.IView.DataContext
    {
      get { return DataContext; }
      set { DataContext = value; }
    }

    void Interfaces.IView.Close()
    {
      this.Close();
    }

    void Interfaces.IView.Show()
    {
      this.Show();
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
