/*
 * Declares the data surface of an ArchestrA application object with no methods: the class
 * attributes register identity, dictionary and version metadata, and each public CMx field is
 * exposed as an object attribute. Fields with AAttrName are exposed under that dotted name, and
 * the rest under their field name. Most fields fall into two parallel groups, PP and PR. Each
 * group has identifiers, equipment fields, a state string, Use flags, an Any payload with an
 * AnyAsString flag, 40-slot child type and count arrays, and boolean Trigg fields. Cfg settings,
 * Doc fields and a few untagged fields follow.
 */
using ArchestrA.Toolkit.ObjectAttributes;
using ArchestrA.Toolkit.Attributes;
using System;
using ArchestrA.Toolkit;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ArchestrA.Toolkit.ProductionPerformance
{
    /// <summary>
    /// Separate CLSIDs are given for configtime and runtime, and the Guid attribute adds a third
    /// identifier, so each must stay distinct from the others.
    /// </summary>
    [ConfigtimeCLSID("6f4fd2d7-d79c-475b-a027-ceb0a0fb1778")]
    [Guid("57e92f6a-4e35-4775-9c82-734700140e08")]
    [Migrate("")]
    [Dictionary("ProductionPerformance26.aaDCT")]
    [ArchestrA.Toolkit.ObjectAttributes.Events]
    [AObject]
    [IDEBehavior]
    [MajorVersion(26)]
    [MinDRALAVIAVersion("3.1.0")]
    [MinorVersion(15)]
    [Name("ProductionPerformance")]
    [RuntimeCLSID("61a91db4-ee49-464e-81a8-58b00b98e479")]
    [ShortDescription("Description for ProductionPerformance")]
    [ToolsetName("Application")]
    [Vendor("Galleto Finland")]
    public class ProductionPerformance
    {
        /// <summary>
        /// The field name is the AAttrName with each dot replaced by an underscore, a pattern the
        /// class keeps so the external and C# names map one to one.
        /// </summary>
        [AAttrName("PP.ID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PP_ID = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PP.ProductionScheduleID")]
        public CMxString PP_ProductionScheduleID = new CMxString();
        /// <summary>
        /// Trigg fields are plain booleans, one per action: saving here, and retrieval by ID below.
        /// </summary>
        [AAttrName("PP.Trigg.SaveProductionPerformance")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean PP_Trigg_SaveProductionPerformance = new CMxBoolean();
        [AAttrName("PP.EquipmentElementLevel")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PP_EquipmentElementLevel = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PP.EquipmentID")]
        public CMxString PP_EquipmentID = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PP.PerformanceState")]
        public CMxString PP_PerformanceState = new CMxString();
        /// <summary>
        /// By name, the Use flags pair with value fields: PP.Use.Location with the equipment
        /// fields, PP.Use.PerformanceState with PP.PerformanceState, and PP.Use.Any with PP.Any.
        /// </summary>
        [AAttrName("PP.Use.Location")]
        public CMxBoolean PP_Use_Location = new CMxBoolean();
        [AAttrName("PP.Use.PerformanceState")]
        public CMxBoolean PP_Use_PerformanceState = new CMxBoolean();
        [AAttrName("PP.Any")]
        public CMxString PP_Any = new CMxString();
        [AAttrName("PP.Use.Any")]
        public CMxBoolean PP_Use_Any = new CMxBoolean();
        /// <summary>
        /// Local storage is on by default, with folder "c:"; the CMx constructor argument gives the
        /// initial value.
        /// </summary>
        [AAttrName("Cfg.UseLocalStorage")]
        public CMxBoolean Cfg_UseLocalStorage = new CMxBoolean(true);
        [AAttrName("Cfg.FileFolder")]
        public CMxString Cfg_FileFolder = new CMxString("c:");
        /// <summary>
        /// The PR group mirrors the PP group field for field, and adds PR.ProductionResponseIndex,
        /// an integer, and PR.ProductionRuleID.
        /// </summary>
        [AAttrName("PR.ProductionRequestID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PR_ProductionRequestID = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.ProductionResponseIndex")]
        public CMxInteger PR_ProductionResponseIndex = new CMxInteger();
        [AAttrName("PR.ProductionRuleID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PR_ProductionRuleID = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.EquipmentID")]
        public CMxString PR_EquipmentID = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.EquipmentElementLevel")]
        public CMxString PR_EquipmentElementLevel = new CMxString();
        [AAttrName("PR.Use.Location")]
        public CMxBoolean PR_Use_Location = new CMxBoolean();
        [AAttrName("PR.Use.ResponseState")]
        public CMxBoolean PR_Use_ResponseState = new CMxBoolean();
        [AAttrName("PR.ResponseState")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PR_ResponseState = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.Trigg.SaveProductionResponse")]
        public CMxBoolean PR_Trigg_SaveProductionResponse = new CMxBoolean();
        [AAttrName("PR.Any")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PR_Any = new CMxString();
        [AAttrName("PP.Description")]
        public CMxString PP_Description = new CMxString();
        [AAttrName("PP.AnyAsString")]
        public CMxBoolean PP_AnyAsString = new CMxBoolean();
        [AAttrName("PR.ID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString PR_ID = new CMxString();
        /// <summary>
        /// Spelled PR.UseAny with no dot between Use and Any, unlike PP.Use.Any and
        /// PR.Use.Location, so any reference to it must use this exact form.
        /// </summary>
        [AAttrName("PR.UseAny")]
        public CMxBoolean PR_UseAny = new CMxBoolean();
        [AAttrName("PR.AnyAsString")]
        public CMxBoolean PR_AnyAsString = new CMxBoolean();
        /// <summary>
        /// Each child array is built with 40 elements, and the Type and Count arrays of a group
        /// share that size.
        /// </summary>
        [AAttrName("PP.Childs.Type")]
        [AAttrFrequentlyAccessed(true)]
        public CMxStringArray PP_Childs_Type = new CMxStringArray(40);
        [AAttrName("PP.Childs.Count")]
        [AAttrFrequentlyAccessed(true)]
        public CMxIntegerArray PP_Childs_Count = new CMxIntegerArray(40);
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.Childs.Count")]
        public CMxIntegerArray PR_Childs_Count = new CMxIntegerArray(40);
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.Childs.Type")]
        public CMxStringArray PR_Childs_Type = new CMxStringArray(40);
        /// <summary>
        /// PR has retrieval by ID and by index, while PP has retrieval by ID only.
        /// </summary>
        [AAttrName("PP.Trigg.GetSavedByID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean PP_Trigg_GetSavedByID = new CMxBoolean();
        [AAttrName("PR.Trigg.GetSavedByID")]
        [AAttrFrequentlyAccessed(true)]
        public CMxBoolean PR_Trigg_GetSavedByID = new CMxBoolean();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("PR.Trigg.GetSavedByIndex")]
        public CMxBoolean PR_Trigg_GetSavedByIndex = new CMxBoolean();
        [AAttrName("PP.PublishedDate")]
        public CMxString PP_PublishedDate = new CMxString();
        /// <summary>
        /// PR_StartTime and PR_EndTime have no AAttrName, unlike the PR fields around them, so they
        /// are exposed under their C# field names.
        /// </summary>
        public CMxString PR_StartTime = new CMxString();
        public CMxString PR_EndTime = new CMxString();
        /// <summary>
        /// "HH" is the 24-hour clock, so 14:05:09 on 3 May 2024 reads "20240503 14:05:09",
        /// distinct from early morning.
        /// </summary>
        public CMxString DateTimeFormat = new CMxString("yyyyMMdd HH:mm:ss");
        /// <summary>
        /// The storage settings default to host "localhost" and storage "XMLStorage".
        /// </summary>
        [AAttrName("Cfg.LocalStorageHost")]
        public CMxString Cfg_LocalStorageHost = new CMxString("localhost");
        [AAttrName("Cfg.Storage")]
        public CMxString Cfg_Storage = new CMxString("XMLStorage");
        /// <summary>
        /// This trigger sits outside the PP and PR groups and has no group prefix, alongside the
        /// Doc fields.
        /// </summary>
        [AAttrName("Trigg.SaveDocDBAttributes")]
        public CMxBoolean Trigg_SaveDocDBAttributes = new CMxBoolean();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.State")]
        public CMxString Doc_State = new CMxString();
        [AAttrFrequentlyAccessed(true)]
        [AAttrName("Doc.Spare1")]
        public CMxString Doc_Spare1 = new CMxString();
        [AAttrName("Doc.FilterField")]
        [AAttrFrequentlyAccessed(true)]
        public CMxString Doc_FilterField = new CMxString();
        /// <summary>
        /// Cfg.UseSaveStorage defaults to false, while Cfg.SaveStorage still starts as "ActiveXML",
        /// so the name is set even with the flag off.
        /// </summary>
        [AAttrName("Cfg.UseSaveStorage")]
        public CMxBoolean Cfg_UseSaveStorage = new CMxBoolean();
        [AAttrName("Cfg.SaveStorage")]
        public CMxString Cfg_SaveStorage = new CMxString("ActiveXML");
        [AAttrName("Cfg.UseWriterID")]
        public CMxBoolean Cfg_UseWriterID = new CMxBoolean();
        /// <summary>
        /// LogLevel starts at 1 and, like LastError, carries no AAttrName.
        /// </summary>
        public CMxInteger LogLevel = new CMxInteger(1);
        /// <summary>
        /// The default message size is 8192.
        /// </summary>
        [AAttrName("Cfg.Service.MsgSize")]
        public CMxInteger Cfg_Service_MsgSize = new CMxInteger(8192);
        /// <summary>
        /// License.IsLicensed starts true.
        /// </summary>
        [AAttrName("License.IsLicensed")]
        public CMxBoolean License_IsLicensed = new CMxBoolean(true);
        public CMxString LastError = new CMxString();
    }
}
