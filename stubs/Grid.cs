// Stand-in for the native grid control (the CLSID of PMGridClass), which this machine cannot
// load. It keeps what is set on it and gives it back; UpdateWindow raises the draw events in
// place of drawing. A left click or double click on the AxPMGrid comes in as IMouseInput at a
// point; the mouse and keyboard of a user are also its methods LButtonDown, LButtonDblClk and
// EditCell.
using System;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("4D4B9D86-AFF3-45DD-A2EA-5D29DCF4ACFC")]
    public class Grid : StandIn, PMGrid, IMouseInput
    {
        public const int RowHeight = 20;

        public Grid() : base(typeof(_IPMGridEvents))
        {
            PMGridHeader = new GridHeader();
        }

        public PMDocument PMDocument { get; set; }

        public IPMGridHeader PMGridHeader { get; set; }

        public uint Background { get; set; }

        public uint GeneralTextColor { get; set; }

        public string GeneralFontFamily { get; set; }

        public short GeneralFontSize { get; set; }

        public tagPMFontStyle GeneralFontStyle { get; set; }

        public short LevelIndent { get; set; }

        public tagPMGridStyle GridStyle { get; set; }

        public uint GridLineColor { get; set; }

        public uint SelectFillColor { get; set; }

        public uint SelectTextColor { get; set; }

        public bool ShowVertScrollBar { get; set; }

        public uint get_LevelFillColor(short nLevel, tagPMColorFilledPosition clrPos) => Get<uint>("LevelFillColor", (nLevel, clrPos));

        public void set_LevelFillColor(short nLevel, tagPMColorFilledPosition clrPos, uint pVal) => Set("LevelFillColor", (nLevel, clrPos), pVal);

        public uint get_LevelTextColor(short nLevel) => Get<uint>("LevelTextColor", nLevel);

        public void set_LevelTextColor(short nLevel, uint pVal) => Set("LevelTextColor", nLevel, pVal);

        public string get_LevelFontFamily(short nLevel) => Get<string>("LevelFontFamily", nLevel);

        public void set_LevelFontFamily(short nLevel, string pVal) => Set("LevelFontFamily", nLevel, pVal);

        public short get_LevelFontSize(short nLevel) => Get<short>("LevelFontSize", nLevel);

        public void set_LevelFontSize(short nLevel, short pVal) => Set("LevelFontSize", nLevel, pVal);

        public tagPMFontStyle get_LevelFontStyle(short nLevel) => Get<tagPMFontStyle>("LevelFontStyle", nLevel);

        public void set_LevelFontStyle(short nLevel, tagPMFontStyle pVal) => Set("LevelFontStyle", nLevel, pVal);

        public uint get_GeneralFillColor(tagPMColorFilledPosition clrPos) => Get<uint>("GeneralFillColor", clrPos);

        public void set_GeneralFillColor(tagPMColorFilledPosition clrPos, uint pVal) => Set("GeneralFillColor", clrPos, pVal);

        /// <summary>Raises OnDrawHeaderCol for each header column, then OnDrawNode for each visible node in each column.</summary>
        public void UpdateWindow(int nReserved)
        {
            var display = new Display();
            IPMGridHeader header = PMGridHeader;
            for (int col = 0; col < header.ColCount; col++)
            {
                var rect = CellRect(header, col, 0);
                Raise<_IPMGridEvents>(sink => sink.OnDrawHeaderCol(header.get_ColID(col), display, rect, false));
            }
            if (PMDocument == null)
            {
                return;
            }
            int row = 1;
            for (PMNode node = PMDocument.GetNextIndexNode(null); node != null; node = PMDocument.GetNextIndexNode(node), row++)
            {
                for (int col = 0; col < header.ColCount; col++)
                {
                    var rect = CellRect(header, col, row);
                    Raise<_IPMGridEvents>(sink => sink.OnDrawNode(node, header.get_ColID(col), display, rect, false, new ValueStorage(), new ValueStorage()));
                }
            }
        }

        static Rect CellRect(IPMGridHeader header, int col, int row)
        {
            return new Rect { Left = header[col], Top = row * RowHeight, Right = header[col] + header.get_ColWidth(col), Bottom = (row + 1) * RowHeight };
        }

        /// <summary>The user presses the left button on a node: the node is selected, then OnLButtonDown is raised.</summary>
        public void LButtonDown(PMNode node, tagPMHitGridFlag hitFlag, int hitCol)
        {
            (PMDocument as Document)?.Select(node);
            Raise<_IPMGridEvents>(sink => sink.OnLButtonDown(node, hitFlag, hitCol));
        }

        public void LButtonDblClk(PMNode node, tagPMHitGridFlag hitFlag, int hitCol)
        {
            Raise<_IPMGridEvents>(sink => sink.OnLButtonDblClk(node, hitFlag, hitCol));
        }

        void IMouseInput.LButtonDown(int x, int y) => Hit(x, y, LButtonDown);

        void IMouseInput.LButtonDblClk(int x, int y) => Hit(x, y, LButtonDblClk);

        /// <summary>
        /// Finds what is at (x, y) as UpdateWindow lays it out: row 0 is the header, row n the n-th
        /// visible node, the column the header's CheckHit gives. Only a node's row is pressed.
        /// </summary>
        void Hit(int x, int y, Action<PMNode, tagPMHitGridFlag, int> press)
        {
            PMNode node = null;
            for (int row = y / RowHeight; row > 0 && PMDocument != null; row--)
            {
                node = PMDocument.GetNextIndexNode(node);
                if (node == null)
                {
                    return;
                }
            }
            if (node != null)
            {
                uint hitCode = 0;
                int hitCol = 0;
                PMGridHeader.CheckHit(x, ref hitCode, ref hitCol);
                press(node, (tagPMHitGridFlag)hitCode, hitCol);
            }
        }

        /// <summary>The user edits a cell: OnStartEditNode, then OnEndEditNode with the text typed.</summary>
        public void EditCell(PMNode node, string colId, string text)
        {
            Raise<_IPMGridEvents>(sink => sink.OnStartEditNode(node, colId, new ValueStorage(), new ValueStorage()));
            Raise<_IPMGridEvents>(sink => sink.OnEndEditNode(node, colId, new ValueStorage { Value = text }));
        }

        public event _IPMGridEvents_OnDrawNodeEventHandler OnDrawNode
        {
            add { Events<_IPMGridEvents_Event>().OnDrawNode += value; }
            remove { Events<_IPMGridEvents_Event>().OnDrawNode -= value; }
        }

        public event _IPMGridEvents_OnStartEditNodeEventHandler OnStartEditNode
        {
            add { Events<_IPMGridEvents_Event>().OnStartEditNode += value; }
            remove { Events<_IPMGridEvents_Event>().OnStartEditNode -= value; }
        }

        public event _IPMGridEvents_OnEndEditNodeEventHandler OnEndEditNode
        {
            add { Events<_IPMGridEvents_Event>().OnEndEditNode += value; }
            remove { Events<_IPMGridEvents_Event>().OnEndEditNode -= value; }
        }

        public event _IPMGridEvents_OnDrawHeaderColEventHandler OnDrawHeaderCol
        {
            add { Events<_IPMGridEvents_Event>().OnDrawHeaderCol += value; }
            remove { Events<_IPMGridEvents_Event>().OnDrawHeaderCol -= value; }
        }

        public event _IPMGridEvents_OnLButtonDownEventHandler OnLButtonDown
        {
            add { Events<_IPMGridEvents_Event>().OnLButtonDown += value; }
            remove { Events<_IPMGridEvents_Event>().OnLButtonDown -= value; }
        }

        public event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            add { Events<_IPMGridEvents_Event>().OnLButtonDblClk += value; }
            remove { Events<_IPMGridEvents_Event>().OnLButtonDblClk -= value; }
        }
    }
}
