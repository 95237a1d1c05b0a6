using System.Windows;
using System.Windows.Controls;
using Core.Contracts.Interfaces;
using Profit.Views.Interfaces;

namespace Profit.Views
{
    public partial class PortraitView : Window, IPortraitView
    {
        #region [rgn] Constructors (1)

        public PortraitView()
        {
            InitializeComponent();
        }

        #endregion [rgn]

        #region [rgn] Methods (1)

        // [rgn] Public Methods (1)

        public bool? ShowDialog(IView parent)
        {
            // Owner is set only when the parent is a Window; a null parent centers the dialog on
            // screen.
            Owner = parent as Window;
            WindowStartupLocation = parent == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            // The view model sets some of its values after it became the DataContext, without
            // change notification: binding it again shows their current values.
            var context = DataContext;
            DataContext = null;
            DataContext = context;
            return ShowDialog();
        }
        #endregion [rgn]
    }
}
