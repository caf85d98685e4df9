using System;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// The attributes of primitive vLocation (the fields its constructors assign); each one is an
    /// attribute "<instance>.<field>" of the object that adds the primitive.
    /// </summary>
    public partial class vLocation
    {
        public CMxInternalDumpLoadData InternalDumpLoadData1;
        public CMxInternalFailoverData _InternalFailoverData1;
        public CMxString EquipmentID;
        public CMxString EquipmentElementLevel;
    }
}
