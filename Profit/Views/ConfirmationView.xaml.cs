using System.Windows;
using Profit.Views.Interfaces;

namespace Profit.Views
{
    public partial class ConfirmationView : IConfirmationView
    {
        public ConfirmationView()
        {
            InitializeComponent();
        }

        public bool? ShowDialog(IView parent)
        {
            // A parent that is not a Window gives no owner. A null parent centers on screen.
            Owner = (parent as Window);
            WindowStartupLocation = (parent == null) ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            // The view model's properties raise no change notification and are set after it
            // became the DataContext: binding it again shows their current values.
            var context = DataContext;
            DataContext = null;
            DataContext = context;
            return ShowDialog();
        }
    }
}
