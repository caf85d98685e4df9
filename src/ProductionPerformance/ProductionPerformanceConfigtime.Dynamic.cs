using System;

using ArchestrA.Toolkit;

using ArchestrA.Core;


namespace ArchestrA.Toolkit.ProductionPerformance
{
    public partial class ProductionPerformanceConfigtime
    {
        /// <summary>
        /// No configtime set handler is registered, so every configured attribute write lands here:
        /// the value is stored and a warning names the attribute.
        /// </summary>
        void ProductionPerformanceConfigtime_ConfigtimeDynamic( object sender, ref ConfigtimeSetHandlerEventArgs e )
        {
            string _strAttributeName = (string)this.Get( e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName );
            this.SetValue( e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value );
            this.LogWarning( String.Format( "Uknown set handler for attribute '{0}'", _strAttributeName ) );
        }
    }
}
