namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    public class tPath
    {
        /// <summary>For this simple IO, curPath and curAbsPath are the same.</summary>
        public string curPath;                  //absolute path from SpecialConfigValues TOP Level. Used in Get/Read/Set/Write
        public string curParent;                //relative path for the thing's parent. Used in GetChildren
        public string curAbsPath;               //same as curPath unless scheme 2 fully-qualified chid item

        /// <summary>
        /// All three paths start as empty strings rather than null, so callers can compare or
        /// concatenate them without a null check.
        /// </summary>
        public tPath()
        {
            curParent = "";
            curPath = "";
            curAbsPath = "";
        }
    }
}
