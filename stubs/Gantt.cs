// Stand-in for the native Gantt chart (the CLSID of PMGanttClass), which this machine cannot
// load: timeline header rows, logic lines, the centre date and bar metrics. UpdateWindow raises
// the draw events in place of drawing; the mouse of a user is its methods LButtonDown,
// LButtonDblClk, MouseMove and ShowTooltip.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PerfectPMLib;

namespace PerfectPMStubs
{
    [Guid("F1649319-F29F-4490-8F04-C583263E2ACF")]
    public class Gantt : StandIn, PMGantt
    {
        public const int DayWidth = 20;

        class HeaderRow
        {
            public tagPMGanttTimeLineType Type;
            public tagPMGanttTimeLineAction Action;
            public tagPMStringAlignment Alignment;
        }

        class LogicLine
        {
            public PMNode NodeA, NodeB;
            public string SpriteA, SpriteB;
            public tagPMGanttLogicLineType Type;
        }

        readonly List<HeaderRow> rows = new List<HeaderRow>();
        readonly List<LogicLine> lines = new List<LogicLine>();
        DateTime centre;

        public Gantt() : base(typeof(_IPMGanttEvents))
        {
        }

        public void AddTimeLineHeaderRow(tagPMGanttTimeLineType Type, tagPMGanttTimeLineAction action)
        {
            rows.Add(new HeaderRow { Type = Type, Action = action });
        }

        public void RemoveAllTimeLineHeaderRow() => rows.Clear();

        public tagPMGanttTimeLineType get_TimeLineHeaderType(int nIndex) => rows[nIndex].Type;

        public void set_TimeLineHeaderType(int nIndex, tagPMGanttTimeLineType pVal) => rows[nIndex].Type = pVal;

        public tagPMGanttTimeLineAction get_TimeLineHeaderAction(int nIndex) => rows[nIndex].Action;

        public void set_TimeLineHeaderAction(int nIndex, tagPMGanttTimeLineAction pVal) => rows[nIndex].Action = pVal;

        public tagPMStringAlignment get_TimeLineHeaderAlignment(int nIndex) => rows[nIndex].Alignment;

        public void set_TimeLineHeaderAlignment(int nIndex, tagPMStringAlignment pVal) => rows[nIndex].Alignment = pVal;

        public void AddLogicLine(PMNode pINodeA, string bstrSpriteNameA, PMNode pINodeB, string bstrSpriteNameB, tagPMGanttLogicLineType logicType)
        {
            lines.Add(new LogicLine { NodeA = pINodeA, SpriteA = bstrSpriteNameA, NodeB = pINodeB, SpriteB = bstrSpriteNameB, Type = logicType });
        }

        public void CenterViewByDate(DateTime dt) => centre = dt;

        /// <summary>Pixels from the centre date, <see cref="DayWidth"/> a day.</summary>
        public int GetOffsetByDate(DateTime dt) => (int)Math.Round((dt - centre).TotalDays * DayWidth);

        public short get_GanttBarMetrics(tagPMGanttBarMetrics Type) => Get<short>("GanttBarMetrics", Type);

        public void set_GanttBarMetrics(tagPMGanttBarMetrics Type, short pVal) => Set("GanttBarMetrics", Type, pVal);

        /// <summary>
        /// Raises OnCustomDraw, OnDrawHeaderTimeLine per header row, then for each logic line
        /// OnDrawNode, OnDrawNodeSprite and OnPostDrawNodeSprite for both its ends, and OnDrawLogicLine.
        /// </summary>
        public void UpdateWindow(int nReserved)
        {
            var display = new Display();
            Raise<_IPMGanttEvents>(sink => sink.OnCustomDraw(display, new Rect()));
            for (int i = 0; i < rows.Count; i++)
            {
                int row = i;
                Raise<_IPMGanttEvents>(sink => sink.OnDrawHeaderTimeLine(row, rows[row].Type, display, new Rect(), true, new ValueStorage(), new ValueStorage()));
            }
            foreach (LogicLine line in lines)
            {
                PMSprite spriteA = DrawNodeSprite(line.NodeA, line.SpriteA, display);
                PMSprite spriteB = DrawNodeSprite(line.NodeB, line.SpriteB, display);
                Raise<_IPMGanttEvents>(sink => sink.OnDrawLogicLine(line.NodeA, spriteA, line.NodeB, spriteB, line.Type, true, new ColorValue()));
            }
        }

