using System.Windows;
using System.Windows.Input;
using Profit.Views.Interfaces;

namespace Profit.Views
{
    public partial class FittingsView: IFittingsView
    {
        public FittingsView()
        {
            InitializeComponent();
        }

        public bool? ShowDialog(IView parent)
        {
            // Owner is set only when parent is a Window. A null parent centers the dialog on
            // screen.
            Owner = (parent as Window);
            WindowStartupLocation = (parent == null) ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            // The view model sets some of its values after it became the DataContext, without
            // change notification: binding it again shows their current values.
            var context = DataContext;
            DataContext = null;
            DataContext = context;
            return ShowDialog();
        }

        /// <summary>
        /// Assigning adds another handler instead of replacing the old one, and reading always
        /// returns null.
        /// </summary>
        public MouseButtonEventHandler ListViewMouseDoubleClick
        {
            get { return null; }
            set { fittingsList.MouseDoubleClick += value; }
        }
    }
}
