namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The settings window, as its view model sees it.
    /// </summary>
    public interface ISettingsView : IView
    {
    }
}
