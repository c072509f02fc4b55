/*
 * Connects .NET handlers to the Gantt component's COM connection-point events. The constructor
 * keeps the source object as an IConnectionPointContainer, and the first handler added looks up
 * the connection point through Init. Each add creates a fresh sink helper, advises it, stores the
 * handler in it and keeps it in a list, so there is one COM advise per attached handler. Each
 * remove unadvises and drops the first helper holding an equal delegate for that event. When the
 * last helper goes, the connection point is released and the state resets so the next add starts
 * over; all changes run under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Runtime.CompilerServices;

namespace PerfectPMLib
{
	/// <summary>
	/// Each event of _IPMGanttEvents_Event is implemented explicitly and forwarded to a public
	/// add_/remove_ method. m_ConnectionPoint and m_aEventSinkHelpers are set together by Init and
	/// cleared together by the last remove or by Dispose.
	/// </summary>
	internal sealed class _IPMGanttEvents_EventProvider : _IPMGanttEvents_Event, IDisposable
	{
		/// <summary>
		/// Used only by Init. Init can run more than once, because removing the last handler clears
		/// m_ConnectionPoint.
		/// </summary>
		private IConnectionPointContainer    m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per attached handler, across all events, in order of attachment;
		/// each helper carries the cookie needed to unadvise it.
		/// </summary>
		private ArrayList                   m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and again after the last remove or Dispose; every add uses
		/// this null check to decide whether Init must run.
		/// </summary>
		private IConnectionPoint            m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the interface ID below and starts an empty helper list.
		/// The list is created only after the lookup returns.
		/// </summary>
		private void Init()
		{
			// FindConnectionPoint takes the interface ID by ref, so it is held in a local.
			Guid tmpIID = new Guid(0x1C745C1E, 0xAA7E, 0x4FEE, 0x9D, 0xE3, 0x09, 0x23, 0xED, 0xD7, 0xD7, 0x1C);
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every call adds another helper and another advise, even for a delegate already attached.
		/// Adding the same handler twice makes it run twice per event and needs two removes.
		/// </summary>
		public void add_OnDrawHeaderTimeLine(_IPMGanttEvents_OnDrawHeaderTimeLineEventHandler handler)
		{
			// All add, remove and Dispose methods lock this same object, so changes to the list
			// and the connection point on one instance never interleave.
			lock (this)
			{
				// Connects lazily on first use, and again after the last removal has released the
				// connection point.
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				// Advise runs before the delegate is stored, so a callback arriving in between
				// reaches a null field and is ignored by the helper's null check. The returned
				// cookie goes straight into the helper for the later Unadvise.
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDrawHeaderTimeLineDelegate = handler;
				// This line is reached only if Advise did not throw, so helpers in the list always
				// carry a cookie from Advise.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Scans helpers in attachment order and stops at the first whose OnDrawHeaderTimeLine
		/// delegate is equal. With two attachments of the same handler, only the older one goes. If
		/// nothing matches, nothing changes.
		/// </summary>
		public void remove_OnDrawHeaderTimeLine(_IPMGanttEvents_OnDrawHeaderTimeLineEventHandler handler)
		{
			lock (this)
			{
				// The list is null before any add and after the last remove, which makes remove a
				// no-op then.
				if (null != m_aEventSinkHelpers)
				{
					// Count is read once before the loop. The loop breaks right after RemoveAt, so
					// the shortened list is never indexed with a stale bound.
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers attached for other events hold null here and are skipped.
						if ((null != helper.m_OnDrawHeaderTimeLineDelegate) && helper.m_OnDrawHeaderTimeLineDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// helperSize is the count before removal, so <= 1 means the list is
							// now empty. Example: with [A, B], removing A sees 2 and keeps the
							// connection. Removing B then sees 1, releases the connection point
							// and nulls both fields, and the next add runs Init again.
							if (helperSize <= 1)
							{
								// The runtime's reference to the connection point is dropped here;
								// Init looks it up afresh when needed.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the same attach steps, storing the handler in the OnDrawNode field; helpers of all
		/// events share one list and one connection point.
		/// </summary>
		public void add_OnDrawNode(_IPMGanttEvents_OnDrawNodeEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDrawNodeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matches only on the OnDrawNode field, so a delegate attached through another event is
		/// never removed here.
		/// </summary>
		public void remove_OnDrawNode(_IPMGanttEvents_OnDrawNodeEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDrawNodeDelegate) && helper.m_OnDrawNodeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The count covers helpers of every event, so the connection stays
							// open while any other event still has a handler.
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each call advises a new helper, so the number of COM advises equals the number of
		/// handlers attached across all events.
		/// </summary>
		public void add_OnDrawNodeSprite(_IPMGanttEvents_OnDrawNodeSpriteEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDrawNodeSpriteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnDrawNodeSprite(_IPMGanttEvents_OnDrawNodeSpriteEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDrawNodeSpriteDelegate) && helper.m_OnDrawNodeSpriteDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Attaches a logic-line handler the same way, advising before storing the delegate.
		/// </summary>
		public void add_OnDrawLogicLine(_IPMGanttEvents_OnDrawLogicLineEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnDrawLogicLineDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only the first equal OnDrawLogicLine delegate is removed per call.
		/// </summary>
		public void remove_OnDrawLogicLine(_IPMGanttEvents_OnDrawLogicLineEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnDrawLogicLineDelegate) && helper.m_OnDrawLogicLineDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Mouse-button handlers follow the same one-helper-per-handler rule.
		/// </summary>
		public void add_OnLButtonDown(_IPMGanttEvents_OnLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnLButtonDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnLButtonDown(_IPMGanttEvents_OnLButtonDownEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnLButtonDownDelegate) && helper.m_OnLButtonDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Double-click handlers are attached with the same steps.
		/// </summary>
		public void add_OnLButtonDblClk(_IPMGanttEvents_OnLButtonDblClkEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnLButtonDblClkDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnLButtonDblClk(_IPMGanttEvents_OnLButtonDblClkEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnLButtonDblClkDelegate) && helper.m_OnLButtonDblClkDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Mouse-move handlers are attached with the same steps.
		/// </summary>
		public void add_OnMouseMove(_IPMGanttEvents_OnMouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnMouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnMouseMove(_IPMGanttEvents_OnMouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnMouseMoveDelegate) && helper.m_OnMouseMoveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Tooltip handlers get their own helper too.
		/// </summary>
		public void add_OnShowTooltip(_IPMGanttEvents_OnShowTooltipEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnShowTooltipDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnShowTooltip(_IPMGanttEvents_OnShowTooltipEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnShowTooltipDelegate) && helper.m_OnShowTooltipDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Custom-draw handlers are attached with the same steps.
		/// </summary>
		public void add_OnCustomDraw(_IPMGanttEvents_OnCustomDrawEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnCustomDrawDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnCustomDraw(_IPMGanttEvents_OnCustomDrawEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnCustomDrawDelegate) && helper.m_OnCustomDrawDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Post-draw handlers are attached with the same steps.
		/// </summary>
		public void add_OnPostDrawNodeSprite(_IPMGanttEvents_OnPostDrawNodeSpriteEventHandler handler)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IPMGanttEvents_SinkHelper helper = new _IPMGanttEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
				helper.m_OnPostDrawNodeSpriteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing the last post-draw handler also tears down the connection if no handler of any
		/// other event remains.
		/// </summary>
		public void remove_OnPostDrawNodeSprite(_IPMGanttEvents_OnPostDrawNodeSpriteEventHandler handler)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperSize; i++)
					{
						_IPMGanttEvents_SinkHelper helper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((null != helper.m_OnPostDrawNodeSpriteDelegate) && helper.m_OnPostDrawNodeSpriteDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperSize <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each accessor forwards to the matching public method, so subscribing through
		/// _IPMGanttEvents_Event goes through the same locking and advise logic.
		/// </summary>
		event _IPMGanttEvents_OnDrawHeaderTimeLineEventHandler _IPMGanttEvents_Event.OnDrawHeaderTimeLine
		{
			add { add_OnDrawHeaderTimeLine(value); }
			remove { remove_OnDrawHeaderTimeLine(value); }
		}

		event _IPMGanttEvents_OnDrawNodeEventHandler _IPMGanttEvents_Event.OnDrawNode
		{
			add { add_OnDrawNode(value); }
			remove { remove_OnDrawNode(value); }
		}

		event _IPMGanttEvents_OnDrawNodeSpriteEventHandler _IPMGanttEvents_Event.OnDrawNodeSprite
		{
			add { add_OnDrawNodeSprite(value); }
			remove { remove_OnDrawNodeSprite(value); }
		}

		event _IPMGanttEvents_OnDrawLogicLineEventHandler _IPMGanttEvents_Event.OnDrawLogicLine
		{
			add { add_OnDrawLogicLine(value); }
			remove { remove_OnDrawLogicLine(value); }
		}

		event _IPMGanttEvents_OnLButtonDownEventHandler _IPMGanttEvents_Event.OnLButtonDown
		{
			add { add_OnLButtonDown(value); }
			remove { remove_OnLButtonDown(value); }
		}

		event _IPMGanttEvents_OnLButtonDblClkEventHandler _IPMGanttEvents_Event.OnLButtonDblClk
		{
			add { add_OnLButtonDblClk(value); }
			remove { remove_OnLButtonDblClk(value); }
		}

		event _IPMGanttEvents_OnMouseMoveEventHandler _IPMGanttEvents_Event.OnMouseMove
		{
			add { add_OnMouseMove(value); }
			remove { remove_OnMouseMove(value); }
		}

		event _IPMGanttEvents_OnShowTooltipEventHandler _IPMGanttEvents_Event.OnShowTooltip
		{
			add { add_OnShowTooltip(value); }
			remove { remove_OnShowTooltip(value); }
		}

		event _IPMGanttEvents_OnCustomDrawEventHandler _IPMGanttEvents_Event.OnCustomDraw
		{
			add { add_OnCustomDraw(value); }
			remove { remove_OnCustomDraw(value); }
		}

		event _IPMGanttEvents_OnPostDrawNodeSpriteEventHandler _IPMGanttEvents_Event.OnPostDrawNodeSprite
		{
			add { add_OnPostDrawNodeSprite(value); }
			remove { remove_OnPostDrawNodeSprite(value); }
		}

		/// <summary>
		/// The cast throws InvalidCastException if container lacks IConnectionPointContainer. No
		/// connection is made until the first add.
		/// </summary>
		public _IPMGanttEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, then suppresses
		/// finalization.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (null != m_ConnectionPoint)
				{
					// The list is non-null here because it is set and cleared together with
					// m_ConnectionPoint; helpers of every event are unadvised in one pass.
					foreach (_IPMGanttEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// This runs outside the lock and whether or not anything was connected, so a second
			// Dispose does no further work.
			GC.SuppressFinalize(this);
		}
	}
}
