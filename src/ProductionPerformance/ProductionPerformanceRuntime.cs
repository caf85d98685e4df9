/*
 * Runs an ArchestrA object that reads and writes production performance documents through one
 * shared B2MMLDocument.ProductionPerformance instance (xPP), stored either in a local storage
 * service or as XML files in a folder. Writes to trigger attributes reach set handlers, and each
 * handler follows the same pattern: open the document named by PP_ID, add or read a performance or
 * response node, then save it or copy the values it read into attributes. A handler that finishes
 * its work sets the triggered flag, and the next RuntimeExecute scan resets every trigger
 * attribute to false, so each trigger acts as a one-shot pulse. ParentID holds the document path
 * shared between handlers, and startup must build the logger before any handler that logs runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ArchestrA.Toolkit.ArchestrAObjectSupport;
using B2MMLDocument;
using ArchestrA.Core;

namespace ArchestrA.Toolkit.ProductionPerformance
{
	/// <summary>
	/// Class identifier (CLSID) for the RuntimeObject binary component.
	/// </summary>
	[Guid("61a91db4-ee49-464e-81a8-58b00b98e479")]
	public class ProductionPerformanceRuntime : RuntimeBase

	{
        // Class with attribute members
		private ProductionPerformance InternalReferenceOnly;
        //----------
        // User global variables
        
        xParameter[] ParamList;

        /// <summary>
        /// Document path shared by all handlers: index 0 holds the performance ID copied from PP_ID
        /// and index 1 the response ID copied from PR_ID; the other slots stay empty.
        /// Trigg_SaveDocDBAttributes reuses index 0 as left by the last handler that ran.
        /// </summary>
        string[] ParentID;
        /// <summary>
        /// Position indices that go with ParentID; Initialize sets all five to zero and no handler
        /// changes them, so getSavedPR copies into its own array when it needs a non-zero index.
        /// </summary>
        int[] ParentIndex;

        /// <summary>
        /// The single document object that every handler opens into, changes and saves; it is built
        /// in Initialize, so handlers depend on Initialize having run.
        /// </summary>
        B2MMLDocument.ProductionPerformance xPP;

        //parameter data needed for adding a ProductionResponse
        xParameter[] ParamList2;

        //data needed for adding a ProductionCapability
        xValuePair[] Nodes;

        /// <summary>
        /// xQ and the neighbouring arrays are only filled in Initialize; no handler here reads
        /// them.
        /// </summary>
        xQuantity xQ;

        xProperty[] xPropList;

        /// <summary>
        /// Set to true by a handler once it has finished its work; RuntimeExecute reads it on the
        /// next scan, clears every trigger attribute that is true, then sets it back to false.
        /// </summary>
        bool triggered;

        //explicit subscription to last error
        private void Subscribe_To_Last_Error()
        {
            // Hooks the global last-error event so that errors raised anywhere in the document
            // library show up in this object's LastError attribute. Shutdown removes the hook; a
            // new delegate built from the same target and method compares equal, so the removal
            // there matches this registration.
            cglobal_Parameters.Eventstring_Last_Error += new string_Last_Error_Handler(this.get_Error_From_Global_Logger);
        }
        public void get_Error_From_Global_Logger(object o, string_Last_Error_EventArgs e)
        {
            // Copies the error text from the event into the LastError attribute through its Set
            // method.
            LastError.Set((CMxString)e.string_Last_Error);
        }

        //explicit unsubscription from last error
        private void UnSubscribe_To_Last_Error()
        {
            // Called from RuntimeShutdown so the global event no longer holds a delegate that
            // points at this instance.
            cglobal_Parameters.Eventstring_Last_Error -= new string_Last_Error_Handler(this.get_Error_From_Global_Logger);
        }
        /// <summary>
        /// Created in RuntimeStartup; set handlers and openXmlFromLocalStorage call it without a
        /// null check, so startup must have run before they are used.
        /// </summary>
        private wwLog wwLog_Adv_Logging_For_WW;
 
		#region attribute getter and setter properties
        // Only use this reference within this region of the source code. Use of a class member reference (such as properties in this class) outside of this region may result
        // in unexpected behavior.
		private Toolkit.CMxString PR_ID
		{
			get
			{
				return this.InternalReferenceOnly.PR_ID;
			}

			set
			{
				this.InternalReferenceOnly.PR_ID.Set(value);
			}
		}

		/// <summary>
		/// Holds the child node types found under a performance; it is filled together with
		/// PP_Childs_Count in PP_Trigg_GetSavedByIDSetHandler, one slot per node kind.
		/// </summary>
		private Toolkit.CMxStringArray PP_Childs_Type
		{
			get
			{
				return this.InternalReferenceOnly.PP_Childs_Type;
			}

			set
			{
				this.InternalReferenceOnly.PP_Childs_Type.Set(value);
			}
		}

		/// <summary>
		/// Counts that line up with PP_Childs_Type slot by slot; slots from index 1 up are cleared
		/// and then refilled on each read.
		/// </summary>
		private Toolkit.CMxIntegerArray PP_Childs_Count
		{
			get
			{
				return this.InternalReferenceOnly.PP_Childs_Count;
			}

			set
			{
				this.InternalReferenceOnly.PP_Childs_Count.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_Use_ResponseState
		{
			get
			{
				return this.InternalReferenceOnly.PR_Use_ResponseState;
			}

			set
			{
				this.InternalReferenceOnly.PR_Use_ResponseState.Set(value);
			}
		}

		private Toolkit.CMxBoolean Cfg_UseSaveStorage
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_UseSaveStorage;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_UseSaveStorage.Set(value);
			}
		}

		private Toolkit.CMxString PP_ProductionScheduleID
		{
			get
			{
				return this.InternalReferenceOnly.PP_ProductionScheduleID;
			}

			set
			{
				this.InternalReferenceOnly.PP_ProductionScheduleID.Set(value);
			}
		}

		private Toolkit.CMxInteger PR_ProductionResponseIndex
		{
			get
			{
				return this.InternalReferenceOnly.PR_ProductionResponseIndex;
			}

			set
			{
				this.InternalReferenceOnly.PR_ProductionResponseIndex.Set(value);
			}
		}

		private Toolkit.CMxString Cfg_Storage
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_Storage;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_Storage.Set(value);
			}
		}

		private Toolkit.CMxBoolean Cfg_UseLocalStorage
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_UseLocalStorage;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_UseLocalStorage.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_Trigg_GetSavedByID
		{
			get
			{
				return this.InternalReferenceOnly.PP_Trigg_GetSavedByID;
			}

			set
			{
				this.InternalReferenceOnly.PP_Trigg_GetSavedByID.Set(value);
			}
		}

		private Toolkit.CMxString Doc_Spare1
		{
			get
			{
				return this.InternalReferenceOnly.Doc_Spare1;
			}

			set
			{
				this.InternalReferenceOnly.Doc_Spare1.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_AnyAsString
		{
			get
			{
				return this.InternalReferenceOnly.PR_AnyAsString;
			}

			set
			{
				this.InternalReferenceOnly.PR_AnyAsString.Set(value);
			}
		}

		private Toolkit.CMxString PR_ProductionRuleID
		{
			get
			{
				return this.InternalReferenceOnly.PR_ProductionRuleID;
			}

			set
			{
				this.InternalReferenceOnly.PR_ProductionRuleID.Set(value);
			}
		}

		private Toolkit.CMxIntegerArray PR_Childs_Count
		{
			get
			{
				return this.InternalReferenceOnly.PR_Childs_Count;
			}

			set
			{
				this.InternalReferenceOnly.PR_Childs_Count.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_Use_Location
		{
			get
			{
				return this.InternalReferenceOnly.PR_Use_Location;
			}

			set
			{
				this.InternalReferenceOnly.PR_Use_Location.Set(value);
			}
		}

		private Toolkit.CMxString PP_Any
		{
			get
			{
				return this.InternalReferenceOnly.PP_Any;
			}

			set
			{
				this.InternalReferenceOnly.PP_Any.Set(value);
			}
		}

		/// <summary>
		/// Cast to int when the document object is built and when the global diagnostic level is
		/// set; LogLevelSetHandler keeps the global value in step when this attribute is written.
		/// </summary>
		private Toolkit.CMxInteger LogLevel
		{
			get
			{
				return this.InternalReferenceOnly.LogLevel;
			}

			set
			{
				this.InternalReferenceOnly.LogLevel.Set(value);
			}
		}

		private Toolkit.CMxString PP_Description
		{
			get
			{
				return this.InternalReferenceOnly.PP_Description;
			}

			set
			{
				this.InternalReferenceOnly.PP_Description.Set(value);
			}
		}
		/// <summary>
		/// Written from two places: the global last-error event handler and LastErrorSetHandler,
		/// which stores a value written from outside.
		/// </summary>
		private Toolkit.CMxString LastError
		{
			get
			{
				return this.InternalReferenceOnly.LastError;
			}

			set
			{
				this.InternalReferenceOnly.LastError.Set(value);
			}
		}

		private Toolkit.CMxString PR_EquipmentElementLevel
		{
			get
			{
				return this.InternalReferenceOnly.PR_EquipmentElementLevel;
			}

			set
			{
				this.InternalReferenceOnly.PR_EquipmentElementLevel.Set(value);
			}
		}

		private Toolkit.CMxBoolean Cfg_UseWriterID
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_UseWriterID;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_UseWriterID.Set(value);
			}
		}

		private Toolkit.CMxStringArray PR_Childs_Type
		{
			get
			{
				return this.InternalReferenceOnly.PR_Childs_Type;
			}

			set
			{
				this.InternalReferenceOnly.PR_Childs_Type.Set(value);
			}
		}

		private Toolkit.CMxString Doc_FilterField
		{
			get
			{
				return this.InternalReferenceOnly.Doc_FilterField;
			}

			set
			{
				this.InternalReferenceOnly.Doc_FilterField.Set(value);
			}
		}

		private Toolkit.CMxInteger Cfg_Service_MsgSize
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_Service_MsgSize;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_Service_MsgSize.Set(value);
			}
		}

		private Toolkit.CMxString Doc_State
		{
			get
			{
				return this.InternalReferenceOnly.Doc_State;
			}

			set
			{
				this.InternalReferenceOnly.Doc_State.Set(value);
			}
		}

		private Toolkit.CMxString PP_PerformanceState
		{
			get
			{
				return this.InternalReferenceOnly.PP_PerformanceState;
			}

			set
			{
				this.InternalReferenceOnly.PP_PerformanceState.Set(value);
			}
		}

		private Toolkit.CMxString PR_EndTime
		{
			get
			{
				return this.InternalReferenceOnly.PR_EndTime;
			}

			set
			{
				this.InternalReferenceOnly.PR_EndTime.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_Trigg_SaveProductionPerformance
		{
			get
			{
				return this.InternalReferenceOnly.PP_Trigg_SaveProductionPerformance;
			}

			set
			{
				this.InternalReferenceOnly.PP_Trigg_SaveProductionPerformance.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_AnyAsString
		{
			get
			{
				return this.InternalReferenceOnly.PP_AnyAsString;
			}

			set
			{
				this.InternalReferenceOnly.PP_AnyAsString.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_UseAny
		{
			get
			{
				return this.InternalReferenceOnly.PR_UseAny;
			}

			set
			{
				this.InternalReferenceOnly.PR_UseAny.Set(value);
			}
		}

		private Toolkit.CMxString Cfg_FileFolder
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_FileFolder;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_FileFolder.Set(value);
			}
		}

		private Toolkit.CMxString PP_EquipmentElementLevel
		{
			get
			{
				return this.InternalReferenceOnly.PP_EquipmentElementLevel;
			}

			set
			{
				this.InternalReferenceOnly.PP_EquipmentElementLevel.Set(value);
			}
		}

		private Toolkit.CMxString PR_ResponseState
		{
			get
			{
				return this.InternalReferenceOnly.PR_ResponseState;
			}

			set
			{
				this.InternalReferenceOnly.PR_ResponseState.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_Use_Location
		{
			get
			{
				return this.InternalReferenceOnly.PP_Use_Location;
			}

			set
			{
				this.InternalReferenceOnly.PP_Use_Location.Set(value);
			}
		}

		private Toolkit.CMxString PR_Any
		{
			get
			{
				return this.InternalReferenceOnly.PR_Any;
			}

			set
			{
				this.InternalReferenceOnly.PR_Any.Set(value);
			}
		}

		private Toolkit.CMxString PR_EquipmentID
		{
			get
			{
				return this.InternalReferenceOnly.PR_EquipmentID;
			}

			set
			{
				this.InternalReferenceOnly.PR_EquipmentID.Set(value);
			}
		}

		private Toolkit.CMxBoolean Trigg_SaveDocDBAttributes
		{
			get
			{
				return this.InternalReferenceOnly.Trigg_SaveDocDBAttributes;
			}

			set
			{
				this.InternalReferenceOnly.Trigg_SaveDocDBAttributes.Set(value);
			}
		}

		private Toolkit.CMxString Cfg_LocalStorageHost
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_LocalStorageHost;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_LocalStorageHost.Set(value);
			}
		}

		private Toolkit.CMxString PP_ID
		{
			get
			{
				return this.InternalReferenceOnly.PP_ID;
			}

			set
			{
				this.InternalReferenceOnly.PP_ID.Set(value);
			}
		}

		private Toolkit.CMxString PP_EquipmentID
		{
			get
			{
				return this.InternalReferenceOnly.PP_EquipmentID;
			}

			set
			{
				this.InternalReferenceOnly.PP_EquipmentID.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_Use_PerformanceState
		{
			get
			{
				return this.InternalReferenceOnly.PP_Use_PerformanceState;
			}

			set
			{
				this.InternalReferenceOnly.PP_Use_PerformanceState.Set(value);
			}
		}

		private Toolkit.CMxString PP_PublishedDate
		{
			get
			{
				return this.InternalReferenceOnly.PP_PublishedDate;
			}

			set
			{
				this.InternalReferenceOnly.PP_PublishedDate.Set(value);
			}
		}

		/// <summary>
		/// Read only once, in Initialize, where it is passed to xPP.setDateFormat; nothing shown
		/// here applies a later change of this attribute.
		/// </summary>
		private Toolkit.CMxString DateTimeFormat
		{
			get
			{
				return this.InternalReferenceOnly.DateTimeFormat;
			}

			set
			{
				this.InternalReferenceOnly.DateTimeFormat.Set(value);
			}
		}

		private Toolkit.CMxBoolean PP_Use_Any
		{
			get
			{
				return this.InternalReferenceOnly.PP_Use_Any;
			}

			set
			{
				this.InternalReferenceOnly.PP_Use_Any.Set(value);
			}
		}

		private Toolkit.CMxString PR_ProductionRequestID
		{
			get
			{
				return this.InternalReferenceOnly.PR_ProductionRequestID;
			}

			set
			{
				this.InternalReferenceOnly.PR_ProductionRequestID.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_Trigg_SaveProductionResponse
		{
			get
			{
				return this.InternalReferenceOnly.PR_Trigg_SaveProductionResponse;
			}

			set
			{
				this.InternalReferenceOnly.PR_Trigg_SaveProductionResponse.Set(value);
			}
		}

		private Toolkit.CMxString PR_StartTime
		{
			get
			{
				return this.InternalReferenceOnly.PR_StartTime;
			}

			set
			{
				this.InternalReferenceOnly.PR_StartTime.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_Trigg_GetSavedByIndex
		{
			get
			{
				return this.InternalReferenceOnly.PR_Trigg_GetSavedByIndex;
			}

			set
			{
				this.InternalReferenceOnly.PR_Trigg_GetSavedByIndex.Set(value);
			}
		}

		/// <summary>
		/// Updated on every call to openXmlFromLocalStorage: false when the storage open returns
		/// -2, true for any other return code. File-based opens leave it unchanged.
		/// </summary>
		private Toolkit.CMxBoolean License_IsLicensed
		{
			get
			{
				return this.InternalReferenceOnly.License_IsLicensed;
			}

			set
			{
				this.InternalReferenceOnly.License_IsLicensed.Set(value);
			}
		}

		private Toolkit.CMxString Cfg_SaveStorage
		{
			get
			{
				return this.InternalReferenceOnly.Cfg_SaveStorage;
			}

			set
			{
				this.InternalReferenceOnly.Cfg_SaveStorage.Set(value);
			}
		}

		private Toolkit.CMxBoolean PR_Trigg_GetSavedByID
		{
			get
			{
				return this.InternalReferenceOnly.PR_Trigg_GetSavedByID;
			}

			set
			{
				this.InternalReferenceOnly.PR_Trigg_GetSavedByID.Set(value);
			}
		}
		#endregion attribute getter and setter properties

		/// <summary>
        /// Constructor of the object script.
        /// </summary>
		public ProductionPerformanceRuntime() : base()
		{
            // InternalReferenceOnly must exist before anything else here, because every attribute
            // property dereferences it and the base class is given the same instance as its
            // object.
            this.InternalReferenceOnly = new ProductionPerformance();
			this.AObjectInstance = this.InternalReferenceOnly;

            this.RuntimeGetStatusDesc += new Toolkit.RuntimeGetStatusDescDelegate(this.ProductionPerformanceRuntime_RuntimeGetStatusDesc);

            this.RuntimeSetScanState += new Toolkit.RuntimeSetScanStateDelegate(this.ProductionPerformance_RuntimeSetScanState);

            this.RuntimeExecute += new Toolkit.RuntimeExecuteDelegate(this.ProductionPerformance_RuntimeExecute);

            this.RuntimeShutdown += new Toolkit.RuntimeShutdownDelegate(this.ProductionPerformance_RuntimeShutdown);

            this.RuntimeStartup += new Toolkit.RuntimeStartupDelegate(this.ProductionPerformance_RuntimeStartup);

            // Handles attribute writes that come in through the dynamic path: it stores the value
            // and logs a warning naming the attribute.
            this.RuntimeDynamic += new Toolkit.RuntimeDynamicSetHandlerDelegate(this.ProductionPerformanceRuntime_RuntimeDynamic);

            this.RuntimeInitialize += new ArchestrA.Toolkit.RuntimeInitializeDelegate(this.ProductionPerformanceRuntime_RuntimeInitialize);

            // Each name is the dotted attribute name; a write to that attribute runs the given
            // handler, and the handler must store e itself through SetHandlerValue or the written
            // value is not kept.
            this.RegisterRuntimeSetHandler("PP.Trigg.SaveProductionPerformance", this.PP_Trigg_SaveProductionPerformanceSetHandler);

            this.RegisterRuntimeSetHandler("PP.ID", this.PP_IDSetHandler);

            this.RegisterRuntimeSetHandler("PR.Trigg.SaveProductionResponse", this.PR_Trigg_SaveProductionResponseSetHandler);

            this.RegisterRuntimeSetHandler("PR.Trigg.GetSavedByIndex", this.PR_Trigg_GetSavedByIndexSetHandler);

            this.RegisterRuntimeSetHandler("PR.Trigg.GetSavedByID", this.PR_Trigg_GetSavedByIDSetHandler);

            this.RegisterRuntimeSetHandler("PP.Trigg.GetSavedByID", this.PP_Trigg_GetSavedByIDSetHandler);

            this.RegisterRuntimeSetHandler("Trigg.SaveDocDBAttributes", this.Trigg_SaveDocDBAttributesSetHandler);
            this.RegisterRuntimeSetHandler("LastError", this.LastErrorSetHandler);
            this.RegisterRuntimeSetHandler("LogLevel", this.LogLevelSetHandler);
		}
        /// <summary>
        /// Sets up the shared working data; any exception is logged with code 1010 and the object
        /// keeps running with whatever fields were assigned before the failure.
        /// </summary>
        private void ProductionPerformanceRuntime_RuntimeInitialize(object sender)
        {
            try
            {
                ParamList = new xParameter[] { new xParameter("test", "", "10", "Kg"), new xParameter("Temp", "", "40", "Kg") };
                ParentID = new string[] { "", "", "", "", "" };
                ParentIndex = new int[] { 0, 0, 0, 0, 0 };
                // The document object takes the current log level and the tag name from the global
                // parameters at the moment it is built.
                xPP = new B2MMLDocument.ProductionPerformance((int)LogLevel, cglobal_Parameters.sTagname);
                ParamList2 = new xParameter[] { new xParameter("Pressure", "", "330", "Psi") };

                Nodes = new xValuePair[] { new xValuePair("", "") };

                xQ = new xQuantity("8", "hours");

                // Both property slots get an empty xValue so that their value member is not null.
                xPropList = new xProperty[2];
                xPropList[0] = new xProperty();
                xPropList[0].value = new xValue("");
                xPropList[1] = new xProperty();
                xPropList[1].value = new xValue("");

                // The configured date format is handed to the document object once, here, and used
                // for dates it writes.
                xPP.setDateFormat(DateTimeFormat.Value);
            }
            catch (Exception ex)
            {
                LogError("1010 | RuntimeInitialize Exception:"); this.LogException(ex);
            }
        }

        /// <summary>
        /// Turns triggers into pulses: a handler sets triggered after its work, and on the next
        /// scan every trigger attribute that is still true is set to false. A handler that returns
        /// early never sets triggered, so nothing is reset until some other trigger completes.
        /// </summary>
        private void ProductionPerformance_RuntimeExecute(object sender)
        {
            if (triggered)
            {
                if (PP_Trigg_GetSavedByID.Value) { PP_Trigg_GetSavedByID.Value = false; }
                if (PP_Trigg_SaveProductionPerformance.Value) { PP_Trigg_SaveProductionPerformance.Value = false; }
                if (PR_Trigg_GetSavedByID.Value) { PR_Trigg_GetSavedByID.Value = false; }
                if (PR_Trigg_GetSavedByIndex.Value) { PR_Trigg_GetSavedByIndex.Value = false; }
                if (PR_Trigg_SaveProductionResponse.Value) { PR_Trigg_SaveProductionResponse.Value = false; }
                if (Trigg_SaveDocDBAttributes.Value) { Trigg_SaveDocDBAttributes.Value = false; }
                triggered = false;
            }
        }

        /// <summary>
        /// Drops the global error subscription made at startup before the object goes away.
        /// </summary>
        private void ProductionPerformance_RuntimeShutdown(object sender)
        {
            this.UnSubscribe_To_Last_Error();
            this.AdviseOnlyActivateAttributes();
        }

        /// <summary>
        /// Prepares logging and reports version data; the tag name and logger set here are used by
        /// every later handler.
        /// </summary>
        private void ProductionPerformance_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
        {
            // Asks for scan state off as startup begins.
            this.SetScanState(false);
            this.AdviseOnlySuspendAttributes();
            try
            {
                // The tag name becomes the global name passed to the document library on every
                // call; if reading it throws, a fixed name is used instead.
                if (Tagname != null)
                {
                cglobal_Parameters.sTagname = Tagname;
                }
            }
            catch
            {
                cglobal_Parameters.sTagname = "Production Performance Object";
            }
            // The logger routes through this object's LogError, LogWarning and LogInfo methods and
            // tags messages with the global name.
            wwLog_Adv_Logging_For_WW = new wwLog(LogError, LogWarning, LogInfo, cglobal_Parameters.sTagname);
            // The global diagnostic level starts from LogLevel; LogLevelSetHandler updates it when
            // the attribute changes.
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;
            this.Subscribe_To_Last_Error();
            DateTime dt;
            string sTemp;
            System.Reflection.Assembly a;
            // The build time is derived from the version numbers: Build counts days added to the
            // base date in the code and Revision counts two-second steps. For example, Build 100
            // and Revision 3600 give 100 days after the base, plus 7200 seconds, which is two
            // hours.
            dt = new DateTime(2000, 1, 1).AddDays(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build).AddSeconds(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
            a = System.Reflection.Assembly.GetExecutingAssembly();
            sTemp = "";
            // Version lines are only written when diagnostic level 1 passes the logger's check.
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                sTemp = ": Object runtime version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + dt.ToLongDateString() + " : " + dt.ToLongTimeString();
                wwLog_Adv_Logging_For_WW.Info(sTemp, "RuntimeVersion", 111);
                sTemp = "" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + dt.ToShortDateString() + " : " + dt.ToShortTimeString() + "";
            }
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                try
                {
                    // Reports the version of the assembly that holds the document type, using the
                    // same date calculation. Any exception is logged with code 1002 and startup
                    // continues.
                    a = System.Reflection.Assembly.GetAssembly((xPP).GetType());
                    dt = new DateTime(2000, 1, 1).AddDays(a.GetName().Version.Build).AddSeconds(a.GetName().Version.Revision * 2);
                    sTemp = "Version: " + a.GetName().Version.ToString() + " Build: " + dt.ToLongDateString() + " : " + dt.ToLongTimeString();
                    wwLog_Adv_Logging_For_WW.Info("loaded B2MMLDocument library version " + sTemp, "RuntimeInitialize", 1023);
                }
                catch (Exception ex)
                {
                    wwLog_Adv_Logging_For_WW.Exception("ProductionPerformanceRuntime_RuntimeInitialize", "ProductionPerformanceRuntime_RuntimeInitialize", ex, 1002);
                }
            }
        }
        private void AdviseOnlySuspendAttributes()
		{
            if (this.AdviseOnlyActiveEnabled)
			{
			}
		}

        private void AdviseOnlyActivateAttributes()
		{
			if (this.AdviseOnlyActiveEnabled)
			{
			}
		}

        private void ProductionPerformance_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
		{
        }

        /// <summary>
        /// Every detailed error code falls through to default, which takes the status text from
        /// GetText for that code; the unchecked block keeps the cast from raising an overflow
        /// error.
        /// </summary>
        private void ProductionPerformanceRuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
		{
			unchecked
			{
                switch (e.detailedErrorCode)
				{

					default:
                        e.status = this.GetText((Int32)e.detailedErrorCode);
						break;
				}
			}
		}

        private void ProductionPerformanceRuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
		{
            // Reads the attribute name only for the warning text; the value itself is written
            // through SetValue with the same attribute and primitive ids.
            string attrName = (string)this.Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.idxAttribPropName);
            this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            this.LogWarning(String.Format("Uknown set handler for attribute '{0}'", attrName));
        }

        /// <summary>
        /// Stores the new document ID; the trigger handlers read PP_ID later and copy it into
        /// ParentID[0], so setting the ID alone opens nothing.
        /// </summary>
        private void PP_IDSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
 
             PP_ID.SetHandlerValue = e;
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                wwLog_Adv_Logging_For_WW.Info("PP_ID = " + (string)e.Value, "SetHandler", 1001);
            }

        }

        /// <summary>
        /// Adds or updates a performance node in the document named by PP_ID and saves it. The
        /// steps run in this order: set remote address, open, add node, optional Any, then save.
        /// The open must come before the add so that the change goes into the existing document
        /// rather than an empty one.
        /// </summary>
        private void PP_Trigg_SaveProductionPerformanceSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
            string sDescription = null;
            string sPerf = null;
            if ((bool)e.Value)
            {
                if (Cfg_UseLocalStorage.Value)
                {
                    // The storage host must be set before openXmlFromLocalStorage, which talks to
                    // that address.
                    xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
                }
                ParentID[0] = PP_ID.Value;
                Int16 err;
                if (Cfg_UseLocalStorage.Value)
                {
                    // Only -2 stops the handler here; any other code from the open goes on to the
                    // add and save steps. Returning early also skips storing e, so the trigger
                    // attribute keeps its old value.
                    err = openXmlFromLocalStorage(ParentID[0]);
                    if (err == -2)
                    {
                        //  License Violation!!  Exit here
                        return;
                    }
                }
                else
                {
                    // A null path means the ID would resolve outside the configured folder;
                    // getLocalFilePath has already logged that, so the handler just returns.
                    string sFile = getLocalFilePath(ParentID[0]);
                    if (sFile == null)
                    {
                        return;
                    }
                    err = xPP.openXmlFromLocalFile(sFile);
                }

                B2MMLDocument.xLocation xL = null;
                if (PP_Use_Location.Value)
                {
                    xL = new B2MMLDocument.xLocation(PP_EquipmentID.Value, PP_EquipmentElementLevel.Value);
                }
                // sPerf stays null unless the state is both enabled and not empty. For example,
                // with PP_Use_PerformanceState true but an empty state, null is passed on.
                if ((PP_Use_PerformanceState.Value) & (PP_PerformanceState.Value != ""))
                {
                    sPerf = PP_PerformanceState.Value;
                }
                // An empty description is passed on as null rather than as an empty string.
                if ((PP_Description.Value != ""))
                {
                    sDescription = PP_Description.Value;
                }
                // The global name, the document ID and the schedule ID are passed together with
                // the optional location, state and description built above.
                xPP.addProductionPerformance(cglobal_Parameters.sTagname, ParentID[0], PP_ProductionScheduleID.Value, xL, sPerf, sDescription);
                if (PP_Use_Any.Value)
                {
                    // PP_AnyAsString tells the document call how to treat the PP_Any text.
                    xPP.addAnyToProductionPeformance(PP_Any.Value, PP_AnyAsString.Value);
                }
                if (Cfg_UseLocalStorage.Value)
                {
                    // The writer ID uses the object's own tag name, with the fixed kind "PP".
                    if (Cfg_UseWriterID.Value) { xPP.setWriterID(this.Tagname.ToString(), "PP"); }
                    // Cfg_UseSaveStorage picks Cfg_SaveStorage as the target store; otherwise the
                    // store the document was opened from, Cfg_Storage, is used.
                    if (Cfg_UseSaveStorage.Value)
                    {
                        xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", this.Cfg_SaveStorage.Value);
                    }
                    else
                    {
                        xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", this.Cfg_Storage.Value);
                    }
                }
                else
                {
                    // This is the same folder, ID and ".xml" string that getLocalFilePath returned
                    // above for this ID.
                    xPP.saveXml(Cfg_FileFolder.Value + "\\" + ParentID[0] + ".xml");
                }
                triggered = true;
            }
 
            // Stored after the work so that a true write stays visible until RuntimeExecute clears
            // it on the next scan.
            PP_Trigg_SaveProductionPerformance.SetHandlerValue = e;
		}
        /// <summary>
        /// Adds a production response under the performance named by PP_ID, keyed by PR_ID, then
        /// saves the document in the same way as the performance handler.
        /// </summary>
        private void PR_Trigg_SaveProductionResponseSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
            string sPerf = null;
            if ((bool)e.Value)
            {
                ParentID[0] = PP_ID.Value;
               
                Int16 err;
                if (Cfg_UseLocalStorage.Value)
                {
                    xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
                    err = openXmlFromLocalStorage(ParentID[0]);
                    if (err == -2)
                    {
                        //  License Violation!!  Exit here
                        return;
                    }
                }
                else
                {
                    string sFile = getLocalFilePath(ParentID[0]);
                    if (sFile == null)
                    {
                        return;
                    }
                    err = xPP.openXmlFromLocalFile(sFile);
                }

                B2MMLDocument.xLocation xL = null;
                // The response ID becomes the second level of the shared path, which
                // addAnyToaddAnyToProductionResponse uses together with ParentIndex.
                ParentID[1] = PR_ID.Value;
                if (PR_Use_Location.Value)
                {
                    xL = new B2MMLDocument.xLocation(PR_EquipmentID.Value, PR_EquipmentElementLevel.Value);
                }
                // As with the performance state, sPerf stays null unless the response state is
                // enabled and not empty.
                if ((PR_Use_ResponseState.Value) & (PR_ResponseState.Value != ""))
                {
                    sPerf = PR_ResponseState.Value;
                }
                // The response index and rule ID are passed through as they stand, with no check
                // for empty values.
                xPP.addProductionResponse(cglobal_Parameters.sTagname,ParentID[0], ParentID[1], PR_ProductionRequestID.Value, PR_ProductionResponseIndex.Value, xL, sPerf, PR_ProductionRuleID.Value);
                if (PR_UseAny.Value)
                {
                    // ParentID and ParentIndex locate the response just added; this only works
                    // because ParentID[1] was set above.
                    xPP.addAnyToaddAnyToProductionResponse(cglobal_Parameters.sTagname, ParentID, ParentIndex, PR_Any.Value, PR_AnyAsString.Value);
                }
                // triggered is set before the save, so the trigger is reset on the next scan even
                // if the save throws.
                triggered = true;
                if (Cfg_UseLocalStorage.Value)
                {
                    if (Cfg_UseWriterID.Value) { xPP.setWriterID(this.Tagname.ToString(), "PP"); }
                    if (Cfg_UseSaveStorage.Value)
                    {
                        xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", this.Cfg_SaveStorage.Value);
                    }
                    else
                    {
                        xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", this.Cfg_Storage.Value);
                    }
                }
                else
                {
                    xPP.saveXml(Cfg_FileFolder.Value + "\\" + ParentID[0] + ".xml");
                }
                
            }
 
            // The value is stored whether or not it was true, and logged when diagnostic level 1
            // is on.
            PR_Trigg_SaveProductionResponse.SetHandlerValue = e;
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                wwLog_Adv_Logging_For_WW.Info("PR_Trigg_SaveProductionResponse = " + e.Value.GetString(), "SetHandler", 1002);
            }
		}
        /// <summary>
        /// Opens the document named by PP_ID and copies the performance node's values, child counts
        /// and location into the PP attributes.
        /// </summary>
        private void PP_Trigg_GetSavedByIDSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
               if ((bool)e.Value)
            {
                ParentID[0] = PP_ID.Value;
                Int16 i, err;
                if (Cfg_UseLocalStorage.Value)
                {
                    xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
                    err = openXmlFromLocalStorage(ParentID[0]);
                    if (err == -2)
                    {
                        //  License Violation!!  Exit here
                        return;
                    }
                }
                else
                {
                    string sFile = getLocalFilePath(ParentID[0]);
                    if (sFile == null)
                    {
                        return;
                    }
                    err = xPP.openXmlFromLocalFile(sFile);
                }

                List<xValuePair> ValList;
                List<xNodeCount> CntList;
                    // This instance is replaced by the out value from getProductionPerformance.
                    B2MMLDocument.xLocation xL = new B2MMLDocument.xLocation();
                    //get the set of values of the PP object
                    xPP.getProductionPerformance(ParentID, ParentIndex, out ValList, out xL, out CntList);
                    //add these values to the object itself...
                    if (ValList != null)
                    {
                        // Only names listed in the switch are applied; others are ignored.
                        // Attributes whose name is missing from a non-null list keep their earlier
                        // values. For example, a list holding only ID and Description leaves
                        // PP_PublishedDate as it was.
                        foreach (xValuePair pair in ValList)
                        {
                            switch (pair.mName)
                            {
                                case "ID":
                                    {
                                        PP_ID.Value = pair.mValue;
                                        break;
                                    }
                                    case "ProductionScheduleID":
                                    {
                                        PP_ProductionScheduleID.Value = pair.mValue;
                                        break;
                                    }
                                case "PublishedDate":
                                    {
                                        PP_PublishedDate.Value = pair.mValue;
                                        break;
                                    }
                                case "Description":
                                    {
                                        PP_Description.Value = pair.mValue;
                                        break;
                                    }
                                case "PerformanceState":
                                    {
                                        PP_PerformanceState.Value = pair.mValue;
                                        // Reading a state back also turns on its use flag, so a
                                        // later save writes it again.
                                        PP_Use_PerformanceState.Value = true;
                                        break;
                                    }
                                    case "Any":
                                    {
                                        PP_Any.Value = pair.mValue;
                                        // Any read from a document is always marked as string
                                        // content and enabled.
                                        PP_AnyAsString.Value = true;  //default Any to context
                                        PP_Use_Any.Value = true;
                                        break;
                                    }
                                
                            }
                        }
                    }
                    else
                    {
                        // A null list means no performance node was returned, so the text
                        // attributes are cleared; the use flags keep their earlier values.
                        PP_ID.Value = "";
                        PP_Any.Value = "";
                        PP_ProductionScheduleID.Value = "";
                        PP_PublishedDate.Value = "";
                        PP_Description.Value = "";
                        PP_PerformanceState.Value = "";
                    }
                    //child classes and counts
                    for (i = 1; i < PP_Childs_Count.Length; i++)
                    {
                        PP_Childs_Count[i] = 0;
                        PP_Childs_Type[i] = "";
                    }
                    // Child entries are written from index 1 upward, in list order. For example, a
                    // list ("A",3),("B",1) gives count 3 and type "A" in slot 1, count 1 and type
                    // "B" in slot 2, and 0 and "" in every later slot, which the loop above
                    // cleared.
                    i = 1;
                    if (CntList != null)
                    {
                        foreach (xNodeCount pair in CntList)
                        {
                            PP_Childs_Count[i] = pair.mValue;
                            PP_Childs_Type[i] = pair.mName;
                            i = (short)(i + 1);
                        }
                    }
                    if (xL != null)
                    {
                        // PP_Use_Location is only ever set to true here; an empty location leaves
                        // the flag as it was while the ID and level are overwritten with empty
                        // text.
                        if (xL.mEquipmentID != "" || xL.mEquipmentElementLevel != "")
                        {
                            PP_Use_Location.Value = true;
                        }
                        PP_EquipmentID.Value = xL.mEquipmentID;
                        PP_EquipmentElementLevel.Value = xL.mEquipmentElementLevel;
                    }
                    else
                    {
                        PP_EquipmentID.Value = "";
                        PP_EquipmentElementLevel.Value = "";
                    }
                triggered = true;
                }

                PP_Trigg_GetSavedByID.SetHandlerValue = e;
		}
        /// <summary>
        /// Reads the response by its ID (PR_ID); the shared work happens in getSavedPR.
        /// </summary>
        private void PR_Trigg_GetSavedByIDSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
            if ((bool)e.Value)
            {
                // e.Value is true inside this branch, so getSavedPR always receives true for
                // newValue.
                getSavedPR(false, (bool)e.Value);
                triggered = true;
            }
            PR_Trigg_GetSavedByID.SetHandlerValue = e;
		}
        /// <summary>
        /// Reads the response by its position (PR_ProductionResponseIndex) instead of by ID.
        /// </summary>
        private void PR_Trigg_GetSavedByIndexSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
			if ((bool)e.Value)
			{
                getSavedPR(true, (bool)e.Value);
                triggered = true;
			}

            PR_Trigg_GetSavedByIndex.SetHandlerValue = e;
		}
        /// <summary>
        /// Shared reader for both response triggers. IndexAsID chooses lookup by position or by ID,
        /// and the values found are copied into the PR attributes using the same rules as the
        /// performance read. newValue must be true or nothing happens.
        /// </summary>
        private void getSavedPR(bool IndexAsID, bool newValue)
        {
                Int16 i, err;
                // Local arrays are built on every call so that the index lookup never changes the
                // shared ParentID or ParentIndex.
                int[] PrIndex = new int[5] { 0, 0, 0, 0, 0 };
                string[] PRParentID = new string[] { "", "", "", "", "" };
                if (newValue)
                {
                    ParentID[0] = PP_ID.Value;
                    if (Cfg_UseLocalStorage.Value)
                    {
                        xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
                        err = openXmlFromLocalStorage(ParentID[0]);
                        if (err == -2)
                        {
                            //  License Violation!!  Exit here
                            return;
                        }
                    }
                    else
                    {
                        string sFile = getLocalFilePath(ParentID[0]);
                        if (sFile == null)
                        {
                            return;
                        }
                        // The return code of the file open is not kept; a missing file still goes
                        // on to the lookup below.
                        xPP.openXmlFromLocalFile(sFile);
                    }

                    List<xValuePair> ValList;
                    List<xNodeCount> CntList;
                    B2MMLDocument.xLocation xL = new B2MMLDocument.xLocation();
                    // Set in both modes, but only the ID lookup reads it.
                    ParentID[1] = PR_ID.Value;
                    if (IndexAsID)
                    {
                        // Builds a path that holds only the performance ID, plus a position for
                        // the response. For example, with PR_ProductionResponseIndex 2, PrIndex
                        // becomes {0,2,0,0,0} and PRParentID becomes {PP_ID,"","","",""}.
                        PrIndex[0] = ParentIndex[0];
                        PRParentID[0] = ParentID[0];
                        PRParentID[1] = "";
                        PrIndex[1] = PR_ProductionResponseIndex.Value;
                        xPP.getProductionResponse(PRParentID, PrIndex, out ValList, out xL, out CntList);
                    }
                    else
                    {
                    //get the set of values of the PR object
                        xPP.getProductionResponse(ParentID, ParentIndex, out ValList, out xL, out CntList);
                    }
                   
                    // Names not present in a non-null list keep their earlier PR values; a null
                    // list clears the text attributes but not the use flags.
                    if (ValList != null)
                    {
                        foreach (xValuePair pair in ValList)
                        {
                            switch (pair.mName)
                            {
                                case "ID":
                                    {
                                        PR_ID.Value = pair.mValue;
                                        break;
                                    }
                                case "ProductionRequestID":
                                    {
                                        PR_ProductionRequestID.Value = pair.mValue;
                                        break;
                                    }
                                case "ProductionRuleID":
                                    {
                                        PR_ProductionRuleID.Value = pair.mValue;
                                        break;
                                    }
                                case "StartTime":
                                    {
                                        PR_StartTime.Value = pair.mValue;
                                        break;
                                    }
                                case "EndTime":
                                    {
                                        PR_EndTime.Value = pair.mValue;
                                        break;
                                    }
                                case "ResponseState":
                                    {
                                        PR_ResponseState.Value = pair.mValue;
                                        PR_Use_ResponseState.Value = true;
                                        break;
                                    }
                                case "Any":
                                    {
                                        PR_Any.Value = pair.mValue;
                                        // As with the performance read, Any read from the document
                                        // is marked as string content and enabled.
                                        PR_AnyAsString.Value = true;  //default Any to context
                                        PR_UseAny.Value = true;
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        PR_ID.Value = "";
                        PR_Any.Value = "";
                        PR_ProductionRequestID.Value = "";
                        PR_ProductionRuleID.Value = "";
                        PR_StartTime.Value = "";
                        PR_EndTime.Value = "";
                        PR_ResponseState.Value = "";
                    }
                    //child classes and counts
                    for (i = 1; i < PR_Childs_Count.Length; i++)
                    {
                        PR_Childs_Count[i] = 0;
                        PR_Childs_Type[i] = "";
                    }
                    // Child counts and types are laid out from index 1 upward, in the same way as
                    // the performance child arrays.
                    i = 1;
                    if (CntList != null)
                    {
                        foreach (xNodeCount pair in CntList)
                        {
                            PR_Childs_Count[i] = pair.mValue;
                            PR_Childs_Type[i] = pair.mName;
                            i = (short)(i + 1);
                        }
                    }
                    if (xL != null)
                    {
                        // PR_Use_Location is only ever set to true here, never back to false.
                        if (xL.mEquipmentID != "" || xL.mEquipmentElementLevel != "")
                        {
                            PR_Use_Location.Value = true;
                        }
                        PR_EquipmentID.Value = xL.mEquipmentID;
                        PR_EquipmentElementLevel.Value = xL.mEquipmentElementLevel;
                    }
                    else
                    {
                        PR_EquipmentID.Value = "";
                        PR_EquipmentElementLevel.Value = "";
                    }
                    

                }
        }
        /// <summary>
        /// Writes the Doc_State, Doc_FilterField and Doc_Spare1 attributes for the document in
        /// ParentID[0], which holds whatever ID the last handler used; it stays empty if no handler
        /// has run since Initialize. With file storage nothing is written, but the trigger still
        /// pulses.
        /// </summary>
        private void Trigg_SaveDocDBAttributesSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
		{
            if ((bool)e.Value)
            {
                triggered = true;
                if (Cfg_UseLocalStorage.Value)
                {
                    xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
                    // Always targets Cfg_Storage, even when the save handlers would have used
                    // Cfg_SaveStorage.
                    xPP.updateTableFields(cglobal_Parameters.sTagname, ParentID[0], Doc_State.Value, Doc_FilterField.Value, Doc_Spare1.Value, this.Cfg_Storage.Value);
                }
            }
            Trigg_SaveDocDBAttributes.SetHandlerValue = e;
		}
        /// <summary>
        /// Stores the level first so that the cast below reads the new value; a level above 0 logs
        /// a warning, and the global diagnostic level is then updated for the whole library.
        /// </summary>
        private void LogLevelSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            this.LogLevel.SetHandlerValue = e;
            if ((int)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel, "Diagnostic", 2001);
            }
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;
        }
        private void LastErrorSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            this.LastError.SetHandlerValue = e;
        }
        /// <summary>
        /// Wraps the storage open and keeps License_IsLicensed in step with it: -2 clears the flag
        /// and logs error 2222, while any other code, including other failures, sets it to true.
        /// The raw code is returned so that callers can stop on -2.
        /// </summary>
        private Int16 openXmlFromLocalStorage(string ID_)
        {
            Int16 retcode = 0;
            // Cfg_Service_MsgSize is passed to the storage open as an int.
            retcode = xPP.openXmlFromLocalStorage(cglobal_Parameters.sTagname, ID_, Cfg_Storage.Value, (int)Cfg_Service_MsgSize);
            if (retcode == -2)
            {
                License_IsLicensed.Value = false;
                wwLog_Adv_Logging_For_WW.Error("Equipment limit exceeded. Please, check SMC console logs were XMLServiceHost object is deployed for details.", "license_Equipment", 2222);
            }
            else
            {
                License_IsLicensed.Value = true;
            }
            return retcode;
        }
        /// <summary>
        /// Builds folder + "\\" + ID + ".xml" and only returns it when the resolved full path
        /// starts with the resolved folder path. For example, folder C:\Docs with ID A1 gives
        /// C:\Docs\A1.xml, which is returned; ID ..\A1 resolves to C:\A1.xml, which does not start
        /// with C:\Docs\, so error 1030 is logged and null is returned.
        /// </summary>
        private string getLocalFilePath(string ID_)
        {
            string sPath = Cfg_FileFolder.Value + "\\" + ID_ + ".xml";
            try
            {
                // The trailing separator stops a sibling folder whose name starts the same way
                // (C:\DocsOld) from matching C:\Docs.
                string sFolder = System.IO.Path.GetFullPath(Cfg_FileFolder.Value + "\\");
                string sFull = System.IO.Path.GetFullPath(sPath);
                if (sFull.StartsWith(sFolder, StringComparison.OrdinalIgnoreCase))
                {
                    return sPath;
                }
            }
            catch (Exception)
            {
            }
            // Reached both when the path falls outside the folder and when GetFullPath throws on
            // an invalid path.
            wwLog_Adv_Logging_For_WW.Error("Document ID '" + ID_ + "' does not name a file inside the configured file folder.", "File_Path", 1030);
            return null;
        }
    }
}
