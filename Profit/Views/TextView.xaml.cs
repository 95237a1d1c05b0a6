/*
 * Code-behind for a window that shows itself modally, with the given parent as owner. It opens
 * centred on that parent, or on the screen when the parent is null.
 */
using System.Windows;
using Profit.Views.Interfaces;

namespace Profit.Views
{
    public partial class TextView : ITextView
    {
        public TextView()
        {
            InitializeComponent();
        }

        public bool? ShowDialog(IView parent)
        {
            // The direct cast throws InvalidCastException for a parent that is not a Window; null
            // passes through and leads to screen centring.
            Owner = (Window)parent;
            WindowStartupLocation = (Owner == null) ?
                WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            return ShowDialog();
        }
    }
}
