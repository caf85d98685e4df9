namespace B2MMLDocument
{
    /// <summary>
    /// extended xNodeCount Class for schedule node information
    /// 
    /// </summary>
    public class xNodeCount
    {
        public string mName;
        public int mValue;

        /// <summary>
        /// This pairs a node name with its count, and the count is not checked for sign.
        /// </summary>
        public xNodeCount(string Name, int Value)
        {
            mName = Name;
            mValue = Value;
        }

        public xNodeCount()
        {
        }
    }
}
