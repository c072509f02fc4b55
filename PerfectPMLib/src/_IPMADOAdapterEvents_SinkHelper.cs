/*
 * Sink object handed to the connection point; it carries only the cookie that Advise returns and
 * Unadvise needs.
 */
#pragma warning disable 1591

namespace PerfectPMLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMADOAdapterEvents_SinkHelper
        : _IPMADOAdapterEvents
    {

        public int m_dwCookie;

        internal _IPMADOAdapterEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
