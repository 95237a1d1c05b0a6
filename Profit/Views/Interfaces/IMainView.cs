namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The main window, as its view model sees it.
    /// </summary>
    public interface IMainView : IView
    {
    }
}
