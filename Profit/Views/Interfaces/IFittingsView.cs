/*
 * Adds a settable mouse double-click handler to the window abstraction.
 */
using System.Windows.Input;

namespace Profit.Views.Interfaces
{
    public interface IFittingsView : IView
    {
        MouseButtonEventHandler ListViewMouseDoubleClick
        {
            set;
            get;
        }
    }
}
