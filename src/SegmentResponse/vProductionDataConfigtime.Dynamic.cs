using System;
using ArchestrA.Core;
using ArchestrA.Toolkit;

namespace ArchestrA.Toolkit.SegmentResponse
{
    public partial class vProductionDataConfigtime
    {
        /// <summary>
        /// Fallback for attributes without their own handler (as in SegmentResponseConfigtime): the value
        /// is stored and a warning names the attribute.
        /// </summary>
        private void vProductionDataConfigtime_ConfigtimeDynamic(object sender, ref ConfigtimeSetHandlerEventArgs e)
        {
            string text = (string)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName);
            SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            LogWarning(string.Format("Uknown set handler for attribute '{0}'", text));
        }
    }
}
