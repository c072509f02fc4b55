/*
 * Checks the AxPMGrid wrapper against the Grid object it hosts, reached through GetOcx. Property
 * and method values pass through, with System.Drawing colours turned into OLE colours (0x00BBGGRR)
 * and back. Calls made before the control exists throw. Grid events reach the wrapper's handlers,
 * with the wrapper as sender, until the form is disposed. Types named through the stubs alias come
 * from the assembly referenced under that alias, so the AxHost here is that assembly's
 * System.Windows.Forms.AxHost.
 */
extern alias stubs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxPerfectPMLib;
using PerfectPMLib;
using stubs::PerfectPMStubs;
using Xunit;
using StubAxHost = stubs::System.Windows.Forms.AxHost;

namespace PerfectPM.Tests
{
    public class AxPMGridTests
    {
        /// <summary>
        /// Putting the wrapper on a shown form gives it a window and a hosted control. Without
        /// that, calls throw, as the test on calls before the control exists shows. The caller
        /// disposes the form.
        /// </summary>
        static AxPMGrid OnForm(out Form form)
        {
            form = new Form();
            var grid = new AxPMGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            form.Show();
            return grid;
        }

        [Fact]
        public void PropertiesAndMethodsReachTheGridWithColoursConverted()
        {
            Form form;
            AxPMGrid ax = OnForm(out form);
            var grid = (Grid)ax.GetOcx();
            var document = new Document();
            // The same position value is used to set and to read both the level and the general
            // fill colours, so any value works here.
            var position = (tagPMColorFilledPosition)2;

            ax.PMDocument = document;
            ax.Background = Color.Red;
            ax.GeneralTextColor = Color.Lime;
            ax.GeneralFontFamily = "Serif";
            ax.GeneralFontSize = 11;
            ax.GeneralFontStyle = (tagPMFontStyle)1;
            ax.LevelIndent = 16;
            ax.GridStyle = (tagPMGridStyle)3;
            ax.GridLineColor = Color.Blue;
            ax.SelectFillColor = Color.Yellow;
            ax.SelectTextColor = Color.White;
            ax.ShowVertScrollBar = true;
            ax.set_LevelFillColor(2, position, 0x00FF0000);
            ax.set_LevelTextColor(2, 0x0000FF00);
            ax.set_LevelFontFamily(2, "Sans");
            ax.set_LevelFontSize(2, 9);
            ax.set_LevelFontStyle(2, (tagPMFontStyle)2);
            ax.set_GeneralFillColor(position, 0x000000FF);

            Assert.Same(document, grid.PMDocument);
            // Each Color reaches the grid as 0x00BBGGRR: Red is 0x000000FF, Lime 0x0000FF00, Blue
            // 0x00FF0000, Yellow (red plus green) 0x0000FFFF and White 0x00FFFFFF. Values that are
            // not colours pass unchanged.
            Assert.Equal(new object[] { 0x000000FFu, 0x0000FF00u, "Serif", (short)11, (tagPMFontStyle)1, (short)16, (tagPMGridStyle)3, 0x00FF0000u, 0x0000FFFFu, 0x00FFFFFFu, true },
                new object[] { grid.Background, grid.GeneralTextColor, grid.GeneralFontFamily, grid.GeneralFontSize, grid.GeneralFontStyle, grid.LevelIndent, grid.GridStyle, grid.GridLineColor, grid.SelectFillColor, grid.SelectTextColor, grid.ShowVertScrollBar });
            Assert.Equal(new object[] { 0x00FF0000u, 0x0000FF00u, "Sans", (short)9, (tagPMFontStyle)2, 0x000000FFu },
                new object[] { grid.get_LevelFillColor(2, position), grid.get_LevelTextColor(2), grid.get_LevelFontFamily(2), grid.get_LevelFontSize(2), grid.get_LevelFontStyle(2), grid.get_GeneralFillColor(position) });

            // Changing the grid directly shows that the wrapper reads back from the grid.
            // 0x00FF0000 comes back as Blue, not the Red set earlier.
            grid.Background = 0x00FF0000;
            Assert.Equal(new object[] { Color.Blue.ToArgb(), Color.Lime.ToArgb(), "Serif", (short)11, (tagPMFontStyle)1, (short)16, (tagPMGridStyle)3, Color.Blue.ToArgb(), Color.Yellow.ToArgb(), Color.White.ToArgb(), true },
                new object[] { ax.Background.ToArgb(), ax.GeneralTextColor.ToArgb(), ax.GeneralFontFamily, ax.GeneralFontSize, ax.GeneralFontStyle, ax.LevelIndent, ax.GridStyle, ax.GridLineColor.ToArgb(), ax.SelectFillColor.ToArgb(), ax.SelectTextColor.ToArgb(), ax.ShowVertScrollBar });
            // Level and general colours convert the same way on the way out. ToArgb is compared
            // because Color equality also compares names, so Color.Blue and a colour built from
            // its value would not be equal.
            Assert.Equal(new object[] { Color.Blue.ToArgb(), Color.Lime.ToArgb(), "Sans", (short)9, (tagPMFontStyle)2, Color.Red.ToArgb() },
                new object[] { ax.get_LevelFillColor(2, position).ToArgb(), ax.get_LevelTextColor(2).ToArgb(), ax.get_LevelFontFamily(2), ax.get_LevelFontSize(2), ax.get_LevelFontStyle(2), ax.get_GeneralFillColor(position).ToArgb() });

            var header = new GridHeader();
            ax.PMGridHeader = header;
            Assert.Same(header, grid.PMGridHeader);
            Assert.Same(header, ax.PMGridHeader);
            // GetThisPtr on the wrapper must give the same identity value as the Grid's own, since
            // it forwards the call to the hosted object.
            int self = 0, expected = 0;
            ax.GetThisPtr(ref self);
            grid.GetThisPtr(ref expected);
            Assert.Equal(expected, self);
            form.Dispose();
        }

