/*
 * Configures one toolkit object at design time, on behalf of the AppDomainTest object it creates
 * and owns. The constructor builds that object, hands it to the base class as AObjectInstance, and
 * subscribes to the base's lifecycle events. It also registers set handlers for four LicenseServer
 * attributes. Each private property is a typed proxy: it reads a member of the owned object
 * through a cast, and writes by calling Set on that same member. Validation reports OK. A value
 * reaching the dynamic handler is stored and then logged as a warning.
 */
namespace ArchestrA.Toolkit.AppDomainTest
{
    ///<summary>
    /// Guide: 441f9cdc-4d21-4edd-a12a-3282f6f1b53b
    ///</summary>
    [System.Runtime.InteropServices.Guid("441f9cdc-4d21-4edd-a12a-3282f6f1b53b")]
    public class AppDomainTestConfigtime : global::ArchestrA.Toolkit.ConfigtimeBase
    {
        /// <summary>
        /// The object whose attributes every proxy property reads and writes. It is assigned once,
        /// in the constructor, before any event is subscribed, so the proxies and handlers below
        /// can rely on it being set.
        /// </summary>
        private global::ArchestrA.Toolkit.AppDomainTest.AppDomainTest InternalReferenceOnly;

        // Attribute proxies for template attributes
        private global::ArchestrA.Toolkit.CMxInteger Messages_Ack
        {
           // Returns the member held by the owned object, cast to the proxy's declared type. Every
           // other proxy getter in this class follows the same pattern.
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_Ack; }
           // The setter does not swap the owned object's member for another one. It calls Set on
           // the existing member with the new value, so later getters still return the same
           // attribute object.
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_Ack).Set(value); }
        }

        /// <summary>
        /// This is one of two big-string proxies; Selected_XMLString is the other. Both are read as
        /// CMxBigString but written through CMxString.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxBigString XmlString
        {
           get { return (global::ArchestrA.Toolkit.CMxBigString)this.InternalReferenceOnly.XmlString; }
           // Both the owned member and the incoming value are cast to CMxString, so the write uses
           // the CMxString Set overload, not a CMxBigString one. Keep the two casts matched if the
           // attribute's type changes.
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.XmlString).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString Cfg_DBPassword
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBPassword; }
           // As with the other string proxies, the value is cast to CMxString explicitly before
           // Set, even though the property type is already CMxString.
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBPassword).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxBoolean Cfg_UseIntegratedSecurity
        {
           get { return (global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Cfg_UseIntegratedSecurity; }
           set { ((global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Cfg_UseIntegratedSecurity).Set(value); }
        }

        /// <summary>
        /// Array proxies pass the whole CMxStringArray to Set in one call. No element-by-element
        /// copy is made here.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxStringArray Messages_Destination
        {
           get { return (global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Messages_Destination; }
           set { ((global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Messages_Destination).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString Cfg_Database
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_Database; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_Database).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger Messages_Count
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_Count; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_Count).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString EditorVersion
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.EditorVersion; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.EditorVersion).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        /// <summary>
        /// Xfg_DBUser is a separate member of the owned object from Cfg_DBUser. Writing one proxy
        /// does not touch the other.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxString Xfg_DBUser
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Xfg_DBUser; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Xfg_DBUser).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxBoolean Restart
        {
           get { return (global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Restart; }
           set { ((global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Restart).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger LogLevel
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.LogLevel; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.LogLevel).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxStringArray Queue_ID_List
        {
           get { return (global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Queue_ID_List; }
           set { ((global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Queue_ID_List).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString Cfg_Service_Name
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_Service_Name; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_Service_Name).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxBoolean bool_Ini
        {
           get { return (global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.bool_Ini; }
           set { ((global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.bool_Ini).Set(value); }
        }

        /// <summary>
        /// Cfg_DBUser and Xfg_DBUser each have their own getter and setter. Reads and writes go
        /// only to the member named in each property.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxString Cfg_DBUser
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBUser; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBUser).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString LastError
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LastError; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LastError).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger Cfg_Service_MsgSize
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Cfg_Service_MsgSize; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Cfg_Service_MsgSize).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString License_DemoKey
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.License_DemoKey; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.License_DemoKey).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        /// <summary>
        /// This Port proxy, together with the LicenseServer IP, CustomerID and Cfg proxies, is used
        /// by the set handlers registered in the constructor. Those handlers attach the incoming
        /// event args to these attribute objects.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxInteger LicenseServer_Port
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.LicenseServer_Port; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.LicenseServer_Port).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString LicenseServer_Cfg
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_Cfg; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_Cfg).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        /// <summary>
        /// This proxy is typed as an integer array, unlike the string-array Messages proxies. Set
        /// receives a CMxIntegerArray.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxIntegerArray Messages_ID
        {
           get { return (global::ArchestrA.Toolkit.CMxIntegerArray)this.InternalReferenceOnly.Messages_ID; }
           set { ((global::ArchestrA.Toolkit.CMxIntegerArray)this.InternalReferenceOnly.Messages_ID).Set(value); }
        }

        /// <summary>
        /// Same pattern as XmlString: it is read as CMxBigString but written through the CMxString
        /// Set overload.
        /// </summary>
        private global::ArchestrA.Toolkit.CMxBigString Selected_XMLString
        {
           get { return (global::ArchestrA.Toolkit.CMxBigString)this.InternalReferenceOnly.Selected_XMLString; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_XMLString).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger Messages_lastID
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_lastID; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Messages_lastID).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString LicenseServer_Mode
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_Mode; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_Mode).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString Selected_Status
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_Status; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_Status).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString Cfg_DBServerName
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBServerName; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Cfg_DBServerName).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger Queue_Count
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Queue_Count; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Queue_Count).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString ValuesOut
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.ValuesOut; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.ValuesOut).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString Selected_ID
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_ID; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_ID).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString LicenseServer_CustomerID
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_CustomerID; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_CustomerID).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxStringArray Messages_Message
        {
           get { return (global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Messages_Message; }
           set { ((global::ArchestrA.Toolkit.CMxStringArray)this.InternalReferenceOnly.Messages_Message).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString LicenseServer_IP
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_IP; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.LicenseServer_IP).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxString Selected_Location
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_Location; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Selected_Location).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxInteger Cfg_Service_Port
        {
           get { return (global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Cfg_Service_Port; }
           set { ((global::ArchestrA.Toolkit.CMxInteger)this.InternalReferenceOnly.Cfg_Service_Port).Set(value); }
        }

        private global::ArchestrA.Toolkit.CMxString Values
        {
           get { return (global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Values; }
           set { ((global::ArchestrA.Toolkit.CMxString)this.InternalReferenceOnly.Values).Set((global::ArchestrA.Toolkit.CMxString)value); }
        }

        private global::ArchestrA.Toolkit.CMxBoolean Cfg_DB_Enabled
        {
           get { return (global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Cfg_DB_Enabled; }
           set { ((global::ArchestrA.Toolkit.CMxBoolean)this.InternalReferenceOnly.Cfg_DB_Enabled).Set(value); }
        }

        /// <summary>
        /// The order of steps matters. The owned object must exist before AObjectInstance is set,
        /// and before any handler runs, because each proxy property dereferences
        /// InternalReferenceOnly.
        /// </summary>
        public AppDomainTestConfigtime()
            : base()
        {
            // Every proxy property reads through this reference. If this line ran after the event
            // subscriptions, an early event would meet a null reference.
            this.InternalReferenceOnly = new global::ArchestrA.Toolkit.AppDomainTest.AppDomainTest();
            // The base class gets the same instance the proxies use. Base-side and proxy-side
            // access therefore work on one object.
            this.AObjectInstance           = this.InternalReferenceOnly;
            base.ConfigtimeInitialize += new global::ArchestrA.Toolkit.ConfigtimeInitializeDelegate(this.AppDomainTestConfigtime_ConfigtimeInitialize);
            base.ConfigtimeValidate   += new global::ArchestrA.Toolkit.ConfigtimeValidateDelegate(this.AppDomainTestConfigtime_ConfigtimeValidate);
            base.ConfigtimeMigrate    += new global::ArchestrA.Toolkit.MigrateDelegate(this.AppDomainTestConfigtime_ConfigtimeMigrate);
            base.ConfigtimeDynamic    += new global::ArchestrA.Toolkit.ConfigtimeDynamicSetHandlerDelegate(this.AppDomainTestConfigtime_ConfigtimeDynamic);
            base.PreValidate          += new global::ArchestrA.Toolkit.ObjectEventDelegate(this.AppDomainTestConfigtime_PreValidate);
            base.PostCreate           += new global::ArchestrA.Toolkit.ObjectEventDelegate(this.AppDomainTestConfigtime_PostCreate);
            // Handlers are registered by attribute name string. Each name must match the
            // attribute's name exactly for the registration to apply to it.
            base.RegisterConfigtimeSetHandler("LicenseServer.Port", new global::ArchestrA.Toolkit.ConfigtimeSetHandlerDelegate(this.LicenseServer_PortSetHandler));
            base.RegisterConfigtimeSetHandler("LicenseServer.IP", new global::ArchestrA.Toolkit.ConfigtimeSetHandlerDelegate(this.LicenseServer_IPSetHandler));
            base.RegisterConfigtimeSetHandler("LicenseServer.CustomerID", new global::ArchestrA.Toolkit.ConfigtimeSetHandlerDelegate(this.LicenseServer_CustomerIDSetHandler));
            base.RegisterConfigtimeSetHandler("LicenseServer.Cfg", new global::ArchestrA.Toolkit.ConfigtimeSetHandlerDelegate(this.LicenseServer_CfgSetHandler));
        }

        /// <summary>
        /// Subscribed to ConfigtimeInitialize, but it does nothing, so initialization adds no work
        /// beyond what the base performs.
        /// </summary>
        private void AppDomainTestConfigtime_ConfigtimeInitialize(System.Object sender)
        {
        }

        /// <summary>
        /// The migrate argument is passed by reference but neither read nor changed. No attribute
        /// values are carried over here.
        /// </summary>
        private void AppDomainTestConfigtime_ConfigtimeMigrate(System.Object sender, ref global::ArchestrA.Toolkit.MigrateHandler migrate)
        {
        }

        /// <summary>
        /// The status is set to PACKAGESTATUS_OK before the IsTemplate check. That branch is empty,
        /// so templates and instances both leave this method with OK.
        /// </summary>
        private void AppDomainTestConfigtime_ConfigtimeValidate(System.Object sender, ref global::ArchestrA.Core.EPACKAGESTATUS status)
        {
            status = global::ArchestrA.Core.EPACKAGESTATUS.PACKAGESTATUS_OK;
            if (base.IsTemplate)
            {
            }
        }

        /// <summary>
        /// Handles set events passed to the ConfigtimeDynamic subscription, which is the route for
        /// attributes with no handler registered by name. The attribute and primitive ids from
        /// e.attributeHandle are used both to look up the name and to store the value.
        /// </summary>
        private void AppDomainTestConfigtime_ConfigtimeDynamic(System.Object sender, ref global::ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
        {
            // The attribute's name, for the warning below.
            string attributeName = (string)this.Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, global::ArchestrA.Core.EATTRIBUTEPROPERTY.ATTRIBUTEPROPERTY_NAME);
            // The value is written before the warning is logged. So an attribute without its own
            // handler still gets the new value; the warning only reports the missing handler.
            this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            // The warning names the attribute that was read two steps earlier via
            // ATTRIBUTEPROPERTY_NAME, so the log shows which attribute arrived here.
            this.LogWarning(string.Format("Uknown set handler for attribute '{0}'", attributeName));
        }

        /// <summary>
        /// Subscribed to PostCreate but does nothing; the optional parameter is ignored.
        /// </summary>
        private void AppDomainTestConfigtime_PostCreate(System.Object sender, object optionalParameter)
        {
        }

        /// <summary>
        /// Subscribed to PreValidate but does nothing. Validation results come only from
        /// AppDomainTestConfigtime_ConfigtimeValidate.
        /// </summary>
        private void AppDomainTestConfigtime_PreValidate(System.Object sender, object optionalParameter)
        {
        }

        private void AppDomainTestConfigtime_PreUndeploy(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }
        
        private void AppDomainTestConfigtime_PreUnassign(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PreRename(System.Object sender, ref global::ArchestrA.Toolkit.RenameEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PreDeploy(System.Object sender, ref global::ArchestrA.Toolkit.DeployEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PreDelete(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PreCheckIn(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PreAssignTo(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostUndeploy(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostUnassignFrom(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostUnassign(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostRename(System.Object sender, ref global::ArchestrA.Toolkit.RenameEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostDeploy(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostDelete(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostAssignTo(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostAssign(System.Object sender, ref global::ArchestrA.Toolkit.GeneralEventArgs e)
        {
        }

        private void AppDomainTestConfigtime_PostCheckIn(System.Object sender, ref global::ArchestrA.Toolkit.SupportEventArgs e)
        {
        }
        /// <summary>
        /// Registered for "LicenseServer.Cfg". It stores the whole event args on the attribute's
        /// SetHandlerValue. It goes through the proxy getter, so the owned object's member receives
        /// them. Unlike the dynamic handler, it does not call SetValue itself.
        /// </summary>
        private void LicenseServer_CfgSetHandler(System.Object sender, ref global::ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
        {
           ((global::ArchestrA.Toolkit.CMxType)this.LicenseServer_Cfg).SetHandlerValue = e;
        }

        /// <summary>
        /// Registered for "LicenseServer.CustomerID". It assigns the event args to the CustomerID
        /// attribute object through its proxy, the same way as the Cfg handler.
        /// </summary>
        private void LicenseServer_CustomerIDSetHandler(System.Object sender, ref global::ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
        {
           ((global::ArchestrA.Toolkit.CMxType)this.LicenseServer_CustomerID).SetHandlerValue = e;
        }

        /// <summary>
        /// Registered for "LicenseServer.IP". It hands the event args to the IP attribute object
        /// through the proxy getter.
        /// </summary>
        private void LicenseServer_IPSetHandler(System.Object sender, ref global::ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
        {
           ((global::ArchestrA.Toolkit.CMxType)this.LicenseServer_IP).SetHandlerValue = e;
        }

        /// <summary>
        /// Registered for "LicenseServer.Port". The proxy is a CMxInteger, but it is cast to
        /// CMxType here because SetHandlerValue is reached through that type.
        /// </summary>
        private void LicenseServer_PortSetHandler(System.Object sender, ref global::ArchestrA.Toolkit.ConfigtimeSetHandlerEventArgs e)
        {
           ((global::ArchestrA.Toolkit.CMxType)this.LicenseServer_Port).SetHandlerValue = e;
        }
    }
}
