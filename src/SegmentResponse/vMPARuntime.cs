/*
 * Runtime side of an ArchestrA toolkit object: it holds one vPA instance, exposes that instance's
 * attributes as private typed properties, and handles the lifecycle events raised by RuntimeBase.
 * The constructor creates the vPA, hands it to the base class as the object instance, and then
 * subscribes one handler per event. At startup the object takes itself off scan and calls the
 * suspend helper; at shutdown it calls the activate helper. Dynamic sets are routed through a
 * switch on attribute ID and, when no case claims them, written through SetValue. Status text for
 * a detailed error code comes from GetText.
 */
using System;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.CoreServices;

namespace ArchestrA.Toolkit.SegmentResponse
{
    /// <summary>
    /// The Guid attribute gives the class a fixed COM identity; all attribute state lives in the
    /// vPA held in InternalReferenceOnly, which the wrappers below read and write.
    /// </summary>
    [Guid("d0dd670d-f976-4b95-981c-8536554626d8")]
    public class vMPARuntime : RuntimeBase
    {
        #region Instance Variables

        /// <summary>
        /// Sole vPA for this object, assigned once in the constructor and also stored in
        /// AObjectInstance, so both refer to the same object; every wrapper property dereferences
        /// it and so must not run before the constructor has set it.
        /// </summary>
        private vPA InternalReferenceOnly; 
        #endregion 

        #region Mx Property Variables

        /// <summary>
        /// Each wrapper in this region follows one pattern: the getter returns the attribute object
        /// held by vPA, and the setter calls Set on that existing object instead of swapping the
        /// reference, so the vPA keeps the attribute object it was built with.
        /// </summary>
        private CMxInteger Index
        {
            get { return InternalReferenceOnly.Index; }
            set { InternalReferenceOnly.Index.Set(value); }
        }
        
        private CMxInteger Property_Index
        {
            get { return InternalReferenceOnly.Property_Index; }
            set { InternalReferenceOnly.Property_Index.Set(value); }
        }
        
        private CMxString Property_Quantity_QuantityString
        {
            get { return InternalReferenceOnly.Property_Quantity_QuantityString; }
            set { InternalReferenceOnly.Property_Quantity_QuantityString.Set(value); }
        }
        
        private CMxBoolean Property_Use_Value
        {
            get { return InternalReferenceOnly.Property_Use_Value; }
            set { InternalReferenceOnly.Property_Use_Value.Set(value); }
        }
        
        private CMxBoolean UseAny
        {
            get { return InternalReferenceOnly.UseAny; }
            set { InternalReferenceOnly.UseAny.Set(value); }
        }
        
        /// <summary>
        /// Array attributes use the same pattern, going through the array type's own Set rather
        /// than replacing the array object.
        /// </summary>
        private CMxStringArray Childs_Type
        {
            get { return InternalReferenceOnly.Childs_Type; }
            set { InternalReferenceOnly.Childs_Type.Set(value); }
        }
        
        private CMxString Description
        {
            get { return InternalReferenceOnly.Description; }
            set { InternalReferenceOnly.Description.Set(value); }
        }
        
        private CMxString EquipmentID
        {
            get { return InternalReferenceOnly.EquipmentID; }
            set { InternalReferenceOnly.EquipmentID.Set(value); }
        }

        private CMxString EquipmentClassID
        {
            get { return InternalReferenceOnly.EquipmentClassID; }
            set { InternalReferenceOnly.EquipmentClassID.Set(value); }
        }
        
        private CMxString Value_UnitOfMeasure
        {
            get { return InternalReferenceOnly.Value_UnitOfMeasure; }
            set { InternalReferenceOnly.Value_UnitOfMeasure.Set(value); }
        }
        
        private CMxString MaterialUse
        {
            get { return InternalReferenceOnly.MaterialUse; }
            set { InternalReferenceOnly.MaterialUse.Set(value); }
        }
        
        private CMxString MaterialSubLotID
        {
            get { return InternalReferenceOnly.MaterialSubLotID; }
            set { InternalReferenceOnly.MaterialSubLotID.Set(value); }
        }
        
        private CMxString Property_Quantity_UnitOfMeasure
        {
            get { return InternalReferenceOnly.Property_Quantity_UnitOfMeasure; }
            set { InternalReferenceOnly.Property_Quantity_UnitOfMeasure.Set(value); }
        }
        
        private CMxString PersonID
        {
            get { return InternalReferenceOnly.PersonID; }
            set { InternalReferenceOnly.PersonID.Set(value); }
        }
        
        private CMxString Property_Quantity_Key
        {
            get { return InternalReferenceOnly.Property_Quantity_Key; }
            set { InternalReferenceOnly.Property_Quantity_Key.Set(value); }
        }
        
        private CMxString Value_DataType
        {
            get { return InternalReferenceOnly.Value_DataType; }
            set { InternalReferenceOnly.Value_DataType.Set(value); }
        }
        
