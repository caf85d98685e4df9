using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ElleLix.Visualization.Synchronization;
using Xunit;

namespace Project.Tests.Sync
{
    // The library upper-cases the source and target paths, and Mono's System.IO is case-sensitive, so
    // the tests use upper-case folder names relative to the working directory.
    public class FolderSyncTests : IDisposable
    {
        private readonly string root = "SYNCTEST_" + Guid.NewGuid().ToString("N").ToUpper();
        private readonly string moniker = "SyncTest" + Guid.NewGuid().ToString("N");
        private readonly ISyncFolder sync = new FolderSyncMgr();
        private string Src => Path.Combine(root, "SRC");
        private string Dst => Path.Combine(root, "DST");
        private string Staging => Path.Combine(Path.GetTempPath(), moniker);

        public FolderSyncTests()
        {
            sync.RetryWaitPeriod = 10;
            Directory.CreateDirectory(Src);
            Directory.CreateDirectory(Dst);
        }

        public void Dispose()
        {
            string msg;
            System.Threading.Tasks.Task.Run(() => sync.CancelSyncOperation(moniker, out msg)).Wait(5000);
            if (Directory.Exists(root)) Directory.Delete(root, true);
            if (Directory.Exists(Staging)) Directory.Delete(Staging, true);
        }

