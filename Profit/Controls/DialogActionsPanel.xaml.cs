using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Profit.Controls
{
  /// <summary>
  /// Panel used by dialog views to show OK and Cancel buttons.<br />
  /// Implements code-behind as in respective XAML markup.
  /// </summary>
  public partial class DialogActionsPanel : UserControl
  {
    /// <summary>
    /// Both buttons are shown by default; set this or ShowButtonCancel to false to hide one.
    /// </summary>
    public static DependencyProperty ShowButtonOkProperty =
      DependencyProperty.Register("ShowButtonOk", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(true));

    public static DependencyProperty ShowButtonCancelProperty =
      DependencyProperty.Register("ShowButtonCancel", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(true));

    /// <summary>
    /// Has no default value, so the command stays null until one is bound.
    /// </summary>
    public static DependencyProperty ButtonOkCommandProperty =
      DependencyProperty.Register("ButtonOkCommand", typeof(ICommand), typeof(DialogActionsPanel));

    public static DependencyProperty ButtonCancelCommandProperty =
      DependencyProperty.Register("ButtonCancelCommand", typeof(ICommand), typeof(DialogActionsPanel));

    /// <summary>
    /// The default captions are read from the Messages resources once, when the class is first
    /// initialized, so they keep the culture active at that time. Setting ButtonOkContent or
    /// ButtonCancelContent replaces them.
    /// </summary>
    public static DependencyProperty ButtonOkContentProperty =
      DependencyProperty.Register("ButtonOkContent", typeof(object), typeof(DialogActionsPanel), new PropertyMetadata(Profit.Resources.Messages.label_ok));

    public static DependencyProperty ButtonCancelContentProperty =
      DependencyProperty.Register("ButtonCancelContent", typeof(object), typeof(DialogActionsPanel), new PropertyMetadata(Profit.Resources.Messages.label_cancel));

    /// <summary>
    /// Both buttons start enabled.
    /// </summary>
    public static DependencyProperty ButtonOkIsEnabledProperty =
      DependencyProperty.Register("ButtonOkIsEnabled", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(true));

    public static DependencyProperty ButtonCancelIsEnabledProperty =
      DependencyProperty.Register("ButtonCancelIsEnabled", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(true));

    /// <summary>
    /// Neither button is the default at first, so Enter triggers neither until one of these flags
    /// is set to true.
    /// </summary>
    public static DependencyProperty ButtonOkIsDefaultProperty =
      DependencyProperty.Register("ButtonOkIsDefault", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(false));

    public static DependencyProperty ButtonCancelIsDefaultProperty =
      DependencyProperty.Register("ButtonCancelIsDefault", typeof(bool), typeof(DialogActionsPanel), new PropertyMetadata(false));

    /// <summary>
    /// Default constructor.
    /// </summary>
    public DialogActionsPanel()
    {
      // Loads the markup from DialogActionsPanel.xaml; the buttons do not exist before this call.
      InitializeComponent();
    }

    /// <summary>
    /// Gets or sets flag specifying wether the OK button 
    /// should be shown or not.
    /// </summary>
    public bool ShowButtonOk
    {
      // These wrappers only forward to GetValue and SetValue. Bindings, styles and markup set the
      // dependency property directly and skip the wrapper, so any logic added here would not run
      // for them.
      get { return (bool)GetValue(ShowButtonOkProperty); }
      set { SetValue(ShowButtonOkProperty, value); }
    }

    /// <summary>
    /// Gets or sets flag specifying wether the Cancel button 
    /// should be shown or not.
    /// </summary>
    public bool ShowButtonCancel
    {
      get { return (bool)GetValue(ShowButtonCancelProperty); }
      set { SetValue(ShowButtonCancelProperty, value); }
    }

    /// <summary>
    /// Gets or sets command bound to the OK button.
    /// </summary>
    public ICommand ButtonOkCommand
    {
      get { return (ICommand)GetValue(ButtonOkCommandProperty); }
      set { SetValue(ButtonOkCommandProperty, value); }
    }

    /// <summary>
    /// Gets or sets command bound to the Cancel button.
    /// </summary>
    public ICommand ButtonCancelCommand
    {
      get { return (ICommand)GetValue(ButtonCancelCommandProperty); }
      set { SetValue(ButtonCancelCommandProperty, value); }
    }

    /// <summary>
    /// Gets or sets content displayed on OK button.
    /// </summary>
    public object ButtonOkContent
    {
      get { return GetValue(ButtonOkContentProperty); }
      set { SetValue(ButtonOkContentProperty, value); }
    }

    /// <summary>
    /// Gets or sets content displayed on Cancel button.
    /// </summary>
    public object ButtonCancelContent
    {
      get { return GetValue(ButtonCancelContentProperty); }
      set { SetValue(ButtonCancelContentProperty, value); }
    }

    /// <summary>
    /// Gets or sets flag specifying wether the OK button is enabled.
    /// </summary>
    public bool ButtonOkIsEnabled
    {
      get { return (bool)GetValue(ButtonOkIsEnabledProperty); }
      set { SetValue(ButtonOkIsEnabledProperty, value); }
    }

    /// <summary>
    /// Gets or sets flag specifying wether the Cancel button is enabled.
    /// </summary>
    public bool ButtonCancelIsEnabled
    {
      get { return (bool)GetValue(ButtonCancelIsEnabledProperty); }
      set { SetValue(ButtonCancelIsEnabledProperty, value); }
    }

    /// <summary>
    /// Gets or sets flag specifying wether the OK button is the default.<br />
    /// Default (initiator) button is triggered when user hits Enter key.
    /// </summary>
    public bool ButtonOkIsDefault
    {
      get { return (bool)GetValue(ButtonOkIsDefaultProperty); }
      set { SetValue(ButtonOkIsDefaultProperty, value); }
    }

    /// <summary>
    /// Gets or sets flag specifying wether the Cancel button is a default.<br />
    /// Default (initiator) button is triggered when user hits Enter key.
    /// </summary>
    public bool ButtonCancelIsDefault
    {
      get { return (bool)GetValue(ButtonCancelIsDefaultProperty); }
      set { SetValue(ButtonCancelIsDefaultProperty, value); }
    }
  }
}
