using System;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// Formats log lines as "-tag | [client |] group | id | msg" and hands them to the injected
    /// delegates; error and exception calls also overwrite the shared last-error text.
    /// </summary>
    public class wwLog
    {
        // Delegates that are hooking with WW Logger
        delegate_wwLogMsg LogError_ToWWLogger;
        delegate_wwLogMsg LogWarning_ToWWLogger;
        delegate_wwLogMsg LogInfo_ToWWLogger;
        // Delegates hooking to change Tagname status to running /stopped
        delegate_wwLogMsg Change_Object_Status;
        /// <summary>
        /// Prefixed to every log line and to the stored last error; SetTagName changes it for all
        /// later calls.
        /// </summary>
        private string sTagname = "";

        public wwLog(
            delegate_wwLogMsg LogError_ToWWLogger,
            delegate_wwLogMsg LogWarning_ToWWLogger, 
            delegate_wwLogMsg LogInfo_ToWWLogger, 
            delegate_wwLogMsg Change_Object_Status,
            string Tagname)
        {
             
            this.LogError_ToWWLogger = LogError_ToWWLogger;
            this.LogWarning_ToWWLogger = LogWarning_ToWWLogger;
            this.LogInfo_ToWWLogger = LogInfo_ToWWLogger;
            this.Change_Object_Status = Change_Object_Status;
            this.sTagname = Tagname;

        }


        public void SetTagName(string sTagname_)
        {
            sTagname = sTagname_;
        }


        /// <summary>
        /// True when the global diagnostic level is at or above the required level, so level 0
        /// messages always log when the setting is 0 or more.
        /// </summary>
        public bool Log_This_Diagnostic(int int_Required_Log_Level)
        {
            if (cglobal_Parameters.int_DiagnosticLogging >= int_Required_Log_Level)
            {
                return true;
            }

            return false;
        }

        //________________________________________________________________________________________
        public void Info(string msg, string string_Group, int int_ID)
        {
            // A null msg throws here, while an empty msg or a missing delegate means nothing is
            // logged.
            if (this.LogInfo_ToWWLogger != null &&
                msg.Length > 0)
            {
                this.LogInfo_ToWWLogger("-" 
                                        + sTagname + "  |  "
                                        + string_Group + " | "
                                        + int_ID + " |  "                                
                                        + msg);
            }
        }//Info

        //________________________________________________________________________________________
        public void Info(string msg, string string_Group, int int_ID, string string_Client_Name)
        {
            if (this.LogInfo_ToWWLogger != null &&
                msg.Length > 0)
            {
                this.LogInfo_ToWWLogger("-"
                                        + sTagname + "  |  "
                                        + string_Client_Name + " | "
                                        + string_Group + " | "
                                        + int_ID + " |  "
                                        + msg);
            }
        }//Info

        //________________________________________________________________________________________
        public void Warning(string msg, string string_Group, int int_ID)
        {
            if (this.LogWarning_ToWWLogger != null &&
                msg.Length > 0)
            {
                this.LogWarning_ToWWLogger("-" 
                                           + sTagname + "  |  "
                                           + string_Group +"  | "
                                           + int_ID + " | "
                                           + msg);
            }
        }//Warning
        //________________________________________________________________________________________
        public void Warning(string msg, string string_Group, int int_ID, string string_Client_Name)
        {
            if (this.LogWarning_ToWWLogger != null &&
                msg.Length > 0)
            {
                this.LogWarning_ToWWLogger("-"
                                           + sTagname + "  |  "
                                           + string_Client_Name + " | "
                                           + string_Group + " | "
                                           + int_ID + " |  "
                                           + msg);
            }
        }//Warning

        //________________________________________________________________________________________
        public void Error(string msg, string string_Group, int int_ErrorCode)
        {
            // Braces are built from separate strings so the format template gets literal {0}..{3}
            // placeholders after the timestamp has been concatenated in.
            string openbrackets = "{";
            string closebrackets = "}";
            if (LogError_ToWWLogger != null && msg.Length > 0)
            {
                // The last error is stored only when the error delegate exists and msg is not
                // empty, so a silent logger also leaves the previous last error in place.
                cglobal_Parameters.string_Last_Error = string.Format(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() +
                                                        " " + openbrackets + "0" + closebrackets + "  |  " +
                                                        openbrackets + "1" + closebrackets + "  | " +                                             
                                                        openbrackets + "2" + closebrackets + " |  " +
                                                        openbrackets + "3" + closebrackets,
                                                        sTagname, string_Group, int_ErrorCode, msg);
                // Logged text has no timestamp, unlike the stored last error, and uses a double
                // space after the group.
                this.LogError_ToWWLogger("-" 
                                        + sTagname + "  |  "
                                        + string_Group + "  | "
                                        + int_ErrorCode + " |  "
                                        + msg);
            }
        }//Error
        //________________________________________________________________________________________
        public void Error(string msg, string string_Group, int int_ErrorCode, string string_Client_Name)
        {
           
            string openbrackets = "{";
            string closebrackets = "}";
            if (LogError_ToWWLogger != null && msg.Length > 0)
            {
                // The client-aware form puts the client name between tag and group, so
                // placeholders run {0}..{4} in the order tag, client, group, code, message.
                cglobal_Parameters.string_Last_Error = string.Format(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() +
                                                        " " + openbrackets + "0" + closebrackets + "  |  " +
                                                        openbrackets + "1" + closebrackets + " | " +
                                                        openbrackets + "2" + closebrackets + " | " +
                                                        openbrackets + "3" + closebrackets + " |  " +
                                                        openbrackets + "4" + closebrackets,
                                                        sTagname, string_Client_Name, string_Group, int_ErrorCode, msg);

                this.LogError_ToWWLogger("-"
                                        + sTagname + "  |  "
                                        + string_Client_Name + " | "
                                        + string_Group + " | "
                                        + int_ErrorCode + " |  "
                                        + msg);
            }
        }//Error
        //________________________________________________________________________________________
        public void Exception(string string_Aditional_msg_to_ex,
            string string_Group,
            System.Exception ex,
            int int_ErrorCode
            )
        {
            // Unlike Error, an empty extra message is still logged, because the exception type and
            // message are always appended; a null ex throws.
            if (this.LogError_ToWWLogger != null)
            {
                string msg = "";
                // GetType never returns null, so the type name prefix is always added, e.g.
                // "InvalidOperationException: extra text msg".
                if(ex.GetType() != null)
                    msg += ex.GetType().Name+":";
                msg += " " + string_Aditional_msg_to_ex;
                msg += " " + ex.Message;
                
                // Only one inner level is included; deeper inner exceptions are dropped.
                if(ex.InnerException != null)
                    msg += " " + ex.InnerException.Message;

                string openbrackets = "{";
                string closebrackets = "}";

                // Overwrites the shared last error, so concurrent objects see only the most recent
                // failure.
                cglobal_Parameters.string_Last_Error = string.Format(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + 
                                                        " " + openbrackets + "0" + closebrackets + "  |  " + 
                                                        openbrackets + "1" + closebrackets + "  | " +                                             
                                                        openbrackets + "2" + closebrackets + " |  " +
                                                        openbrackets + "3" + closebrackets,
                                                        sTagname, string_Group, int_ErrorCode, msg);
                this.LogError_ToWWLogger("-"
                                   + sTagname + "  |  "
                                   + string_Group + "  | "
                                   + int_ErrorCode + " |  "
                                   + msg);
            }
        }// Exception_err

        //________________________________________________________________________________________
        public void Exception(string string_Aditional_msg_to_ex,
            string string_Group,
            System.Exception ex,
            int int_ErrorCode,
            string string_Client_Name
            )
        {
            if (this.LogError_ToWWLogger != null)
            {
                string msg = "";
                if (ex.GetType() != null)
                    msg += ex.GetType().Name + ":";
                msg += " " + string_Aditional_msg_to_ex;
                msg += " " + ex.Message;

                if (ex.InnerException != null)
                    msg += " " + ex.InnerException.Message;

                string openbrackets = "{";
                string closebrackets = "}";

                cglobal_Parameters.string_Last_Error = string.Format(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() +
                                                        " " + openbrackets + "0" + closebrackets + "  |  " +
                                                        openbrackets + "1" + closebrackets + " | " +
                                                        openbrackets + "2" + closebrackets + " | " +
                                                        openbrackets + "3" + closebrackets + " |  " +
                                                        openbrackets + "4" + closebrackets,
                                                        sTagname, string_Client_Name, string_Group, int_ErrorCode, msg);

                this.LogError_ToWWLogger("-"
                                   + sTagname + "  |  "
                                   + string_Client_Name + " | "
                                   + string_Group + " | "
                                   + int_ErrorCode + " |  "
                                   + msg);
            }
        }// Exception_err

    }
}