        private static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        private static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out");
                Thread.Sleep(5);
            }
        }

        private ESyncOperationStatus Status(out string msg) => sync.GetSyncOperationStatus(moniker, out msg);
        private ESyncOperationStatus Status() { string msg; return Status(out msg); }

        private static Dictionary<string, string> Tree(string dir) =>
            Directory.GetFileSystemEntries(dir, "*", SearchOption.AllDirectories).ToDictionary(
                p => p.Substring(dir.Length + 1),
                p => File.Exists(p) ? File.ReadAllText(p) : "<dir>");

        // Holds the run in the staging step: a file in the staging area where a folder must go
        // makes the copy of SUB/a.txt fail and be retried until that file is gone.
        private void BlockStaging()
        {
            Write(Path.Combine(Src, "SUB", "a.txt"), "x");
            Write(Path.Combine(Staging, "SUB"), "in the way");
        }

        [Fact]
        public void SynchronisesTreeOntoTarget()
        {
            for (int i = 0; i < 20; i++)
                File.WriteAllBytes(Path.Combine(Src, "big" + i + ".bin"), new byte[1 << 20]);
            Write(Path.Combine(Src, "changed.txt"), "new");
            Write(Path.Combine(Dst, "changed.txt"), "old");
            Write(Path.Combine(Src, "same", "s.txt"), "same");
            Write(Path.Combine(Dst, "same", "s.txt"), "same");
            Write(Path.Combine(Dst, "same", "gone.txt"), "target only");
            Write(Path.Combine(Src, "new", "deep", "n.txt"), "n");
            Directory.CreateDirectory(Path.Combine(Src, "empty", "inner"));
            Write(Path.Combine(Dst, "stale", "inner", "i.txt"), "stale");
            Write(Path.Combine(Src, "skip.me"), "source");
            Write(Path.Combine(Dst, "SKIP.ME"), "kept");

            string msg;
            var seen = new List<ESyncOperationStatus> { ESyncOperationStatus.eSyncIdle };
            Assert.Equal(ESyncErrorCode.eNoError, sync.StartSyncOperation(moniker, Src, Dst, new[] { "skip.me" }, out msg));
            Stopwatch watch = Stopwatch.StartNew();
            while (seen.Last() != ESyncOperationStatus.eSyncComplete)
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out");
                ESyncOperationStatus status = Status(out msg);
                Assert.Equal("", msg);
                if (status != seen.Last()) seen.Add(status);
            }
            Assert.Equal(new List<ESyncOperationStatus> { ESyncOperationStatus.eSyncIdle, ESyncOperationStatus.eSyncTransferring,
                ESyncOperationStatus.eSyncMerging, ESyncOperationStatus.eSyncComplete }, seen);

            var expected = Tree(Src);
            expected.Remove("skip.me");
            expected["SKIP.ME"] = "kept";
            Assert.Equal(expected.OrderBy(e => e.Key), Tree(Dst).OrderBy(e => e.Key));
            Assert.False(Directory.Exists(Staging));

            Assert.Equal(ESyncErrorCode.eNoError, sync.AcknowledgeSyncCompletion(moniker, out msg));
            Assert.Equal(ESyncOperationStatus.eSyncIdle, Status(out msg));
            Assert.Equal(ESyncErrorCode.eSyncOperationNotStarted, sync.AcknowledgeSyncCompletion(moniker, out msg));
        }

        [Fact]
        public void InvalidParamsAreRefused()
        {
            string msg;
            Assert.Equal(ESyncErrorCode.eSyncOperationInvalidParams, sync.StartSyncOperation("M", "SRC", "src", null, out msg));
            Assert.Contains("Invalid parameters", msg);
        }

        [Fact]
        public void SecondStartOfRunningOrCompletedMonikerIsRefused()
        {
            string msg;
            BlockStaging();
            Assert.Equal(ESyncErrorCode.eNoError, sync.StartSyncOperation(moniker, Src, Dst, null, out msg));
            WaitFor(() => Status() == ESyncOperationStatus.eSyncTransferring);
            Assert.Equal(ESyncErrorCode.eSyncTransferNotCompleted, sync.StartSyncOperation(moniker, Src, Dst, null, out msg));
            Assert.Contains("not been completed", msg);

            File.Delete(Path.Combine(Staging, "SUB"));
            WaitFor(() => Status() == ESyncOperationStatus.eSyncComplete);
            Assert.Equal(ESyncErrorCode.eSyncTransferNotCompleted, sync.StartSyncOperation(moniker, Src, Dst, null, out msg));
            Assert.Equal("x", File.ReadAllText(Path.Combine(Dst, "SUB", "a.txt")));
        }

        [Fact]
        public void UnknownMonikerIsNotStarted()
        {
            string msg;
            Assert.Equal(ESyncOperationStatus.eSyncIdle, Status(out msg));
            Assert.Contains("has been started", msg);
            Assert.Equal(ESyncErrorCode.eSyncOperationNotStarted, sync.CancelSyncOperation(moniker, out msg));
            Assert.Equal(ESyncErrorCode.eSyncOperationNotStarted, sync.AcknowledgeSyncCompletion(moniker, out msg));
        }

        // Cancel blocks until the worker stops: bounded here so a worker that never stops fails the test.
        private ESyncErrorCode Cancel()
        {
            string msg;
            var cancel = System.Threading.Tasks.Task.Run(() => sync.CancelSyncOperation(moniker, out msg));
            Assert.True(cancel.Wait(15000), "cancel did not return");
            return cancel.Result;
        }

        [Fact]
        public void CancelStopsRunAndCleansStaging()
        {
            string msg = "";
            BlockStaging();
            Write(Path.Combine(Dst, "old.txt"), "untouched");
            Assert.Equal(ESyncErrorCode.eNoError, sync.StartSyncOperation(moniker, Src, Dst, null, out msg));
            WaitFor(() => Status(out msg) == ESyncOperationStatus.eSyncTransferring && msg != "");

            Assert.Equal(ESyncErrorCode.eNoError, Cancel());
            Assert.False(Directory.Exists(Staging));
            Assert.Equal(ESyncOperationStatus.eSyncIdle, Status());
            Thread.Sleep(100);
            Assert.Equal(new[] { "old.txt" }, Tree(Dst).Keys);

            // A missing source keeps the diff step retrying; cancel stops that too.
            Assert.Equal(ESyncErrorCode.eNoError, sync.StartSyncOperation(moniker, Path.Combine(root, "NONE"), Dst, null, out msg));
            WaitFor(() => Status(out msg) == ESyncOperationStatus.eSyncTransferring && msg.Contains("not found"));
            Assert.Equal(ESyncErrorCode.eNoError, Cancel());
            Assert.Equal(ESyncOperationStatus.eSyncIdle, Status());
        }
    }
}
