namespace ElleLix.Visualization.Synchronization
{
      /// <summary>
      /// The status of the folder synchronization operation in progress.
      /// </summary>
    public enum ESyncOperationStatus
    {
        /// <summary>
        /// The values run in order from idle through transferring and merging to complete.
        /// </summary>
        eSyncIdle, // set default operation status as idle.
        eSyncTransferring, // synchronization operation is started and files are copied into temporary folder
        eSyncMerging, // synchronization from Temporary folder -> destination folder started
        eSyncComplete, // synchronization operation is completed.
        eSyncUndefined // operation status is undefined (e.g. invalid moniker).
    }
}
