using System;

namespace XMLGrid
{
    /// <summary>
    /// Signature for listeners of cglobal_Parameters.Eventstring_Last_Error; the sender passed is a
    /// fresh object, not the logger.
    /// </summary>
    public delegate void string_Last_Error_Handler(object o, string_Last_Error_EventArgs e);

    public class string_Last_Error_EventArgs : EventArgs
    {
        public readonly string string_Last_Error;//Last Error created in object
        public string_Last_Error_EventArgs(string string_Last_Error_)
        {
            string_Last_Error = string_Last_Error_;
        }
    }
}
