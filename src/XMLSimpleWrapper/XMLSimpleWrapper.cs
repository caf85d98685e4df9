/*
 * Defines an ArchestrA Toolkit object whose public fields, each a CMx value wrapper, make up the
 * object's attribute set, while the class-level attributes carry its identity: dictionary file,
 * CLSIDs, version numbers, vendor, toolset and description. The class holds only field
 * declarations and their initial values, with no methods, so any behaviour tied to these
 * attributes is not defined here. The fields fall into groups by name prefix: document data and
 * commands (Doc), configuration (Cfg and _Cfg), messaging (Msg), query commands (XMLCmd) and
 * statistics (Stats).
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit.Attributes;
using ArchestrA.Toolkit.ObjectAttributes;

namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    /// <summary>
    /// The major version of 107 matches the number in the dictionary file name, and the minor
    /// version is 53.
    /// </summary>
    [Dictionary("XMLSimpleWrapper107.aaDCT")]
    [ConfigtimeCLSID("0d120f89-4888-4dcd-a3fe-4ee539e5b672")]
    [MinorVersion(53)]
    [MinDRALAVIAVersion("3.1.0")]
    [Guid("b9861326-e2c9-4af4-9dc9-05b72bb11cb5")]
    [RuntimeCLSID("2c42a7d1-1807-4c10-baae-cecb3e151758")]
    [MajorVersion(107)]
    [AObject]
    [Migrate("")]
    [Name("XMLSimpleWrapper")]
    [Vendor("LanbeNix")]
    [ShortDescription("Object that wrapps a defined XMLDocument and make the XML data avaliable via attributes")]
    [ToolsetName("XMLObjects")]
    [Events]
    [IDEBehavior]
    public class XMLSimpleWrapper
    {
        /// <summary>
        /// Most fields carry an AAttrName whose dotted name the field name mirrors with
        /// underscores, and many are also marked AAttrFrequentlyAccessed(true).
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.LastUpdatedUser")]
        public CMxString Doc_LastUpdatedUser = new CMxString();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.LastUpdated")]
        public CMxString Doc_LastUpdated = new CMxString();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Created")]
        public CMxString Doc_Created = new CMxString();


        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Spare1")]
        public CMxString Doc_Spare1 = new CMxString();        
        
        /// <summary>
        /// Starts with the storage name "XMLStorage" unless configured otherwise.
        /// </summary>
        [AAttrName("Cfg.Storage")]
        public CMxString Cfg_Storage = new CMxString("XMLStorage");

        /// <summary>
        /// Doc.Save, Doc.Load, Msg.Send and the other command-style entries are CMxBoolean values
        /// built with no argument, unlike the booleans further down that pass true.
        /// </summary>
        [AAttrName("Doc.Save")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean Doc_Save = new CMxBoolean();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.SubKey")]
        public CMxString Doc_SubKey = new CMxString();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.FilterField")]
        public CMxString Doc_FilterField = new CMxString();

        [AAttrName("Doc.State")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Doc_State = new CMxString();

        [AAttrName("Doc.Type")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Doc_Type = new CMxString();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.WriteID")]
        public CMxString Doc_WriteID = new CMxString();

        [AAttrName("Cfg.UseWriteID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean Cfg_UseWriteID = new CMxBoolean();

        [AAttrName("Doc.ID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Doc_ID = new CMxString();

        /// <summary>
        /// Doc.XML and Cfg.XMLDefinition use CMxBigString rather than CMxString, the only fields
        /// here of that type.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.XML")]
        public CMxBigString Doc_XML = new CMxBigString();

        [AAttrName("Doc.Load")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean Doc_Load = new CMxBoolean();

        [AAttrName("Msg.Send")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean Msg_Send = new CMxBoolean();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Msg.Destination")]
        public CMxString Msg_Destination = new CMxString("ObjectName");

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Msg.Message")]
        public CMxString Msg_Message = new CMxString("Hello");
        
        [AAttrName("Cfg.ServiceHostName")]
        public CMxString Cfg_ServiceHostName = new CMxString("localhost");

        /// <summary>
        /// Attributes whose names start with an underscore, such as _Cfg.CreateAttributes, sit
        /// beside the plain Cfg group but form a separate name set.
        /// </summary>
        [AAttrName("_Cfg.CreateAttributes")]
        public CMxBoolean _Cfg_CreateAttributes = new CMxBoolean();

        [AAttrName("Cfg.XMLDefinition")]        
        public CMxBigString Cfg_XMLDefinition = new CMxBigString();

        /// <summary>
        /// Holds up to 200 strings, the same capacity as the integer array
        /// _Cfg.CreatedAttributes.ID, so the two offer matching index ranges.
        /// </summary>
        [AAttrName("_Cfg.CreatedAttributes")]        
        public CMxStringArray _Cfg_CreatedAttributes = new CMxStringArray(200);

        /// <summary>
        /// All four Doc.Load.Param attributes start with the single character "%" as their value.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Load.Param.Type")]
        public CMxString Doc_Load_Param_Type = new CMxString("%");

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Load.Param.State")]
        public CMxString Doc_Load_Param_State = new CMxString("%");

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Load.Param.FilterField")]
        public CMxString Doc_Load_Param_FilterField = new CMxString("%");

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Load.Param.WriterID")]
        public CMxString Doc_Load_Param_WriterID = new CMxString("%");
        
        /// <summary>
        /// Every Doc.IChild and Doc.VChild array, string or integer, is sized at 20 entries, so
        /// their index ranges line up.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.IChild.List")]              
        public CMxStringArray Doc_IChild_List = new CMxStringArray(20);

        [AAttrName("Doc.IChild.ID")]
        [AAttrFrequentlyAccessed(true)]          
        public CMxStringArray Doc_IChild_ID = new CMxStringArray(20);

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.VChild.List")]          
        public CMxStringArray Doc_VChild_List = new CMxStringArray(20);

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.IChild.ListXml")]              
        public CMxStringArray Doc_IChild_ListXml = new CMxStringArray(20);

        [AAttrName("Doc.VChild.ListXML")]
        [AAttrFrequentlyAccessed(true)]          
        public CMxStringArray Doc_VChild_ListXML = new CMxStringArray(20);

        [AAttrName("Doc.IChild.Count")]          
        public CMxIntegerArray Doc_IChild_Count = new CMxIntegerArray(20);

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.IChild.DefaultID")]
        public CMxStringArray Doc_IChild_DefaultID = new CMxStringArray(20);

        [AAttrName("_Cfg.CreatedAttributes.ID")]        
        public CMxIntegerArray _Cfg_CreatedAttributes_ID = new CMxIntegerArray(200);

        [AAttrName("Cfg.StoreDocumentAfterEachSubSave")]
        public CMxBoolean Cfg_StoreDocumentAfterEachSubSave = new CMxBoolean();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.LoadFromFile")]
        public CMxBoolean Doc_LoadFromFile = new CMxBoolean();

        [AAttrName("Cfg.FileName")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Cfg_FileName = new CMxString();

        /// <summary>
        /// The verbatim string keeps the backslash literal, giving a default folder of the root of
        /// drive C.
        /// </summary>
        [AAttrName("Cfg.FileFolder")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Cfg_FileFolder = new CMxString(@"c:\");

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.SaveToFile")]              
        public CMxBoolean Doc_SaveToFile = new CMxBoolean();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.UpdateAttributesFromXML")]              
        public CMxBoolean Doc_UpdateAttributesFromXML = new CMxBoolean();

        /// <summary>
        /// Has no AAttrName, unlike its neighbours, and is one of the booleans that start as true.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean Cfg_GenSaveFileName = new CMxBoolean(true);

        /// <summary>
        /// Cfg.SaveStorage defaults to "ActiveXML", a different name from the "XMLStorage" default
        /// of Cfg.Storage.
        /// </summary>
        [AAttrName("Cfg.SaveStorage")]
        public CMxString Cfg_SaveStorage = new CMxString("ActiveXML");

        [AAttrName("Cfg.Use.SaveStorage")]                      
        public CMxBoolean Cfg_Use_SaveStorage = new CMxBoolean();

        /// <summary>
        /// Cfg.Use.LocalStorage starts as true while Cfg.Use.SaveStorage is built without an
        /// argument.
        /// </summary>
        [AAttrName("Cfg.Use.LocalStorage")]	
        public CMxBoolean Cfg_Use_LocalStorage = new CMxBoolean(true);

        [AAttrName("Doc.CreateRootLevel")]
        [AAttrFrequentlyAccessed(true)]              
        public CMxBoolean Doc_CreateRootLevel = new CMxBoolean();

        [AAttrName("Cfg.AutoUpdateFromXML")]
        public CMxBoolean Cfg_AutoUpdateFromXML = new CMxBoolean();

        /// <summary>
        /// Stats.XQuery and Stats.XResult are both sized at 10 entries, so each query slot has a
        /// result slot at the same index.
        /// </summary>
        [AAttrName("Stats.XQuery")]
        public CMxStringArray Stats_XQuery = new CMxStringArray(10);

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Stats.XResult")]              
        public CMxStringArray Stats_XResult = new CMxStringArray(10);

        /// <summary>
        /// XMLCmd.XQuery, XMLCmd.XResult and XMLCmd.Trigg hold a single query string, a single
        /// result string and a boolean, against the ten-slot Stats arrays.
        /// </summary>
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("XMLCmd.XQuery")]
        public CMxString XMLCmd_XQuery = new CMxString();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("XMLCmd.XResult")]
        public CMxString XMLCmd_XResult = new CMxString();

        [AAttrName("XMLCmd.Trigg")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean XMLCmd_Trigg = new CMxBoolean();

        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Stats.CalcNow")]
        public CMxBoolean Stats_CalcNow = new CMxBoolean();

        [AAttrName("Stats.Count")]
        public CMxInteger Stats_Count = new CMxInteger();

        [AAttrName("Cfg.AutoLoadDocAtStartup")]
        public CMxBoolean Cfg_AutoLoadDocAtStartup = new CMxBoolean();

        [AAttrName("_Cfg.DeleteAttributes")]
        public CMxBoolean _Cfg_DeleteAttributes = new CMxBoolean();

        [AAttrName("Cfg.AttributesCreated")]        
        public CMxBoolean Cfg_AttributesCreated = new CMxBoolean();

        /// <summary>
        /// Like LastError and LogLevel below, this failover data field has no AAttrName attribute.
        /// </summary>
        public CMxInternalFailoverData _InternalFailoverData1 = new CMxInternalFailoverData();

        /// <summary>
        /// The service port defaults to 8000, and the host name above defaults to "localhost".
        /// </summary>
        [AAttrName("Cfg.ServiceHostPort")]        
        public CMxInteger Cfg_ServiceHostPort = new CMxInteger(8000);
    
        public CMxString LastError = new CMxString();
    
        /// <summary>
        /// LogLevel starts at 1, and LastError is built with no initial text.
        /// </summary>
        public CMxInteger LogLevel = new CMxInteger(1);

        /// <summary>
        /// The message size defaults to 8192.
        /// </summary>
        [AAttrName("Cfg.Service.MsgSize")]
        public CMxInteger Cfg_Service_MsgSize = new CMxInteger(8192);


    }
}
