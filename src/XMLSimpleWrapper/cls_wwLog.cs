/*
 * Formats a log message into one pipe-separated line and forwards it to one of three
 * caller-supplied delegates, one each for error, warning and info. The line holds a tag name, a
 * group, a severity digit and an ID or code. Exceptions also go to the error delegate. A null
 * delegate silently turns off its level, and Info, Warning and Error also drop empty messages.
 * Log_This_Diagnostic lets callers check the shared cglobal_Parameters.int_DiagnosticLogging level
 * before doing verbose output.
 */
namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    public delegate void delegate_wwLogMsg(string strMsg);

    public class wwLog
    {
        delegate_wwLogMsg LogError_ToWWLogger;
        delegate_wwLogMsg LogWarning_ToWWLogger;
        delegate_wwLogMsg LogInfo_ToWWLogger;
        /// <summary>
        /// Set by the constructor and replaceable through SetTagName; every later message uses the
        /// current value as its prefix.
        /// </summary>
        private string sTagname = "";

        public wwLog(delegate_wwLogMsg LogError_ToWWLogger,
                     delegate_wwLogMsg LogWarning_ToWWLogger,
                     delegate_wwLogMsg LogInfo_ToWWLogger,
                     string Tagname)
        {
            this.LogError_ToWWLogger = LogError_ToWWLogger;
            this.LogWarning_ToWWLogger = LogWarning_ToWWLogger;
            this.LogInfo_ToWWLogger = LogInfo_ToWWLogger;
            sTagname = Tagname;
        }

        public void SetTagName(string sTagname_)
        {
            sTagname = sTagname_;
        }

        /// <summary>
        /// With int_DiagnosticLogging at 2, a required level of 2 returns true and 3 returns false.
        /// </summary>
        public bool Log_This_Diagnostic(int int_Required_Log_Level)
        {
            if (cglobal_Parameters.int_DiagnosticLogging >= int_Required_Log_Level)
            {
                return true;
            }
            return false;
        }
        /// <summary>Logger.
        /// Level = 1</summary>
        public void Info(string msg, string string_Group, int int_ID)
        {
            if (LogInfo_ToWWLogger != null && msg.Length > 0)
            {
                // With tag "T1", group "Read", ID 5 and msg "ok", this produces "T1  |  Read
                // 1-(5) |  ok".
                LogInfo_ToWWLogger(string.Format("{0}  |  {1}  1-({2}) |  {3}", sTagname, string_Group, int_ID, msg));
            }
        }
        //
        /// <summary>Logger.
        /// Level = 2</summary>
        public void Warning(string msg, string string_Group, int int_ID)
        {
            if (LogWarning_ToWWLogger != null && msg.Length > 0)
            {
                LogWarning_ToWWLogger(string.Format("{0}  |  {1}  |  2-({2}) | {3}", sTagname, string_Group, int_ID, msg));
            }
        }
        //
        /// <summary>Logger.
        /// Level = 3</summary>
        public void Error(string msg, string string_Group, int int_ErrorCode)
        {
            if (LogError_ToWWLogger != null && msg.Length > 0)
            {
                LogError_ToWWLogger(string.Format("{0}  |  {1}  |  3-({2})  |  {3}", sTagname, string_Group, int_ErrorCode, msg));
            }
        }
        //
        ///<summary>Logger.
        /// Level = 4</summary>
        public void Exception(string string_Aditional_msg_to_ex,
                              string string_Group, 
                              System.Exception ex, 
                              int int_ErrorCode )
        {
            // Unlike the other levels there is no message-length check, so an empty additional
            // message still logs the exception.
            if (LogError_ToWWLogger != null)
            {
                // Builds "TypeName: extra message", then appends only the first inner exception's
                // message; deeper inner exceptions and the stack trace are left out. For example,
                // InvalidOperationException with extra "loading" and message "bad" gives
                // "InvalidOperationException: loading bad".
                string sLogMessage = ex.GetType().Name + ":";
                sLogMessage = sLogMessage + " " + string_Aditional_msg_to_ex;
                sLogMessage = sLogMessage + " " + ex.Message;
                if (ex.InnerException != null)
                {
                    sLogMessage = sLogMessage + " " + ex.InnerException.Message;
                }

                LogError_ToWWLogger(string.Format("{0}  |  {1}  |  4-({2})  |  {3}", sTagname, string_Group, int_ErrorCode, sLogMessage));
            }
        }


    }
}
