/*
 * Holds process-wide static settings and the most recent error text, and raises a static event
 * whenever that error text changes. wwLog writes to string_Last_Error for each error it logs, so
 * subscribers to Eventstring_Last_Error are told of each new distinct error. The other fields give
 * the product name, a tag built from it, a diagnostic level and a debug log path.
 */
using System;


using ArchestrA.Toolkit.ArchestrAObjectSupport;


using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;



namespace ArchestrA.Toolkit.ProductionPerformance
{
	public class string_Last_Error_EventArgs : EventArgs
	{
		public readonly string string_Last_Error;

		public string_Last_Error_EventArgs(string string_Last_Error_)
		{
			string_Last_Error = string_Last_Error_;
		}
	}
#region google_delegate
	public static class cglobal_Parameters
{
	public static event string_Last_Error_Handler Eventstring_Last_Error;
	public static void On_string_Last_Error(string_Last_Error_EventArgs e)
	{
		// The event is raised with a new object as sender, and the null check skips raising when
		// nothing is subscribed.
		if (Eventstring_Last_Error != null)
			Eventstring_Last_Error(new object(), e);


	}

	public static int int_DiagnosticLogging = 0;

	private static string _string_Last_Error;
	public static string string_Last_Error
	{
		get { return _string_Last_Error; }
		set
		{
			// Because the event is raised only on a change, setting the same text twice in a row
			// notifies subscribers once.
			if (_string_Last_Error != value)
			{
				_string_Last_Error = value;
				string_Last_Error_EventArgs newevent = new string_Last_Error_EventArgs(value);
				On_string_Last_Error(newevent);
			}
		}
	}
#endregion google_delegate
#region Logging
	//==============================================================================
	//			BEGIN - Logging stuff
	//------------------------------
	public static void LogTo_CSV_File(string sLogMsg, string sExtraDir, string sFileName)
	{
	}
	//------------------------------
	//			END - Logging stuff
	//==============================================================================
#endregion Logging

	public static string sProductName = "ProductionPerformance";
	/// <summary>
	/// Static initializers run in textual order, so sProductName is already set here and this
	/// yields "ProductionPerformance object".
	/// </summary>
	public static string sTagname= sProductName+" object" ;

	public static double iReadAlarmCounter = 0;

	//-------------------start DEBUGGING --------------
	public static string string_DebugLogDrive = "e";
	/// <summary>
	/// The path starts with ":\" so the drive letter can be put in front, for example "e" gives
	/// "e:\ProductionPerformance_RunTime_DebugLogs\".
	/// </summary>
	public static string sDebugLogPath_Without_Drive_Letter = @":\"+cglobal_Parameters.sProductName + "_RunTime_DebugLogs" + @"\";
	//-------------------end DEBUGGING --------------

	public static bool bool_IsLicensed = true;

}
}
