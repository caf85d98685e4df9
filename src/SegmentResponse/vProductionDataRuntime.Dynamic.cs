using System;
using ArchestrA.Core;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    public partial class vProductionDataRuntime
    {
        /// <summary>
        /// Fallback for attributes without their own handler (as in SegmentResponseRuntime): the value
        /// is stored and a warning names the attribute.
        /// </summary>
        private void vProductionDataRuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            string text = (string)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName);
            SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            LogWarning(string.Format("Uknown set handler for attribute '{0}'", text));
        }
    }
}
