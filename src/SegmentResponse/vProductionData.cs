/*
 * Gives a toolkit primitive two constructors that put a fresh value object in each of its twelve
 * members, so each member holds a non-null object once either constructor returns.
 */
using System;

namespace ArchestrA.Toolkit.SegmentResponse
{
    #region Object Definition Attributes
    [global::System.Runtime.InteropServices.GuidAttribute("11d74c77-c353-4c7c-ab46-81363250671a")]
    public partial class vProductionData : global::ArchestrA.Toolkit.APrimitiveBase
    {
        /// <summary>
        /// With no arguments, the base class's parameterless constructor runs first, then only the
        /// members are filled in.
        /// </summary>
        public vProductionData()
        {
            InternalDumpLoadData1 = new CMxInternalDumpLoadData();
            _InternalFailoverData1 = new CMxInternalFailoverData();
            ID = new CMxString();
            Description = new CMxString();
            Value_ValueString = new CMxString();
            Value_DataType = new CMxString();
            Value_UnitOfMeasure = new CMxString();
            Value_Key = new CMxString();
            Index = new CMxInteger();
            Any = new CMxString();
            AnyAsString = new CMxBoolean();
            UseAny = new CMxBoolean();
        } // End empty constructor.

        /// <summary>
        /// The name and the virtual flag go to the base constructor before any member is set. The
        /// twelve assignments below repeat the parameterless constructor's list, so a member added
        /// to one constructor must be added to the other too.
        /// </summary>
        public vProductionData(string _name, bool _virt)
            : base(_name, _virt)
        {
            InternalDumpLoadData1 = new CMxInternalDumpLoadData();
            _InternalFailoverData1 = new CMxInternalFailoverData();
            ID = new CMxString();
            Description = new CMxString();
            Value_ValueString = new CMxString();
            Value_DataType = new CMxString();
            Value_UnitOfMeasure = new CMxString();
            Value_Key = new CMxString();
            Index = new CMxInteger();
            Any = new CMxString();
            AnyAsString = new CMxBoolean();
            UseAny = new CMxBoolean();
        } // End CMX constructor.
    } // End vProductionData class.
    #endregion
} // End namespace.
