/*
 * Describes a parameter by ID and description, with an xValue that holds the value text and its
 * unit of measure.
 */
namespace B2MMLDocument
{
    public class xParameter
    {
        public string mID;
        public string mDescription;
        /// <summary>
        /// Starts with an empty value string, so mValue is not null after the parameterless
        /// constructor.
        /// </summary>
        public xValue mValue = new xValue("");
        
        public xParameter()
        {
        }

        public xParameter(string ID, string Description, string valueString, string Uom)
            {
                mID = ID;
                mDescription = Description;
                mValue = new xValue(valueString, Uom);
            }
    }
}
