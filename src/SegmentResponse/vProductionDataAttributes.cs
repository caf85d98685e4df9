using System;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// The attributes of primitive vProductionData (the fields its constructors assign); each one is an
    /// attribute "<instance>.<field>" of the object that adds the primitive.
    /// </summary>
    public partial class vProductionData
    {
        public CMxInternalDumpLoadData InternalDumpLoadData1;
        public CMxInternalFailoverData _InternalFailoverData1;
        public CMxString ID;
        public CMxString Description;
        public CMxString Value_ValueString;
        public CMxString Value_DataType;
        public CMxString Value_UnitOfMeasure;
        public CMxString Value_Key;
        public CMxInteger Index;
        public CMxString Any;
        public CMxBoolean AnyAsString;
        public CMxBoolean UseAny;
    }
}
