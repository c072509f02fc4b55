/*
 * Checks that Grid's event provider gives each handler its own sink, even two handlers of the same
 * event, and calls them all when the event fires. The connection point is released only when the
 * last sink is removed, and again on Dispose.
 */
extern alias stubs;
using PerfectPMLib;
using stubs::PerfectPMStubs;
using Xunit;

namespace PerfectPM.Tests
{
    public class GridProviderTests
    {
        [Fact]
        public void HandlersAdviseOneSinkEachAndReleaseThePointWithTheLast()
        {
            var grid = new Grid();
            var point = grid.ConnectionPointOf(typeof(_IPMGridEvents));
            int clicks = 0;
            _IPMGridEvents_OnLButtonDblClkEventHandler first = (node, flag, col) => clicks += 1;
            _IPMGridEvents_OnLButtonDblClkEventHandler second = (node, flag, col) => clicks += 10;

            grid.OnLButtonDblClk -= first;
            grid.OnLButtonDblClk += first;
            grid.OnLButtonDblClk += second;
            grid.OnLButtonDblClk -= (node, flag, col) => clicks += 100;
            Assert.Equal(2, point.Sinks.Count);
            grid.LButtonDblClk(null, 0, 0);
            // Both sinks run on one double click, so 1 plus 10 gives 11. The never-added lambda
            // removed above took nothing away, so no 100 is added.
            Assert.Equal(11, clicks);

            grid.OnLButtonDblClk -= first;
            Assert.Single(point.Sinks);
            // With one sink still advised, the point is not released yet.
            Assert.Equal(0, point.Releases);
            grid.OnLButtonDblClk -= second;
            Assert.Empty(point.Sinks);
            Assert.Equal(1, point.Releases);

            grid.OnLButtonDblClk += first;
            grid.LButtonDblClk(null, 0, 0);
            // Re-adding first advises anew, and the click adds 1, giving 12.
            Assert.Equal(12, clicks);
            grid.Dispose();
            Assert.Empty(point.Sinks);
            Assert.Equal(2, point.Releases);
        }
    }
}
