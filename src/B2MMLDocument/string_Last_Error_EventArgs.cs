using System;

namespace B2MMLDocument
{
    /// <summary>
    /// Delegate is used to call the event to handle an updated last error
    /// </summary>
    /// <param name="o"></param>
    /// <param name="e"></param>
    public delegate void string_Last_Error_Handler(object o, string_Last_Error_EventArgs e);
}
