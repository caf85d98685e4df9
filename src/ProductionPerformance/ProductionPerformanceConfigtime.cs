/*
 * Gives a configtime (design-time) proxy for a ProductionPerformance object that the toolkit base
 * class drives through events. The constructor creates one ProductionPerformance instance, stores
 * it as the forwarding target and registers it with the base class through AObjectInstance, so the
 * base class and this proxy work on the same object. The private properties expose that instance's
 * attributes by forwarding to it: getters hand back its live attribute objects, and setters pass
 * values to their Set methods. The constructor subscribes handlers to six base-class events; the
 * validate handler always reports success, and the other handlers shown make no changes.
 */
using System;
using System.Runtime.InteropServices;

using ArchestrA.Toolkit;

using ArchestrA.Core;


namespace ArchestrA.Toolkit.ProductionPerformance
{
    /// <summary>
    /// This class simulates the toolkit proxy of the object that will be hooked into the 
    /// Managed Wizards.  The attributes are specified such that the Wizards map Design
    /// Time calls to the start of the functions below.
    /// </summary>
    [Guid( "6f4fd2d7-d79c-475b-a027-ceb0a0fb1778" )]
    public partial class ProductionPerformanceConfigtime : ArchestrA.Toolkit.ConfigtimeBase
    {
        /// <summary>
        /// The one ProductionPerformance instance behind every attribute property below. The
        /// constructor assigns it before anything else, so it is set for the whole life of the
        /// proxy. Each property dereferences it, so reading or writing a property before it is
        /// assigned would throw a NullReferenceException.
        /// </summary>
        private ProductionPerformance InternalReferenceOnly;

