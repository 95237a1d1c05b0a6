namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The text window, as its view model sees it.
    /// </summary>
    public interface ITextView : IView
    {
    }
}
