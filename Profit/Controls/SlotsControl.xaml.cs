/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Profit.Controls
{
	public partial class SlotsControl : UserControl
	{
		public SlotsControl()
		{
			InitializeComponent();
		}
	}
}
