/*
 * Receives document events from the COM source and forwards each to the delegate stored for it,
 * skipping any event whose delegate is unset.
 */
#pragma warning disable 1591

namespace PerfectPMLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMDocumentEvents_SinkHelper
        : _IPMDocumentEvents
    {

        /// <summary>
        /// The provider sets just one of these two per helper, so each helper forwards only one
        /// event.
        /// </summary>
        public _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler m_OnIterateTreeNodeRecursiveDelegate;
        public _IPMDocumentEvents_OnNodeSelectChangedEventHandler m_OnNodeSelectChangedDelegate;
        /// <summary>
        /// Written by Advise through the out parameter, then passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void OnIterateTreeNodeRecursive(PMNode pINode, string bstrReason)
        {
            if (m_OnIterateTreeNodeRecursiveDelegate != null)
            {
                this.m_OnIterateTreeNodeRecursiveDelegate(pINode, bstrReason);
            }
        }

        /// <summary>
        /// A helper made for OnIterateTreeNodeRecursive still receives this call and drops it.
        /// </summary>
        public void OnNodeSelectChanged(PMNode oldSelectedNode, PMNode newSelectedNode)
        {
            if (m_OnNodeSelectChangedDelegate != null)
            {
                this.m_OnNodeSelectChangedDelegate(oldSelectedNode, newSelectedNode);
            }
        }


        internal _IPMDocumentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnIterateTreeNodeRecursiveDelegate = null;
            m_OnNodeSelectChangedDelegate = null;
        }
    }
}
