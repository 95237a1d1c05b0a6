using System;
using System.Diagnostics;

namespace Profit.Diagnostic
{
    /// <summary>
    /// One trace event, as CustomTraceListener hands it to the recent events panel.
    /// </summary>
    public sealed class TraceEventArgs : EventArgs
    {
        public TraceEventArgs(DateTime date, TraceEventType eventType, string source, string message)
        {
            Date = date;
            EventType = eventType;
            Source = source;
            Message = message;
        }

        public DateTime Date { get; private set; }

        public TraceEventType EventType { get; private set; }

        public string Source { get; private set; }

        public string Message { get; private set; }
    }
}
