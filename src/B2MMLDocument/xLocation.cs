/*
 * Pairs an equipment ID with its equipment element level. The parameterless constructor leaves
 * both fields null for the caller to fill in.
 */
namespace B2MMLDocument
{
    /// <summary>
    /// extended Location Class 
    /// 
    /// </summary>
    public class xLocation
    {
        public string mEquipmentID;
        public string mEquipmentElementLevel;

        public xLocation(string EquipmentID, string EquipmentElementLevel)
        {
            mEquipmentID = EquipmentID;
            mEquipmentElementLevel = EquipmentElementLevel;
        }

        public xLocation()
        {
        }
    }
}
