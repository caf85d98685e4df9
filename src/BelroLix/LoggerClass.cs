/*
 * Appends timestamped, severity-tagged lines to a log file in the working directory. The
 * constructor opens the file once, and each public log method passes its severity word to one
 * formatter that writes a single line.
 */
using System;
using System.Text;
using System.IO;

namespace BelroLix
{
    public class LoggerClass
    {
        private StreamWriter m_file;
        public LoggerClass()
        {
            try
            {
                // Opens in append mode so earlier entries are kept. If opening fails, the
                // exception is swallowed and m_file stays null, so every later log call writes
                // nothing.
                m_file = new StreamWriter("LicenseServer.log", true, System.Text.Encoding.ASCII);
                // Flushes after each line, so entries reach disk without an explicit close.
                m_file.AutoFlush = true;
                LogInfo("Start logger!");
            }
            catch { }
        }

        ~LoggerClass()
        {
            if (m_file != null)
            {
                try
                {
                    m_file = null;
                }
                catch (Exception ex)
                {
                    string closeError = ex.Message;
                }
            }
        }
        private void LogMsg(string prefix, string msg)
        {
            if (m_file != null)
            {
                DateTime nw = System.DateTime.Now;
                // The date comes first through placeholder 3, then the time, severity and message,
                // e.g. "<date> <time> - Error : disk full". Both short formats follow the current
                // culture.
                string s = string.Format("{3} {0} - {1} : {2}", nw.ToShortTimeString(), prefix, msg, nw.ToShortDateString());
                m_file.WriteLine(s);
            }
        }


        public void LogError(string s)
        {
            LogMsg("Error", s);
        }

        public void LogWarning(string s)
        {
            LogMsg("Warning", s);
        }

        public void LogInfo(string s)
        {
            LogMsg("Info", s);
        }

    }
}
