namespace Profit.Diagnostic
{
    /// <summary>
    /// The last trace events, the oldest dropped past the given size.
    /// </summary>
    public sealed class TraceEventsObservableCollection : FixedSizeObservableCollection<TraceEventArgs>
    {
        public TraceEventsObservableCollection(int maxItemCount)
            : base(maxItemCount)
        {
        }
    }
}
