namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The portrait window, as its view model sees it.
    /// </summary>
    public interface IPortraitView : IView
    {
    }
}
