namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The about window, as its view model sees it.
    /// </summary>
    public interface IAboutView : IView
    {
    }
}
