/*
 * Shows the about window modally, owned by and centred on a WPF window parent, or centred on the
 * screen without a parent.
 */
using System.Windows;
using Profit.Views.Interfaces;

namespace Profit.Views
{
    public partial class AboutView : IAboutView
    {
        public AboutView()
        {
            InitializeComponent();
        }

        public bool? ShowDialog(IView parent)
        {
            Owner = (parent as Window);
            WindowStartupLocation = (parent == null) ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            return ShowDialog();
        }
    }
}
