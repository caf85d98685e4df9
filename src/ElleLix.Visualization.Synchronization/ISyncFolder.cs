namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// The public interface for initiating folder synchronization Start/Cancel/GetStatus/Acknowledge
    /// operations between two folder locations on disk. The synchronization services supports concurrent
    /// folder synchronization operations at the same time, with consumers providing an unique identifier 
    /// (moniker) for each invocation.
    /// </summary>
    public interface ISyncFolder
    {
        /// <summary>
        /// Starts the synchronization operation
        /// </summary>
        /// <param name="strMoniker">Identifies an instance of the folder synchronization operation between two locations on disk, for consumption between all the app layers. Providing a unique (Case-insensitive) string value is necessary to keep track of each folder synchronization operation.</param>
        /// <param name="strSourcePath">File system path where the directories/files are to be copied from.</param>
        /// <param name="strTargetPath">File system path where the synchronization is desired.</param>
        /// <param name="astrExcludedFiles">List of file names that should be excluded during the folder sync operation.</param>
        /// <param name="strErrorMessage">In case of error this parameter contains an error description.</param>
        /// <returns>Returns individual ESyncErrorCodes to signify different type of errors. eNoError(0) in case of success or following individual error codes:
        /// eSyncOperationInvalidParams: Invalid parameters passed (e.g. If the strMoniker value is null)
        /// eSyncOperationFailed: If an exception occurs internally while starting the synchronization.
        /// eSyncTransferNotCompleted: If a synchronization for the same moniker is still registered and not idle and caller is trying to start another synchronization.
        /// A completed synchronization has to be acknowledged with AcknowledgeSyncCompletion() before StartSyncOperation() can be called again for the same moniker.</returns>
        ESyncErrorCode StartSyncOperation(string strMoniker, string strSourcePath, 
            string strTargetPath, string[] astrExcludedFiles, out string strErrorMessage);
        /// <summary>
        /// Blocks until the worker stops, and returns eSyncOperationNotStarted for an unknown or
        /// idle moniker.
        /// </summary>
        ESyncErrorCode CancelSyncOperation(string strMoniker, out string strErrorMessage);
        /// <summary>
        /// Succeeds only when the run is complete, and then unregisters the moniker.
        /// </summary>
        ESyncErrorCode AcknowledgeSyncCompletion(string strMoniker, out string strErrorMessage);
        ESyncOperationStatus GetSyncOperationStatus(string strMoniker, out string strErrorMessage);
        /// <summary>
        /// The wait in milliseconds between retries of a failed step.
        /// </summary>
        int RetryWaitPeriod { set; get; }
    }
}
