/*
 * Holds process-wide settings in a static class and broadcasts the latest error text. Assigning
 * string_Last_Error stores the text and, only when it differs from the stored one, wraps it in
 * string_Last_Error_EventArgs and raises Eventstring_Last_Error through On_string_Last_Error.
 * int_DiagnosticLogging is the shared threshold that wwLog.Log_This_Diagnostic compares against.
 */
namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    #region "cLogCls_EventArgs"

    public class string_Last_Error_EventArgs : System.EventArgs
    {
        public readonly string string_Last_Error;
        public string_Last_Error_EventArgs(string string_Last_Error_)
        {
            string_Last_Error = string_Last_Error_;
        }
    }

    #endregion "cLogCls_EventArgs"

    public delegate void string_Last_Error_Handler(object o, string_Last_Error_EventArgs e);

    public static class cglobal_Parameters
    {

        #region "Error Handler delegate"

        // creata a delegate variable to hold the subscribers
        public static event string_Last_Error_Handler Eventstring_Last_Error;

        // create the event logging method
        // subscribers must expose this signature
        public static void On_string_Last_Error(string_Last_Error_EventArgs e)
        {
            // if eventhandler is not empty, raise something.
            if (Eventstring_Last_Error != null)

                // raise the event on all the susbribers
                Eventstring_Last_Error(new object(), e);
        }
        
        /// <summary>
        /// Diagnostic verbosity threshold, 0 by default. wwLog.Log_This_Diagnostic returns true
        /// only for required levels at or below this value.
        /// </summary>
        public static int int_DiagnosticLogging;
        private static string _string_Last_Error;
        public static string string_Last_Error
        {
            get { return _string_Last_Error; }

            set
            {
                // Assigning the same text again raises nothing, so setting "A", "A", "B" fires two
                // events, not three.
                if (_string_Last_Error != value)
                {
                    _string_Last_Error = value;
                    string_Last_Error_EventArgs EA = new string_Last_Error_EventArgs(value);
                    // The event is raised after the field is updated, so a handler reading
                    // string_Last_Error sees the new text. Handlers get a fresh object as sender,
                    // so they cannot use the sender to tell who raised it.
                    On_string_Last_Error(EA);
                }
            }
        }

        #endregion "Error Handler delegate"

        public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
        {
        }

        public static string sProductName = "XMLWrapper";
        public static string sTagname = "XMLWrapper_NotSet";
        public static double iReadAlarmCounter = 0;
        public static string string_DebugLogDrive = "e";
        public static string sDebugLogPath_Without_Drive_Letter = @":\XMLWrapper_RunTime_DebugLogs\";
        public static bool bool_IsLicensed_Instances = true;
        public static bool bool_IsLicensed_Platforms = true;

    }
}
