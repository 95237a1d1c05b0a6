namespace Profit.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for DropDownButtonControl.xaml
    /// </summary>
    public partial class DropDownButtonControl : UserControl
    {
        #region Fields

        /// <summary>
        /// The <see cref="ButtonContent" /> dependency property.
        /// </summary>
        public static DependencyProperty ButtonContentProperty = DependencyProperty.Register("ButtonContent", typeof(object), typeof(DropDownButtonControl), new PropertyMetadata(null));

        /// <summary>
        /// The <see cref="ButtonCommand" /> dependency property.
        /// </summary>
        public static DependencyProperty ButtonCommandProperty = DependencyProperty.Register("ButtonCommand", typeof(ICommand), typeof(DropDownButtonControl), new PropertyMetadata(null));

        /// <summary>
        /// Passed to the inner button as the CommandParameter of ButtonCommand.
        /// </summary>
        public static DependencyProperty ButtonCommandParameterProperty = DependencyProperty.Register("ButtonCommandParameter", typeof(object), typeof(DropDownButtonControl), new PropertyMetadata(null));

        /// <summary>
        /// The <see cref="ShowPopup" /> dependency property.
        /// </summary>
        public static DependencyProperty ShowPopupProperty = DependencyProperty.Register("ShowPopup", typeof(bool), typeof(DropDownButtonControl), new PropertyMetadata(false, OnShowPopupChanged));

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DropDownButtonControl class.
        /// </summary>
        public DropDownButtonControl()
        {
            // Builds the inner button, whose bindings look up the properties of this control
            // through RelativeSource.
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Show the popup menu.
        /// </summary>
        public bool ShowPopup { get { return (bool)GetValue(ShowPopupProperty); } set { SetValue(ShowPopupProperty, value); } }

        /// <summary>
        /// Button contents.
        /// </summary>
        public object ButtonContent { get { return GetValue(ButtonContentProperty); } set { SetValue(ButtonContentProperty, value); } }

        /// <summary>
        /// Button command handler.
        /// </summary>
        public ICommand ButtonCommand { get { return GetValue(ButtonCommandProperty) as ICommand; } set { SetValue(ButtonCommandProperty, value); } }

        /// <summary>
        /// Button command handler parameter.
        /// </summary>
        public object ButtonCommandParameter { get { return GetValue(ButtonCommandParameterProperty); } set { SetValue(ButtonCommandParameterProperty, value); } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This runs on every change of ShowPopup, whether to true or to false. Each run opens the
        /// menu.
        /// </summary>
        private static void OnShowPopupChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var control = o as DropDownButtonControl;

            // apply popups's changes.
            if ((control != null) && (control.ContextMenu != null))
            {
                // The menu is anchored to the control itself, so it opens directly below the
                // button and not at the mouse position.
                control.ContextMenu.PlacementTarget = control;
                control.ContextMenu.Placement = PlacementMode.Bottom;
                control.ContextMenu.IsOpen = true;
            }
        }

        #endregion Methods
    }
}
