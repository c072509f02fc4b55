/*
 * Checks Gantt's events. One UpdateWindow raises the drawing events in a fixed order over two
 * nodes, their named sprites and a logic line. The mouse and tooltip calls raise their events with
 * the node, the hit flag and the sprite name or tip index. A second test checks the sink
 * bookkeeping: one sink per handler, removal of unknown handlers ignored, and the point released
 * when the last handler goes and again on Dispose.
 */
extern alias stubs;
using System.Collections.Generic;
using PerfectPMLib;
using stubs::PerfectPMStubs;
using Xunit;

namespace PerfectPM.Tests
{
    public class GanttEventsTests
    {
        [Fact]
        public void DrawingAndMouseEventsReachTheirHandlers()
        {
            var document = new Document();
            PMNode design = document.AppendNode(null, 0), build = document.AppendNode(null, 0);
            // Both sprites share the name bar, and the logic line links the two nodes through it.
            // The draw events must still report each node's own sprite object.
            PMSprite designBar = design.AddNamedSprite("bar"), buildBar = build.AddNamedSprite("bar");
            var gantt = new Gantt();
            // One time line row makes the header event fire once, with row 0 and the type given
            // here.
            gantt.AddTimeLineHeaderRow((tagPMGanttTimeLineType)1, 0);
            gantt.AddLogicLine(design, "bar", build, "bar", (tagPMGanttLogicLineType)2);
            var seen = new List<object>();
            gantt.OnCustomDraw += (display, rect) => seen.Add("custom");
            gantt.OnDrawHeaderTimeLine += (row, type, display, rect, draw, parameters, data) => seen.Add(new object[] { row, type });
            gantt.OnDrawNode += (node, display, rect, draw) => seen.Add(node);
            gantt.OnDrawNodeSprite += (node, sprite, display, rect, draw, data) => seen.Add(sprite);
            gantt.OnPostDrawNodeSprite += (node, sprite, display, rect, draw) => seen.Add("post");
            gantt.OnDrawLogicLine += (node, sprite, dest, destSprite, type, draw, color) => seen.Add(new object[] { sprite, destSprite, type });
            gantt.OnLButtonDown += (node, flag, sprite) => seen.Add("down " + flag + " " + sprite);
            gantt.OnLButtonDblClk += (node, flag, sprite) => seen.Add("double " + flag + " " + sprite);
            gantt.OnMouseMove += (node, flag, sprite) => seen.Add("move " + flag + " " + sprite);
            gantt.OnShowTooltip += (node, index) => seen.Add("tip " + index);

            gantt.UpdateWindow(0);
            gantt.LButtonDown(design, (tagPMHitGanttSpriteFlag)1, "bar");
            gantt.LButtonDblClk(design, (tagPMHitGanttSpriteFlag)2, "bar");
            gantt.MouseMove(build, (tagPMHitGanttSpriteFlag)3, "bar");
            gantt.ShowTooltip(build, 0);

            // Expected order: custom drawing first, then the header row. Next comes, for each node
            // in the order appended, its node, sprite and post-sprite events. Last is the logic
            // line with its source sprite, destination sprite and type, followed by the mouse and
            // tooltip events in the order called.
            Assert.Equal(new object[]
            {
                "custom", new object[] { 0, (tagPMGanttTimeLineType)1 },
                design, designBar, "post", build, buildBar, "post", new object[] { designBar, buildBar, (tagPMGanttLogicLineType)2 },
                "down 1 bar", "double 2 bar", "move 3 bar", "tip 0",
            }, seen);
        }

        [Fact]
        public void HandlersAdviseOneSinkEachAndDisposeUnadvisesThem()
        {
            var gantt = new Gantt();
            var point = gantt.ConnectionPointOf(typeof(_IPMGanttEvents));
            int calls = 0;
            _IPMGanttEvents_OnShowTooltipEventHandler tooltip = (node, index) => calls++;
            _IPMGanttEvents_OnMouseMoveEventHandler move = (node, flag, sprite) => calls++;

            // Removing before adding, and removing a fresh lambda, are both ignored, leaving one
            // sink for each of the two handlers.
            gantt.OnShowTooltip -= tooltip;
            gantt.OnShowTooltip += tooltip;
            gantt.OnMouseMove += move;
            gantt.OnShowTooltip -= (node, index) => calls++;
            Assert.Equal(2, point.Sinks.Count);

            gantt.OnMouseMove -= move;
            Assert.Single(point.Sinks);
            gantt.OnShowTooltip -= tooltip;
            Assert.Empty(point.Sinks);
            Assert.Equal(1, point.Releases);

            gantt.OnShowTooltip += tooltip;
            gantt.OnMouseMove += move;
            // Only the tooltip handler runs for ShowTooltip, so calls ends at 1 even though two
            // handlers are advised.
            gantt.ShowTooltip(null, 0);
            Assert.Equal(1, calls);
            // Dispose unadvises both handlers and releases the point a second time, making
            // Releases 2.
            gantt.Dispose();
            Assert.Empty(point.Sinks);
            Assert.Equal(2, point.Releases);
        }
    }
}
