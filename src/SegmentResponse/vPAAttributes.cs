using System;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// The attributes of primitive vPA (the fields its constructors assign); each one is an
    /// attribute "<instance>.<field>" of the object that adds the primitive.
    /// </summary>
    public partial class vPA
    {
        public CMxInternalDumpLoadData InternalDumpLoadData1;
        public CMxInternalFailoverData _InternalFailoverData1;
        public CMxString MaterialDefinitionID;
        public CMxString MaterialLotID;
        public CMxString MaterialSubLotID;
        public CMxString Quantity_DataType;
        public CMxString Location_EquipmentID;
        public CMxString Location_EquipmentElementLevel;
        public CMxBoolean Use_Location;
        public CMxString MaterialClassID;
        public CMxString Description;
        public CMxString Quantity_UnitOfMeasure;
        public CMxString Quantity_Key;
        public CMxString Value_ValueString;
        public CMxString Value_DataType;
        public CMxString Value_UnitOfMeasure;
        public CMxString Value_Key;
        public CMxString Property_Quantity_Key;
        public CMxString Property_ID;
        public CMxString Property_Description;
        public CMxString Property_Value_ValueString;
        public CMxString Property_Value_DataType;
        public CMxString Property_Value_UnitOfMeasure;
        public CMxString Property_Value_Key;
        public CMxString Property_Quantity_QuantityString;
        public CMxString Property_Quantity_DataType;
        public CMxString Property_Quantity_UnitOfMeasure;
        public CMxBoolean Property_Use_Value;
        public CMxBoolean Property_Use_Quantity;
        public CMxString MaterialUse;
        public CMxString EquipmentClassID;
        public CMxString EquipmentID;
        public CMxString PersonellClassID;
        public CMxString PersonID;
        public CMxString Quantity_QuantityString;
        public CMxInteger Index;
        public CMxInteger Property_Index;
        public CMxIntegerArray Childs_Count;
        public CMxStringArray Childs_Type;
        public CMxString Property_Any;
        public CMxString Any;
        public CMxBoolean AnyAsString;
        public CMxBoolean UseAny;
    }
}
