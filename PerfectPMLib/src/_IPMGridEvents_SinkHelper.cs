/*
 * Receives the grid component's event callbacks as a COM sink and passes each one, with its
 * arguments unchanged, to the delegate in its matching field when that field is set. A callback
 * whose field is null returns without doing anything. m_dwCookie holds the value from the advise
 * that connected this helper, for use when unadvising it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PerfectPMLib
{
	/// <summary>
	/// It has the same COM visibility as the Gantt sink: hidden in type libraries and exposed only
	/// through _IPMGridEvents.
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
		/// This is 0 until an advise writes the connection cookie into it.
		/// </summary>
		public int	m_dwCookie;

		public void OnDrawNode(PMNode pINode, string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint, PMValueStorage pITextOut, PMValueStorage pIHandled)
		{
			if (null != m_OnDrawNodeDelegate) m_OnDrawNodeDelegate(pINode,bstrColID,pIDisplay,pIRect,bPrint,pITextOut,pIHandled);
		}


		public void OnStartEditNode(PMNode pINode, string bstrColID, PMValueStorage pITextOut, PMValueStorage pICanEdit)
		{
			// pITextOut and pICanEdit are passed through unchanged to the handler, so any changes
			// the handler makes to them are made on the component's own objects.
			if (null != m_OnStartEditNodeDelegate) m_OnStartEditNodeDelegate(pINode,bstrColID,pITextOut,pICanEdit);
		}


		public void OnEndEditNode(PMNode pINode, string bstrColID, PMValueStorage pITextInput)
		{
			if (null != m_OnEndEditNodeDelegate) m_OnEndEditNodeDelegate(pINode,bstrColID,pITextInput);
		}


		public void OnDrawHeaderCol(string bstrColID, PMDisplay pIDisplay, PMRect pIRect, bool bPrint)
		{
			if (null != m_OnDrawHeaderColDelegate) m_OnDrawHeaderColDelegate(bstrColID,pIDisplay,pIRect,bPrint);
		}


		public void OnLButtonDown(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
		{
			if (null != m_OnLButtonDownDelegate) m_OnLButtonDownDelegate(pINode,hitFlag,hitCol);
		}


		public void OnLButtonDblClk(PMNode pINode, tagPMHitGridFlag hitFlag, int hitCol)
		{
			if (null != m_OnLButtonDblClkDelegate) m_OnLButtonDblClkDelegate(pINode,hitFlag,hitCol);
		}

		/// <summary>
		/// The constructor is internal, so only this assembly creates grid helpers. Each one starts
		/// with no handlers and ignores every callback until a field is assigned.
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
