// The runtime names the vAny primitive SegmentResponsevAny60.vAny (028).
global using SegmentResponsevAny60 = ArchestrA.Toolkit.SegmentResponse;
using System;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// The attributes of primitive vAny (the fields its constructors assign); each one is an
    /// attribute "<instance>.<field>" of the object that adds the primitive.
    /// </summary>
    public partial class vAny
    {
        public CMxInternalDumpLoadData InternalDumpLoadData1;
        public CMxInternalFailoverData _InternalFailoverData1;
        public CMxBoolean AnyAsString;
        public CMxString AnyString;
    }
}
