/*
 * Defines the configure-time behavior of a Location object on top of ConfigtimeBase, holding one
 * vLocation instance whose attributes the private properties read and write. The constructor
 * creates that instance, hands it to the base class, and subscribes the lifecycle event handlers.
 * It also registers a set handler for InternalDumpLoadData1. Validation reports success
 * unconditionally, and writes to InternalDumpLoadData1 are passed to RecoverAttributes.
 */
using System;
using ArchestrA;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.SegmentResponse;
using ArchestrA.Core;

namespace ArchestrA.Toolkit.SegmentResponse
{
    [Guid("d394726e-54b8-4020-afdc-db5e83d37df4")]
    public partial class LocationConfigtime : ConfigtimeBase
    {
        /// <summary>
        /// Created once in the constructor and also assigned to base.AObjectInstance, so these
        /// properties and the base class work on the same object.
        /// </summary>
        private vLocation InternalReferenceOnly;

        private CMxString EquipmentElementLevel
        {
            get { return InternalReferenceOnly.EquipmentElementLevel; }
            // The setter calls Set on the existing attribute object rather than replacing the
            // reference that the vLocation holds.
            set { InternalReferenceOnly.EquipmentElementLevel.Set(value); }
        }

        private CMxString EquipmentID
        {
            get { return InternalReferenceOnly.EquipmentID; }
            set { InternalReferenceOnly.EquipmentID.Set(value); }
        }

        private CMxInternalDumpLoadData InternalDumpLoadData1
        {
            get { return InternalReferenceOnly.InternalDumpLoadData1; }
            // Both sides are cast to CMxCustomStruct so the struct-level Set overload does the
            // assignment.
            set { ((CMxCustomStruct)InternalReferenceOnly.InternalDumpLoadData1).Set((CMxCustomStruct)value); }
        }

        public LocationConfigtime()
        {
            InternalReferenceOnly = new vLocation();
            base.AObjectInstance = InternalReferenceOnly;

            ConfigtimeInitialize += new ConfigtimeInitializeDelegate(LocationConfigtime_ConfigtimeInitialize);
            ConfigtimeValidate += new ConfigtimeValidateDelegate(LocationConfigtime_ConfigtimeValidate);
            ConfigtimeMigrate += new MigrateDelegate(LocationConfigtime_ConfigtimeMigrate);
            ConfigtimeDynamic += new ConfigtimeDynamicSetHandlerDelegate(LocationConfigtime_ConfigtimeDynamic);
            PreValidate += new ObjectEventDelegate(LocationConfigtime_PreValidate);
            PostCreate += new ObjectEventDelegate(LocationConfigtime_PostCreate);
            // Writes to the attribute named "InternalDumpLoadData1" are routed to
            // InternalDumpLoadData1SetHandler.
            RegisterConfigtimeSetHandler("InternalDumpLoadData1", new ConfigtimeSetHandlerDelegate(InternalDumpLoadData1SetHandler));
        }

        private void LocationConfigtime_ConfigtimeInitialize(object sender)
        {
        }

        private void LocationConfigtime_ConfigtimeMigrate(object sender, ref MigrateHandler migrate)
        {

        }

        private void LocationConfigtime_ConfigtimeValidate(object sender, ref EPACKAGESTATUS status)
        {
            // No checks are made, so every validation ends with APP_OK.
            status = EPACKAGESTATUS.APP_OK;
        }

        private void LocationConfigtime_PostCreate(object sender, object optionalParameter)
        {
            //Use this function to make changes after an object has been instantiated.

        }

        private void LocationConfigtime_PreValidate(object sender, object optionalParameter)
        {
            //Use this event to apply an action before an object is validated.

        }
        private void InternalDumpLoadData1SetHandler(object sender, ref ConfigtimeSetHandlerEventArgs e)
        {
            // The incoming value is handed to RecoverAttributes, and nothing is assigned to the
            // property here.
            RecoverAttributes(e.Value);

        }
    }
}
