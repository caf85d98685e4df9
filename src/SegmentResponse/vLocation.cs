/*
 * Defines a primitive on APrimitiveBase whose two constructors each create fresh dump/load data,
 * failover data and two string objects for equipment ID and element level.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ArchestrA.Toolkit;


namespace ArchestrA.Toolkit.SegmentResponse
{
    [Guid("57994d8e-1574-4c83-a1d9-74f604864112")]
    public partial class vLocation : APrimitiveBase
    {
        public vLocation() 
		{
             InternalDumpLoadData1 = new CMxInternalDumpLoadData();
             _InternalFailoverData1 = new CMxInternalFailoverData();
             EquipmentID = new CMxString();
             EquipmentElementLevel = new CMxString();
                  }
        
        /// <summary>
        /// Hands the name and virtual flag to the base constructor, then builds the same four
        /// members as the parameterless one.
        /// </summary>
        public vLocation(string _name, bool _virt) : base (_name, _virt)
        {
             InternalDumpLoadData1 = new CMxInternalDumpLoadData();
             _InternalFailoverData1 = new CMxInternalFailoverData();
             EquipmentID = new CMxString();
             EquipmentElementLevel = new CMxString();
                
      } 
    }
}
