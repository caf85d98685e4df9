using System;
using System.Diagnostics;

namespace ElleLix.Diagnostics
{
    /// <summary>
    /// Writes the diagnostic messages of the synchronization services to the trace listeners,
    /// each line prefixed with the time, the level and the calling thread.
    /// </summary>
    internal sealed class Logger
    {
        #region constructor
        private Logger()
        {
        }
        #endregion

        #region Public members

        /// <summary>
        /// Writes a trace message.
        /// </summary>
        internal static void LogTrace(string strMessage)
        {
            Write("TRACE", strMessage);
        }

        /// <summary>
        /// Writes a warning message.
        /// </summary>
        internal static void LogWarning(string strMessage)
        {
            Write("WARNING", strMessage);
        }

        /// <summary>
        /// Writes an error message.
        /// </summary>
        internal static void LogError(string strMessage)
        {
            Write("ERROR", strMessage);
        }

        #endregion Public members

        #region Utility methods
        private static void Write(string strLevel, string strMessage)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + strLevel + "] ("
                + System.Threading.Thread.CurrentThread.ManagedThreadId + ") " + strMessage);
        }
        #endregion
    }
}
