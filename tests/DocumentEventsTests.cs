/*
 * Checks how Document's events reach delegate handlers: each handler gets only its own event, with
 * its arguments. Each handler holds one sink on the document's connection point, which is released
 * when the last handler goes and again when the document is disposed.
 */
extern alias stubs;
using System.Collections.Generic;
using PerfectPMLib;
using stubs::PerfectPMStubs;
using Xunit;

namespace PerfectPM.Tests
{
    public class DocumentEventsTests
    {
        [Fact]
        public void EachHandlerGetsItsOwnEventFromTheDocument()
        {
            var document = new Document();
            PMNode phase = document.AppendNode(null, 0);
            PMNode task = document.AppendNode(phase, 0);
            var seen = new List<object>();
            document.OnIterateTreeNodeRecursive += (node, reason) => seen.Add(new object[] { node, reason });
            document.OnNodeSelectChanged += (old, now) => seen.Add(new object[] { old, now });

            document.IterateTreeNodeRecursive("export");
            document.Select(task);
            document.Select(phase);

            // Iteration visits the parent before its child, both with the given reason. The first
            // Select has no previous node, so its old value is null; the second reports task as
            // the old one.
            Assert.Equal(new object[] { new object[] { phase, "export" }, new object[] { task, "export" }, new object[] { null, task }, new object[] { task, phase } }, seen);
        }

        [Fact]
        public void HandlersAdviseOneSinkEachAndDisposeUnadvisesThem()
        {
            var document = new Document();
            PMNode task = document.AppendNode(null, 0);
            var point = document.ConnectionPointOf(typeof(_IPMDocumentEvents));
            int calls = 0;
            _IPMDocumentEvents_OnNodeSelectChangedEventHandler select = (old, now) => calls++;
            _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler iterate = (node, reason) => calls++;

            // Removing before adding, and removing a new lambda that was never added, are both
            // ignored, so the two handlers give two sinks.
            document.OnNodeSelectChanged -= select;
            document.OnNodeSelectChanged += select;
            document.OnIterateTreeNodeRecursive += iterate;
            document.OnNodeSelectChanged -= (old, now) => calls++;
            Assert.Equal(2, point.Sinks.Count);

            document.OnIterateTreeNodeRecursive -= iterate;
            Assert.Single(point.Sinks);
            document.OnNodeSelectChanged -= select;
            Assert.Empty(point.Sinks);
            // Releases counts how often the point was given up; it reaches 1 only once the last
            // sink is gone.
            Assert.Equal(1, point.Releases);

            document.OnNodeSelectChanged += select;
            document.OnIterateTreeNodeRecursive += iterate;
            // Only the select handler runs, so calls is 1. Dispose then unadvises both re-added
            // handlers and releases the point a second time.
            document.Select(task);
            Assert.Equal(1, calls);
            document.Dispose();
            Assert.Empty(point.Sinks);
            Assert.Equal(2, point.Releases);
        }
    }
}
