namespace B2MMLDocument
{
    /// <summary>
    /// extended xValuePair Class for schedule node information
    /// 
    /// </summary>
    public class xValuePair        
    {
        public string mName;
        public string mValue;

        /// <summary>
        /// This holds the name and value of a schedule node as raw strings. Neither is validated or
        /// converted.
        /// </summary>
        public xValuePair(string Name, string Value)
        {
            mName = Name;
            mValue = Value;
        }

        public xValuePair()
        {
        }
    }
}
