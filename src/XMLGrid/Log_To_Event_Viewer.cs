using System;
using System.Diagnostics;

namespace XMLGrid
{
    ///<summary>
    ///Remember: A new event source cannot be created if a previously created source already exists !
    ///</summary>
    public class Log_To_Event_Viewer
    {
        string string_Component_Name = "";
        /// <summary>
        /// The name is used as the event log source for every entry this instance writes.
        /// </summary>
        public Log_To_Event_Viewer(string string_Component_Name_)
        {
            string_Component_Name = string_Component_Name_;
        }

        /// <summary>
        /// True when the global level is at least the required one, e.g. global 2 passes required 1
        /// and 2 but not 3.
        /// </summary>
        public bool Log_This_Diagnostic(int int_Required_Log_Level)
        {
            if (cglobal_Parameters.int_DiagnosticLogging >= int_Required_Log_Level)
                return true;
            return false;
        }

        /// <summary>
        /// string_Group is not used; the product version is prefixed on its own line.
        /// </summary>
        public void Info(string msg, string string_Group, short int_ID)
        {
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg, EventLogEntryType.Information, int_ID);
        }

        /// <summary>
        /// Warnings also replace the last error, so listeners see them as errors.
        /// </summary>
        public void Warning(string msg, string string_Group, int int_ID)
        {
            cglobal_Parameters.string_Last_Error = msg;
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg, EventLogEntryType.Warning, int_ID);
        }

        public void Error(string msg, string string_Group, short int_ErrorCode)
        {
            cglobal_Parameters.string_Last_Error = msg;
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg, EventLogEntryType.Error, int_ErrorCode);
        }

        /// <summary>
        /// Message is "TypeName: extra text exception message inner message", with only one inner
        /// level. ex must not be null.
        /// </summary>
        public void Exception(string string_Aditional_msg_to_ex, string string_Group, Exception ex, int int_ErrorCode)
        {
            string msg = "";
            if (ex.GetType() != null)
                msg = msg + ex.GetType().Name + ":";
            msg = msg + " " + string_Aditional_msg_to_ex;
            msg = msg + " " + ex.Message;
            if (ex.InnerException != null)
                msg = msg + " " + ex.InnerException.Message;
            // The stored last error excludes the version prefix added next.
            cglobal_Parameters.string_Last_Error = msg;
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg, EventLogEntryType.Error, int_ErrorCode);
        }

    }
}
