/*
 * Holds a COM object as a connection-point container and tears its event connection down again.
 * Init looks up the connection point by a fixed interface id and creates the sink list. Finalize,
 * reached through Dispose, unadvises each listed cookie and releases the point, but only when the
 * point is non-null.
 */
#pragma warning disable 1591

namespace PerfectPMLib
{
    using System; 
    using System.Runtime.InteropServices; 
    using System.Runtime.InteropServices.ComTypes; 
    using System.Collections; 


    internal sealed class _IPMADOAdapterEvents_EventProvider : _IPMADOAdapterEvents_Event, IDisposable
    {
        #region "Definitions"

        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Guid(byte[]) reads these 16 bytes as the event interface id, and FindConnectionPoint
            // throws if the object does not expose it.
            Guid iid_tmp = new Guid(new byte[] 
            {
                0x8b,
                0,
                0xa5,
                20,
                0x55,
                0x61,
                0x2b,
                0x4b,
                0x87,
                210,
                3,
                190,
                0xc1,
                0x91,
                0x57,
                0x80
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid_tmp, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        #endregion


        #region "Constructor"


        public _IPMADOAdapterEvents_EventProvider(Object objToConvert)
        {
            // The cast throws InvalidCastException for an object that is not a connection-point
            // container; nothing is looked up yet.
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
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IPMADOAdapterEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Nulling both fields after the release makes a second Dispose a no-op, since
                    // the guard above then fails.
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
