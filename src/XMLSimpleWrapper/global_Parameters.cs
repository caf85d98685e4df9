using System;


  //This is uset to store attribute value from runtime uner LastError attributes
public delegate void string_Last_Error_Handler(object sender,
string_Last_Error_EventArgs e);

/// <summary>
/// Carries an error text to LastError subscribers.
/// </summary>
public class string_Last_Error_EventArgs : EventArgs
{
  public string_Last_Error_EventArgs(string s)
   {
      string_Last_Error = s;
   }

    public String string_Last_Error;
}
    /// <summary>
    ///  Global parameters for diagnostic logging
    /// </summary>
public static class cglobal_Parameters
{
    public static event string_Last_Error_Handler
    Eventstring_Last_Error;

    /// <summary>
    /// Copies the event to a local before testing it so an unsubscribe between test and call cannot
    /// cause a null call.
    /// </summary>
    public static void Geterror_From_DiagnosticLogger(string error)
   {
       string_Last_Error_Handler temp = Eventstring_Last_Error;
      if (temp != null)
      {
         temp(null, new string_Last_Error_EventArgs(error ));
     }
   }

    public static string sTagname ="";
    public static string sTagname_Primitive = "";
    public static int int_DiagnosticLogging = 0;

    /// <summary>
    /// Stays false until a registration succeeds, so save and load are refused until the service
    /// answers.
    /// </summary>
    public static bool bool_IsLicensed_Instances = false; //Checks pon how many instances are deployed
    public static bool bool_IsLicensed_Platforms = false; //Checks on how many platforms are deployed
}
