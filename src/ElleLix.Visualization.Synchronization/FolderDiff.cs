using System;
using System.IO;
using System.Collections;

namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// This class finds the difference (diffgram) between a source folder and a target folder:
    /// the folders and files to delete from the target, the folders to create in it and the
    /// files to copy into it so that it becomes a copy of the source. Names are compared ignoring
    /// case, and all results are paths relative to the two root folders.
    /// </summary>
    internal class FolderDiff
    {
        #region constructor

        /// <summary>
        /// The root paths name the folders the synchronizer works on; the diff itself is taken on
        /// the folders handed to FindDiffgram. Excluded names are file names, upper-cased by the
        /// caller, and such files are neither copied nor deleted.
        /// </summary>
        internal FolderDiff(string strSrcFolderPath, string strDestFolderPath, string[] astrExcludedFiles)
        {
            m_astrExcludedFiles = astrExcludedFiles == null ? new string[0] : astrExcludedFiles;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Target folders that are not in the source (only the top-most of each deleted subtree).
        /// </summary>
        internal string[] DeletedFolders
        {
            get
            {
                return m_astrDeletedFolders;
            }
        }

        /// <summary>
        /// Source folders that are not in the target, every parent listed before its children.
        /// </summary>
        internal string[] CreatedFolders
        {
            get
            {
                return m_astrCreatedFolders;
            }
        }

        /// <summary>
        /// Target files that are not in the source (files inside deleted folders are not listed).
        /// </summary>
        internal string[] DeletedFiles
        {
            get
            {
                return m_astrDeletedFiles;
            }
        }

        /// <summary>
        /// Source files that are missing from the target or differ from their target copy.
        /// </summary>
        internal string[] ModifiedFiles
        {
            get
            {
                return m_astrModifiedFiles;
            }
        }

        /// <summary>
        /// Once set, FindDiffgram stops at the next entry and returns with what it has found.
        /// </summary>
        internal bool OperationCancelled
        {
            get
            {
                return m_bOperationCancelled;
            }
            set
            {
                m_bOperationCancelled = value;
            }
        }

        /// <summary>
        /// Compares the source folder with the target folder and fills the four lists. A missing
        /// source folder throws; a missing target folder counts as empty.
        /// </summary>
        /// <param name="srcDirInfo">The source root folder.</param>
        /// <param name="destDirInfo">The target root folder.</param>
        internal void FindDiffgram(DirectoryInfo srcDirInfo, DirectoryInfo destDirInfo)
        {
            ArrayList aDeletedFolders = new ArrayList();
            ArrayList aCreatedFolders = new ArrayList();
            ArrayList aDeletedFiles = new ArrayList();
            ArrayList aModifiedFiles = new ArrayList();
            if (!OperationCancelled)
            {
                if (!srcDirInfo.Exists)
                {
                    throw new DirectoryNotFoundException("Source folder not found : " + srcDirInfo.FullName);
                }
                CompareFolders(srcDirInfo, destDirInfo.Exists ? destDirInfo : null, string.Empty,
                    aDeletedFolders, aCreatedFolders, aDeletedFiles, aModifiedFiles);
            }
            m_astrDeletedFolders = (string[])aDeletedFolders.ToArray(typeof(string));
            m_astrCreatedFolders = (string[])aCreatedFolders.ToArray(typeof(string));
            m_astrDeletedFiles = (string[])aDeletedFiles.ToArray(typeof(string));
            m_astrModifiedFiles = (string[])aModifiedFiles.ToArray(typeof(string));
        }

        /// <summary>
        /// Compares two files by length and then byte by byte.
        /// </summary>
        /// <returns>true if both files hold the same bytes, false otherwise.</returns>
        internal bool AreFilesIdentical(string strFileName1, string strFileName2)
        {
            bool bResult = false;
            using (FileStream stream1 = new FileStream(strFileName1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream stream2 = new FileStream(strFileName2, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (stream1.Length == stream2.Length)
                {
                    byte[] abyBuffer1 = new byte[BUFFER_SIZE];
                    byte[] abyBuffer2 = new byte[BUFFER_SIZE];
                    bResult = true;
                    int iRead1 = 0;
                    while (bResult && (iRead1 = ReadBlock(stream1, abyBuffer1)) > 0)
                    {
                        int iRead2 = ReadBlock(stream2, abyBuffer2);
                        bResult = (iRead1 == iRead2);
                        for (int i = 0; bResult && i < iRead1; i++)
                        {
                            bResult = (abyBuffer1[i] == abyBuffer2[i]);
                        }
                    }
                }
            }
            return bResult;
        }

        #endregion Public members

        #region Attributes
        private const int BUFFER_SIZE = 65536;
        private string[] m_astrExcludedFiles;
        private string[] m_astrDeletedFolders = new string[0];
        private string[] m_astrCreatedFolders = new string[0];
        private string[] m_astrDeletedFiles = new string[0];
        private string[] m_astrModifiedFiles = new string[0];
        // Set by the cancelling thread and read by the worker.
        private volatile bool m_bOperationCancelled = false;
        #endregion

        #region Utility methods

        /// <summary>
        /// Compares one source folder with its target counterpart (null when the target has no
        /// such folder) and recurses into the sub folders.
        /// </summary>
        private void CompareFolders(DirectoryInfo srcDir, DirectoryInfo destDir, string strRelPath,
            ArrayList aDeletedFolders, ArrayList aCreatedFolders, ArrayList aDeletedFiles, ArrayList aModifiedFiles)
        {
            Hashtable mapDestFiles = new Hashtable();
            Hashtable mapDestFolders = new Hashtable();
            if (destDir != null)
            {
                foreach (FileInfo file in destDir.GetFiles())
                {
                    if (!IsExcluded(file.Name)) mapDestFiles[file.Name.ToUpper()] = file;
                }
                foreach (DirectoryInfo dir in destDir.GetDirectories())
                {
                    mapDestFolders[dir.Name.ToUpper()] = dir;
                }
            }

            foreach (FileInfo file in srcDir.GetFiles())
            {
                if (OperationCancelled) return;
                if (IsExcluded(file.Name)) continue;
                string strKey = file.Name.ToUpper();
                FileInfo destFile = mapDestFiles[strKey] as FileInfo;
                if (destFile == null || !AreFilesIdentical(file.FullName, destFile.FullName))
                {
                    aModifiedFiles.Add(Path.Combine(strRelPath, file.Name));
                }
                mapDestFiles.Remove(strKey);
            }
            // What is left in the target has no source counterpart.
            foreach (FileInfo file in mapDestFiles.Values)
            {
                aDeletedFiles.Add(Path.Combine(strRelPath, file.Name));
            }

            ArrayList aSubFolders = new ArrayList();
            foreach (DirectoryInfo dir in srcDir.GetDirectories())
            {
                string strKey = dir.Name.ToUpper();
                DirectoryInfo destSubDir = mapDestFolders[strKey] as DirectoryInfo;
                if (destSubDir == null)
                {
                    aCreatedFolders.Add(Path.Combine(strRelPath, dir.Name));
                }
                aSubFolders.Add(new DirectoryInfo[] { dir, destSubDir });
                mapDestFolders.Remove(strKey);
            }
            foreach (DirectoryInfo dir in mapDestFolders.Values)
            {
                aDeletedFolders.Add(Path.Combine(strRelPath, dir.Name));
            }
            // Sub folders are compared after this level is listed, so a parent always comes before
            // its children in the created folders.
            foreach (DirectoryInfo[] aPair in aSubFolders)
            {
                if (OperationCancelled) return;
                CompareFolders(aPair[0], aPair[1], Path.Combine(strRelPath, aPair[0].Name),
                    aDeletedFolders, aCreatedFolders, aDeletedFiles, aModifiedFiles);
            }
        }

        private bool IsExcluded(string strFileName)
        {
            return Array.IndexOf(m_astrExcludedFiles, strFileName.ToUpper()) >= 0;
        }

        /// <summary>
        /// Fills the buffer as far as the stream allows, so two streams are compared block by block.
        /// </summary>
        private static int ReadBlock(Stream stream, byte[] abyBuffer)
        {
            int iTotal = 0;
            int iRead = 0;
            while (iTotal < abyBuffer.Length
                && (iRead = stream.Read(abyBuffer, iTotal, abyBuffer.Length - iTotal)) > 0)
            {
                iTotal += iRead;
            }
            return iTotal;
        }

        #endregion
    }
}
