/*
 * Creates a primitive whose constructors give each of its data members a new, separate holder
 * object: strings, booleans, integers, two 40-element arrays, and internal dump/load and failover
 * data objects. The two constructors set the same members in the same order. They differ only in
 * that the second also passes a name and a virtual flag to the base primitive. Neither constructor
 * does anything else, so every value starts in whatever state its holder type gives a new
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
	[Guid("3e168786-a4dd-4ba4-9a85-a3962d51fa40")]
	public partial class vPA : APrimitiveBase	{
		#region Constructors
		/// <summary>
		/// Parameterless constructor that relies on the base default constructor. It creates the
		/// same holder set as the named constructor, so any member added to one must also be added
		/// to the other, or it stays null when the object is built through the constructor that
		/// lacks it.
		/// </summary>
		public vPA()        {
            InternalDumpLoadData1 = new CMxInternalDumpLoadData();
			_InternalFailoverData1 = new CMxInternalFailoverData();
            MaterialDefinitionID = new CMxString();
			MaterialLotID = new CMxString();
			MaterialSubLotID = new CMxString();
			Quantity_DataType = new CMxString();
			Location_EquipmentID = new CMxString();
			Location_EquipmentElementLevel = new CMxString();
			Use_Location = new CMxBoolean();
			MaterialClassID = new CMxString();
			Description = new CMxString();
			Quantity_UnitOfMeasure = new CMxString();
			Quantity_Key = new CMxString();
			Value_ValueString = new CMxString();
			Value_DataType = new CMxString();
			Value_UnitOfMeasure = new CMxString();
			Value_Key = new CMxString();
			Property_Quantity_Key = new CMxString();
			Property_ID = new CMxString();
			Property_Description = new CMxString();
			Property_Value_ValueString = new CMxString();
			Property_Value_DataType = new CMxString();
			Property_Value_UnitOfMeasure = new CMxString();
			Property_Value_Key = new CMxString();
			Property_Quantity_QuantityString = new CMxString();
			Property_Quantity_DataType = new CMxString();
			Property_Quantity_UnitOfMeasure = new CMxString();
			Property_Use_Value = new CMxBoolean();
			Property_Use_Quantity = new CMxBoolean();
			MaterialUse = new CMxString();
			EquipmentClassID = new CMxString();
			EquipmentID = new CMxString();
			PersonellClassID = new CMxString();
			PersonID = new CMxString();
			Quantity_QuantityString = new CMxString();
			Index = new CMxInteger();
			Property_Index = new CMxInteger();
			// Childs_Count and Childs_Type are both created with length 40, so any index from 0 to
			// 39 is valid in both arrays.
			Childs_Count = new CMxIntegerArray(40);
			Childs_Type = new CMxStringArray(40);
			Property_Any = new CMxString();
			Any = new CMxString();
			AnyAsString = new CMxBoolean();
			UseAny = new CMxBoolean();
        }

        /// <summary>
        /// Passes the name and the virtual flag to the base primitive before the body runs. The
        /// body then repeats the member setup of the parameterless constructor exactly.
        /// </summary>
        public vPA(string _name, bool _virt)
            : base(_name, _virt)     {
			InternalDumpLoadData1 = new CMxInternalDumpLoadData();
			_InternalFailoverData1 = new CMxInternalFailoverData();
			MaterialDefinitionID = new CMxString();
			MaterialLotID = new CMxString();
			MaterialSubLotID = new CMxString();
			Quantity_DataType = new CMxString();
			Location_EquipmentID = new CMxString();
			Location_EquipmentElementLevel = new CMxString();
			Use_Location = new CMxBoolean();
			MaterialClassID = new CMxString();
			Description = new CMxString();
			Quantity_UnitOfMeasure = new CMxString();
			Quantity_Key = new CMxString();
			Value_ValueString = new CMxString();
			Value_DataType = new CMxString();
			Value_UnitOfMeasure = new CMxString();
			Value_Key = new CMxString();
			Property_Quantity_Key = new CMxString();
			Property_ID = new CMxString();
			Property_Description = new CMxString();
			Property_Value_ValueString = new CMxString();
			Property_Value_DataType = new CMxString();
			Property_Value_UnitOfMeasure = new CMxString();
			Property_Value_Key = new CMxString();
			Property_Quantity_QuantityString = new CMxString();
			Property_Quantity_DataType = new CMxString();
			Property_Quantity_UnitOfMeasure = new CMxString();
			Property_Use_Value = new CMxBoolean();
			Property_Use_Quantity = new CMxBoolean();
			MaterialUse = new CMxString();
			EquipmentClassID = new CMxString();
			EquipmentID = new CMxString();
			PersonellClassID = new CMxString();
			PersonID = new CMxString();
			Quantity_QuantityString = new CMxString();
			Index = new CMxInteger();
			Property_Index = new CMxInteger();
			// This length of 40 must match the parameterless constructor, or the array sizes would
			// depend on which constructor built the object.
			Childs_Count = new CMxIntegerArray(40);
			Childs_Type = new CMxStringArray(40);
			Property_Any = new CMxString();
			Any = new CMxString();
			AnyAsString = new CMxBoolean();
			UseAny = new CMxBoolean();
        }

		#endregion
	}
}
