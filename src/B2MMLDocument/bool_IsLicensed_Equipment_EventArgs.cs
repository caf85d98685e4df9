using System;

namespace B2MMLDocument
{
    /// <summary>
    /// Delegate is used to call the event to handle an updated equipment licence state
    /// </summary>
    /// <param name="o"></param>
    /// <param name="e"></param>
    public delegate void bool_IsLicensed_Equipment_Handler(object o, bool_IsLicensed_Equipment_EventArgs e);
}
