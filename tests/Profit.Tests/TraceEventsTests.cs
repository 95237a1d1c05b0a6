/*
 * Sends three events through a TraceSource to a CustomTraceListener. The listener writes each
 * event to a log file and raises NewEvent, whose handler adds the event to a
 * TraceEventsObservableCollection of capacity 2. The test checks that the list keeps only the last
 * two events, with formatted messages and their source, while the file holds all three.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Profit.Diagnostic;
using Xunit;

namespace Profit.Tests
{
    // Each event traced to the log file also reaches the recent events list, which keeps
    // the last ones only.
    public class TraceEventsTests
    {
        [Fact]
        public void TracedEventsAreWrittenAndHandedToTheRecentEvents()
        {
            using (var folder = new TestFolder())
            {
                var file = folder.File("profit.log");
                // With capacity 2, the third Add pushes out the Information event, leaving Warning
                // then Error.
                var events = new TraceEventsObservableCollection(2);
                var source = new TraceSource("ProfitTests", SourceLevels.All);
                // Clearing removes the default listener, so only the custom listener receives the
                // events.
                source.Listeners.Clear();
                using (var listener = new CustomTraceListener(file, false))
                {
                    listener.NewEvent += (s, e) => events.Add(e);
                    source.Listeners.Add(listener);

                    source.TraceEvent(TraceEventType.Information, 0, "[Starting] {0}", "first");
                    source.TraceEvent(TraceEventType.Warning, 0, "No agent selected");
                    // The format arguments are applied before the event is handed on: "Cannot
                    // write {0}" with "x" becomes "Cannot write x".
                    source.TraceEvent(TraceEventType.Error, 0, "Cannot write {0}", "x");
                    // Closing the source closes its listeners before the file is read below.
                    source.Close();
                }

                Assert.Equal(2, events.Count);
                Assert.Equal(TraceEventType.Warning, events[0].EventType);
                Assert.Equal("No agent selected", events[0].Message);
                Assert.Equal(TraceEventType.Error, events[1].EventType);
                Assert.Equal("Cannot write x", events[1].Message);
                Assert.Equal("ProfitTests", events[1].Source);

                var lines = File.ReadAllLines(file);
                // There is one line per traced event; the dropped first event is still in the
                // file, ending with its formatted message.
                Assert.Equal(3, lines.Length);
                Assert.EndsWith("[Starting] first", lines[0]);
            }
        }
    }
}
