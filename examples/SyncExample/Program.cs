// Example: mirrors one folder onto another with the folder synchronization library (007).
// Usage: MONO_IOMAP=all mono bin/SyncExample/SyncExample.exe <source> <target> [excluded file name...]
// The library upper-cases both paths, so on Mono 6.8 give them all upper case as typed (e.g. SRC DST).
using System;
using System.Linq;
using System.Threading;
using ElleLix.Visualization.Synchronization;

namespace SyncExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SyncExample.exe <source> <target> [excluded file name...]");
                return 2;
            }
            ISyncFolder sync = new FolderSyncMgr();
            sync.RetryWaitPeriod = 200;
            string moniker = "SyncExample" + System.Diagnostics.Process.GetCurrentProcess().Id;
            string message;
            ESyncErrorCode code = sync.StartSyncOperation(moniker, args[0],
                args[1], args.Skip(2).ToArray(), out message);
            Console.WriteLine("start: " + code + " " + message);
            if (code != ESyncErrorCode.eNoError)
                return 1;
            // The status is printed whenever it or its message changes (a message means a step is
            // being retried, e.g. a source folder that can't be found).
            ESyncOperationStatus status, last = ESyncOperationStatus.eSyncUndefined;
            string lastMessage = null;
            while ((status = sync.GetSyncOperationStatus(moniker, out message)) != ESyncOperationStatus.eSyncComplete)
            {
                if (status != last || message != lastMessage)
                    Console.WriteLine("status: " + status + " " + message);
                last = status;
                lastMessage = message;
                Thread.Sleep(50);
            }
            Console.WriteLine("status: " + status);
            code = sync.AcknowledgeSyncCompletion(moniker, out message);
            Console.WriteLine("acknowledge: " + code + " " + message);
            return code == ESyncErrorCode.eNoError ? 0 : 1;
        }
    }
}
