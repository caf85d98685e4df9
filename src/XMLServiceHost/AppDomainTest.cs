/*
 * Declares the attribute set of an ArchestrA object built with the Object Toolkit, using public
 * CMx fields that the class-level attributes register with the toolkit. The class has no methods,
 * so the only behaviour here is the declared names, security classifications, categories and
 * starting values. The groups cover XML and queue data, messages, database and service settings,
 * and licensing figures. Dotted names given through AAttrName map to underscore field names, so a
 * field can be renamed without changing its attribute name, but changing the AAttrName string
 * changes the attribute name.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using ArchestrA;
using ArchestrA.Core;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.Attributes;
using ArchestrA.Toolkit.ObjectAttributes;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// The attribute block gives the toolkit the vendor, toolset, GUID, configtime and runtime
    /// class IDs, major version 65 and minor version 230, and the dictionary file for the system
    /// attributes.
    /// </summary>
    [Vendor("Galleto Finland")]
    [ShortDescription("Description for AppDomainTest")]
    [ToolsetName("XMLObjects")]
    [IDEBehavior()]
    [Guid("21a75088-c69b-4953-8ea0-0ba01e63fd06")]
    [ArchestrA.Toolkit.ObjectAttributes.MinorVersion(230)]
    [Dictionary("AppDomainTest65.aaDCT")]  // The Dictionary is required for the system attributes
    [ConfigtimeCLSID("441f9cdc-4d21-4edd-a12a-3282f6f1b53b")]
    [RuntimeCLSID("dde30397-cd68-4007-b96c-2db3670186af")]
    [AObject]
    [MajorVersion(65)]
    [Name("XMLServiceHost")]
    [MinDRALAVIAVersion("3.1.0")]
    [Migrate("")]
    [Events]
  public class AppDomainTest
    {
        /// <summary>
        /// Values and ValuesOut carry no marker attributes, unlike the fields in the region below.
        /// </summary>
        public CMxString Values = new CMxString();
        public CMxString ValuesOut = new CMxString();


        #region AAttrFrequentlyAccessed

        /// <summary>
        /// Every field in this region is marked AAttrFrequentlyAccessed(true), and all but
        /// XmlString set a dotted name, for example "Queue.ID.List" for Queue_ID_List.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        public CMxBigString XmlString = new CMxBigString();

        [AAttrName("Queue.Count"), AAttrFrequentlyAccessed(true)]
        public CMxInteger Queue_Count = new CMxInteger();

        /// <summary>
        /// Constructed with 100, compared with the 10 used for each Messages array below.
        /// </summary>
        [AAttrName("Queue.ID.List"), AAttrFrequentlyAccessed(true)]
        public CMxStringArray Queue_ID_List = new CMxStringArray(100);

        [AAttrName("Selected.ID"), AAttrFrequentlyAccessed(true)]
        public CMxString Selected_ID = new CMxString();

        [AAttrName("Selected.Status"), AAttrFrequentlyAccessed(true)]
        public CMxString Selected_Status = new CMxString();

        [AAttrName("Selected.Location"), AAttrFrequentlyAccessed(true)]
        public CMxString Selected_Location = new CMxString();

        [AAttrName("Selected.XMLString"), AAttrFrequentlyAccessed(true)]
        public CMxBigString Selected_XMLString = new CMxBigString();

        /// <summary>
        /// Messages.Destination, Messages.Message and Messages.ID are each constructed with 10,
        /// while Messages.Count and Messages.Ack are single integers.
        /// </summary>
        [AAttrName("Messages.Destination"), AAttrFrequentlyAccessed(true)]
        public CMxStringArray Messages_Destination = new CMxStringArray(10);

        [AAttrName("Messages.Message"), AAttrFrequentlyAccessed(true)]
        public CMxStringArray Messages_Message = new CMxStringArray(10);

        [AAttrName("Messages.Ack"), AAttrFrequentlyAccessed(true)]
        public CMxInteger Messages_Ack = new CMxInteger();

        [AAttrName("Messages.ID"), AAttrFrequentlyAccessed(true)]
        public CMxIntegerArray Messages_ID = new CMxIntegerArray(10);

        [AAttrName("Messages.Count"), AAttrFrequentlyAccessed(true)]
        public CMxInteger Messages_Count = new CMxInteger();

        #endregion

        public CMxInteger LogLevel = new CMxInteger();

        public CMxString LastError = new CMxString();

        /// <summary>
        /// Sits outside the frequently accessed region, so unlike the other Messages fields it has
        /// no AAttrFrequentlyAccessed marker.
        /// </summary>
        [AAttrName("Messages.lastID")]
        public CMxInteger Messages_lastID = new CMxInteger();

        /// <summary>
        /// Cfg.DBUser, Cfg.Database, Cfg.UseIntegratedSecurity and Cfg.DBPassword are classified
        /// MxSecurityConfigure, while the Cfg.Service settings have no classification.
        /// </summary>
        [AAttrName("Cfg.DBUser")]
        [AAttrSecurityClassification(MxSecurityClassification.MxSecurityConfigure)]
        public CMxString Cfg_DBUser = new CMxString();

        [AAttrName("Cfg.Database"), AAttrSecurityClassification(MxSecurityClassification.MxSecurityConfigure)]
        public CMxString Cfg_Database = new CMxString("XMLDB");

        [AAttrName("Cfg.Service.Name")]
        public CMxString Cfg_Service_Name = new CMxString("LocalStorage");

        /// <summary>
        /// The port starts at 8000 and the message size at 8192, both set by constructor arguments.
        /// </summary>
        [AAttrName("Cfg.Service.Port")]
        public CMxInteger Cfg_Service_Port = new CMxInteger(8000);

        [AAttrName("Cfg.Service.MsgSize")]
        public CMxInteger Cfg_Service_MsgSize = new CMxInteger(8192);

        /// <summary>
        /// Starts true, set by the CMxBoolean constructor argument.
        /// </summary>
        [AAttrName("Cfg.UseIntegratedSecurity"), AAttrSecurityClassification(MxSecurityClassification.MxSecurityConfigure)]
        public CMxBoolean Cfg_UseIntegratedSecurity = new CMxBoolean(true);

        [AAttrName("Xfg.DBUser")]
        public CMxString Xfg_DBUser = new CMxString();

        /// <summary>
        /// Classified MxSecurityConfigure like the other database credentials, and starts with no
        /// constructor value.
        /// </summary>
        [AAttrName("Cfg.DBPassword"), AAttrSecurityClassification(MxSecurityClassification.MxSecurityConfigure)]
        public CMxString Cfg_DBPassword = new CMxString();

        #region Manage Cfg/Category


        /// <summary>
        /// Marked calculated and frequently accessed. ReleaseVersion, RuntimeVersion,
        /// LicenseServer.IsLicensed, LicenseServer.LastError, License.Mode and the License.Used and
        /// License.Limit counters are also in the calculated category.
        /// </summary>
        [AAttrName("License.IsLicensed")]
        [AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean License_IsLicensed = new CMxBoolean();

        [AAttrName("License.DemoKey")]
        public CMxString License_DemoKey = new CMxString();

        [AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxBoolean ReleaseVersion = new CMxBoolean();

        [AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxString RuntimeVersion = new CMxString();

        /// <summary>
        /// Starts true and is marked frequently accessed even though it lies outside the region
        /// that groups those fields.
        /// </summary>
        [AAttrName("Cfg.DB.Enabled"), AAttrFrequentlyAccessed(true)]
        public CMxBoolean Cfg_DB_Enabled = new CMxBoolean(true);

        [AAttrName("Cfg.DBServerName"), AAttrFrequentlyAccessed(true)]
        public CMxString Cfg_DBServerName = new CMxString();

        /// <summary>
        /// The LicenseServer settings (Cfg, CustomerID, IP, Port, Mode) have no category or
        /// classification marker, while LicenseServer.IsLicensed is calculated.
        /// </summary>
        [AAttrName("LicenseServer.Cfg")]
        public CMxString LicenseServer_Cfg = new CMxString();

        [AAttrName("LicenseServer.CustomerID")]
        public CMxString LicenseServer_CustomerID = new CMxString();

        [AAttrName("LicenseServer.IP")]
        public CMxString LicenseServer_IP = new CMxString();

        [AAttrName("LicenseServer.IsLicensed"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxBoolean LicenseServer_IsLicensed = new CMxBoolean();

        [AAttrName("LicenseServer.Port")]
        public CMxInteger LicenseServer_Port = new CMxInteger();

        /// <summary>
        /// Starts true through the constructor argument.
        /// </summary>
        [AAttrName("bool.Ini")]
        public CMxBoolean bool_Ini = new CMxBoolean(true);
        #endregion


        /// <summary>
        /// The License.Used and License.Limit counters come in pairs for Platforms, Instances,
        /// Equipments and XMLDefinitions, and every counter is a calculated CMxInteger with no
        /// starting value.
        /// </summary>
        [AAttrName("License.Used.Platforms")]
        [AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Used_Platforms = new CMxInteger();

        [AAttrName("License.Used.Instances"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Used_Instances = new CMxInteger();

        [AAttrName("License.Used.Equipments"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Used_Equipments = new CMxInteger();

        [AAttrName("License.Used.XMLDefinitions"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Used_XMLDefinitions = new CMxInteger();

        [AAttrName("License.Limit.Platforms"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Limit_Platforms = new CMxInteger();

        [AAttrName("License.Limit.Instances"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Limit_Instances = new CMxInteger();

        [AAttrName("License.Limit.Equipments"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Limit_Equipments = new CMxInteger();

        [AAttrName("License.Limit.XMLDefinitions"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxInteger License_Limit_XMLDefinitions = new CMxInteger();

        [AAttrName("LicenseServer.LastError"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxString LicenseServer_LastError = new CMxString();

        [AAttrName("License.Mode"), AAttrCategory(MxAttributeCategory.MxCategoryCalculated)]
        public CMxString License_Mode = new CMxString();

        [AAttrName("LicenseServer.Mode")]
        public CMxString LicenseServer_Mode = new CMxString();


        /// <summary>
        /// Has no marker attributes and starts with the default CMxBoolean value.
        /// </summary>
        public CMxBoolean Restart = new CMxBoolean();

        /// <summary>
        /// The only attribute in the package-only category.
        /// </summary>
        [AAttrCategory(MxAttributeCategory.MxCategoryPackageOnly)]
        public CMxString EditorVersion = new CMxString();

    }
}
