using ArchestrA.Toolkit;
using ArchestrA.Toolkit.Attributes;
using ArchestrA.Toolkit.ObjectAttributes;
using System;
using System.Runtime.InteropServices;

namespace ArchestrA.Toolkit.SegmentResponse
{
	[IDEBehavior]
	[Guid("1ef86e18-bfdb-406e-9d8e-010ca26fa15f")]
	[AObject]
	[Name("SegmentResponse")]
	[Vendor("Example Automation Oy")]
	[ToolsetName("Application")]
	[ShortDescription("Description for SegmentResponse")]
	[RuntimeCLSID("32f1a3ed-39df-48a1-9b04-f44a0fad9b80")]
	[ConfigtimeCLSID("bbcbefaa-b02a-47d3-b026-2aa4109b450f")]
	[Dictionary("SegmentResponse60.aaDCT")]
	[vProductionData("vProductionData", true)]
	[vPA("vPA", true)]
	[vLocation("vLocation", true)]
	[vAny("vAny", true)]
	[Events]
	[MajorVersion(60)]
	[MinorVersion(15)]
	[MinDRALAVIAVersion("3.1.0")]
	[Migrate("")]
	public class SegmentResponse
	{
		// Production performance ID or Material actual ID
		[AAttrFrequentlyAccessed(true)]
        public CMxString ProductionPerformanceID = new CMxString();
		// Production Response ID or Equipment actual ID
		[AAttrFrequentlyAccessed(true)]
        public CMxString ProductionResponseID = new CMxString();
		// Segment Response ID or Consumabel actual ID 1. level
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("SegmentResponseID.Level1")]
		public CMxString SegmentResponseID_Level1 = new CMxString();
		// Production Response index
        public CMxInteger ProductionResponseIndex = new CMxInteger();
		// Segment Response index
		[AAttrName("SegmentResponseIndex.Level1")]
		public CMxInteger SegmentResponseIndex_Level1 = new CMxInteger();
		// Adding to strings to '1' the response level is
		[AAttrFrequentlyAccessed(true)]
        public CMxInteger SegmentResponseLevel = new CMxInteger(1);
		// Primary key for the response
		[AAttrFrequentlyAccessed(true)]
        public CMxString ID = new CMxString();
		// Use local storage (default false)
		[AAttrName("Cfg.UseLocalStorage")]
		public CMxBoolean Cfg_UseLocalStorage = new CMxBoolean();
		// File  folder in case of Local History (in file mode)
		[AAttrName("Cfg.FileFolder")]
		public CMxString Cfg_FileFolder = new CMxString("c:");
		// Use trigger to start saving
		[AAttrName("Trigg.SaveSegmentResponse")]
		public CMxBoolean Trigg_SaveSegmentResponse = new CMxBoolean();
		// External data for location from location exec
		[AAttrName("Use.Location")]
		public CMxBoolean Use_Location = new CMxBoolean();
		// Any data not defined
		[AAttrName("Use.Any")]
		public CMxBoolean Use_Any = new CMxBoolean();
		// Segment Response ID or Consumabel actual
		[AAttrName("SegmentResponseID.Level2")]
		[AAttrFrequentlyAccessed(true)]
        public CMxString SegmentResponseID_Level2 = new CMxString();
		// Primary key for response
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("SegmentResponseID.Level3")]
		public CMxString SegmentResponseID_Level3 = new CMxString();
		// Segment Response index 2.level
		[AAttrName("SegmentResponseIndex.Level2")]
		public CMxInteger SegmentResponseIndex_Level2 = new CMxInteger();
		// Segment Response index 3.level
		[AAttrName("SegmentResponseIndex.Level3")]
		public CMxInteger SegmentResponseIndex_Level3 = new CMxInteger();
		// Segment State
		[AAttrFrequentlyAccessed(true)]
		public CMxString SegmentState = new CMxString();
		// The description of the instance for FE
		public CMxString Description = new CMxString();
		// External segment state from execution
		[AAttrName("Use.SegmentState")]
		public CMxBoolean Use_SegmentState = new CMxBoolean();
		// Auto command state for segment. Could be commands: 'Auto command', 'Auto revert' and 'Auto'. Empty string leaves state unchanged.
		[AAttrName("Use.AutoCmdState")]
		public CMxBoolean Use_AutoCmdState = new CMxBoolean();
		// Start command for segment command - possible to use trigger as well
        public CMxBoolean Start = new CMxBoolean();
		// Stop command for segment - possible to use trigger as well
        public CMxBoolean Stop = new CMxBoolean();
		// Save actual material produced
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveMPA")]
		public CMxBoolean Trigg_SaveMPA = new CMxBoolean();
		// Production response data
		[AAttrName("Use.ProductionData")]
		public CMxBoolean Use_ProductionData = new CMxBoolean();
		// External material produced data for calculation
		[AAttrName("Use.MaterialProducedActual")]
		public CMxBoolean Use_MaterialProducedActual = new CMxBoolean();
		// External material cunsumed data for calculation
		[AAttrName("Use.MaterialConsumedActual")]
		public CMxBoolean Use_MaterialConsumedActual = new CMxBoolean();
		// External material actual data for calculation
		[AAttrName("Use.MaterialActual")]
		public CMxBoolean Use_MaterialActual = new CMxBoolean();
		// External personnel actual data for calculation
		[AAttrName("Use.PersonnelActual")]
		public CMxBoolean Use_PersonnelActual = new CMxBoolean();
		// External equipment actual data for calculation
		[AAttrName("Use.EquipmentActual")]
		public CMxBoolean Use_EquipmentActual = new CMxBoolean();
		// External consumable actual data for calculation
		[AAttrName("Use.CunsumableActual")]
		public CMxBoolean Use_CunsumableActual = new CMxBoolean();
		// Save all actuals
		[AAttrName("Trigg.SaveMCA")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SaveMCA = new CMxBoolean();
		// Save production data
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveProductionData")]
		public CMxBoolean Trigg_SaveProductionData = new CMxBoolean();
		// Save Material actual
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveMA")]
		public CMxBoolean Trigg_SaveMA = new CMxBoolean();
		// Save Consumable actual
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveCA")]
		public CMxBoolean Trigg_SaveCA = new CMxBoolean();
		// Save Personell actual
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SavePData")]
		public CMxBoolean Trigg_SavePData = new CMxBoolean();
		// Save Equipment actual
		[AAttrName("Trigg.SaveEA")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SaveEA = new CMxBoolean();
		// Save material produced actual property
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveMPA.Property")]
		public CMxBoolean Trigg_SaveMPA_Property = new CMxBoolean();
		// Save material consumed actual property
		[AAttrName("Trigg.SaveMCA.Property")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SaveMCA_Property = new CMxBoolean();
		// Save material  actual property
		[AAttrName("Trigg.SaveMA.Property")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SaveMA_Property = new CMxBoolean();
		// Save equipment actual property
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.SaveEA.Property")]
		public CMxBoolean Trigg_SaveEA_Property = new CMxBoolean();
		// Save consumable actual property
		[AAttrName("Trigg.SaveCA.Property")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SaveCA_Property = new CMxBoolean();
		// Save personel actual property
		[AAttrName("Trigg.SavePA.Property")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_SavePA_Property = new CMxBoolean();
		// Contains array of count information for object
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Childs.Count")]
		public CMxIntegerArray Childs_Count = new CMxIntegerArray(40);
		// Object names for childs
		[AAttrName("Childs.Type")]
		[AAttrFrequentlyAccessed(true)]
        public CMxStringArray Childs_Type = new CMxStringArray(40);
		// Get the saved info
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.GetSavedByID")]
		public CMxBoolean Trigg_GetSavedByID = new CMxBoolean();
		// Get the saved info
		[AAttrName("Trigg.GetSavedByIndex")]
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean Trigg_GetSavedByIndex = new CMxBoolean();
		// Actual start time
		[AAttrFrequentlyAccessed(true)]
        public CMxString ActualStartTime = new CMxString();
		// Actual end time
		[AAttrFrequentlyAccessed(true)]
        public CMxString ActualEndTime = new CMxString();
		// Input data for Untyped events
		[AAttrFrequentlyAccessed(true)]
        public CMxString Any = new CMxString();
		// Is input data string
		[AAttrFrequentlyAccessed(true)]
        public CMxBoolean AnyAsString = new CMxBoolean();
		// Segment index after saving to db(cur.index + 1)
		[AAttrFrequentlyAccessed(true)]
		public CMxInteger SegmentResponseIndex = new CMxInteger();
		// Get the saved segment production data
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.GetSavedMPAByIndex")]
		public CMxBoolean Trigg_GetSavedMPAByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrName("Trigg.GetSavedMCAByIndex")]
		[AAttrFrequentlyAccessed(true)]
		public CMxBoolean Trigg_GetSavedMCAByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrName("Trigg.GetSavedMPAPropertyByIndex")]
		[AAttrFrequentlyAccessed(true)]
		public CMxBoolean Trigg_GetSavedMPAPropertyByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.GetSavedMCAPropertyByIndex")]
        public CMxBoolean Trigg_GetSavedMCAPropertyByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrFrequentlyAccessed(true)]
		[AAttrName("Trigg.GetSavedPDByIndex")]
		public CMxBoolean Trigg_GetSavedPDByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrName("Trigg.GetSavedEAByIndex")]
		[AAttrFrequentlyAccessed(true)]
		public CMxBoolean Trigg_GetSavedEAByIndex = new CMxBoolean();
		// Get the saved segment production data
		[AAttrName("Trigg.GetSavedEAPropertyByIndex")]
		[AAttrFrequentlyAccessed(true)]
		public CMxBoolean Trigg_GetSavedEAPropertyByIndex = new CMxBoolean();
		// DateTime format
		public CMxString DateTimeFormat = new CMxString("yyyyMMdd HH:mm:ss");
		// Storage used for datastoring
		[AAttrName("Cfg.Storage")]
		public CMxString Cfg_Storage = new CMxString("XMLStorage");
		// Host name from where data is saved
		[AAttrName("Cfg.LocalStorageHost")]
		public CMxString Cfg_LocalStorageHost = new CMxString("localhost");
		// Use Save storage
		[AAttrName("Cfg.UseSaveStorage")]
		public CMxBoolean Cfg_UseSaveStorage = new CMxBoolean();
		// Save storage selection
		[AAttrName("Cfg.SaveStorage")]
		public CMxString Cfg_SaveStorage = new CMxString();
		// Use writer name or not
		[AAttrName("Cfg.UseWriterID")]
		public CMxBoolean Cfg_UseWriterID = new CMxBoolean();
		// Last occurred error
		public CMxString LastError = new CMxString();
		// Log level (0= none, 1= HistorianInitError(default), 65535 is max)
		public CMxInteger LogLevel = new CMxInteger(1);
		// Cfg service message size
		[AAttrName("Cfg.Service.MsgSize")]
		public CMxInteger Cfg_Service_MsgSize = new CMxInteger(8192);
		/// <summary>
		/// Licensing flag exposed under the dotted name "License.IsLicensed". It is built without
		/// an argument, so it starts at the CMxBoolean default. Unlike most trigger and identifier
		/// fields it has no AAttrFrequentlyAccessed marker. It has no descriptive comment of its
		/// own, so the attribute name is the only description it carries.
		/// </summary>
		[AAttrName("License.IsLicensed")]
		public CMxBoolean License_IsLicensed = new CMxBoolean();
	}
}
