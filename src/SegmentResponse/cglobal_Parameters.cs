/*
 * Keeps process-wide static settings and a last-error text whose setter raises an event when the
 * value changes. The setter stores the new text, wraps it in event args and passes them to the
 * invoking method, which calls any subscribed handlers.
 */
using System;
using ArchestrA.Core;


namespace ArchestrA.Toolkit.SegmentResponse
{
public class string_Last_Error_EventArgs : EventArgs
{
    public readonly string string_Last_Error;
    public string_Last_Error_EventArgs(string string_Last_Error_ )
    {
       string_Last_Error = string_Last_Error_ ;
    }
}

public static class cglobal_Parameters
{


   /// <summary>
   /// Our custom Event
   /// </summary>
   public static event string_Last_Error_Handler Eventstring_Last_Error;

   /// <summary>
   /// This is our event's invoking method...
   /// notice it is static because our variable and event are defined static
   /// </summary>
   /// <param name="e"></param>
   public static void On_string_Last_Error(string_Last_Error_EventArgs e)
   {
       if (Eventstring_Last_Error != null)
       {
           // The class is static, so the sender is a new object each time; handlers should read
           // the text from e.
           Eventstring_Last_Error(new object(), e);
       }
   }
public static int int_DiagnosticLogging;

//=-=-=-=-=-=-=
private static string _string_Last_Error;

public static string string_Last_Error
{
    get { return _string_Last_Error; }
    set
    {
        // Assigning the same text again raises nothing, while a change to or from null does
        // notify.
        if (_string_Last_Error != value)
        {
            _string_Last_Error = value;
            string_Last_Error_EventArgs e = new string_Last_Error_EventArgs(value);
            On_string_Last_Error(e);
        }
    }
}

public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
{
}

public static string sProductName = "SegmentResponse";
public static string sTagname = sProductName + " object";
public static double iReadAlarmCounter = 0;

public static string string_DebugLogDrive = "e";
/// <summary>
/// With the default drive letter this gives e:\SegmentResponse_RunTime_DebugLogs\.
/// </summary>
public static string sDebugLogPath_Without_Drive_Letter = @":\" + sProductName + @"_RunTime_DebugLogs\";

public static bool bool_IsLicensed = true;

}
}
