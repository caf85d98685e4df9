/*
 * Holds process-wide state in static members: the last error text, the equipment-license flag, and
 * the debug log settings. Setting either property raises its static event only when the value
 * really changes, and passes the new value in its own EventArgs subclass. When the license flag
 * turns false, an error entry is also written to the Windows event log before subscribers are
 * notified.
 */
using System;

using System.Diagnostics;
using System.Data.OleDb;
using System.Security;

namespace B2MMLDocument
{
    /// <summary>
    /// Carries the new error text to subscribers of the last-error event. The field is readonly, so
    /// a handler cannot change what other handlers receive.
    /// </summary>
    public class string_Last_Error_EventArgs : EventArgs
    {
        public readonly string string_Last_Error;
        public string_Last_Error_EventArgs(string string_Last_Error_)
        {
            string_Last_Error = string_Last_Error_;
        }// constructor
    }//class

    /// <summary>
    /// Carries the new license flag value to subscribers of the license event.
    /// </summary>
    public class bool_IsLicensed_Equipment_EventArgs : EventArgs
    {
        public readonly bool bool_IsLicensed_Equipment;
        public bool_IsLicensed_Equipment_EventArgs(bool bool_IsLicensed_Equipment_)
        {
            bool_IsLicensed_Equipment = bool_IsLicensed_Equipment_;
        }// constructor
    }//class
    public static class cglobal_Parameters
    {
        public static string string_Product_Version;
        public static int int_DiagnosticLogging;
        public static event string_Last_Error_Handler Eventstring_Last_Error;
        public static void On_string_Last_Error(string_Last_Error_EventArgs e)
        {
            // The null check skips raising the event when no handler is attached. The sender is a
            // new Object on each call, so handlers cannot identify the source from it.
            if (Eventstring_Last_Error != null)
            {
                Eventstring_Last_Error(new Object(), e);
            }
        }
        private static string _string_Last_Error;
        public static string string_Last_Error
        {
            get { return _string_Last_Error; }
            set
            {
                // Assigning the same text again raises nothing. For example, setting "timeout"
                // twice notifies only once, because strings compare by value.
                if (_string_Last_Error != value)
                {
                    _string_Last_Error = value;
                    string_Last_Error_EventArgs e =
                        new string_Last_Error_EventArgs(value);
                    On_string_Last_Error(e);
                }//if
            }
        }//string_Last_Error
        public static event bool_IsLicensed_Equipment_Handler Event_bool_IsLicensed_Equipment;
        public static void On_bool_IsLicensed_Equipment_Error(bool_IsLicensed_Equipment_EventArgs e)
        {
            if (Event_bool_IsLicensed_Equipment != null)
            {
                Event_bool_IsLicensed_Equipment(new Object(), e);
            }
        }
        private static bool bool_IsLicensed_Equipment_ ;
        public static bool bool_IsLicensed_Equipment
        {
            get { return bool_IsLicensed_Equipment_; }
            set
            {
                // Only a real change notifies. Repeated false assignments write the event log once
                // until the flag becomes true again.
                if (bool_IsLicensed_Equipment_ != value)
                {
                    bool_IsLicensed_Equipment_ = value;
                    // Only the change to false (the equipment limit reached) writes the event log
                    // error; the change back to true still notifies subscribers but logs nothing.
                    if (value == false)
                    {
                        // Event id 2332 under the "license_Equipment" source lets these entries be
                        // filtered in the log.
                        EventLog.WriteEntry("license_Equipment"
                        , "Equipment limit exceeded. Please, check SMC console logs on platform were XMLHostObject is deployed for details.", EventLogEntryType.Error, 2332);
                    }
                    bool_IsLicensed_Equipment_EventArgs e =
                        new bool_IsLicensed_Equipment_EventArgs(value);
                    On_bool_IsLicensed_Equipment_Error(e);
                }//if
            }
        }//bool_IsLicensed_Equipment

        public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
        {
        }//void

        public static string string_ProductName = "B2MMLDocument";
        /// <summary>
        /// The drive letter is kept apart from the path. Joined, the defaults give
        /// e:\XMLWrapper_RunTime_DebugLogs\.
        /// </summary>
        public static string string_DebugLogDrive = "e";
        public static string sDebugLogPath_Without_Drive_Letter = @":\XMLWrapper_RunTime_DebugLogs\";
    }//class
}
