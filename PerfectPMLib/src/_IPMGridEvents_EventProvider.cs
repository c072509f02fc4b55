/*
 * Bridges six grid events (node drawing, edit start and end, header column drawing, left-button
 * down and double-click) from a COM connection point to .NET handlers. Every add lazily calls
 * Init, advises a new _IPMGridEvents_SinkHelper carrying only that handler and records it. Every
 * remove unadvises the first helper whose delegate for that event equals the handler. The six
 * events share one connection point and one helper list under lock(this), so the point is released
 * only when the last helper of any kind goes, and Dispose unadvises each helper still listed.
 */
#pragma warning disable 1591

namespace PerfectPMLib
{
    using System; 
    using System.Runtime.InteropServices; 
    using System.Runtime.InteropServices.ComTypes; 
    using System.Collections; 


    internal sealed class _IPMGridEvents_EventProvider : _IPMGridEvents_Event, IDisposable
    {
        #region "Definitions"

        /// <summary>
        /// Set by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription across all six events; null until the first
        /// add and again after the last remove or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add. The add methods test it to decide whether Init must run, and
        /// the removes and Dispose null it again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Guid(byte[]) reads these 16 bytes as the grid event interface id handed to
            // FindConnectionPoint, which throws if the object exposes no such point.
            Guid iid_tmp = new Guid(new byte[] 
            {
                0x92,
                0x12,
                0xFF,
                0xB2,
                0x49,
                0xE2,
                0x43,
                0x47,
                0x8A,
                0xFD,
                20,
                0x99,
                0xBF,
                0x63,
                0x6C,
                0xA1
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid_tmp, out this.m_ConnectionPoint);
            // A fresh list each time, since the last remove or Dispose nulled the old one.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Example: adding handlers A and B to OnDrawNode gives two helpers with cookies from two
        /// Advise calls, so each draw event reaches both sinks.
        /// </summary>
        public void add_OnDrawNode(_IPMGridEvents_OnDrawNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                // The cookie comes back through the out parameter straight into the helper's
                // field, ready for Unadvise later.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDrawNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A handler never added, or one already removed, leaves both the list and the connection
        /// untouched.
        /// </summary>
        public void remove_OnDrawNode(_IPMGridEvents_OnDrawNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object matches the stored one.
                        if ((helper.m_OnDrawNodeDelegate != null) && helper.m_OnDrawNodeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count <= 1 means the helper just removed was the only one left, of
                            // any event. The point is then released and both fields nulled, so the
                            // next add runs Init again.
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
        /// Same lazy-init and advise sequence, storing the handler in m_OnStartEditNodeDelegate.
        /// </summary>
        public void add_OnStartEditNode(_IPMGridEvents_OnStartEditNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                // Advise comes before storing the handler, so the helper is connected before it
                // has anything to forward.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnStartEditNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans helpers in insertion order, so with the same handler added twice, the earlier
        /// registration is removed first.
        /// </summary>
        public void remove_OnStartEditNode(_IPMGridEvents_OnStartEditNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnStartEditNodeDelegate != null) && helper.m_OnStartEditNodeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Removal from the list comes before Unadvise, so if Unadvise throws,
                            // the helper is already gone from the list and Dispose will not
                            // unadvise it again.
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
        /// Adds an OnEndEditNode subscription: Init on first use, then one newly advised helper
        /// listed under the lock.
        /// </summary>
        public void add_OnEndEditNode(_IPMGridEvents_OnEndEditNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnEndEditNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors the other removes for m_OnEndEditNodeDelegate; a null handler matches nothing,
        /// because Equals(null) is false for a non-null delegate.
        /// </summary>
        public void remove_OnEndEditNode(_IPMGridEvents_OnEndEditNodeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnEndEditNodeDelegate != null) && helper.m_OnEndEditNodeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one OnDrawNode and one OnEndEditNode helper give count 2.
                            // Removing the OnEndEditNode one leaves one helper in the list and
                            // keeps the point for OnDrawNode.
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
        /// OnDrawHeaderCol subscriptions follow the same one-helper-per-handler scheme.
        /// </summary>
        public void add_OnDrawHeaderCol(_IPMGridEvents_OnDrawHeaderColEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDrawHeaderColDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Walks the list only while it exists; after the last removal or Dispose, the list is null
        /// and this returns at once.
        /// </summary>
        public void remove_OnDrawHeaderCol(_IPMGridEvents_OnDrawHeaderColEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDrawHeaderColDelegate != null) && helper.m_OnDrawHeaderColDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match so the stale count never indexes beyond
                            // the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Left-button-down handlers are added like the others. Any failure in Init or Advise
        /// propagates to the += caller, and the helper is listed only after Advise succeeds.
        /// </summary>
        public void add_OnLButtonDown(_IPMGridEvents_OnLButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnLButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one OnLButtonDown registration and releases the shared point if no helper of any
        /// event remains.
        /// </summary>
        public void remove_OnLButtonDown(_IPMGridEvents_OnLButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnLButtonDownDelegate != null) && helper.m_OnLButtonDownDelegate.Equals(handler))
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
        /// Double-click subscriptions: lazily initialised point, fresh helper, Advise, then handler
        /// and list entry.
        /// </summary>
        public void add_OnLButtonDblClk(_IPMGridEvents_OnLButtonDblClkEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPMGridEvents_SinkHelper helper = new _IPMGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnLButtonDblClkDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Because the list is shared, unsubscribing a double-click handler closes the connection
        /// only when no helper for any other event is left.
        /// </summary>
        public void remove_OnLButtonDblClk(_IPMGridEvents_OnLButtonDblClkEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPMGridEvents_SinkHelper helper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnLButtonDblClkDelegate != null) && helper.m_OnLButtonDblClkDelegate.Equals(handler))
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
        /// Explicit event implementations route interface += and -= to the public add_ and remove_
        /// methods, so both paths share the same lock and list.
        /// </summary>
        event _IPMGridEvents_OnDrawNodeEventHandler _IPMGridEvents_Event.OnDrawNode
        {
            add { this.add_OnDrawNode(value); }
            remove { this.remove_OnDrawNode(value); }
        }

        event _IPMGridEvents_OnStartEditNodeEventHandler _IPMGridEvents_Event.OnStartEditNode
        {
            add { this.add_OnStartEditNode(value); }
            remove { this.remove_OnStartEditNode(value); }
        }

        event _IPMGridEvents_OnEndEditNodeEventHandler _IPMGridEvents_Event.OnEndEditNode
        {
            add { this.add_OnEndEditNode(value); }
            remove { this.remove_OnEndEditNode(value); }
        }

        event _IPMGridEvents_OnDrawHeaderColEventHandler _IPMGridEvents_Event.OnDrawHeaderCol
        {
            add { this.add_OnDrawHeaderCol(value); }
            remove { this.remove_OnDrawHeaderCol(value); }
        }

        event _IPMGridEvents_OnLButtonDownEventHandler _IPMGridEvents_Event.OnLButtonDown
        {
            add { this.add_OnLButtonDown(value); }
            remove { this.remove_OnLButtonDown(value); }
        }

        event _IPMGridEvents_OnLButtonDblClkEventHandler _IPMGridEvents_Event.OnLButtonDblClk
        {
            add { this.add_OnLButtonDblClk(value); }
            remove { this.remove_OnLButtonDblClk(value); }
        }

        #endregion


        #region "Constructor"

        /// <summary>
        /// Throws InvalidCastException at construction for an object without
        /// IConnectionPointContainer; no COM call is made here.
        /// </summary>
        public _IPMGridEvents_EventProvider(Object objToConvert)
        {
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
            // Locks the same object as the add and remove methods, so teardown cannot interleave
            // with a subscription change.
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IPMGridEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each helper's own cookie ends its connection; a helper removed earlier
                        // is no longer listed and is not unadvised twice.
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
            // Called after Finalize, it tells the runtime not to run a finalizer for this object.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
