/*
 * A property's ID and description, with a value and a quantity that both start null.
 */
namespace B2MMLDocument
{
    public class xProperty
    {
        public string ID;
        public string Description;
        public xValue value;
        public xQuantity quantity;

        public xProperty()
        {
        }
    }
}
