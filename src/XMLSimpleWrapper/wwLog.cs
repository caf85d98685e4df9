using System;
using System.Linq;

/// <summary>
/// Signature shared by the runtime's error, warning and info log methods.
/// </summary>
public delegate void delegate_wwLogMsg(string sMessage,String sExceptionType);
/// <summary>
/// diagnostic_Log is set via a user attribute DiagnosticLogging
/// the log message sent to the diagnostic logger depends on the level of the setting
/// msg # stands for the event type in diagnostic logger
/// </summary>
public class wwLog
{ 
   // 0 no diagnostic log
   // 1 projection log
   // 2 debug log
public wwLog(delegate_wwLogMsg Del_Error, delegate_wwLogMsg Del_Warning, delegate_wwLogMsg Del_Information, string ObjectName)
    {
        // set the delegates from the runtime object
        this.Del_Error = Del_Error;
        this.Del_Warning = Del_Warning;
        this.Del_Information = Del_Information;
        this.ObjectName = ObjectName;
        
    }

/// <summary>
/// The category is the exception type and the code, e.g. "DocLoad:10".
/// </summary>
public void Error(string sMessage, string sExceptionType, int msg_code)
{
   Del_Error("[" + ObjectName + "] " +  sMessage, sExceptionType + ":" + msg_code.ToString());  
}
public void Exception(string sMessage, string sSource, Exception Ex, int msg_code)
{
   Del_Error("[" + ObjectName + "] " + sSource + " " + sMessage + " Exception: " + Ex.Source + " : " + Ex.Message, "Exception:" + msg_code.ToString());

}


public void Warning( string sMessage, string sExceptionType, int msg_code)
{
   // Warnings and infos are written through the error delegate; only the category text tells them
   // apart.
   Del_Error( "[" + ObjectName + "] " +  sMessage, "Warning:" + sExceptionType +":"+msg_code.ToString());  
}
public void Info(string sMessage, string sExceptionType, int msg_code)
{
   Del_Error("[" + ObjectName + "] " + sMessage, "Info:" +sExceptionType + ":"+msg_code.ToString());  
}
private delegate_wwLogMsg Del_Error =null;
private delegate_wwLogMsg Del_Warning=null;
private delegate_wwLogMsg Del_Information=null;
private string ObjectName = string.Empty;
/// <summary>
/// True when the requested level is at most the current level, e.g. level 2 messages appear only at
/// LogLevel 2 or higher.
/// </summary>
public bool Log_This_Diagnostic(int  requested_diag_level)
{ return requested_diag_level  <= cglobal_Parameters.int_DiagnosticLogging ; }
}
