/*
 * Routes .NET event subscriptions on the document event interface to a COM connection point. Each
 * add runs Init on first use, creates a fresh _IPMDocumentEvents_SinkHelper holding just that
 * handler, advises it and keeps it in m_aEventSinkHelpers. Each remove finds the matching helper
 * and unadvises it; when it was the last one, it releases the connection point so the next add
 * starts over. Both events share this state under lock(this), and Dispose unadvises whatever is
 * still listed.
 */
#pragma warning disable 1591

namespace PerfectPMLib
{
    using System; 
    using System.Runtime.InteropServices; 
    using System.Runtime.InteropServices.ComTypes; 
    using System.Collections; 


    internal sealed class _IPMDocumentEvents_EventProvider : _IPMDocumentEvents_Event, IDisposable
    {
        #region "Definitions"

        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Guid(byte[]) turns these 16 bytes into the outgoing interface id. The list is
            // created only after FindConnectionPoint succeeds, so on failure it stays null.
            Guid iid_tmp = new Guid(new byte[] 
            {
                0xBC,
                0xE0,
                0x53,
                0x4F,
                0x10,
                1,
                0x51,
                0x4F,
                0x80,
                0x4A,
                0xE3,
                0x80,
                170,
                0x29,
                0x6B,
                0
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid_tmp, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// One helper and one Advise per handler: three subscriptions mean three separate
        /// connections, each with its own cookie.
        /// </summary>
        public void add_OnIterateTreeNodeRecursive(_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMDocumentEvents_SinkHelper helper = new _IPMDocumentEvents_SinkHelper();
                // Advise runs before the delegate is set, so an event arriving in between reaches
                // a helper whose delegate is still null, which it ignores. If Advise throws, the
                // helper is never listed.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnIterateTreeNodeRecursiveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Does nothing when nothing is subscribed (list null) or the handler is not found. If the
        /// same handler was added twice, only the first registration is removed.
        /// </summary>
        public void remove_OnIterateTreeNodeRecursive(_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMDocumentEvents_SinkHelper helper = (_IPMDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for the other event have null here and are skipped, yet
                        // they still count toward count.
                        if ((helper.m_OnIterateTreeNodeRecursiveDelegate != null) && helper.m_OnIterateTreeNodeRecursiveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so count <= 1 means the list is now
                            // empty. Example: one OnNodeSelectChanged and one
                            // OnIterateTreeNodeRecursive handler give count 2, so removing this
                            // one keeps the point open for the other.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop bound is stale after RemoveAt, so leaving here keeps it
                            // from indexing past the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence for OnNodeSelectChanged; its helpers share the list and connection point
        /// with the OnIterateTreeNodeRecursive ones.
        /// </summary>
        public void add_OnNodeSelectChanged(_IPMDocumentEvents_OnNodeSelectChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMDocumentEvents_SinkHelper helper = new _IPMDocumentEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnNodeSelectChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnNodeSelectChanged(_IPMDocumentEvents_OnNodeSelectChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMDocumentEvents_SinkHelper helper = (_IPMDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnNodeSelectChangedDelegate != null) && helper.m_OnNodeSelectChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface events send += and -= on _IPMDocumentEvents_Event to the add and
        /// remove methods above.
        /// </summary>
        event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler _IPMDocumentEvents_Event.OnIterateTreeNodeRecursive
        {
            add { this.add_OnIterateTreeNodeRecursive(value); }
            remove { this.remove_OnIterateTreeNodeRecursive(value); }
        }

        event _IPMDocumentEvents_OnNodeSelectChangedEventHandler _IPMDocumentEvents_Event.OnNodeSelectChanged
        {
            add { this.add_OnNodeSelectChanged(value); }
            remove { this.remove_OnNodeSelectChanged(value); }
        }

        #endregion


        #region "Constructor"

        public _IPMDocumentEvents_EventProvider(Object objToConvert)
        {
            // Only stores the object; the connection point is looked up on the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)objToConvert;
        }

        #endregion


        #region "IDisposable"

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point; with nothing added
        /// there is nothing to undo.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                // A null point means nothing is advised: either nothing was ever added, or the
                // removes emptied the list.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IPMDocumentEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
