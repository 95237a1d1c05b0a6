/*
 * Contract for view models that expose the view they drive.
 */
using Profit.Views.Interfaces;

namespace Profit.ViewModels.Interfaces
{
    public interface IViewModel
    {
        IView View { get; }
    }
}