        private CMxBoolean AnyAsString
        {
            get { return InternalReferenceOnly.AnyAsString; }
            set { InternalReferenceOnly.AnyAsString.Set(value); }
        }
        
        private CMxString Property_Value_Key
        {
            get { return InternalReferenceOnly.Property_Value_Key; }
            set { InternalReferenceOnly.Property_Value_Key.Set(value); }
        }
        
        private CMxIntegerArray Childs_Count
        {
            get { return InternalReferenceOnly.Childs_Count; }
            set { InternalReferenceOnly.Childs_Count.Set(value); }
        }
        
        private CMxString Quantity_UnitOfMeasure
        {
            get { return InternalReferenceOnly.Quantity_UnitOfMeasure; }
            set { InternalReferenceOnly.Quantity_UnitOfMeasure.Set(value); }
        }
        
        private CMxString Value_ValueString
        {
            get { return InternalReferenceOnly.Value_ValueString; }
            set { InternalReferenceOnly.Value_ValueString.Set(value); }
        }
        
        private CMxString Any
        {
            get { return InternalReferenceOnly.Any; }
            set { InternalReferenceOnly.Any.Set(value); }
        }
        
        private CMxString Quantity_DataType
        {
            get { return InternalReferenceOnly.Quantity_DataType; }
            set { InternalReferenceOnly.Quantity_DataType.Set(value); }
        }
        
        private CMxString Property_Description
        {
            get { return InternalReferenceOnly.Property_Description; }
            set { InternalReferenceOnly.Property_Description.Set(value); }
        }
        
        private CMxString Property_Quantity_DataType
        {
            get { return InternalReferenceOnly.Property_Quantity_DataType; }
            set { InternalReferenceOnly.Property_Quantity_DataType.Set(value); }
        }
        
        private CMxString Property_Value_DataType
        {
            get { return InternalReferenceOnly.Property_Value_DataType; }
            set { InternalReferenceOnly.Property_Value_DataType.Set(value); }
        }
        
        /// <summary>
        /// Failover data is a custom struct attribute rather than a plain value type, which is why
        /// its setter differs from the others.
        /// </summary>
        private CMxInternalFailoverData _InternalFailoverData1
        {
            get { return InternalReferenceOnly._InternalFailoverData1; }
            // Both sides are cast to CMxCustomStruct so that the struct-level Set is the one
            // called on the vPA's existing object.
            set { ((CMxCustomStruct)InternalReferenceOnly._InternalFailoverData1).Set((CMxCustomStruct)value); }
        }
        
        private CMxString Property_Value_ValueString
        {
            get { return InternalReferenceOnly.Property_Value_ValueString; }
            set { InternalReferenceOnly.Property_Value_ValueString.Set(value); }
        }
        
        private CMxString PersonellClassID
        {
            get { return InternalReferenceOnly.PersonellClassID; }
            set { InternalReferenceOnly.PersonellClassID.Set(value); }
        }
        
        private CMxString Location_EquipmentID
        {
            get { return InternalReferenceOnly.Location_EquipmentID; }
            set { InternalReferenceOnly.Location_EquipmentID.Set(value); }
        }
        
        private CMxString Property_Value_UnitOfMeasure
        {
            get { return InternalReferenceOnly.Property_Value_UnitOfMeasure; }
            set { InternalReferenceOnly.Property_Value_UnitOfMeasure.Set(value); }
        }
        
        private CMxString Value_Key
        {
            get { return InternalReferenceOnly.Value_Key; }
            set { InternalReferenceOnly.Value_Key.Set(value); }
        }
        
        private CMxBoolean Use_Location
        {
            get { return InternalReferenceOnly.Use_Location; }
            set { InternalReferenceOnly.Use_Location.Set(value); }
        }
        
        private CMxBoolean Property_Use_Quantity
        {
            get { return InternalReferenceOnly.Property_Use_Quantity; }
            set { InternalReferenceOnly.Property_Use_Quantity.Set(value); }
        }
        
        private CMxString MaterialClassID
        {
            get { return InternalReferenceOnly.MaterialClassID; }
            set { InternalReferenceOnly.MaterialClassID.Set(value); }
        }
        
        private CMxString Quantity_Key
        {
            get { return InternalReferenceOnly.Quantity_Key; }
            set { InternalReferenceOnly.Quantity_Key.Set(value); }
        }
        
        private CMxString Location_EquipmentElementLevel
        {
            get { return InternalReferenceOnly.Location_EquipmentElementLevel; }
            set { InternalReferenceOnly.Location_EquipmentElementLevel.Set(value); }
        }
        
        private CMxString Property_ID
        {
            get { return InternalReferenceOnly.Property_ID; }
            set { InternalReferenceOnly.Property_ID.Set(value); }
        }
        
        private CMxString Property_Any
        {
            get { return InternalReferenceOnly.Property_Any; }
            set { InternalReferenceOnly.Property_Any.Set(value); }
        }
        
