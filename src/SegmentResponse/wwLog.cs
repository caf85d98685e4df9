using System;

namespace ArchestrA.Toolkit.SegmentResponse
{
	public delegate void delegate_wwLogMsg(string strMsg);
	public delegate void string_Last_Error_Handler(object o, string_Last_Error_EventArgs e);

	/// <summary>
	/// Formats messages as "tag | group | id | text" and hands them to the host logger delegates
	/// given at construction; a null delegate silently drops that level.
	/// </summary>
	public class wwLog
	{
		private delegate_wwLogMsg LogError_ToWWLogger;
		private delegate_wwLogMsg LogWarning_ToWWLogger;
		private delegate_wwLogMsg LogInfo_ToWWLogger;

		private string sTagname = "";
		public wwLog
			(
				delegate_wwLogMsg LogError_ToWWLogger, delegate_wwLogMsg LogWarning_ToWWLogger, delegate_wwLogMsg LogInfo_ToWWLogger,
				string Tagname
			)
		{
			this.LogError_ToWWLogger = LogError_ToWWLogger;
			this.LogWarning_ToWWLogger = LogWarning_ToWWLogger;
			this.LogInfo_ToWWLogger = LogInfo_ToWWLogger;
			this.sTagname = Tagname;
		}
		public void SetTagName(string sTagname_)
		{
			this.sTagname = sTagname_;
		}
		/// <summary>
		/// True when the global diagnostic level is at least the required level, e.g. level 2 logs
		/// calls needing 0, 1 or 2 but not 3.
		/// </summary>
		public bool Log_This_Diagnostic(int int_Required_Log_Level)
		{
			if (cglobal_Parameters.int_DiagnosticLogging >= int_Required_Log_Level)
			{
				return true;
			}
			else
			{
				return false;
			}

		}
		public void Info(string msg, string string_Group, int int_ID)
		{
			// Empty messages are skipped; a null msg throws here rather than being skipped.
			if ((LogInfo_ToWWLogger != null) && (msg.Length > 0))
			{
				LogInfo_ToWWLogger(string.Format(
                "-{0}  |  {1}  1-({2}) |  {3}",
				sTagname, string_Group, int_ID, msg));
			}
		}
		public void Warning(string msg, string string_Group, int int_ID)
		{
			if ((LogWarning_ToWWLogger != null) && (msg.Length > 0))
			{
				LogWarning_ToWWLogger(string.Format(
                "-{0}  |  {1}  |  2-({2}) | {3}",
				sTagname, string_Group, int_ID, msg));
			}
		}
		public void Error(string msg, string string_Group, int int_ErrorCode)
		{
			if ((LogError_ToWWLogger != null) && (msg.Length > 0))
			{
				// Last-error text carries a local timestamp and the group and code but not the
				// tag, unlike the logged line.
				string string_Last_Error_Temp = DateTime.Now.ToShortDateString()
					+ " "
					+ DateTime.Now.ToShortTimeString()
					+ ":" + DateTime.Now.Second
					+ ":" + DateTime.Now.Millisecond
					+ " | "
					+ string.Format(
					"{0}  |  ({1})  |  {2}",
					string_Group, int_ErrorCode, msg
					);

				// Assigning the same text again raises no second event, because the setter ignores
				// unchanged values.
				cglobal_Parameters.string_Last_Error = string_Last_Error_Temp;
				cglobal_Parameters.string_Last_Error = string_Last_Error_Temp;
				LogError_ToWWLogger(string.Format(
                "{0}  |  {1}  |  ({2})  |  {3}",
				sTagname, string_Group, int_ErrorCode, msg));
			}
		}
		/// <summary>
		/// Unlike Error, this always logs even when both the extra text and the exception message
		/// are empty.
		/// </summary>
		public void Exception(string string_Aditional_msg_to_ex, string string_Group, Exception ex, int int_ErrorCode)
		{
			if (LogError_ToWWLogger != null)
			{
				string msg = "";

				// Builds "TypeName: extra message inner", adding only the first inner exception's
				// message.
				if (ex.GetType() != null) { msg = msg + ex.GetType().Name + ":"; }
                msg = msg + " "+string_Aditional_msg_to_ex;

				msg = msg + " " + ex.Message;

				if (ex.InnerException != null)
				{
					msg = msg + " " + ex.InnerException.Message;
				}
				string string_Last_Error_Temp = DateTime.Now.ToShortDateString()
					+ " "
					+ DateTime.Now.ToShortTimeString()
					+ ":" + DateTime.Now.Second
					+ ":" + DateTime.Now.Millisecond
					+ " | "
					+ string.Format(
					"{0}  |  ({1})  |  {2}",
					string_Group, int_ErrorCode, msg
					);
				cglobal_Parameters.string_Last_Error = string_Last_Error_Temp;
				LogError_ToWWLogger(string.Format(
					"{0}  |  {1}  |  ({2})  |  {3}",
					sTagname, string_Group, int_ErrorCode, msg));
			}
		}


	}

}
