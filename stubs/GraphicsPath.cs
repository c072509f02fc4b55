// Stand-in for the native graphics path (the CLSID of PMGraphicsPathClass), which this machine
// cannot load: lines joined into figures until a figure is closed.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("CFA2EF03-8509-4C4D-9FEC-FA2ED0241690")]
    public class GraphicsPath : StandIn, PMGraphicsPath
    {
        public class Figure
        {
            public readonly List<int[]> Lines = new List<int[]>();
            public bool Closed;
        }

        public readonly List<Figure> Figures = new List<Figure>();

        /// <summary>Adds a line to the open figure, or starts a new figure when none is open.</summary>
        public void AddLine(int x1, int y1, int x2, int y2)
        {
            if (Figures.Count == 0 || Figures[Figures.Count - 1].Closed)
            {
                Figures.Add(new Figure());
            }
            Figures[Figures.Count - 1].Lines.Add(new[] { x1, y1, x2, y2 });
        }

        public void CloseFigure()
        {
            if (Figures.Count > 0)
            {
                Figures[Figures.Count - 1].Closed = true;
            }
        }

        public void CloseAllFigures() => Figures.ForEach(figure => figure.Closed = true);

        public void Reset() => Figures.Clear();
    }
}
