/*
 * Window abstraction that view models use to show, close, activate and own dialogs, read their
 * result, watch for closing and reach the UI thread through the Dispatcher.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace Profit.Views.Interfaces
{
    public interface IView
    {
        object DataContext { get; set; }
        void Close();
        bool? ShowDialog(IView parent);
        void Show();
        string Title { get; set; }
        bool? DialogResult { get; set; }
        Window Owner { get; set; }
        bool Activate();
        event CancelEventHandler Closing;
        Dispatcher Dispatcher { get; }
    }
}