        // Private attributes
        private ArchestrA.Toolkit.CMxString PR_ID { get { return InternalReferenceOnly.PR_ID; } set { InternalReferenceOnly.PR_ID.Set(value); } }
        /// <summary>
        /// Every wrapper follows the same pattern. The getter returns the attribute object owned by
        /// InternalReferenceOnly, so changes made through it land directly on that instance. The
        /// setter calls Set on that same object instead of assigning a new one, so the instance
        /// always keeps its own attribute field reference.
        /// </summary>
        private ArchestrA.Toolkit.CMxStringArray PP_Childs_Type { get { return InternalReferenceOnly.PP_Childs_Type; } set { InternalReferenceOnly.PP_Childs_Type.Set(value); } }
        /// <summary>
        /// Array attributes forward the same way. The whole CMxIntegerArray value is handed to Set
        /// on the instance's array attribute, not stored in this class.
        /// </summary>
        private ArchestrA.Toolkit.CMxIntegerArray PP_Childs_Count { get { return InternalReferenceOnly.PP_Childs_Count; } set { InternalReferenceOnly.PP_Childs_Count.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_Use_ResponseState { get { return InternalReferenceOnly.PR_Use_ResponseState; } set { InternalReferenceOnly.PR_Use_ResponseState.Set(value); } }
        /// <summary>
        /// Boolean configuration flags such as this one live only on InternalReferenceOnly. Setting
        /// one here changes the instance's attribute and adds no copy to the proxy.
        /// </summary>
        private ArchestrA.Toolkit.CMxBoolean Cfg_UseSaveStorage { get { return InternalReferenceOnly.Cfg_UseSaveStorage; } set { InternalReferenceOnly.Cfg_UseSaveStorage.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_ProductionScheduleID { get { return InternalReferenceOnly.PP_ProductionScheduleID; } set { InternalReferenceOnly.PP_ProductionScheduleID.Set(value); } }
        private ArchestrA.Toolkit.CMxInteger PR_ProductionResponseIndex { get { return InternalReferenceOnly.PR_ProductionResponseIndex; } set { InternalReferenceOnly.PR_ProductionResponseIndex.Set(value); } }
        private ArchestrA.Toolkit.CMxString Cfg_Storage { get { return InternalReferenceOnly.Cfg_Storage; } set { InternalReferenceOnly.Cfg_Storage.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean Cfg_UseLocalStorage { get { return InternalReferenceOnly.Cfg_UseLocalStorage; } set { InternalReferenceOnly.Cfg_UseLocalStorage.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_Trigg_GetSavedByID { get { return InternalReferenceOnly.PP_Trigg_GetSavedByID; } set { InternalReferenceOnly.PP_Trigg_GetSavedByID.Set(value); } }
        private ArchestrA.Toolkit.CMxString Doc_Spare1 { get { return InternalReferenceOnly.Doc_Spare1; } set { InternalReferenceOnly.Doc_Spare1.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_AnyAsString { get { return InternalReferenceOnly.PR_AnyAsString; } set { InternalReferenceOnly.PR_AnyAsString.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_ProductionRuleID { get { return InternalReferenceOnly.PR_ProductionRuleID; } set { InternalReferenceOnly.PR_ProductionRuleID.Set(value); } }
        private ArchestrA.Toolkit.CMxIntegerArray PR_Childs_Count { get { return InternalReferenceOnly.PR_Childs_Count; } set { InternalReferenceOnly.PR_Childs_Count.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_Use_Location { get { return InternalReferenceOnly.PR_Use_Location; } set { InternalReferenceOnly.PR_Use_Location.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_Any { get { return InternalReferenceOnly.PP_Any; } set { InternalReferenceOnly.PP_Any.Set(value); } }
        /// <summary>
        /// Integer attributes forward through Set as well. Reads always reflect the value currently
        /// held by InternalReferenceOnly, including changes made through AObjectInstance.
        /// </summary>
        private ArchestrA.Toolkit.CMxInteger LogLevel { get { return InternalReferenceOnly.LogLevel; } set { InternalReferenceOnly.LogLevel.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_Description { get { return InternalReferenceOnly.PP_Description; } set { InternalReferenceOnly.PP_Description.Set(value); } }
        private ArchestrA.Toolkit.CMxString LastError { get { return InternalReferenceOnly.LastError; } set { InternalReferenceOnly.LastError.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_EquipmentElementLevel { get { return InternalReferenceOnly.PR_EquipmentElementLevel; } set { InternalReferenceOnly.PR_EquipmentElementLevel.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean Cfg_UseWriterID { get { return InternalReferenceOnly.Cfg_UseWriterID; } set { InternalReferenceOnly.Cfg_UseWriterID.Set(value); } }
        private ArchestrA.Toolkit.CMxStringArray PR_Childs_Type { get { return InternalReferenceOnly.PR_Childs_Type; } set { InternalReferenceOnly.PR_Childs_Type.Set(value); } }
        private ArchestrA.Toolkit.CMxString Doc_FilterField { get { return InternalReferenceOnly.Doc_FilterField; } set { InternalReferenceOnly.Doc_FilterField.Set(value); } }
        private ArchestrA.Toolkit.CMxInteger Cfg_Service_MsgSize { get { return InternalReferenceOnly.Cfg_Service_MsgSize; } set { InternalReferenceOnly.Cfg_Service_MsgSize.Set(value); } }
        private ArchestrA.Toolkit.CMxString Doc_State { get { return InternalReferenceOnly.Doc_State; } set { InternalReferenceOnly.Doc_State.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_PerformanceState { get { return InternalReferenceOnly.PP_PerformanceState; } set { InternalReferenceOnly.PP_PerformanceState.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_EndTime { get { return InternalReferenceOnly.PR_EndTime; } set { InternalReferenceOnly.PR_EndTime.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_Trigg_SaveProductionPerformance { get { return InternalReferenceOnly.PP_Trigg_SaveProductionPerformance; } set { InternalReferenceOnly.PP_Trigg_SaveProductionPerformance.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_AnyAsString { get { return InternalReferenceOnly.PP_AnyAsString; } set { InternalReferenceOnly.PP_AnyAsString.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_UseAny { get { return InternalReferenceOnly.PR_UseAny; } set { InternalReferenceOnly.PR_UseAny.Set(value); } }
        private ArchestrA.Toolkit.CMxString Cfg_FileFolder { get { return InternalReferenceOnly.Cfg_FileFolder; } set { InternalReferenceOnly.Cfg_FileFolder.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_EquipmentElementLevel { get { return InternalReferenceOnly.PP_EquipmentElementLevel; } set { InternalReferenceOnly.PP_EquipmentElementLevel.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_ResponseState { get { return InternalReferenceOnly.PR_ResponseState; } set { InternalReferenceOnly.PR_ResponseState.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_Use_Location { get { return InternalReferenceOnly.PP_Use_Location; } set { InternalReferenceOnly.PP_Use_Location.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_Any { get { return InternalReferenceOnly.PR_Any; } set { InternalReferenceOnly.PR_Any.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_EquipmentID { get { return InternalReferenceOnly.PR_EquipmentID; } set { InternalReferenceOnly.PR_EquipmentID.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean Trigg_SaveDocDBAttributes { get { return InternalReferenceOnly.Trigg_SaveDocDBAttributes; } set { InternalReferenceOnly.Trigg_SaveDocDBAttributes.Set(value); } }
        private ArchestrA.Toolkit.CMxString Cfg_LocalStorageHost { get { return InternalReferenceOnly.Cfg_LocalStorageHost; } set { InternalReferenceOnly.Cfg_LocalStorageHost.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_ID { get { return InternalReferenceOnly.PP_ID; } set { InternalReferenceOnly.PP_ID.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_EquipmentID { get { return InternalReferenceOnly.PP_EquipmentID; } set { InternalReferenceOnly.PP_EquipmentID.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_Use_PerformanceState { get { return InternalReferenceOnly.PP_Use_PerformanceState; } set { InternalReferenceOnly.PP_Use_PerformanceState.Set(value); } }
        private ArchestrA.Toolkit.CMxString PP_PublishedDate { get { return InternalReferenceOnly.PP_PublishedDate; } set { InternalReferenceOnly.PP_PublishedDate.Set(value); } }
        private ArchestrA.Toolkit.CMxString DateTimeFormat { get { return InternalReferenceOnly.DateTimeFormat; } set { InternalReferenceOnly.DateTimeFormat.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PP_Use_Any { get { return InternalReferenceOnly.PP_Use_Any; } set { InternalReferenceOnly.PP_Use_Any.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_ProductionRequestID { get { return InternalReferenceOnly.PR_ProductionRequestID; } set { InternalReferenceOnly.PR_ProductionRequestID.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_Trigg_SaveProductionResponse { get { return InternalReferenceOnly.PR_Trigg_SaveProductionResponse; } set { InternalReferenceOnly.PR_Trigg_SaveProductionResponse.Set(value); } }
        private ArchestrA.Toolkit.CMxString PR_StartTime { get { return InternalReferenceOnly.PR_StartTime; } set { InternalReferenceOnly.PR_StartTime.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean PR_Trigg_GetSavedByIndex { get { return InternalReferenceOnly.PR_Trigg_GetSavedByIndex; } set { InternalReferenceOnly.PR_Trigg_GetSavedByIndex.Set(value); } }
        private ArchestrA.Toolkit.CMxBoolean License_IsLicensed { get { return InternalReferenceOnly.License_IsLicensed; } set { InternalReferenceOnly.License_IsLicensed.Set(value); } }
        private ArchestrA.Toolkit.CMxString Cfg_SaveStorage { get { return InternalReferenceOnly.Cfg_SaveStorage; } set { InternalReferenceOnly.Cfg_SaveStorage.Set(value); } }
        /// <summary>
        /// All of these wrappers are private, so outside code reaches these attributes only through
        /// the instance registered in AObjectInstance, never through this proxy's properties.
        /// </summary>
        private ArchestrA.Toolkit.CMxBoolean PR_Trigg_GetSavedByID { get { return InternalReferenceOnly.PR_Trigg_GetSavedByID; } set { InternalReferenceOnly.PR_Trigg_GetSavedByID.Set(value); } }

        /// <summary>
        /// Public constructor 
        /// </summary>
        public ProductionPerformanceConfigtime()
        {
            // Create an internal reference, local calls are forwarded.
            InternalReferenceOnly = new ProductionPerformance();

            // Keep my internal reference instance up to date.
            this.AObjectInstance = InternalReferenceOnly;

            // Hook up the events to business specific calls
            this.ConfigtimeInitialize += new ConfigtimeInitializeDelegate( ProductionPerformanceConfigtime_ConfigtimeInitialize );
            // Validation requests from the base class go to the handler below, which writes its
            // result into the ref status argument.
            this.ConfigtimeValidate += new ConfigtimeValidateDelegate( ProductionPerformanceConfigtime_ConfigtimeValidate );
            // Migration calls arrive with a MigrateHandler passed by ref, so the handler could
            // replace it. The handler below leaves it untouched.
            this.ConfigtimeMigrate += new MigrateDelegate( ProductionPerformanceConfigtime_ConfigtimeMigrate );
            // Dynamic set calls use their own delegate type, ConfigtimeDynamicSetHandlerDelegate,
            // unlike the other subscriptions here.
            this.ConfigtimeDynamic += new ConfigtimeDynamicSetHandlerDelegate( ProductionPerformanceConfigtime_ConfigtimeDynamic );
            // PreValidate and PostCreate share ObjectEventDelegate, which passes a sender and an
            // untyped optional parameter.
            this.PreValidate += new ObjectEventDelegate( ProductionPerformanceConfigtime_PreValidate );
            // Each += runs once per proxy instance, because it sits in the constructor.
            // Subscribing the same handler again elsewhere would make it run twice per event.
            this.PostCreate += new ObjectEventDelegate( ProductionPerformanceConfigtime_PostCreate );
        }


        /// <summary>
        /// Takes no action when the base class raises ConfigtimeInitialize, so every forwarded
        /// attribute keeps whatever value the ProductionPerformance instance already holds.
        /// </summary>
        void ProductionPerformanceConfigtime_ConfigtimeInitialize( object sender )
        {
        }


        /// <summary>
        /// Leaves the ref migrate argument unchanged, so migration makes no attribute changes
        /// through this handler.
        /// </summary>
        void ProductionPerformanceConfigtime_ConfigtimeMigrate( object sender, ref MigrateHandler migrate )
        {
        }


        /// <summary>
        /// Reports the validation outcome through the ref status parameter, which the base class
        /// reads after the handler returns.
        /// </summary>
        void ProductionPerformanceConfigtime_ConfigtimeValidate( object sender, ref EPACKAGESTATUS status )
        {
            // Success is written first and nothing later changes it, so every call reports
            // EPACK_SUCCESS whatever the attribute values are.
            status = EPACKAGESTATUS.EPACK_SUCCESS;

            // The template branch is empty, so templates and instances both finish with the
            // success status set above.
            if( this.IsTemplate )
            {
            }
        }


        /// <summary>
        /// Takes no action after the object is created, and optionalParameter is not read.
        /// </summary>
        void ProductionPerformanceConfigtime_PostCreate( object sender, object optionalParameter )
        {
        }


        /// <summary>
        /// Takes no action before validation, so the attributes reach the validate handler as they
        /// are.
        /// </summary>
        void ProductionPerformanceConfigtime_PreValidate( object sender, object optionalParameter )
        {
        }


        void ProductionPerformanceConfigtime_PreUndeploy( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreUnassign( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreRename( object sender, ref RenameEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreDeploy( object sender, ref DeployEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreDelete( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreCheckIn( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PreAssignTo( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostUndeploy( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostUnassignFrom( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostUnassign( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostRename( object sender, ref RenameEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostDeploy( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostDelete( object sender, ref SupportEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostAssignTo( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostAssign( object sender, ref GeneralEventArgs e )
        {
        }


        void ProductionPerformanceConfigtime_PostCheckIn( object sender, ref SupportEventArgs e )
        {
        }

    }
}
