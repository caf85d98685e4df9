/*
 * Result codes returned by the folder-sync start, cancel and acknowledge calls; eNoError means
 * success.
 */
namespace ElleLix.Visualization.Synchronization
{
    public enum ESyncErrorCode
    {
        eNoError,
        eSyncOperationNotStarted,
        eSyncTransferNotCompleted,
        eSyncOperationAlreadyCancelled,
        eSyncOperationInvalidParams,
        eSyncOperationFailed,
        eUndefined
    }
}
