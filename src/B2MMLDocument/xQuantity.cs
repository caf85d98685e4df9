/*
 * Holds a quantity as text, with an optional data type, unit of measure and key. The constructors
 * set only the text and, if given, the unit.
 */
namespace B2MMLDocument
{
    public class xQuantity
    {
        public string quantityString;
        public string dataType;
        public string uom;
        public string key;
        
        public xQuantity(string tQuantityString)
        {
            quantityString = tQuantityString;
        }
        public xQuantity(string tQuantityString, string tUom)
        {
            quantityString = tQuantityString;
            uom = tUom;
        }
    }
}
