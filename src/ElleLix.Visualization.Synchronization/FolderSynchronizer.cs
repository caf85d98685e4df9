using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Windows.Forms;
using ElleLix.Diagnostics;

namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// This class provides an advanced folder synchronization support
    /// </summary>
    internal class FolderSynchronizer: ISyncFolderInternal
    {
        #region ISyncFolderInternal Members

        /// <summary>
        /// Paths and exclusion names are upper-cased here so that all later comparisons ignore
        /// case; the moniker keeps its casing and also names the staging folder under the user's
        /// temp path.
        /// </summary>
        internal FolderSynchronizer(string strMoniker, string strSrcPath, string strDestPath, 
            string[] astrExcludedFiles)
        {
            m_strMoniker = strMoniker;
            m_strSrcFolderPath = strSrcPath.ToUpper();
            m_strDestFolderPath = strDestPath.ToUpper();
            m_astrExcludedFiles = ToUpperStringArray(astrExcludedFiles);
            // Two runs with the same moniker share this staging folder, so the manager keys its
            // map by moniker to keep one live synchronizer per folder.
            m_strTempFolderPath = Path.Combine(Path.GetTempPath(), m_strMoniker);
            m_SyncOperationInfo = new SyncOperationInfo(ESyncOperationStatus.eSyncIdle);
            m_FolderDiff = new FolderDiff(m_strSrcFolderPath, m_strDestFolderPath, m_astrExcludedFiles);
        }

        /// <summary>
        /// The retry period set here also paces the cancel wait loop, so a value of zero turns both
        /// into tight spins.
        /// </summary>
        internal FolderSynchronizer(string strMoniker, string strSrcPath, string strDestPath, 
            string[] astrExcludedFiles, int iRetryWaitPeriod) : this(strMoniker, strSrcPath, 
            strDestPath, astrExcludedFiles)
        {
            m_iRetryWaitPeriod = iRetryWaitPeriod;
        }

        /// <summary>
        /// Returns at once with eNoError; the work runs on a thread-pool thread, and its failures
        /// show only through the status and last error.
        /// </summary>
        ESyncErrorCode ISyncFolderInternal.StartSyncOperation(out string strErrorMessage)
        {
            Logger.LogTrace("Enter ISyncFolderInternal.StartSyncOperation");
            ESyncErrorCode eCode = ESyncErrorCode.eNoError;
            strErrorMessage = string.Empty;
            // The invoker is passed as async state so that the callback can call EndInvoke on the
            // same delegate.
            MethodInvoker invoker = new MethodInvoker(SynchronizeFolders);
            invoker.BeginInvoke( new AsyncCallback(FolderSyncCompleteCallBack), invoker);
            Logger.LogTrace("Exit ISyncFolderInternal.StartSyncOperation");
            return eCode;
        }		

        ESyncErrorCode ISyncFolderInternal.CancelSyncOperation(out string strErrorMessage)
        {
            Logger.LogTrace("Enter ISyncFolderInternal.CancelSyncOperation");
            ESyncErrorCode eCode = ESyncErrorCode.eNoError;
            strErrorMessage = string.Empty;
            try
            {
                // Cancelling is only meaningful while transferring or merging; a completed run is
                // left as it is and still returns eNoError.
                switch(OperationStatus)
                {
                    case ESyncOperationStatus.eSyncTransferring:
                    case ESyncOperationStatus.eSyncMerging:
                        // Setting this also raises the diff object's cancel flag, so a diff in
                        // progress can stop as well as the copy loops.
                        OperationCancelStatus = ESyncOpCancelStatus.eSyncOpCancelRequested;
                        // This blocks the caller until the worker acknowledges the cancel or
                        // finishes; the loop also ends on eSyncComplete because the worker may
                        // pass its last check before seeing the request.
                        while (OperationCancelStatus != ESyncOpCancelStatus.eSyncOpCancelComplete  
                                && OperationStatus != ESyncOperationStatus.eSyncComplete)
                        {
                            // Waiting for the operation to complete.
                            Thread.Sleep(m_iRetryWaitPeriod);
                            Logger.LogTrace("Waiting for folder synchronization cancellation");
                        }
                        // Staged files are discarded, so a later start stages everything again
                        // from the beginning.
                        DeleteTempFolder();
                        // The cancel flag and status are reset so that the same object could be
                        // started again.
                        OperationCancelStatus = ESyncOpCancelStatus.eSyncOpNotCancelled;
                        OperationStatus = ESyncOperationStatus.eSyncIdle;
                        Logger.LogTrace("Folder synchronization cancelled sucessfully");
                        break;
                    case ESyncOperationStatus.eSyncComplete:
                        break;
                    default:
                        eCode = ESyncErrorCode.eSyncOperationNotStarted;
                        strErrorMessage = Strings.GetString("IDS_SYNCOP_NOT_STARTED");
                        break;
                }
            }
            catch(Exception ex)
            {
                strErrorMessage = ex.Message + " : " + ex.StackTrace;
                Logger.LogError(strErrorMessage);
                eCode = ESyncErrorCode.eSyncOperationFailed;
            }
            Logger.LogTrace("Exit ISyncFolderInternal.CancelSyncOperation : " + strErrorMessage);
            return eCode;	
        }

        ESyncOperationStatus ISyncFolderInternal.GetSyncOperationStatus(out string strErrorMessage)
        {
            return GetSyncOperationInfo(out strErrorMessage);
        }

        int ISyncFolderInternal.RetryWaitPeriod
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

        private string[] m_astrExcludedFiles;
        private FolderDiff m_FolderDiff;
        private int m_iRetryWaitPeriod = FolderSyncMgr.WAIT_PERIOD;
        private SyncOperationInfo m_SyncOperationInfo;
        private string m_strMoniker = string.Empty;
        private string m_strSrcFolderPath = string.Empty;
        private string m_strDestFolderPath = string.Empty;
        private string m_strTempFolderPath = string.Empty;
        #endregion

        #region Utility methods

        /// <summary>
        /// Status and last error are read under one lock, so the caller never gets a message that
        /// belongs to another state.
        /// </summary>
        private ESyncOperationStatus GetSyncOperationInfo(out string strErrorMessage)
        {
            ESyncOperationStatus eReturn = ESyncOperationStatus.eSyncIdle;
            // Every read and write of the shared info object locks on that object, because the
            // worker thread and the caller threads both touch it.
            lock (m_SyncOperationInfo)
            {
                eReturn = m_SyncOperationInfo.OperationStatus;
                strErrorMessage = m_SyncOperationInfo.LastError;
            }
            return eReturn;
        }

        private void SetSyncOperationInfo(ESyncOperationStatus eOpStatus, string strLastError)
        {
            lock (m_SyncOperationInfo)
            {
                m_SyncOperationInfo.OperationStatus = eOpStatus;
                // A null error is stored as empty so readers never see null.
                m_SyncOperationInfo.LastError = strLastError == null ? string.Empty : strLastError;
            }
        }

        /// <summary>
        /// EndInvoke must be called once for each BeginInvoke, and it rethrows any exception from
        /// SynchronizeFolders, which is why it is wrapped.
        /// </summary>
        private void FolderSyncCompleteCallBack(IAsyncResult asyncRes)
        {
            Logger.LogTrace("Enter FolderSyncCompleteCallBack");
            if (asyncRes != null)
            {
                try
                {
                    MethodInvoker method = (MethodInvoker)asyncRes.AsyncState;
                    method.EndInvoke(asyncRes);
                    Logger.LogTrace("EndInvoke Called");
                }
                catch
                {
                    // Make sure,we don't crash while EndInvoke() called by arbitrary thread or
                    // done more than once
                }
            }
            Logger.LogTrace("Exit FolderSyncCompleteCallBack");
        }

        /// <summary>
        /// The order is diff, stage into temp, then merge into the destination, so a failure while
        /// reading the source never touches the destination. Cancellation is checked between
        /// phases, and the worker marks the cancel complete before it returns.
        /// </summary>
        private void SynchronizeFolders()
        {
            Logger.LogTrace("Enter SynchronizeFolders");
            try
            {
                SetSyncOperationInfo(ESyncOperationStatus.eSyncTransferring, string.Empty);
                FindDiffgram();
                if (OperationCancelStatus == ESyncOpCancelStatus.eSyncOpCancelRequested)
                {
                    OperationCancelStatus = ESyncOpCancelStatus.eSyncOpCancelComplete;
                    return;
                }
                CreateTempFolder();
                SynchronizeTempFolder();
                if (OperationCancelStatus == ESyncOpCancelStatus.eSyncOpCancelRequested)
                {
                    OperationCancelStatus = ESyncOpCancelStatus.eSyncOpCancelComplete;
                    return;
                }
                // The status changes to merging only after staging has finished; from here on the
                // destination is modified.
                SetSyncOperationInfo(ESyncOperationStatus.eSyncMerging, string.Empty);
                SynchronizeDestinationFolder();
                if (OperationCancelStatus == ESyncOpCancelStatus.eSyncOpCancelRequested)
                {
                    OperationCancelStatus = ESyncOpCancelStatus.eSyncOpCancelComplete;
                    return;
                }
                DeleteTempFolder();
                SetSyncOperationInfo(ESyncOperationStatus.eSyncComplete, string.Empty);
            }
            catch(Exception ex)
            {
                // An exception here leaves the status at transferring or merging, so a waiting
                // cancel would spin until the status changes.
                Logger.LogError("Exception caught in SynchronizeFolders method");
                Logger.LogError(ex.Message);
            }
            Logger.LogTrace("Exit SynchronizeFolders");
        }

        /// <summary>
        /// Null, empty and null-element inputs give an empty array, so the diff always receives a
        /// non-null list.
        /// </summary>
        private string[] ToUpperStringArray(string[] astr)
        {
            ArrayList aList = new ArrayList();
            if (astr != null)
            {
                foreach (string str in astr)
                {
                    if(Strings.IsValidString(str)) aList.Add(str.ToUpper());
                }
            }
            return (string[])aList.ToArray(typeof(string));
        }
        #endregion

        #region Core algorithm methods

        /// <summary>
        /// This method performs folder diff between the source root folder and the 
        /// target root folder. If the folder diff fails, the error is recorded and the 
        /// operation is retried after the retry wait period until the folder diff succeeds.
        /// </summary>
        private void FindDiffgram()
        {
            // The loop has no retry limit and no cancel check, so an unreachable source keeps the
            // worker here and shows the error through LastError.
            bool bIsRetry = true;
            SetSyncOperationInfo(ESyncOperationStatus.eSyncTransferring, string.Empty);
            while (bIsRetry)
            {
                try
                {
                    DirectoryInfo srcDirInfo = new DirectoryInfo(m_strSrcFolderPath);
                    DirectoryInfo destDirInfo = new DirectoryInfo(m_strDestFolderPath);
                    m_FolderDiff.FindDiffgram(srcDirInfo, destDirInfo);
                    // LastError is cleared on success, so the status query reports only the
                    // current failure.
                    LastError = string.Empty;
                    bIsRetry = false;
                }
                catch(Exception ex)
                {
                    LastError = ex.Message;
                }
                if(bIsRetry) Thread.Sleep(m_iRetryWaitPeriod);
            }
        }

        /// <summary>
        /// This method creates temporary folder by %TEMP% environment variable and 
        /// moniker as folder name. This temporary folder is used as a destination folder
        /// for all files which will be folder synced.
        /// </summary>
        private void CreateTempFolder()
        {
            // Failure is only logged, and the copies into the temp folder then keep failing and
            // retrying.
            try
            {
                if (Strings.IsValidString(m_strTempFolderPath) 
                    && !Directory.Exists(m_strTempFolderPath))
                {
                    Directory.CreateDirectory(m_strTempFolderPath);
                    Logger.LogTrace("Temporary folder created : " + m_strTempFolderPath);
                }
            }
            catch(Exception ex)
            {
                Logger.LogError("Exception caught when creating temporary folder : " 
                    + m_strTempFolderPath);
                Logger.LogError(ex.Message);
            }
        }

        /// <summary>
        /// This method is to delete temporary folder when the folder sync operation is 
        /// completed or get cancelled. It also removes though the folder is set to 
        /// hidden attributes and ensure to delete this folder forcefully at all the 
        /// times.
        /// </summary>
        private void DeleteTempFolder()
        {
            try
            {
                if(Strings.IsValidString(m_strTempFolderPath) 
                    && Directory.Exists(m_strTempFolderPath))
                {
                    DeleteReadOnlyFolder(m_strTempFolderPath);
                    Logger.LogTrace("Temporary folder deleted : " + m_strTempFolderPath);
                }
            }
            catch(Exception ex)
            {
                Logger.LogWarning("Exception caught when deleting temporary folder : " 
                    + m_strTempFolderPath);
                Logger.LogWarning(ex.Message);
            }
        }

        /// <summary>
        /// This method sync modified and new files from the main source folder into 
        /// temporary folder. This synchronization happens first into temporary folder 
        /// in order to make sure that if there is a problem accessing or copying files
        /// within main source directory, we should not touch destination folder at all.
        /// Also making sure that main source folder is being accessed in a shortest 
        /// possible time period.
        /// </summary>
        private void SynchronizeTempFolder()
        {
            // Files go into the temp folder under the same relative names, so the merge step can
            // copy from temp with the same diff lists.
            CopyModifiedFiles(m_strSrcFolderPath, m_strTempFolderPath);
        }

        /// <summary>
        /// This method sync destination folder with source folder including new folder 
        /// creation, existing folder deletion, new file creation, files modification
        /// and existing file deletion.Note : Files are been to sync into destination 
        /// folder from temporary folder.
        /// </summary>
        private void SynchronizeDestinationFolder()
        {
            // Folders are handled before files, so deleted subtrees are gone and new folders exist
            // before any file is copied into them.
            SyncUpFolders(m_strDestFolderPath);
            SyncUpFiles(m_strTempFolderPath, m_strDestFolderPath);
        }

        /// <summary>
        /// This method will sync folders based on the difference found earlier having 
        /// folder to be created and folder to be deleted informations.The same can be 
        /// identified using m_FolderDiff.DeletedFolders and 
        /// m_FolderDiff.CreatedFolders.
        /// </summary>
        private void SyncUpFolders(string strDestFolderPath)
        {
            if(m_FolderDiff != null 
                && OperationCancelStatus == ESyncOpCancelStatus.eSyncOpNotCancelled)
            {
                // Deletions run before creations, so a folder listed in both ends up present.
                DeleteFolders(strDestFolderPath); 
                if(OperationCancelStatus == ESyncOpCancelStatus.eSyncOpNotCancelled)
                {
                    CreateFolders(strDestFolderPath);
                }
            }
        }

        /// <summary>
        /// This method will sync files based on the difference found earlier having 
        /// file to be deleted and modified file informations.The same can be  
        /// identified using m_FolderDiff.DeletedFiles and m_FolderDiff.ModifiedFiles.
        /// </summary>
        private void SyncUpFiles(string strSrcFolderPath, string strDestFolderPath)
        {
            if(m_FolderDiff != null 
                && OperationCancelStatus == ESyncOpCancelStatus.eSyncOpNotCancelled)
            {
                DeleteFiles(strDestFolderPath);
                if (OperationCancelStatus == ESyncOpCancelStatus.eSyncOpNotCancelled)
                {
                    CopyModifiedFiles(strSrcFolderPath, strDestFolderPath);
                }
            }
        }		

        /// <summary>
        /// Deletes the directories which does not exists in Source directory but
        /// available in Target directory.
        /// </summary>
        /// <param name="strDestFolderPath">File system path where the deleted folder exists.
        /// (Target directory)</param>
        private void DeleteFolders(string strDestFolderPath)
        {
            if (m_FolderDiff != null)
            {
                // Each failing item is retried after the wait period (i-- repeats the same index),
                // so only cancellation ends a stuck entry.
                for (int i = 0; i < m_FolderDiff.DeletedFolders.Length; i++)
                {
                    if (OperationCancelStatus != ESyncOpCancelStatus.eSyncOpNotCancelled)
                        return;
                    string strFolderName = m_FolderDiff.DeletedFolders[i];
                    if (!DeleteFolder(Path.Combine(strDestFolderPath, strFolderName)))
                    {
                        Thread.Sleep(m_iRetryWaitPeriod);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the directories which does not exists in Target directory but
        /// available in Source directory.
        /// </summary>
        /// <param name="strDestFolderPath">File system path where the folder needs to be created.
        /// (Target directory)</param>
        private void CreateFolders(string strDestFolderPath)
        {
            if (m_FolderDiff != null)
            {
                // CreateFolder recreates an existing folder, so its existing contents are removed
                // before files are copied back into it.
                for (int i = 0; i < m_FolderDiff.CreatedFolders.Length; i++)
                {
                    if (OperationCancelStatus != ESyncOpCancelStatus.eSyncOpNotCancelled)
                        return;
                    string strFolderName = m_FolderDiff.CreatedFolders[i];
                    if (!CreateFolder(Path.Combine(strDestFolderPath, strFolderName)))
                    {
                        Thread.Sleep(m_iRetryWaitPeriod);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the files which does not exists in Source directory but
        /// available in Target directory.
        /// </summary>
        /// <param name="strDestFolderPath">File system path where the deleted file exists.
        /// (Target directory)</param>
        private void DeleteFiles(string strDestFolderPath)
        {
            if(m_FolderDiff != null)
            {
                for(int i = 0; i<m_FolderDiff.DeletedFiles.Length; i++)
                {
                    if(OperationCancelStatus != ESyncOpCancelStatus.eSyncOpNotCancelled) 
                        return;
                    string strFileName = m_FolderDiff.DeletedFiles[i];
                    if(!DeleteFile(Path.Combine(strDestFolderPath, strFileName)))
                    {
                        Thread.Sleep(m_iRetryWaitPeriod);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Copies modified/newer files from Source directory into Target directory.
        /// </summary>
        /// <param name="strSrcFolderPath">File system path where the modified file located.
        /// (Source directory)</param>
        /// <param name="strDestFolderPath">File system path where the copied files will be 
        /// stored. (Target directory)</param>
        private void CopyModifiedFiles(string strSrcFolderPath, string strDestFolderPath)
        {
            if(m_FolderDiff != null)
            {
                // The same relative list serves both phases; in the merge phase the source is the
                // temp folder.
                for(int i = 0; i < m_FolderDiff.ModifiedFiles.Length; i++)
                {
                    if(OperationCancelStatus != ESyncOpCancelStatus.eSyncOpNotCancelled) return;
                    string strFile = m_FolderDiff.ModifiedFiles[i];
                    string strSrcFileName = Path.Combine(strSrcFolderPath, strFile);
                    string strDestFileName = Path.Combine(strDestFolderPath, strFile);
                    Logger.LogTrace("CopyModifiedFiles: Before copy file - Source - '" + strSrcFileName + "', Destination - '" + strDestFileName + "'");
                    if (CopyFile(strSrcFileName, strDestFileName))
                    {
                        Logger.LogTrace("CopyModifiedFiles: After copy file - Source - '" + strSrcFileName + "', Destination - '" + strDestFileName + "'");
                    }
                    else
                    {
                        Thread.Sleep(m_iRetryWaitPeriod);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a folder with everything in it, even where the folder or files in it are
        /// read-only or hidden.
        /// </summary>
        private static void DeleteReadOnlyFolder(string strFolderPath)
        {
            // Clearing the folder's own attributes first lets a hidden or read-only folder
            // be deleted.
            File.SetAttributes(strFolderPath, FileAttributes.Normal);
            DirectoryInfo folder = new DirectoryInfo(strFolderPath);
            FileInfo[] aFiles = folder.GetFiles("*", SearchOption.AllDirectories);
            // Files in the folder and in all its subfolders lose their read-only flag.
            foreach (FileInfo file in aFiles)
            {
                // Remove read only attribute if any exists for one or more
                // files in the folder
                file.Attributes = file.Attributes & ~FileAttributes.ReadOnly;
            }
            Directory.Delete(strFolderPath, true);
        }

        /// <summary>
        /// Deletes the specified folder from file system (even if it is not empty).
        /// </summary>
        /// <param name="strFolderPath">Folder path which will be deleted.</param>
        /// <returns>true if delete operation sucessful, false otherwise.</returns>
        private bool DeleteFolder(string strFolderPath)
        {
            bool bResult = false;
            try
            {				
                // A missing folder counts as success, so a retry after a partial delete moves on.
                if(Directory.Exists(strFolderPath))
                {
                    DeleteReadOnlyFolder(strFolderPath);
                }
                LastError = string.Empty;
                bResult = true;
            }
            catch(Exception ex)
            {
                LastError = ex.Message;   
            }
            return bResult;
        }
	
        /// <summary>
        /// Creates the specified folder. If a folder with the same name already exists,
        /// it is deleted first and then created anew.
        /// </summary>
        /// <param name="strFolderPath">Folder path which will be created.</param>
        /// <returns>true if create folder operation successful, false otherwise.</returns>
        private bool CreateFolder(string strFolderPath)
        {
            bool bResult = false;
            try
            {				
                // If the folder already present, then delete and recreate it
                if(Directory.Exists(strFolderPath))
                {
                    File.SetAttributes(strFolderPath, FileAttributes.Normal);
                    Directory.Delete(strFolderPath, true);
                }
                Directory.CreateDirectory(strFolderPath);
                LastError = string.Empty;				
                bResult = true;
            }
            catch(Exception ex)
            {
                LastError = ex.Message;   
            }
            return bResult;
        }
	
        /// <summary>
        /// Deletes the specified file from file system.
        /// </summary>
        /// <param name="strFileName">File name which will be deleted.</param>
        /// <returns>True if the delete operation successful, false otherwise.</returns>
        private bool DeleteFile(string strFileName)
        {
            bool bResult = false;
            try
            {				
                // A missing file counts as deleted, so repeating the step is harmless.
                if(File.Exists(strFileName))
                {
                    // The read-only flag is cleared first because File.Delete fails on read-only
                    // files.
                    File.SetAttributes(strFileName, FileAttributes.Normal);
                    File.Delete(strFileName);
                }
                LastError = string.Empty;
                bResult = true;
            }
            catch(Exception ex)
            {
                LastError = ex.Message;   
            }
            return bResult;
        }
	
        /// <summary>
        /// Copies the specified source file into Target directory (synchronizes file).
        /// </summary>
        /// <param name="strSrcFileName">File which will be copied.</param>
        /// <param name="strDestFileName">The file path where the file will be copied.</param>
        /// <returns>true if copy operation sucessful, false otherwise.</returns>
        private bool CopyFile(string strSrcFileName, string strDestFileName)
        {
            bool bResult = false;
            try
            {	
                // To check and create the destination directory. Just in case the
                // target directory itself is missing, to Synchronize the file
                FileInfo fileInfo = new FileInfo(strDestFileName);
                // Parent folders are created on demand, because the temp folder starts empty and
                // has none of the source layout.
                if(!fileInfo.Directory.Exists)
                    Directory.CreateDirectory(fileInfo.Directory.FullName);

                if(File.Exists(strDestFileName))
                {
                    // Identical files are skipped to avoid rewriting unchanged data.
                    if (!m_FolderDiff.AreFilesIdentical(strSrcFileName, strDestFileName))
                    {
                        File.Copy(strSrcFileName, strDestFileName, true);
                    }	
                }
                else
                {
                    File.Copy(strSrcFileName, strDestFileName);				
                }
                LastError = string.Empty;
                bResult = true;
            }
            catch(Exception ex)
            {
                LastError = ex.Message;   
            }
            return bResult;
        }

        #endregion

        #region Operation Info Attribute properties		

        private ESyncOperationStatus OperationStatus
        {
            get
            {
                ESyncOperationStatus eOpStatus;
                lock (m_SyncOperationInfo)
                {
                    eOpStatus = m_SyncOperationInfo.OperationStatus;
                }
                return eOpStatus;
            }
            set
            {
                lock (m_SyncOperationInfo)
                {
                    m_SyncOperationInfo.OperationStatus = value;
                }
            }
        }
        private string LastError
        {
            get
            {
                string strLastError;
                lock (m_SyncOperationInfo)
                {
                    strLastError = m_SyncOperationInfo.LastError;
                }
                return strLastError;
            }
            set
            {
                lock (m_SyncOperationInfo)
                {
                    m_SyncOperationInfo.LastError = value;
                }			
            }
        }

        private ESyncOpCancelStatus OperationCancelStatus
        {
            get
            {
                ESyncOpCancelStatus eCancelStatus = ESyncOpCancelStatus.eSyncOpNotCancelled;
                lock (m_SyncOperationInfo)
                {
                    eCancelStatus = m_SyncOperationInfo.OperationCancelStatus;
                }
                return eCancelStatus;
            }
            set
            {
                lock (m_SyncOperationInfo)
                {
                    m_SyncOperationInfo.OperationCancelStatus = value;
                    // The diff's cancel flag is set in the same lock, so the two flags cannot
                    // disagree.
                    m_FolderDiff.OperationCancelled = value != ESyncOpCancelStatus.eSyncOpNotCancelled;
                }			
            }
        }
        #endregion
    }
}
