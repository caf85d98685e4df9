/*
 * Appends level-tagged lines to a log file in append mode, one writer per instance, with every
 * line written straight to disk.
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
      // open a log for writing.
      m_file = new System.IO.StreamWriter("LicenseServer.log", true, System.Text.Encoding.ASCII);
      // AutoFlush pushes each line to the file as it is written, so none wait in a buffer.
      m_file.AutoFlush = true;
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
        }
      }
    }
    /// <summary>
    /// Writes one line as "Level : text", so LogError("x") gives "Error : x"; nothing is written
    /// once m_file is null.
    /// </summary>
    public void LogError(string s)
    {
      if (m_file != null)
      {
        m_file.WriteLine(string.Format("Error : {0}", s));
      }
    }
    public void LogWarning(string s)
    {
      if (m_file != null)
      {
        m_file.WriteLine(string.Format("Warning : {0}", s));
      }
    }

    /// <summary>
    /// Write to the application logger file
    /// </summary>
    /// <param name="s"></param>
    public void LogInfo(string s)
    {
      if (m_file != null)
      {
        m_file.WriteLine(string.Format("Info : {0}", s));
      }
    }
  
  }
}
