/*
 * A button control whose drop-down is the element's own ContextMenu, placed beneath the control
 * and opened when the ShowPopup property changes. ButtonContent, ButtonCommand and
 * ButtonCommandParameter are dependency properties with null defaults, and ShowDropDownIcon
 * defaults to true; the code here only stores them. The ShowPopup change callback is the only
 * logic.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace Profit.Controls
{
    /// <summary>
    /// Interaction logic for DropDownButtonControl.xaml
    /// </summary>
    public partial class DropDownButtonControl
    {
        public DropDownButtonControl()
        {
            // InitializeComponent loads the XAML half of this partial class, so anything declared
            // in the markup exists only after it runs.
            InitializeComponent();
        }
        public static DependencyProperty ButtonContentProperty =
            DependencyProperty.Register("ButtonContent", typeof(object), 
            typeof(DropDownButtonControl), new PropertyMetadata(null));

        public static DependencyProperty ButtonCommandProperty =
            DependencyProperty.Register("ButtonCommand", typeof(ICommand), 
            typeof(DropDownButtonControl), new PropertyMetadata(null));

        public static DependencyProperty ButtonCommandParameterProperty =
            DependencyProperty.Register("ButtonCommandParameter", typeof(object), 
            typeof(DropDownButtonControl), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to false. WPF calls OnShowPopupChanged only when the value actually changes, so
        /// setting the same value again does nothing.
        /// </summary>
        public static DependencyProperty ShowPopupProperty =
            DependencyProperty.Register("ShowPopup", typeof(bool), typeof(DropDownButtonControl), 
            new PropertyMetadata(false, OnShowPopupChanged));

        public static DependencyProperty ShowDropDownIconProperty =
            DependencyProperty.Register("ShowDropDownIcon", typeof(bool), 
            typeof(DropDownButtonControl), new PropertyMetadata(true));


        public bool ShowDropDownIcon
        {
            get { return (bool)GetValue(ShowDropDownIconProperty); }
            set { SetValue(ShowDropDownIconProperty, value); }
        }
        public bool ShowPopup
        {
            get { return (bool)(GetValue(ShowPopupProperty)); }
            set
            {
                SetValue(ShowPopupProperty, value);
            }
        }
        public object ButtonContent
        {
            get { return GetValue(ButtonContentProperty); }
            set { SetValue(ButtonContentProperty, value); }
        }
        public ICommand ButtonCommand
        {
            get { return GetValue(ButtonCommandProperty) as ICommand; }
            set { SetValue(ButtonCommandProperty, value); }
        }
        public object ButtonCommandParameter
        {
            get { return GetValue(ButtonCommandParameterProperty); }
            set { SetValue(ButtonCommandParameterProperty, value); }
        }
        /// <summary>
        /// Opens the menu on each change of ShowPopup, to true or to false alike, since e.NewValue
        /// is not read. A control without a ContextMenu is left as it is.
        /// </summary>
        static void OnShowPopupChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = o as DropDownButtonControl;
            if (ctrl != null && ctrl.ContextMenu != null)
            {
                // With the control as target and Bottom placement, the menu drops below the button
                // instead of opening at the mouse position.
                ctrl.ContextMenu.PlacementTarget = ctrl;
                ctrl.ContextMenu.Placement = PlacementMode.Bottom;
                ctrl.ContextMenu.IsOpen = true;
            }
        }
    }
}
