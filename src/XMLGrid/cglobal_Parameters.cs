using System;


namespace XMLGrid
{
    public static class cglobal_Parameters
    {
        public static event string_Last_Error_Handler Eventstring_Last_Error;
        /// <summary>
        /// Copying the handler to a local first would keep a concurrent unsubscribe from turning
        /// the null check into a null call.
        /// </summary>
        public static void On_string_Last_Error(string_Last_Error_EventArgs e)
        {
            if (Eventstring_Last_Error != null)
            {
                Eventstring_Last_Error(new Object(), e);
            }
        }
        private static string _string_Last_Error;

        ///<summary>
        ///Last Error created in object
        ///</summary>
        public static string string_Last_Error
        {
            get
            {
                return _string_Last_Error;
            }
            set
            {
                // Only a changed message raises the event, so repeating the same error text
                // notifies no one.
                if (_string_Last_Error != value)
                {
                    _string_Last_Error = value;

                    string_Last_Error_EventArgs e = new string_Last_Error_EventArgs(value);
                    On_string_Last_Error(e);
                }
            }
        }
        public static string string_ProductName = "XMLGrid";
        public static string string_Product_Version;
        /// <summary>
        /// Compared against each call's required level; 0 enables only diagnostics that require
        /// level 0 or lower.
        /// </summary>
        public static int int_DiagnosticLogging = 0; //Higher number gives more logging
        public static string string_DebugLogDrive = "e";
        /// <summary>
        /// Appended to string_DebugLogDrive, giving "e:\\XMLWrapper_RunTime_DebugLogs\\".
        /// </summary>
        public static string sDebugLogPath_Without_Drive_Letter = ":\\XMLWrapper_RunTime_DebugLogs\\";

        public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
        {
        }
    }
}
