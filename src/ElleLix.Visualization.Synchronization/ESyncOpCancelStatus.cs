namespace ElleLix.Visualization.Synchronization
{
      /// <summary>
      /// The cancel status of the folder synchronization operation in progress.
      /// </summary>
    internal enum ESyncOpCancelStatus
    {
        /// <summary>
        /// The copy loops continue only while the cancel status is eSyncOpNotCancelled; any other
        /// value stops them.
        /// </summary>
        eSyncOpNotCancelled, // set default cancel status as not cancelled.
        eSyncOpCancelRequested, // cancel operation has been requested by the module.
        eSyncOpCancelComplete, // cancel operation has been completed by the module.
    }
}
