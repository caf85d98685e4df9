namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// Interface which is having definitions for actual folder synchronization by itself.
    /// This interface instance is tied with a given moniker. A file system folder named as the moniker is created by the internal synchronization
    /// manager creating a layer of isolation between concurrent folder synchronization operations.
    /// This is an internal interface to abstract various internals of the synchronization class implementation.
    /// </summary>
    internal interface ISyncFolderInternal
    {
        /// <summary>
        /// Starts an asynchronous folder synchronization operation between the source and the target folder locations.GetSyncOperationStatus() method returns the summary of the operation status.It will return either eSyncIdle, eSyncTransferring, eSyncMerging, eSyncUndefined, or eSyncComplete.
        /// </summary>
        /// <param name="strErrorMessage">In case of error this parameter contains an error description
        /// </param>
        /// <returns>Returns individual ESyncErrorCodes to signify different type of errors. eNoError(0) in case of success.</returns>
        ESyncErrorCode StartSyncOperation(out string strErrorMessage);
        /// <summary>
        /// Cancels the ongoing folder synchronization operation.
        /// </summary>
        /// <param name="strErrorMessage">In case of error this parameter contains an error description
        /// </param>
        /// <returns>Returns individual ESyncErrorCodes to signify different type of errors. eNoError(0) in case of success or following individual error codes:
        /// eSyncOperationNotStarted: If the cancel operation requested but the actual synchronization never started.
        /// eSyncOperationFailed: If an exception occurs internally while cancelling.</returns>
        ESyncErrorCode CancelSyncOperation(out string strErrorMessage);
        /// <summary>
        /// Returns the status of the currently active synchronization operation. 
        /// </summary>
        /// <param name="strErrorMessage">In case of error this parameter contains an error description
        /// </param>
        /// <returns>Returns individual ESyncOperationStatus to signify different status of the folder synchronization operation.</returns>
        ESyncOperationStatus GetSyncOperationStatus(out string strErrorMessage);
        /// <summary>
        /// This interval paces both the retries of failed steps and the polling while a cancel is
        /// awaited.
        /// </summary>
        int RetryWaitPeriod { set; get; }
    }
}
