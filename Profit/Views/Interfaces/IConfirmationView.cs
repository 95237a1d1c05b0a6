namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The confirmation window, as its view model sees it.
    /// </summary>
    public interface IConfirmationView : IView
    {
    }
}