        PMSprite DrawNodeSprite(PMNode node, string spriteName, Display display)
        {
            PMSprite sprite = node.get_NamedSprite(spriteName);
            Raise<_IPMGanttEvents>(sink => sink.OnDrawNode(node, display, new Rect(), true));
            Raise<_IPMGanttEvents>(sink => sink.OnDrawNodeSprite(node, sprite, display, new Rect(), true, new ValueStorage()));
            Raise<_IPMGanttEvents>(sink => sink.OnPostDrawNodeSprite(node, sprite, display, new Rect(), true));
            return sprite;
        }

        public void LButtonDown(PMNode node, tagPMHitGanttSpriteFlag hitFlag, string hitSprite)
        {
            Raise<_IPMGanttEvents>(sink => sink.OnLButtonDown(node, hitFlag, hitSprite));
        }

        public void LButtonDblClk(PMNode node, tagPMHitGanttSpriteFlag hitFlag, string hitSprite)
        {
            Raise<_IPMGanttEvents>(sink => sink.OnLButtonDblClk(node, hitFlag, hitSprite));
        }

        public void MouseMove(PMNode node, tagPMHitGanttSpriteFlag hitFlag, string hitSprite)
        {
            Raise<_IPMGanttEvents>(sink => sink.OnMouseMove(node, hitFlag, hitSprite));
        }

        public void ShowTooltip(PMNode node, int nSpriteIndex)
        {
            Raise<_IPMGanttEvents>(sink => sink.OnShowTooltip(node, nSpriteIndex));
        }

        public event _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler OnDrawHeaderTimeLine
        {
            add { Events<_IPMGanttEvents_Event>().OnDrawHeaderTimeLine += value; }
            remove { Events<_IPMGanttEvents_Event>().OnDrawHeaderTimeLine -= value; }
        }

        public event _IPMGanttEvents_OnDrawNodeEventHandler OnDrawNode
        {
            add { Events<_IPMGanttEvents_Event>().OnDrawNode += value; }
            remove { Events<_IPMGanttEvents_Event>().OnDrawNode -= value; }
        }

        public event _IPMGanttEvents_OnDrawNodeSpriteEventHandler OnDrawNodeSprite
        {
            add { Events<_IPMGanttEvents_Event>().OnDrawNodeSprite += value; }
            remove { Events<_IPMGanttEvents_Event>().OnDrawNodeSprite -= value; }
        }

        public event _IPMGanttEvents_OnDrawLogicLineEventHandler OnDrawLogicLine
        {
            add { Events<_IPMGanttEvents_Event>().OnDrawLogicLine += value; }
            remove { Events<_IPMGanttEvents_Event>().OnDrawLogicLine -= value; }
        }

        public event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown
        {
            add { Events<_IPMGanttEvents_Event>().OnLButtonDown += value; }
            remove { Events<_IPMGanttEvents_Event>().OnLButtonDown -= value; }
        }

        public event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            add { Events<_IPMGanttEvents_Event>().OnLButtonDblClk += value; }
            remove { Events<_IPMGanttEvents_Event>().OnLButtonDblClk -= value; }
        }

        public event _IPMGanttEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add { Events<_IPMGanttEvents_Event>().OnMouseMove += value; }
            remove { Events<_IPMGanttEvents_Event>().OnMouseMove -= value; }
        }

        public event _IPMGanttEvents_OnShowTooltipEventHandler OnShowTooltip
        {
            add { Events<_IPMGanttEvents_Event>().OnShowTooltip += value; }
            remove { Events<_IPMGanttEvents_Event>().OnShowTooltip -= value; }
        }

        public event _IPMGanttEvents_OnCustomDrawEventHandler OnCustomDraw
        {
            add { Events<_IPMGanttEvents_Event>().OnCustomDraw += value; }
            remove { Events<_IPMGanttEvents_Event>().OnCustomDraw -= value; }
        }

        public event _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler OnPostDrawNodeSprite
        {
            add { Events<_IPMGanttEvents_Event>().OnPostDrawNodeSprite += value; }
            remove { Events<_IPMGanttEvents_Event>().OnPostDrawNodeSprite -= value; }
        }
    }
}
