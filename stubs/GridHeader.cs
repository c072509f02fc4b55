// Stand-in for the native grid's header object, which this machine cannot load: its columns with
// their ids and widths, hit testing by x, the indent column, colours and text.
using System.Collections.Generic;
using PerfectPMLib;

namespace PerfectPMStubs
{
    public class GridHeader : StandIn, IPMGridHeader
    {
        public const int DefaultColWidth = 100;

        /// <summary>The hit codes CheckHit gives: outside every column, or on a column.</summary>
        public const uint HitNothing = 0, HitColumn = 1;

        readonly List<GridColInfo> cols = new List<GridColInfo>();

        /// <summary>Draws onto a device context; this machine has no renderer for it.</summary>
        public void Draw(int hDC, int left, int top, int right, int bottom, int offset)
        {
        }

        public PMGridColInfo AddCol(string bstrColID)
        {
            var col = new GridColInfo { ID = bstrColID, Width = DefaultColWidth };
            cols.Add(col);
            return col;
        }

        public int Width => this[cols.Count];

        /// <summary>The width of the first <paramref name="nIndex"/> columns: where column nIndex starts.</summary>
        public int this[int nIndex]
        {
            get
            {
                int width = 0;
                for (int i = 0; i < nIndex; i++)
                {
                    width += cols[i].Width;
                }
                return width;
            }
        }

        public int ColCount => cols.Count;

        public int get_ColWidth(int nIndex) => cols[nIndex].Width;

        public void set_ColWidth(int nIndex, int pVal) => cols[nIndex].Width = pVal;

        public string get_ColID(int nIndex) => cols[nIndex].ID;

        public short get_ColSpan(int nIndex) => 1;

        public void CheckHit(int X, ref uint wHitCode, ref int nHitIndex)
        {
            wHitCode = HitNothing;
            nHitIndex = -1;
            for (int i = 0, left = 0; i < cols.Count; left += cols[i].Width, i++)
            {
                if (X >= left && X < left + cols[i].Width)
                {
                    wHitCode = HitColumn;
                    nHitIndex = i;
                }
            }
        }

        public string IndentColID { get; set; }

        public void GetIndentColIndex(ref int nIndex)
        {
            nIndex = cols.FindIndex(col => col.ID == IndentColID);
        }

        public uint BorderColor { get; set; }

        public uint get_FillColor(tagPMColorFilledPosition clrPos) => Get<uint>("FillColor", clrPos);

        public void set_FillColor(tagPMColorFilledPosition clrPos, uint pVal) => Set("FillColor", clrPos, pVal);

        public uint TextColor { get; set; }

        public string TextFamily { get; set; }

        public short TextSize { get; set; }

        public void RemoveAllCol()
        {
            cols.Clear();
        }
    }
}
