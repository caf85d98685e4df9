/*
 * Holds the shared settings and plain data records for an XML document service. A static settings
 * class keeps the last error text and raises an event when it changes, and it also holds the
 * debug-log location fields. Small record classes carry name/XPath/value triples, parallel name
 * and XPath arrays, endpoint connection settings, and the metadata of one stored document along
 * with its XML text and its user-defined XPath columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Xml.Serialization;
namespace XMLAccess
{
    public class string_Last_Error_EventArgs : EventArgs
    {
        /// <summary>
        /// Readonly, so a handler cannot change the message that was set before the event was
        /// raised.
        /// </summary>
        public readonly string string_Last_Error;
        public string_Last_Error_EventArgs(string string_Last_Error_)
        {
            string_Last_Error = string_Last_Error_;
        }
    }

    public static class cglobal_Parameters
    {
        public static string string_Product_Version;
        public static int int_DiagnosticLogging;

        public static event string_Last_Error_Handler Eventstring_Last_Error;
        /// <summary>
        /// The class is static and has no instance to pass, so a new object is passed as the
        /// sender. Nothing happens when no handler is subscribed.
        /// </summary>
        public static void On_string_Last_Error(string_Last_Error_EventArgs e)
        {
            if (Eventstring_Last_Error != null)
                Eventstring_Last_Error(new Object(), e);
        }

        private static string _string_Last_Error;

        // Create a property that wraps _string_Last_Error;
        public static string string_Last_Error
        {
            get
            {
                return _string_Last_Error;
            }
            // The event fires only when the value actually changes. Setting "timeout" twice in a
            // row raises one event, and setting null while the field is already null raises none.
            set
            {
                if (_string_Last_Error != value)
                {
                    _string_Last_Error = value;
                    string_Last_Error_EventArgs e = new string_Last_Error_EventArgs(value);
                    On_string_Last_Error(e);
                }
            }
        }

        public static string string_ProductName = "B2MMLDocument";
        #region Debug_Logging

        /// <summary>
        /// The drive letter is kept apart from the path, so prefixing it to the next field gives
        /// "e:\XMLWrapper_RunTime_DebugLogs\".
        /// </summary>
        public static string string_DebugLogDrive = "e";
        public static string sDebugLogPath_Without_Drive_Letter = @":\XMLWrapper_RunTime_DebugLogs\";


        public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
        {
        }
        #endregion
    }

    public class XMLXpathPair
    {
        public string Name = "";
        public string XPath = "";
        public string Value = "";
    }
    //---------------------------------------------------------------------------
    public class xArrays
    {
        public string[] Name;
        public string[] XPath;
        /// <summary>
        /// Both arrays get the same length, so Name[i] and XPath[i] describe the same entry. A
        /// length of 0 gives empty arrays, and a negative length throws when the arrays are
        /// allocated.
        /// </summary>
        public xArrays(short length)
        {

            Name = new string[length];
            XPath = new string[length];
        }
    }
    //----------------------------------------------------------------------------
    public class XMLServiceInfo
    {
        public string String_Client_name = "notset";
        public string Address = "localhost";
        public string FileFolder = @"c:\";
        public string FileName = "";
        public string Storage = "XMLStorage";
        string[] Storages = { "XMLStorage", "ActiveXML", "XMLLog", "XMLQueue" };
        /// <summary>
        /// TimeSpan(0, 0, 5) means hours, minutes and seconds, so this is five seconds.
        /// </summary>
        public TimeSpan ReceiveTimeout = new TimeSpan(0, 0, 5);
        public TimeSpan SendTimeout = new TimeSpan(0, 0, 5);
        public short port = 8000;
        public int MsgSize = 8192;
        //===========================================================================
    }
    //-------------------------------------------------------------------------------
    public class XMLDocInfo
    {
        /// <summary>
        /// Created empty so callers can add columns without checking for null.
        /// </summary>
        public List<XMLXpathPair> userDefinedColumnList = new List<XMLXpathPair>();
        public string ID = "";
        public string Type = "";
        public string State = "";
        public string Spare1 = "";
        public string FilterField = "";
        public string WriterID = "";
        public string SubKey = "";
        public string Created = "";
        public string LastUpdated = "";
        public string LastUpdatedUser = "";
        public string XML = "";
        public string RowID = "";
    }
}
