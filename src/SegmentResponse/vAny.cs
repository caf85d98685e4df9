/*
 * Defines a primitive derived from APrimitiveBase whose two constructors each run the matching
 * base constructor and then give all four members fresh instances, so none is null afterwards.
 */
using System;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// ArchestrA Template Primitive object.
    /// </summary>
    /// <nodoc/>
    [Guid("ed3db75e-8826-4905-81ef-718287783a63")]
    public partial class vAny : APrimitiveBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public vAny()
            : base()
        {
            InternalDumpLoadData1 = new CMxInternalDumpLoadData();
            _InternalFailoverData1 = new CMxInternalFailoverData();
            AnyAsString = new CMxBoolean();
            AnyString = new CMxString();
        }
		
		/// <summary>
		/// Repeats the parameterless setup but passes the name and flag unchanged to the base; a
		/// member added to one constructor must be added to both.
		/// </summary>
		public vAny(string _name, bool _virt)
            : base(_name, _virt)
        {
            InternalDumpLoadData1 = new CMxInternalDumpLoadData();
            _InternalFailoverData1 = new CMxInternalFailoverData();
            AnyAsString = new CMxBoolean();
            AnyString = new CMxString();
        }
    }
}