        private CMxString MaterialLotID
        {
            get { return InternalReferenceOnly.MaterialLotID; }
            set { InternalReferenceOnly.MaterialLotID.Set(value); }
        }
        
        private CMxString Quantity_QuantityString
        {
            get { return InternalReferenceOnly.Quantity_QuantityString; }
            set { InternalReferenceOnly.Quantity_QuantityString.Set(value); }
        }
        
        private CMxString MaterialDefinitionID
        {
            get { return InternalReferenceOnly.MaterialDefinitionID; }
            set { InternalReferenceOnly.MaterialDefinitionID.Set(value); }
        } 
        #endregion
        
        #region RuntimeDynamic

        /// <summary>
        /// The vPA is created and given to AObjectInstance before any handler is attached, so no
        /// handler can run against a null InternalReferenceOnly.
        /// </summary>
        public vMPARuntime()
        {
            InternalReferenceOnly = new vPA();
            this.AObjectInstance = InternalReferenceOnly;
            
            // Each RuntimeBase event gets exactly one handler from this class; removing a
            // subscription here leaves that event unhandled by this object.
            this.RuntimeGetStatusDesc += new RuntimeGetStatusDescDelegate(vMPARuntime_RuntimeGetStatusDesc);
            this.RuntimeSetScanState += new RuntimeSetScanStateDelegate(vMPARuntime_RuntimeSetScanState);
            this.RuntimeExecute += new RuntimeExecuteDelegate(vMPARuntime_RuntimeExecute);
            this.RuntimeShutdown += new RuntimeShutdownDelegate(vMPARuntime_RuntimeShutdown);
            this.RuntimeStartup += new RuntimeStartupDelegate(vMPARuntime_RuntimeStartup);
            this.RuntimeDynamic += new RuntimeDynamicSetHandlerDelegate(vMPARuntime_RuntimeDynamic);
            this.RuntimeInitialize += new RuntimeInitializeDelegate(vMPARuntime_RuntimeInitialize);
        } 
        #endregion
        
        #region Runtime Event Delegates

        void vMPARuntime_RuntimeInitialize(object sender)
        {
        }

        /// <summary>
        /// Receives each dynamic attribute set; e arrives by ref, and the handler reads the
        /// attribute ID, primitive ID and Value from it.
        /// </summary>
        void vMPARuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
        {

                // Every attribute ID is routed to the default case here, so handled is always false
                // and each dynamic set goes to the plain store. A new case must set handled to true
                // itself, or the default handler will also run for that ID.
                bool handled = true;
            // Routing keys on the attribute ID alone; the primitive ID plays no part in choosing a
            // case and is only passed through to SetValue.
            switch (e.attributeHandle.shAttributeId)
            {
               // Clearing handled here is what sends unmatched IDs on to the plain store.
               // Dropping this line would make unmatched dynamic sets do nothing at all.
               default: handled = false; break;
            }

            // An unclaimed set reaches SetValue with its IDs and value exactly as they arrived,
            // e.g. a set on attribute 12, primitive 0 is written to attribute 12, primitive 0.
            if(!handled)
                SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
        }

        void vMPARuntime_RuntimeExecute(object sender)
        {
        }

        /// <summary>
        /// Shutdown calls the activate helper, the counterpart of the suspend call made at startup,
        /// so the two calls bracket the object's running life.
        /// </summary>
        void vMPARuntime_RuntimeShutdown(object sender)
        {
            AdviseOnlyActivateAttributes();
        }

        /// <summary>
        /// Startup does two things in a fixed order: it takes the object off scan, then calls the
        /// suspend helper.
        /// </summary>
        void vMPARuntime_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
        {
            // Passing false leaves the object off scan until a later scan-state change, and that
            // change arrives through the SetScanState handler.
            this.SetScanState(false);
            AdviseOnlySuspendAttributes();
        }
        
        /// <summary>
        /// Called only from the startup handler, after the object has been set off scan.
        /// </summary>
        private void AdviseOnlySuspendAttributes()
        {
            // Gated on AdviseOnlyActiveEnabled from RuntimeBase; when that flag is false the
            // helper returns at once.
            if (this.AdviseOnlyActiveEnabled)
            {
            }
        }
        
        /// <summary>
        /// Called only from the shutdown handler and gated on the same flag as the suspend helper.
        /// </summary>
        private void AdviseOnlyActivateAttributes()
        {
            if (this.AdviseOnlyActiveEnabled)
            {
            }
        }

        void vMPARuntime_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
        {
        }

        /// <summary>
        /// Fills in the status text for a detailed error code; e is passed by ref so the text set
        /// here goes back to the caller.
        /// </summary>
        void vMPARuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
        {
            // Every code falls to the default case, so e.status becomes
            // GetText(e.detailedErrorCode); code 3, for example, yields GetText(3). A code that
            // needs different text must get its own case ahead of default.
            switch (e.detailedErrorCode)
            {
                default: e.status = GetText(e.detailedErrorCode); break;
            }
        } 
        #endregion
    }
} 
