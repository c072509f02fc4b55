// Example: a form with an AxPMGrid filling it, showing a small plan and printing the grid's
// draw and click events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxPerfectPMLib;
using PerfectPMLib;
using PerfectPMStubs;

static class Program
{
    [STAThread]
    static void Main()
    {
        // Windows Forms and the ActiveX host need a single-threaded apartment on the main thread.
        var form = new Form { Text = "Project plan", Width = 640, Height = 400 };
        var grid = new AxPMGrid { Dock = DockStyle.Fill };
        form.Controls.Add(grid);
        // Nodes carry no names here, so the handlers look each node up in this map; a node missing
        // from it makes them throw KeyNotFoundException.
        var names = new Dictionary<PMNode, string>();

        grid.OnDrawHeaderCol += (sender, e) => Console.WriteLine("OnDrawHeaderCol " + e.bstrColID);
        grid.OnDrawNode += (sender, e) => Console.WriteLine("OnDrawNode " + names[e.pINode] + " / " + e.bstrColID);
        grid.OnLButtonDown += (sender, e) => Console.WriteLine("OnLButtonDown " + names[e.pINode] + " column " + e.hitCol);

        // Runs once the form is shown, when the grid's window exists and AxHost.OnHandleCreated
        // has already made the control it wraps.
        form.Shown += (sender, e) =>
        {
            // Stands in for new PMDocument(), which needs COM.
            var document = (PMDocument)Activation.CreateInstance(typeof(PMDocumentClass).GUID);
            foreach (string phase in new[] { "Design", "Build" })
            {
                // A null parent makes a level-1 phase; each task appended under it gets level 2.
                PMNode parent = document.AppendNode(null, 0);
                names[parent] = phase;
                foreach (string task in new[] { "plan", "review" })
                {
                    names[document.AppendNode(parent, 0)] = phase + " " + task;
                }
            }
            grid.PMDocument = document;
            grid.PMGridHeader.AddCol("Task");
            grid.PMGridHeader.AddCol("Start");
            grid.Background = Color.White;
            grid.GeneralFontFamily = "Sans";
            grid.GeneralFontSize = 10;
            // Level 1 is the phases; the colour goes over as an OLE value, 0x00BBGGRR.
            grid.set_LevelTextColor(1, (uint)ColorTranslator.ToOle(Color.Navy));
            // Raises OnDrawHeaderCol for Task, then Start, then OnDrawNode per visible node and
            // column.
            grid.UpdateWindow(0);
        };
        Application.Run(form);
    }
}