        [Fact]
        public void BeforeItsControlExistsEveryCallThrows()
        {
            // With no form and no window the hosted control does not exist, so a getter, a setter
            // and a method each throw InvalidActiveXStateException. The using block disposes the
            // wrapper.
            using (var ax = new AxPMGrid())
            {
                Assert.Throws<StubAxHost.InvalidActiveXStateException>(() => ax.GeneralFontSize);
                Assert.Throws<StubAxHost.InvalidActiveXStateException>(() => ax.Background = Color.Red);
                Assert.Throws<StubAxHost.InvalidActiveXStateException>(() => ax.UpdateWindow(0));
            }
        }

        [Fact]
        public void GridEventsReachAxPMGridUntilItIsDisposed()
        {
            Form form;
            AxPMGrid ax = OnForm(out form);
            var grid = (Grid)ax.GetOcx();
            var document = new Document();
            PMNode task = document.AppendNode(null, 0);
            ax.PMDocument = document;
            // The header gets one column so that drawing has a column id to report for both the
            // header and the node.
            ax.PMGridHeader.AddCol("name");
            var seen = new List<string>();
            ax.OnDrawHeaderCol += (sender, e) => { Assert.Same(ax, sender); seen.Add("header " + e.bstrColID); };
            ax.OnDrawNode += (sender, e) => { Assert.Same(ax, sender); Assert.Same(task, e.pINode); seen.Add("node " + e.bstrColID); };
            ax.OnLButtonDown += (sender, e) => { Assert.Same(ax, sender); Assert.Same(task, e.pINode); seen.Add("down " + e.hitFlag + " " + e.hitCol); };
            ax.OnLButtonDblClk += (sender, e) => { Assert.Same(ax, sender); seen.Add("double " + e.hitFlag + " " + e.hitCol); };
            ax.OnStartEditNode += (sender, e) => { Assert.Same(ax, sender); Assert.Same(task, e.pINode); seen.Add("start " + e.bstrColID); };
            ax.OnEndEditNode += (sender, e) => { Assert.Same(ax, sender); seen.Add("end " + e.bstrColID + " " + ((ValueStorage)e.pITextInput).Value); };

            // One UpdateWindow draws the header column before the node row, so the order of the
            // list checks the draw order as well as the column ids.
            ax.UpdateWindow(0);
            grid.LButtonDown(task, (tagPMHitGridFlag)1, 0);
            grid.LButtonDblClk(task, (tagPMHitGridFlag)2, 0);
            // EditCell raises a start event and then an end event whose text input holds the new
            // text, here Design.
            grid.EditCell(task, "name", "Design");
            Assert.Equal(new[] { "header name", "node name", "down 1 0", "double 2 0", "start name", "end name Design" }, seen);

            // Disposing the form disposes the wrapper, which must unadvise its sink. Later drawing
            // and clicks on the grid add nothing, and the connection point has no sinks left.
            form.Dispose();
            grid.UpdateWindow(0);
            grid.LButtonDown(task, (tagPMHitGridFlag)1, 0);
            Assert.Equal(6, seen.Count);
            Assert.Empty(grid.ConnectionPointOf(typeof(_IPMGridEvents)).Sinks);
        }
    }
}
