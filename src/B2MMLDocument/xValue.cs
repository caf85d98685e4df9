/*
 * Holds a value as text, with an optional data type, unit and key. The constructors set only the
 * text and the unit; the rest stay null.
 */
namespace B2MMLDocument
{
    public class xValue
    {
        public string valueString;
        public string dataType;
        public string uom;
        public string key;

        public xValue(string tvalueString)
        {
            valueString = tvalueString;
        }
        public xValue(string tvalueString, string tUom)
        {
            valueString = tvalueString;
            uom = tUom;
        }
    }
}
