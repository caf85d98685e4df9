/*
 * Holds one synchronizer's progress state: the operation status, the cancel status and the last
 * error message. It has no locking of its own, so FolderSynchronizer wraps its reads and writes in
 * a lock on this instance, because the background sync thread and the calling threads share it.
 */
namespace ElleLix.Visualization.Synchronization
{
    internal class SyncOperationInfo
    {
        private ESyncOpCancelStatus m_eSyncOpCancelStatus = ESyncOpCancelStatus.eSyncOpNotCancelled;
        private ESyncOperationStatus m_eSyncOperationStatus = ESyncOperationStatus.eSyncIdle;
        private string m_strLastError = string.Empty;

        internal SyncOperationInfo()
        {
        }

        /// <summary>
        /// FolderSynchronizer passes eSyncIdle here; cancel status and last error keep their field
        /// defaults.
        /// </summary>
        internal SyncOperationInfo(ESyncOperationStatus eOpStatus)
        {
            m_eSyncOperationStatus = eOpStatus;
        }

        internal ESyncOperationStatus OperationStatus
        {
            get
            {
                return m_eSyncOperationStatus;
            }
            set
            {
                m_eSyncOperationStatus = value;
            }
        }

        internal string LastError
        {
            get
            {
                return m_strLastError;
            }
            set
            {
                m_strLastError = value;
            }
        }

        internal ESyncOpCancelStatus OperationCancelStatus
        {
            set
            {
                m_eSyncOpCancelStatus = value;
            }
            get
            {
                return m_eSyncOpCancelStatus;
            }
        }

        /// <summary>
        /// Puts all three fields back to the same values a new default instance has.
        /// </summary>
        internal void ClearOperationInfo()
        {
            m_eSyncOpCancelStatus = ESyncOpCancelStatus.eSyncOpNotCancelled;
            m_eSyncOperationStatus = ESyncOperationStatus.eSyncIdle;
            m_strLastError = string.Empty;
        }
    }
}
