/*
 * Declares the attributes of an ArchestrA toolkit object as public fields, each wrapped in an MX
 * type whose constructor argument, where one is given, sets its default value. Database node,
 * database, table and column names default to fixed strings. Booleans hold the auto-merge and
 * merge-now flags, an integer holds an interval that defaults to 10, and other fields hold the
 * current XML, a status flag and the last error text. The class holds only fields and declares no
 * methods.
 */
namespace ArchestrA.Toolkit.MergeObject
{
    using System;
    using ArchestrA;
    using ArchestrA.Toolkit;
    using ArchestrA.Toolkit.Alarms;
    using ArchestrA.Toolkit.Attributes;
    using ArchestrA.Toolkit.AutomationAPI;
    using ArchestrA.Toolkit.ExternalCommunication;
    using ArchestrA.Toolkit.Managers;
    using ArchestrA.Toolkit.OPCServer;
    using ArchestrA.Toolkit.ObjectAttributes;
    using ArchestrA.Toolkit.ObjectBase;
    using ArchestrA.Toolkit.Utilities;


    /// <summary>
    /// These class-level attributes give the toolkit the object's identifiers, its major and minor
    /// version 24 and 1, its dictionary file and its toolset name; the dictionary file name repeats
    /// the major version 24.
    /// </summary>
    [IDEBehavior()]
    [ConfigtimeCLSID("f36deaf2-93d7-4d64-8237-e4e990fcd938")]
    [RuntimeCLSID("2955c480-7fb4-46a6-957e-aa3f26329e3a")]
    [AObject]
    [MajorVersion(24)]
    [MinorVersion(1)]
    [MinDRALAVIAVersion("3.1.0")]
    [Migrate("")]
    [System.Runtime.InteropServices.Guid("ab533e3a-c9c6-40e7-a09e-5887c4772656")]
    [Dictionary("MergeObject24.aaDCT")]
    [Name("MergeObject")]
    [Vendor("LanbeNix")]
    [ShortDescription("Description for MergeObject")]
    [ToolsetName("XMLObjects")]
    [Events()]
    public class MergeObject
    {
        #region Configuration attributes
        
        /// <summary>
        /// This field uses the short AAttrName form, which the using directive for
        /// ArchestrA.Toolkit.Attributes resolves; the fields below spell out the full namespace,
        /// and both forms name the same attribute.
        /// </summary>
        [AAttrName("Cfg.Db.Node")]
        public CMxString Cfg_Db_Node = new CMxString("localhost");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Database")]
        public CMxString Cfg_Db_Database = new CMxString("XMLDB");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Table")]
        public CMxString Cfg_Db_Table = new CMxString("XMLStorage");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.XML")]
        public CMxString Cfg_Db_Field_XML = new CMxString("SourceXml");
        
        /// <summary>
        /// The attribute is named for an XPath, but its default column name is SubKey.
        /// </summary>
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.XPath")]
        public CMxString Cfg_Db_Field_XPath = new CMxString("SubKey");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.CreateTime")]
        public CMxString Cfg_Db_Field_CreateTime = new CMxString("created");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.UpdateTime")]
        public CMxString Cfg_Db_Field_UpdateTime = new CMxString("lastUpdated");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.State")]
        public CMxString Cfg_Db_Field_State = new CMxString("Spare1");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.XMLID")]
        public CMxString Cfg_Db_Field_XMLID = new CMxString("ID");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.XMLType")]
        public CMxString Cfg_Db_Field_XMLType = new CMxString("Type");
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.AutoMerge")]
        public CMxBoolean Cfg_AutoMerge = new CMxBoolean();

        #endregion
        
        #region Static configuration attributes

        /// <summary>
        /// The category is the number 6 cast to MxAttributeCategory, not a named member of that
        /// enum.
        /// </summary>
        [ArchestrA.Toolkit.Attributes.AAttrCategory((ArchestrA.Core.MxAttributeCategory)6)]
        public CMxBoolean MergeNow = new CMxBoolean();

        #endregion
        
        #region Discrete attributes

        /// <summary>
        /// This is the only field typed CMxBigString; the other text fields use CMxString.
        /// </summary>
        [ArchestrA.Toolkit.Attributes.AAttrCategory((ArchestrA.Core.MxAttributeCategory)2)]
        public CMxBigString CurrentXml = new CMxBigString();
        
        [ArchestrA.Toolkit.Attributes.AAttrCategory((ArchestrA.Core.MxAttributeCategory)2)]
        public CMxBoolean Status = new CMxBoolean();
        
        [ArchestrA.Toolkit.Attributes.AAttrCategory((ArchestrA.Core.MxAttributeCategory)2)]
        public CMxString LastError = new CMxString();
    
        #endregion
        
        #region Hidden attributes
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.MergeInterval")]
        public CMxInteger Cfg_MergeInterval = new CMxInteger(10);
        
        /// <summary>
        /// This field and Cfg.XMLType have no constructor argument, unlike the column-name fields
        /// Cfg.Db.Field.XMLID and Cfg.Db.Field.XMLType, which default to ID and Type.
        /// </summary>
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.XMLID")]
        public CMxString Cfg_XMLID = new CMxString();
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.XMLType")]
        public CMxString Cfg_XMLType = new CMxString();
        
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.Field.RowID")]
        public CMxString Cfg_Db_Field_RowID = new CMxString("RowID");
        
        /// <summary>
        /// This second table name is kept apart from Cfg.Db.Table, so XMLStorage and ActiveXML are
        /// configured separately.
        /// </summary>
        [ArchestrA.Toolkit.Attributes.AAttrName("Cfg.Db.DestTable")]
        public CMxString Cfg_Db_DestTable = new CMxString("ActiveXML");

        #endregion
    }
}
