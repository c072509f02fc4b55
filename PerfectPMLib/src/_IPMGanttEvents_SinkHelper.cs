/*
 * Receives the Gantt component's event callbacks as a COM sink and forwards each one to a .NET
 * delegate. Each callback method checks its own delegate field and, if it is set, calls it with
 * the arguments unchanged; otherwise it does nothing. The event provider fills exactly one field
 * per helper, so a fired event reaches every advised helper, but only those holding that event's
 * handler pass it on. m_dwCookie links the helper to its advise so the provider can unadvise it
 * later.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PerfectPMLib
{
	/// <summary>
	/// FHidden hides the type in type-library browsers. ClassInterfaceType.None means COM sees only
	/// the implemented _IPMGanttEvents interface, with no generated class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IPMGanttEvents_SinkHelper : _IPMGanttEvents
	{
		public _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler m_OnDrawHeaderTimeLineDelegate;

		public _IPMGanttEvents_OnDrawNodeEventHandler m_OnDrawNodeDelegate;

		public _IPMGanttEvents_OnDrawNodeSpriteEventHandler m_OnDrawNodeSpriteDelegate;

		public _IPMGanttEvents_OnDrawLogicLineEventHandler m_OnDrawLogicLineDelegate;

		public _IPMGanttEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

		public _IPMGanttEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

		public _IPMGanttEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public _IPMGanttEvents_OnShowTooltipEventHandler m_OnShowTooltipDelegate;

		public _IPMGanttEvents_OnCustomDrawEventHandler m_OnCustomDrawDelegate;

		public _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler m_OnPostDrawNodeSpriteDelegate;

		/// <summary>
		/// Written by IConnectionPoint.Advise when the provider attaches this helper, and passed to
		/// Unadvise on removal or Dispose; it stays 0 until advised.
		/// </summary>
		public int	m_dwCookie;

		public void OnDrawHeaderTimeLine(int lVal, tagPMGanttTimeLineType lViewType, PMDisplay Display, PMRect ModifiedRect, bool DefaultDraw, PMValueStorage ParameterList, PMValueStorage UserData)
		{
			if (null != m_OnDrawHeaderTimeLineDelegate) m_OnDrawHeaderTimeLineDelegate(lVal,lViewType,Display,ModifiedRect,DefaultDraw,ParameterList,UserData);
		}


		public void OnDrawNode(PMNode Node, PMDisplay Display, PMRect ModifiedRect, bool DefaultDraw)
		{
			if (null != m_OnDrawNodeDelegate) m_OnDrawNodeDelegate(Node,Display,ModifiedRect,DefaultDraw);
		}


		public void OnDrawNodeSprite(PMNode Node, PMSprite Sprite, PMDisplay Display, PMRect SpriteRect, bool DefaultDraw, PMValueStorage UserData)
		{
			if (null != m_OnDrawNodeSpriteDelegate) m_OnDrawNodeSpriteDelegate(Node,Sprite,Display,SpriteRect,DefaultDraw,UserData);
		}


		public void OnDrawLogicLine(PMNode Node, PMSprite Sprite, PMNode DestNode, PMSprite DestSprite, tagPMGanttLogicLineType nLogicLineType, bool bDefaultDraw, PMColor lpColor)
		{
			if (null != m_OnDrawLogicLineDelegate) m_OnDrawLogicLineDelegate(Node,Sprite,DestNode,DestSprite,nLogicLineType,bDefaultDraw,lpColor);
		}

		public void OnLButtonDown(PMNode Node, tagPMHitGanttSpriteFlag HitFlag, string hitSprite)
		{
			if (null != m_OnLButtonDownDelegate) m_OnLButtonDownDelegate(Node,HitFlag,hitSprite);
		}


		public void OnLButtonDblClk(PMNode Node, tagPMHitGanttSpriteFlag HitFlag, string hitSprite)
		{
			if (null != m_OnLButtonDblClkDelegate) m_OnLButtonDblClkDelegate(Node,HitFlag,hitSprite);
		}


		public void OnMouseMove(PMNode Node, tagPMHitGanttSpriteFlag HitFlag, string hitSprite)
		{
			if (null != m_OnMouseMoveDelegate) m_OnMouseMoveDelegate(Node,HitFlag,hitSprite);
		}


		public void OnShowTooltip(PMNode Node, int nSpriteIndex)
		{
			if (null != m_OnShowTooltipDelegate) m_OnShowTooltipDelegate(Node,nSpriteIndex);
		}


		public void OnCustomDraw(PMDisplay Display, PMRect ClientRect)
		{
			if (null != m_OnCustomDrawDelegate) m_OnCustomDrawDelegate(Display,ClientRect);
		}


		public void OnPostDrawNodeSprite(PMNode Node, PMSprite Sprite, PMDisplay Display, PMRect SpriteRect, bool DefaultDraw)
		{
			if (null != m_OnPostDrawNodeSpriteDelegate) m_OnPostDrawNodeSpriteDelegate(Node,Sprite,Display,SpriteRect,DefaultDraw);
		}

		/// <summary>
		/// The constructor is internal, so only this assembly creates helpers. All delegate fields
		/// start null, which makes every callback a no-op until the provider assigns one.
		/// </summary>
		internal _IPMGanttEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnDrawHeaderTimeLineDelegate = null;
			m_OnDrawNodeDelegate = null;
			m_OnDrawNodeSpriteDelegate = null;
			m_OnDrawLogicLineDelegate = null;
			m_OnLButtonDownDelegate = null;
			m_OnLButtonDblClkDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnShowTooltipDelegate = null;
			m_OnCustomDrawDelegate = null;
			m_OnPostDrawNodeSpriteDelegate = null;
		}
	}
}
