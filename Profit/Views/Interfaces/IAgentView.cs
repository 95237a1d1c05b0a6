namespace Profit.Views.Interfaces
{
    /// <summary>
    /// The agent window, as its view model sees it.
    /// </summary>
    public interface IAgentView : IView
    {
    }
}
