using System;

namespace XMLAccess
{
    // class for sending log message to Event Viewer diagnostic log

    public class Log_To_Event_Viewer
    {

        //=======================================================================
        // initialize class and store reference to client class name
        public Log_To_Event_Viewer(string string_Component_Name_, string string_Client_Name_)
        {
            string_Component_Name = string_Component_Name_;
            string_Client_Name = string_Client_Name_;
        }

        string string_Component_Name = "";
        string string_Client_Name = "";

        /// <summary>
        /// Returns true when the global logging level is at or above the required level, so a
        /// higher level number means a more detailed message that is logged less often.
        /// </summary>
        public Boolean Log_This_Diagnostic(int int_Required_Log_Level)
        {
            if (cglobal_Parameters.int_DiagnosticLogging >= int_Required_Log_Level)
            { return true; }
            else
            { return false; }
        }

        //=======================================================================
        // write a messaage as an informational only message
        public void Info(string msg, string string_Group, Int16 int_ID)
        {
            // The product version and client name go in front of the message. The component name
            // is passed as the event log source, so that source must be usable on this machine or
            // WriteEntry throws.
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + " from: " + string_Client_Name + " " + msg;

            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg,
            System.Diagnostics.EventLogEntryType.Information,
            (int)int_ID);
        }

        public void Warning(string msg, string string_Group, int int_ID)
        {
            // also saves Last Error for Main Application to display!!
            cglobal_Parameters.string_Last_Error = msg;

            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + " from: " + string_Client_Name + " " + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg,
            System.Diagnostics.EventLogEntryType.Warning,
            int_ID);
        }

        public void Error(string msg, string string_Group, Int16 int_ErrorCode)
        {
            // also saves Last Error for Main Application to display!!
            cglobal_Parameters.string_Last_Error = msg;

            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + " from: " + string_Client_Name + " " + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg,
            System.Diagnostics.EventLogEntryType.Error,
            (int)int_ErrorCode);
        }

        public void Exception(string string_Aditional_msg_to_ex, string string_Group, Exception ex, Int32 int_ErrorCode)
        {
            // save extended error message to log file
            string msg = "";
            // The message is built as "TypeName: extra text, exception message", plus the inner
            // exception message when there is one. Only one inner level is added.
            if (ex.GetType() != null)
            { msg += ex.GetType().Name + ":"; }
            msg = msg + " " + string_Aditional_msg_to_ex;
            msg = msg + " " + ex.Message;
            if (ex.InnerException != null)
            { msg = msg + " " + ex.InnerException.Message; }

            // also saves Last Error for Main Application to display!!
            cglobal_Parameters.string_Last_Error = msg;

            // The shortened message goes to string_Last_Error, and the event log receives the
            // version-prefixed one.
            msg = cglobal_Parameters.string_Product_Version + System.Environment.NewLine + " from: " + string_Client_Name + " " + msg;
            System.Diagnostics.EventLog.WriteEntry(string_Component_Name, msg,
            System.Diagnostics.EventLogEntryType.Error,
            (int)int_ErrorCode);
        }
    }
}
