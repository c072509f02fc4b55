using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PerfectPMLib
{
	/// <summary>
	/// Sink for the grid's events, created one per subscribed handler, so usually only one delegate
	/// field below is set.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IPMGridEvents_SinkHelper : _IPMGridEvents
	{
		public _IPMGridEvents_OnDrawNodeEventHandler m_OnDrawNodeDelegate;

		public PerfectPMLib._IPMGridEvents_OnStartEditNodeEventHandler m_OnStartEditNodeDelegate;

		public PerfectPMLib._IPMGridEvents_OnEndEditNodeEventHandler m_OnEndEditNodeDelegate;

		public PerfectPMLib._IPMGridEvents_OnDrawHeaderColEventHandler m_OnDrawHeaderColDelegate;

		public PerfectPMLib._IPMGridEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;

		public PerfectPMLib._IPMGridEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

		/// <summary>
		/// Cookie from Advise, kept so this sink can be passed back to Unadvise.
		/// </summary>
		public int	m_dwCookie;

		public void OnDrawNode(PMNode Node, string Key, PMDisplay Display, PMRect ModifiedRect, bool DefaultDraw, PMValueStorage ParameterList, PMValueStorage UserData)
		{
			if (null != m_OnDrawNodeDelegate) m_OnDrawNodeDelegate(Node,Key,Display,ModifiedRect,DefaultDraw,ParameterList,UserData);;
		}


		public void OnStartEditNode(PMNode Node, string Key, PMValueStorage Value, PMValueStorage Combo)
		{
			// Value and Combo are passed through unchanged to the handler, so any changes the
			// handler makes to them are made on the component's own objects.
			if (null != m_OnStartEditNodeDelegate) m_OnStartEditNodeDelegate(Node,Key,Value,Combo);;
		}


		public void OnEndEditNode(PMNode Node, string Key, PMValueStorage Value)
		{
			if (null != m_OnEndEditNodeDelegate) m_OnEndEditNodeDelegate(Node,Key,Value);;
		}


		public void OnDrawHeaderCol(string Key, PMDisplay Display, PMRect ModifiedRect, bool DefaultDraw)
		{
			if (null != m_OnDrawHeaderColDelegate) m_OnDrawHeaderColDelegate(Key,Display,ModifiedRect,DefaultDraw);;
		}


		public void OnLButtonDown(PMNode Node, tagPMHitGridFlag HitFlag, int lKey)
		{
			if (null != m_OnLButtonDownDelegate) m_OnLButtonDownDelegate(Node,HitFlag,lKey);;
		}


		public void OnLButtonDblClk(PMNode Node, tagPMHitGridFlag HitFlag, int lKey)
		{
			if (null != m_OnLButtonDblClkDelegate) m_OnLButtonDblClkDelegate(Node,HitFlag,lKey);;
		}

		/// <summary>
		/// Starts with no cookie and no handlers; one delegate and the cookie are set once this
		/// sink has been advised.
		/// </summary>
		internal _IPMGridEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnDrawNodeDelegate = null;
			m_OnStartEditNodeDelegate = null;
			m_OnEndEditNodeDelegate = null;
			m_OnDrawHeaderColDelegate = null;
			m_OnLButtonDownDelegate = null;
			m_OnLButtonDblClkDelegate = null;
		}
	}
}
