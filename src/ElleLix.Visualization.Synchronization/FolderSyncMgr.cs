using System;
using System.Collections.Specialized;
using ElleLix.Diagnostics;

namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// The public interface for initiating folder synchronization Start/Cancel/GetStatus/Acknowledge
    /// operations between two folder locations on disk. The synchronization services supports concurrent
    /// folder synchronization operations at the same time, with consumers providing an unique identifier 
    /// (moniker) for each invocation. This public class contains the startup function for 
    /// this synchronization manager and serves the synchronization request originating from 
    /// different clients. OperationStatus, cancel operations is handled in the underlying architecture 
    /// layers.
    /// </summary>
    public class FolderSyncMgr : ISyncFolder
    {
        #region ISyncFolder Members

        /// <summary>
        /// This method starts the synchronization operation (in the same way as documented in the ISyncFolderInternal.StartSyncOperation()) 
        /// interface. In addition, it also maintains a reference to each instance of the synchronization object associated with a given 
        /// Moniker and uses this reference to manage folder synchronization start/cancel/status requests.
        /// </summary>
        ESyncErrorCode ISyncFolder.StartSyncOperation(string strMoniker, string strSourcePath, string strTargetPath, string[] astrExcludedFiles, out string strErrorMessage)
        {
            ESyncErrorCode eCode = ESyncErrorCode.eSyncOperationInvalidParams;
            strErrorMessage = Strings.GetString("IDS_SYNCOP_INVALID_PARAMS");
            try
            {
                Logger.LogTrace("StartSyncOperation: SourcePath - '" + strSourcePath + "', TargetPath - '" + strTargetPath + "'");
                // Source and target must differ, ignoring case; strings that differ only in form,
                // such as a trailing separator, are not caught here.
                if (Strings.IsValidString(strMoniker) 
                    && Strings.IsValidString(strSourcePath) 
                    && Strings.IsValidString(strTargetPath) 
                    && (string.Compare(strSourcePath, strTargetPath, true) != 0)
                    )
                {
                    eCode = ESyncErrorCode.eNoError;
                    strErrorMessage = string.Empty;
                    // HybridDictionary returns null for a missing key, which sends the flow to the
                    // creation branch.
                    ISyncFolderInternal folderSyncer = m_mapFolderSynchronizers[strMoniker.ToUpper()] 
                                                              as ISyncFolderInternal;
                    if(folderSyncer == null)
                    {
                        ISyncFolderInternal folderSync
                                  = new FolderSynchronizer(strMoniker, strSourcePath,
                                                           strTargetPath, astrExcludedFiles, m_iRetryWaitPeriod);
                        eCode = folderSync.StartSyncOperation(out strErrorMessage);
                        Logger.LogTrace("StartSyncOperation:  folderSyncer is NULL and StartSyncOperation with return eCode - " + eCode.ToString() + ", strErrorMessage - " + strErrorMessage + "'");
                        // A synchronizer is registered only if its start succeeded.
                        if (eCode == ESyncErrorCode.eNoError)
                        {
                            m_mapFolderSynchronizers[strMoniker.ToUpper()] = folderSync;
                        }
                    }
                    else
                    {
                        ESyncOperationStatus status = folderSyncer.GetSyncOperationStatus(out strErrorMessage);
                        Logger.LogTrace("StartSyncOperation : SyncOperationStatus - " + status.ToString() + "'");
                        // A registered run can be restarted only while idle, which happens after a
                        // cancel; a completed run must be acknowledged first.
                        if(folderSyncer.GetSyncOperationStatus(out strErrorMessage)
                            == ESyncOperationStatus.eSyncIdle)
                        {
                            eCode = folderSyncer.StartSyncOperation(out strErrorMessage);
                            Logger.LogTrace("StartSyncOperation: StartSyncOperation with return eCode - " + eCode.ToString() + ", strErrorMessage - " + strErrorMessage + "'");
                        }
                        else
                        {
                            eCode = ESyncErrorCode.eSyncTransferNotCompleted;
                            strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_COMPLETED");
                            Logger.LogTrace("StartSyncOperation: If SyncTransferNotCompleted - " + eCode.ToString() + ", strErrorMessage - " + strErrorMessage + "'");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                strErrorMessage = ex.Message;
                Logger.LogError(strErrorMessage + " : " + ex.StackTrace);
                eCode = ESyncErrorCode.eSyncOperationFailed;
            }
            return eCode;
        }

        /// <summary>
        /// This method cancels the folder synchronization operation(in the same way as documented in the ISyncFolderInternal.CancelSyncOperation()). 
        /// In addition, it also cleans up the state of the internal synchronization object.
        /// </summary>
        ESyncErrorCode ISyncFolder.CancelSyncOperation(string strMoniker, out string strErrorMessage)
        {
            ESyncErrorCode eCode = ESyncErrorCode.eSyncOperationInvalidParams;
            strErrorMessage = Strings.GetString("IDS_SYNCOP_INVALID_PARAMS");
            try
            {
                if (Strings.IsValidString(strMoniker))
                {
                    ISyncFolderInternal folderSyncer = m_mapFolderSynchronizers[strMoniker.ToUpper()] 
                                                              as ISyncFolderInternal;
                    // An unknown moniker and an idle run both report "not started".
                    if (folderSyncer == null 
                        || folderSyncer.GetSyncOperationStatus(out strErrorMessage) 
                            == ESyncOperationStatus.eSyncIdle)
                    {
                        eCode = ESyncErrorCode.eSyncOperationNotStarted;
                        strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_STARTED");
                    }
                    else
                    {
                        eCode = folderSyncer.CancelSyncOperation(out strErrorMessage);
                        if(eCode == ESyncErrorCode.eNoError)
                        {
                            // The run is unregistered only after a successful cancel, so a failed
                            // cancel can be tried again.
                            m_mapFolderSynchronizers.Remove(strMoniker.ToUpper());
                        }
                    }	
                }
            }
            catch(Exception ex)
            {
                strErrorMessage = ex.Message;
                Logger.LogError(strErrorMessage + " : " + ex.StackTrace);
                eCode = ESyncErrorCode.eSyncOperationFailed;
            }
            return eCode;
        }

        /// <summary>
        /// This method acknowledges the completion of the folder synchronization operation and, 
        /// if the operation is complete, removes the internal synchronization object.
        /// </summary>
        ESyncErrorCode ISyncFolder.AcknowledgeSyncCompletion(string strMoniker, out string strErrorMessage)
        {
            ESyncErrorCode eCode = ESyncErrorCode.eSyncOperationInvalidParams;
            strErrorMessage = Strings.GetString("IDS_SYNCOP_INVALID_PARAMS");
            try
            {
                if (Strings.IsValidString(strMoniker))
                {
                    ISyncFolderInternal folderSyncer = m_mapFolderSynchronizers[strMoniker.ToUpper()] 
                                                              as ISyncFolderInternal;
                    if (folderSyncer == null)
                    {
                        eCode = ESyncErrorCode.eSyncOperationNotStarted;
                        strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_STARTED");
                    }
                    else
                    {
                        // Only a completed run is removed; a run still transferring or merging
                        // stays registered.
                        if(folderSyncer.GetSyncOperationStatus(out strErrorMessage) 
                            == ESyncOperationStatus.eSyncComplete)
                        {
                            m_mapFolderSynchronizers.Remove(strMoniker.ToUpper());
                            eCode = ESyncErrorCode.eNoError;
                            strErrorMessage = string.Empty;
                        }
                        else
                        {
                            eCode = ESyncErrorCode.eSyncTransferNotCompleted;
                            strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_COMPLETED");
                        }
                    }	
                }
            }
            catch(Exception ex)
            {
                strErrorMessage = ex.Message;
                Logger.LogError(strErrorMessage + " : " + ex.StackTrace);
                eCode = ESyncErrorCode.eSyncOperationFailed;
            }
            return eCode;
        }

        /// <summary>
        /// This method returns the completion status of the folder synchronization operation(in the same way as documented in the ISyncFolderInternal.GetSyncOperationStatus()). 
        /// </summary>
        ESyncOperationStatus ISyncFolder.GetSyncOperationStatus(string strMoniker, out string strErrorMessage)
        {
            ESyncOperationStatus eStatus = ESyncOperationStatus.eSyncIdle;
            strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_STARTED");
            // An unknown but valid moniker reports idle with the "not started" message; an invalid
            // moniker reports undefined.
            if (Strings.IsValidString(strMoniker))
            {
                ISyncFolderInternal folderSyncer = m_mapFolderSynchronizers[strMoniker.ToUpper()] 
                                                          as ISyncFolderInternal;
                if (folderSyncer != null)
                {
                    eStatus = folderSyncer.GetSyncOperationStatus(out strErrorMessage);
                }
            }
            else
            {
                eStatus = ESyncOperationStatus.eSyncUndefined;
                strErrorMessage = Strings.GetString("IDS_SYNCOP_INVALID_PARAMS");
            }
            return eStatus;
        }

        int ISyncFolder.RetryWaitPeriod
        {
            get
            {
                return m_iRetryWaitPeriod;
            }
            set
            {
                m_iRetryWaitPeriod = value;
            }
        }

        #endregion

        #region Attributes
        /// <summary>
        /// This is the default retry and poll interval in milliseconds.
        /// </summary>
        internal static int WAIT_PERIOD = 1000;
        private HybridDictionary m_mapFolderSynchronizers;
        private int m_iRetryWaitPeriod = FolderSyncMgr.WAIT_PERIOD;
        #endregion

        #region constructor, destructor
        public FolderSyncMgr()
        {
            m_mapFolderSynchronizers  = new HybridDictionary();
        }
        #endregion
    }
}
