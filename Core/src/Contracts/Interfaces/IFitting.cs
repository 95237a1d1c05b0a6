namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A named robot configuration: a robot with its fitted modules.
    /// </summary>
    public interface IFitting : INotifyPropertyChangedEx
    {
        string Name { get; set; }

        IRobot Robot { get; set; }

        /// <summary>
        /// Set when the fitting changed since it was last stored.
        /// </summary>
        bool IsDirty { get; set; }
    }
}
