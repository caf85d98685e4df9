/*
 * Runs an object under the host runtime that checks licensing, hosts a local WCF service and moves
 * queued messages into the object's message attributes. The constructor wires the runtime events
 * and the per-attribute set handlers. Startup builds the logger and the license helper and
 * subscribes to the global counter events in cglobal_Parameters, and going on scan runs the first
 * license check and starts the service when licensed. Each execute scan rechecks the license once
 * a minute; while licensed it also handles a requested restart, compacts acknowledged message
 * slots and fills free slots from the shared AppDomain queue. License state lives in the License_*
 * attributes and the four limit counters of cglobal_Parameters, and the service reads its settings
 * from AppDomain data that WCF_Service_Start writes.
 */
using ArchestrA.Log;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.AppDomainTest;
using BelroLix;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;
using System.ServiceModel;
using ArchestrA.Core;
using ArchestrA.Toolkit.AppObjectCommandParserLibrary;
using AppDomainTest65;

namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// GuidAttribute fixes the COM identity of the class instead of letting one be generated from
    /// the type.
    /// </summary>
    [Guid("dde30397-cd68-4007-b96c-2db3670186af")]
    public class AppDomainTestRuntime : RuntimeBase
    {
        /// <summary>
        /// Start of the current demo grace window. It is set at construction and reset by every
        /// check that gets a server license of level 1, 2 or 3, so Demo_Mode measures its minutes
        /// from the last successful server check.
        /// </summary>
        DateTime DateTime_Grace_Mode_Start;
        /// <summary>
        /// Length in minutes of the demo grace window that Demo_Mode allows when no license is
        /// held.
        /// </summary>
        const int int_Minutes_Left_Demo_Mode_ = 60;

        /// <summary>
        /// Records whether the last Demo_Mode call found time left; the setter writes only when the
        /// value actually changes.
        /// </summary>
        private bool bool_Demo_Mode
        {
            get { return this._bool_Demo_Mode; }
            set
            {
                if (this._bool_Demo_Mode != value)
                {
                    this._bool_Demo_Mode = value;
                }
            }
        }

        bool _bool_Demo_Mode;
        /// <summary>
        /// Whole minutes left in the grace window as last computed by Demo_Mode; starts at the full
        /// window length.
        /// </summary>
        int int_Minutes_Left_Demo_Mode;
		
        /// <summary>
        /// Holds the attribute objects that every private accessor property below reads and writes;
        /// created once in the constructor and handed to the base as AObjectInstance.
        /// </summary>
        AppDomainTest InternalReferenceOnly;

        public AppDomainTestRuntime() :
            base()
        {
            // Starting the grace window here gives a fresh object its full demo time before a
            // server license is required.
            DateTime_Grace_Mode_Start = DateTime.Now;
            int_Minutes_Left_Demo_Mode = int_Minutes_Left_Demo_Mode_;
            // Stays -1 until the first server query, when Check_License_Server overwrites it with
            // the level that LicServRuntime_M reports.
            this.int_Server_Lic_Level = -1;
            // The execute handler runs a license check once more than this many minutes have
            // passed since DateTime_Last.
            int_Minutes = 1; // 1min
            // Lets the first license failure be logged; Check_License clears it after a failure
            // and RestartSetHandler sets it again.
            bool_Log_License_Error = true;

            InternalReferenceOnly = new AppDomainTest();

            this.AObjectInstance = InternalReferenceOnly;
            // Host lifecycle events, namely status text, scan-state changes, periodic execute,
            // shutdown, startup and initialize, all route into the handlers further down.
            RuntimeGetStatusDesc += new RuntimeGetStatusDescDelegate(AppDomainTestRuntime_RuntimeGetStatusDesc);
            RuntimeSetScanState += new RuntimeSetScanStateDelegate(AppDomainTest_RuntimeSetScanState);
            RuntimeExecute += new RuntimeExecuteDelegate(AppDomainTest_RuntimeExecute);
            RuntimeShutdown += new RuntimeShutdownDelegate(AppDomainTest_RuntimeShutdown);
            RuntimeStartup += new RuntimeStartupDelegate(AppDomainTest_RuntimeStartup);
            // Writes to any attribute without a registered set handler fall through to
            // AppDomainTestRuntime_RuntimeDynamic.
            RuntimeDynamic += new RuntimeDynamicSetHandlerDelegate(AppDomainTestRuntime_RuntimeDynamic);
            RuntimeInitialize += new RuntimeInitializeDelegate(AppDomainTestRuntime_RuntimeInitialize);

            

            // Each registration binds a writable attribute name to the method that accepts writes
            // to it from outside and reacts to them.
            this.RegisterRuntimeSetHandler("Values", this.ValuesSetHandler);
            this.RegisterRuntimeSetHandler("Selected.ID", this.Selected_IDSetHandler);
            this.RegisterRuntimeSetHandler("LastError", LastErrorSetHandler);
            this.RegisterRuntimeSetHandler("Messages.Ack", Messages_AckSetHandler);
            this.RegisterRuntimeSetHandler("License.DemoKey", License_DemoKeySetHandler);
            this.RegisterRuntimeSetHandler("License.IsLicensed", License_IsLicensedSetHandler);

            this.RegisterRuntimeSetHandler("Cfg.DB.Enabled", Cfg_DB_EnabledSetHandler);

            this.RegisterRuntimeSetHandler("LicenseServer.Port", LicenseServer_PortSetHandler);
            this.RegisterRuntimeSetHandler("LicenseServer.IP", LicenseServer_IPSetHandler);
            this.RegisterRuntimeSetHandler("LicenseServer.CustomerID", LicenseServer_CustomerIDSetHandler);
            this.RegisterRuntimeSetHandler("LicenseServer.Cfg", LicenseServer_CfgSetHandler);
            this.RegisterRuntimeSetHandler("Cfg.DBServerName", Cfg_DBServerNameSetHandler);
            this.RegisterRuntimeSetHandler("LogLevel", LogLevelSetHandler);

         
           this.RegisterRuntimeSetHandler("License.Limit.Platforms", License_Limit_PlatformsSetHandler);
		   this.RegisterRuntimeSetHandler("License.Used.Equipments", License_Used_EquipmentsSetHandler);
           this.RegisterRuntimeSetHandler("License.Used.Instances", License_Used_InstancesSetHandler);
           this.RegisterRuntimeSetHandler("License.Used.XMLDefinitions", License_Used_XMLDefinitionsSetHandler);
         
           this.RegisterRuntimeSetHandler("Restart", RestartSetHandler);
           this.RegisterRuntimeSetHandler("License.Limit.XMLDefinitions", License_Limit_XMLDefinitionsSetHandler);
		   this.RegisterRuntimeSetHandler("License.Limit.Equipments", License_Limit_EquipmentsSetHandler);
		   this.RegisterRuntimeSetHandler("License.Limit.Instances", License_Limit_InstancesSetHandler);
           this.RegisterRuntimeSetHandler("License.Used.Platforms", License_Used_PlatformsSetHandler);
           this.RegisterRuntimeSetHandler("License.Mode", License_ModeSetHandler);
       	    this.RegisterRuntimeSetHandler("LicenseServer.Mode", LicenseServer_ModeSetHandler);
      
          
            
            // This logger forwards errors, warnings and info to the base logging methods and looks
            // up message texts through MyGetText; it is passed to LicServRuntime_M below.
            m_log = new AALog("XMLServiceHost",
         										new AALogMsg(LogError),
         										new AALogMsg(LogWarning),
         										new AALogMsg(LogInfo),
         										new AAGetText(MyGetText));

            int[] pProdLicMode;
            int[] IIP_Admin_FS = { 1, 3, 0 };//Plus=2, Advanced=3 Basic=1
            pProdLicMode = IIP_Admin_FS;

            // LicServRuntime_M is the object that Check_License_Server asks for a license level
            // and a mode string; AppDomainTest_RuntimeStartup later hands it the LicenseServer
            // attributes.
            LicServRuntime_M = new LicServRuntime (this,
                                                    "XMLServiceHost",
                                                    m_log,
                                                    "PR 001 95",
                                                    "1.1",
                                                    pProdLicMode);
            
            
        }
        
        #region License utility functions
        /// <summary>
        /// Returns the localized text for id, or def when the lookup gives an empty string.
        /// </summary>
        public string MyGetText(string id, string def)
        {
            string str = GetText(id);
            if (str.Length == 0)
            {
                str = def;
            }
            return str;
        }

        /// <summary>
        /// Validates the locally stored demo key and returns true when Check_Demo_License_Key
        /// reports 0. On a non-zero code it writes a timestamped reason into License_Mode and logs
        /// it while bool_Log_License_Error is set. bSilent suppresses the log for the not-found and
        /// invalid cases, but not for an expired key. Exceptions are logged and count as
        /// unlicensed.
        /// </summary>
        bool Check_License(bool bSilent)
		{
			// Only filled in when the key has expired, so that the message for case 2 can show the
			// expiry time.
			DateTime DateTime_ToDemo = new DateTime();
            try
            {
                int int_FullLic = -1;
				int int_DemoLic = Check_Demo_License_Key(License_DemoKey, out DateTime_ToDemo);
				
				
				if ((int_DemoLic == 0) || (int_FullLic == 0))
                {
                    return true;
                }
				else
				{                
				
					// Maps the demo result to a reason: -1 means no key or no license helper, 1
					// means the key text did not decrypt, and 2 means the key decrypted but its
					// end time has passed.
					switch (int_DemoLic)
					{
						case -1:	// local check unsuccessful
							License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Valid local demo license is not found.");
							if (!bSilent && bool_Log_License_Error)
							{
								wwLog_Adv_Logging_For_WW.Error("Valid local demo license is not found.", "License", 1102);
							}						
							break;
						case 1:	// local check failure
							License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Local license: Invalid Demo license key.");
							if (!bSilent && bool_Log_License_Error)
							{
								wwLog_Adv_Logging_For_WW.Error("Local license: Invalid Demo license key.", "License", 2767);
							}							
							break;
						case 2:	// demo key is expired
							string sE = "Local Demo license key has expired: " + DateTime_ToDemo.ToString();
							License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + sE);
							
							if (bool_Log_License_Error)
							{
								wwLog_Adv_Logging_For_WW.Error(sE, "License", 36767);
							}						
							break;
					}
					switch (int_FullLic)
					{
						case -1:	// local check unsuccessful
							License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " |  Valid local license is not found.");
							if (!bSilent && bool_Log_License_Error)
							{
								wwLog_Adv_Logging_For_WW.Error("Valid local license is not found.", "License", 16112);
							}						
							break;
						case 0:	// ok
							break;
						case 1:	// local check failure
							break;
					}
					// Cleared on every failed check, so a failure that repeats each minute is
					// logged once; the timestamped License_Mode text is still refreshed each time.
					bool_Log_License_Error = false;
					return false;
				}
				
            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception("Check_License () ", "License", e, 12);
                return false;
            }
        }

		/// <summary>
		/// Decrypts sKey with the license helper and classifies it. It returns 0 for a key whose
		/// end time is not yet past, 2 for an expired key with its end time in dtTo, 1 when
		/// decryption fails, and -1 when the key or m_sqk is null or anything throws. Example: a
		/// key ending yesterday returns 2 with that end time in dtTo; one ending tomorrow returns 0
		/// and writes its expiry into License_Mode.
		/// </summary>
		int Check_Demo_License_Key(string sKey, out DateTime dtTo)
        {
            try
            {
                if (sKey != null)
                {
					// dtTo is an out parameter and must be assigned on every path; MinValue is its
					// value for every result except 2.
					dtTo = DateTime.MinValue;
                    if ((m_sqk != null))
                    {
                        DateTime dtFrom = DateTime.MinValue;
                        DateTime dtTimeTo = DateTime.MinValue;

                        // The key is loaded into the helper first because Decrypt works on the
                        // helper's stored text, which is read back through GetLicenseText.
                        m_sqk.SetLicenseText(sKey);
                        if (m_sqk.Decrypt(m_sqk.GetLicenseText(), out dtFrom, out dtTimeTo))
                        {
                            m_sqk.TestKey();
                            DateTime TTSDday_ = System.DateTime.Now;
                            // A negative CompareTo means the end time is earlier than now, so the
                            // key has expired.
                            if (dtTimeTo.CompareTo(TTSDday_) < 0)
							{															
								dtTo = dtTimeTo;
								return 2;
							}                            
							
							License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Valid local demo License is found: Expires: " + dtTimeTo.ToString());
                            return 0;
                        }
                        return 1;
                    }
                }
            }
            catch
            { //ignored
				dtTo = DateTime.MinValue;
                return -1;
            }
            dtTo = DateTime.MinValue;
            return -1;
        }

        int Check_Full_License_Key(string sKey)
        {
            try
            {
                if (sKey != null)
                {
                    if (m_sqk != null)
                    {
                        m_sqk.SetKey(sKey);
                        m_sqk.TestKey();
                        if ((m_sqk.m_demo_license == false) && (m_sqk.KeyFailed == false))
                        {
                            return 0;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception("Check_Full_License_Key ()", "License", e, 14);
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// Runs one full license evaluation and publishes the result: the local demo key first,
        /// then the license server. License_IsLicensed becomes true if either succeeds. The four
        /// limits in cglobal_Parameters are then set to -1 each when the local key is valid, to the
        /// server's limits when the server license holds, or to 0 each when neither holds. It is
        /// called on scan, from the periodic check in execute and when the demo key is written.
        /// </summary>
        void Check_License_Server_Main()
        {
            int int_XMLDefinitions = 0;
            int int_Instances = 0;
            int int_Equipments = 0;
            int int_Platforms = 0;
            try
            {
                // Both status attributes show a searching note until the checks below overwrite
                // them.
                License_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Searching licenses...");
                LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Searching licenses...");
                bool bool_IsLicensed_ = false;
                bool_IsLicensed_ = Check_License(false);

                // Published straight away with the local-only result, then replaced below by the
                // combined local-or-server result.
                License_IsLicensed.Set(bool_IsLicensed_);
                // The local result is passed in so that a valid local key keeps
                // Check_License_Server from running into demo-window expiry.
                bool bool_IsLicensedServer = Check_License_Server(bool_IsLicensed_, out int_XMLDefinitions, out int_Instances, out int_Equipments, out int_Platforms);
                if ((bool_IsLicensed_ == true) || (bool_IsLicensedServer == true))
                {
                    // Assigning through the accessor writes the combined result via Set on the
                    // existing attribute.
                    License_IsLicensed = true;
                }
                else
                {
                    License_IsLicensed = false;
                }


                if (License_IsLicensed == true)
                {
                    // When both the local key and the server succeed, the server's limits are
                    // written second and replace the -1 values.
                    if (bool_IsLicensed_ == true)
                    {
                        cglobal_Parameters.int_Limit_XMLDefinitions = -1;
                        cglobal_Parameters.int_Limit_Instances = -1;
                        cglobal_Parameters.int_Limit_Equipments = -1;
                        cglobal_Parameters.int_Limit_Platforms = -1;
                    }

                    if (bool_IsLicensedServer == true)
                    {
                        cglobal_Parameters.int_Limit_XMLDefinitions = int_XMLDefinitions;
                        cglobal_Parameters.int_Limit_Instances = int_Instances;
                        cglobal_Parameters.int_Limit_Equipments = int_Equipments;
                        cglobal_Parameters.int_Limit_Platforms = int_Platforms;
                    }
                }
                else
                {
                    cglobal_Parameters.int_Limit_XMLDefinitions = 0;
                    cglobal_Parameters.int_Limit_Instances = 0;
                    cglobal_Parameters.int_Limit_Equipments = 0;
                    cglobal_Parameters.int_Limit_Platforms = 0;
                }
            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception("Check_License_Server_Main", "License_Check", e, 1110);
            }
        }

        /// <summary>
        /// Asks LicServRuntime_M for the server license level and mode string, and turns them into
        /// a licensed flag plus four limits. Levels 1, 2 and 3 count as licensed: they name the
        /// license in cglobal_Parameters, restart the demo grace window and read the limits from
        /// the mode string through get_Limits. If anything throws, the limits become -1 and the
        /// flag keeps whatever value it had reached, which is false unless a licensed branch had
        /// already set it.
        /// </summary>
        bool Check_License_Server(bool bool_IsLicensed_Old, out int int_XMLDefinitions, out int int_Instances, out int int_Equipments, out int int_Platforms)
        {
            bool bool_IsLicensed = false;
            int_XMLDefinitions = 0;
            int_Instances = 0;
            int_Equipments = 0;
            int_Platforms = 0;
            try
            {
                // The level drives the switch below and is also kept in the int_Server_Lic_Level
                // field.
                int_Server_Lic_Level = LicServRuntime_M.GetLevel();

                // The mode string carries the encoded limits that get_Limits decodes for levels 1
                // to 3.
                string string_Mode = LicServRuntime_M.GetMode();
                switch (int_Server_Lic_Level)
                {				
					
					case -2:
						// Levels -2, -1, 0 and any unlisted level all get the same treatment:
						// Demo_Mode decides, and the limits become -1 each while it allows
						// operation and 0 each otherwise.
						bool_IsLicensed = Demo_Mode (bool_IsLicensed_Old);
						if (bool_IsLicensed)
						  {
							 int_XMLDefinitions = -1;
							 int_Instances = -1;
							 int_Equipments = -1;
							 int_Platforms = -1;                  
						  }
						else
						  {
							 int_XMLDefinitions = 0;
							 int_Instances = 0;
							 int_Equipments = 0;
							 int_Platforms = 0;
					       }
                		break;
						case -1:
						bool_IsLicensed = Demo_Mode (bool_IsLicensed_Old);
						if (bool_IsLicensed)
						  {
							 int_XMLDefinitions = -1;
							 int_Instances = -1;
							 int_Equipments = -1;
							 int_Platforms = -1;                  
						  }
						else
						  {
							 int_XMLDefinitions = 0;
							 int_Instances = 0;
							 int_Equipments = 0;
							 int_Platforms = 0;
					       }
                		break;
                    case 0:
                        bool_IsLicensed = Demo_Mode (bool_IsLicensed_Old);
						if (bool_IsLicensed)
						  {
							 int_XMLDefinitions = -1;
							 int_Instances = -1;
							 int_Equipments = -1;
							 int_Platforms = -1;                  
						  }
						else
						  {
							 int_XMLDefinitions = 0;
							 int_Instances = 0;
							 int_Equipments = 0;
							 int_Platforms = 0;
					       }
                        break;
                    case 1:
                        // Resetting the grace start on each successful server check means the demo
                        // minutes count from the last time the server granted a license, not from
                        // startup.
                        DateTime_Grace_Mode_Start = DateTime.Now;
                        bool_IsLicensed = true; 
						cglobal_Parameters.string_License_Name = "Basic";
						get_Limits(string_Mode, out int_XMLDefinitions, out int_Instances, out int_Equipments, out int_Platforms);
                        string string_GetMode = "Basic license from License server " + LicenseServer_IP.Value.ToString() + " acquired. Limits (X=" + int_XMLDefinitions + ",I=" + int_Instances + ",E=" + int_Equipments + ",P=" + int_Platforms + ")";
                        wwLog_Adv_Logging_For_WW.Info(string_GetMode, "License_Server", 7771);
                        
						LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + string_GetMode);
                        break;
                    case 2:
                        DateTime_Grace_Mode_Start = DateTime.Now;
                        bool_IsLicensed = true;
						cglobal_Parameters.string_License_Name = "Plus";
						get_Limits(string_Mode, out int_XMLDefinitions, out int_Instances, out int_Equipments, out int_Platforms);
                        string_GetMode = "Plus license from License server " + LicenseServer_IP.Value.ToString() + " acquired. Limits (X=" + int_XMLDefinitions + ",I=" + int_Instances + ",E=" + int_Equipments + ",P=" + int_Platforms + ")";
                        wwLog_Adv_Logging_For_WW.Info(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + string_GetMode, "License_Server", 7772);
						LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + string_GetMode);
                        break;
                    case 3:
                        DateTime_Grace_Mode_Start = DateTime.Now;
                        bool_IsLicensed = true;
						cglobal_Parameters.string_License_Name = "Advanced";
						get_Limits(string_Mode, out int_XMLDefinitions, out int_Instances, out int_Equipments, out int_Platforms);
                        string_GetMode = "Advanced license from License server " + LicenseServer_IP.Value.ToString() + " acquired. Limits (X=" + int_XMLDefinitions + ",I=" + int_Instances + ",E=" + int_Equipments + ",P=" + int_Platforms + ")";
                        // At this level the acquisition is logged only at diagnostic level 2,
                        // while the Basic and Plus branches always log it.
                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2)) { wwLog_Adv_Logging_For_WW.Info(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + string_GetMode, "License_Server", 7773); }
                        LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + string_GetMode);
                        break;
                    default:
                        bool_IsLicensed = Demo_Mode(bool_IsLicensed_Old);
						if (bool_IsLicensed)
						  {
							 int_XMLDefinitions = -1;
							 int_Instances = -1;
							 int_Equipments = -1;
							 int_Platforms = -1;                  
						  }
						else
						  {
							 int_XMLDefinitions = 0;
							 int_Instances = 0;
							 int_Equipments = 0;
							 int_Platforms = 0;
					       }
                        break;
                }
                // Guarantees zero limits whenever the result is unlicensed, whichever branch ran.
                if (!bool_IsLicensed)
                {
                    int_XMLDefinitions = 0;
                    int_Instances = 0;
                    int_Equipments = 0;
                    int_Platforms = 0;
                }
            }
            catch (Exception e)
            {
                // On an exception all four limits become -1, the same values a valid local key or
                // an open demo window gives.
                int_XMLDefinitions = -1;
                int_Instances = -1;
                int_Equipments = -1;
                int_Platforms = -1;
                wwLog_Adv_Logging_For_WW.Exception("Check_License_Server_Main", "Check_License_Server", e, 1111);
            }
            return bool_IsLicensed;
        }

        /// <summary>
        /// Decodes the four limits from the text after "param:" in the mode string. That text is
        /// parsed as a decimal integer and formatted as eight lowercase hex digits, and each pair
        /// of digits is then parsed as a decimal number. Example: "param:16909060" gives
        /// "01020304", so the limits are 1, 2, 3 and 4. A pair holding a letter a-f does not parse
        /// and yields 0. Text that is not a number makes all four limits 0, and a null mode string
        /// throws, so the catch sets all four to -1.
        /// </summary>
        void get_Limits(string string_GetMode, out int int_XMLDefinitions, out int int_Instances, out int int_Equipments, out int int_Platforms)
        {
            try
            {
                // IndexOf returns -1 when the marker is absent, so the substring then starts at
                // index 5 of the whole string.
                int int_Param = string_GetMode.IndexOf("param:");
                string string_Param = string_GetMode.Substring(int_Param + 6, string_GetMode.Length - (int_Param + 6));
                int int_Integer = -1;
                int.TryParse(string_Param, out int_Integer);
                // The x8 format always yields exactly eight digits, padded with zeros and negative
                // values included, so the four Substring calls stay in range.
                string string_Integer = int_Integer.ToString("x8");
                int.TryParse(string_Integer.Substring(0, 2), out int_XMLDefinitions);
                int.TryParse(string_Integer.Substring(2, 2), out int_Instances);
                int.TryParse(string_Integer.Substring(4, 2), out int_Equipments);
                int.TryParse(string_Integer.Substring(6, 2), out int_Platforms);

            }
            catch (Exception e)
            {
                int_XMLDefinitions = -1;
                int_Instances = -1;
                int_Equipments = -1;
                int_Platforms = -1;
                wwLog_Adv_Logging_For_WW.Exception("Check_License_Server_Main", "Check_License_Server", e, 1112);
            }
        }

        /// <summary>
        /// Decides whether unlicensed operation may continue. A true argument, meaning the local
        /// demo key is valid, returns true at once without touching the grace window. Otherwise it
        /// returns true, publishing the minutes left in LicenseServer_Mode, until the window from
        /// DateTime_Grace_Mode_Start runs out; after that it returns false and logs an error on
        /// every call. Example: with a 60-minute window started at 09:00, a call at 09:59 returns
        /// true with 1 minute left, 10:00:00 still returns true with 0 left, and 10:00:01 returns
        /// false.
        /// </summary>
        bool Demo_Mode(bool bool_IsLicensed_Old)
        {
            if (!bool_IsLicensed_Old)
            {
                DateTime DateTime_Now_ = DateTime.Now;
                // CompareTo returning 1 means that now is strictly later than the end of the
                // window.
                if (1 == DateTime_Now_.CompareTo(DateTime_Grace_Mode_Start.AddMinutes(int_Minutes_Left_Demo_Mode_)))
                {
                    LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | " + int_Minutes_Left_Demo_Mode_ + " minutes Demo mode expired.");
                    wwLog_Adv_Logging_For_WW.Error(int_Minutes_Left_Demo_Mode_ + " minutes Demo mode is expired.", "License_DemoMode", 88888);
                    bool_Demo_Mode = false;
                    return false;
                }
                // Marks demo mode as active and works out the remaining time for the status text.
                bool_Demo_Mode = true;
                TimeSpan TimeSpan_Demo = new TimeSpan(0, int_Minutes_Left_Demo_Mode_, 0);
                TimeSpan TimeSpan_Elapsed = DateTime_Now_ - DateTime_Grace_Mode_Start;
                TimeSpan TimeSpan_Left = TimeSpan_Demo - TimeSpan_Elapsed;
                // Remaining minutes are truncated toward zero by the cast. Example: grace started
                // at 10:00 and it is now 10:45:30, so 60 - 45.5 = 14.5 minutes, published as 14.
                int_Minutes_Left_Demo_Mode = (int)TimeSpan_Left.TotalMinutes;
                LicenseServer_Mode.Set(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " | Demo mode " + int_Minutes_Left_Demo_Mode_ + " minutes. Time remaining: " + int_Minutes_Left_Demo_Mode + " minutes.");
                return true;
            }
            return true;
        }
        #endregion
        #region Global error monitoring
        /// <summary>
        /// Routes the global last-error event into the LastError attribute;
        /// UnSubscribe_To_Last_Error removes the route at shutdown.
        /// </summary>
        void Subscribe_To_Last_Error()
        {
            cglobal_Parameters.Eventstring_Last_Error += new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }

        public void get_Error_From_Global_Logger(object o, string_Last_Error_EventArgs e)
        {
            LastError.Set(e.string_Last_Error);
        }

        void UnSubscribe_To_Last_Error()
        {
            // Removing a newly built delegate works because delegates compare equal when they wrap
            // the same method on the same object.
            cglobal_Parameters.Eventstring_Last_Error -= new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }
        #endregion
        #region int_Used_XMLDefinitions monitoring

        void Subscribe_To_int_Used_XMLDefinitions()
        {
            // Each counter event in cglobal_Parameters is mirrored into the matching License_
            // attribute by its handler; startup subscribes all eight counter handlers and shutdown
            // removes them.
            cglobal_Parameters.Event_int_Used_XMLDefinitions += new int_Used_XMLDefinitions_Handler(get_int_Used_XMLDefinitions);
        }

        /// <summary>
        /// Copies the new count into License_Used_XMLDefinitions. At diagnostic level 1 it logs a
        /// summary of all limits and counts when the event value differs from the attribute, with
        /// UC beside the counter this event reports and U beside the others.
        /// </summary>
        public void get_int_Used_XMLDefinitions(object o, int_Used_XMLDefinitions_EventArgs e)
        {
            License_Used_XMLDefinitions.Set(e.int_Used_XMLDefinitions);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Used_XMLDefinitions != this.License_Used_XMLDefinitions)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  UC (" + cglobal_Parameters.int_Used_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Used_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Used_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Used_Platforms.ToString() + ")", "License_Platforms", 996);
                }
            }
        }

        void UnSubscribe_To_int_Used_XMLDefinitions()
        {
            cglobal_Parameters.Event_int_Used_XMLDefinitions -= new int_Used_XMLDefinitions_Handler(get_int_Used_XMLDefinitions);
        }
        #endregion
        #region int_Used_Instances monitoring


        void Subscribe_To_int_Used_Instances()
        {
            cglobal_Parameters.Event_int_Used_Instances += new int_Used_Instances_Handler(get_int_Used_Instances);
        }

        /// <summary>
        /// Same pattern for the used-instance count: mirror into License_Used_Instances, then an
        /// optional diagnostic summary.
        /// </summary>
        public void get_int_Used_Instances(object o, int_Used_Instances_EventArgs e)
        {
            License_Used_Instances.Set(e.int_Used_Instances);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Used_Instances != this.License_Used_Instances)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Used_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  UC (" + cglobal_Parameters.int_Used_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Used_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Used_Platforms.ToString() + ")", "License_Instances", 997);
                }
            }
        }

        void UnSubscribe_To_int_Used_Instances()
        {
            cglobal_Parameters.Event_int_Used_Instances -= new int_Used_Instances_Handler(get_int_Used_Instances);
        }
        #endregion
        #region int_Used_Equipments monitoring

        void Subscribe_To_int_Used_Equipments()
        {
            cglobal_Parameters.Event_int_Used_Equipments += new int_Used_Equipments_Handler(get_int_Used_Equipments);
        }
        /// <summary>
        /// Same pattern for the used-equipment count, mirrored into License_Used_Equipments.
        /// </summary>
        public void get_int_Used_Equipments(object o, int_Used_Equipments_EventArgs e)
        {
            License_Used_Equipments.Set(e.int_Used_Equipments);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Used_Equipments != this.License_Used_Equipments)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Used_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Used_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  UC (" + cglobal_Parameters.int_Used_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Used_Platforms.ToString() + ")", "License_Equipments", 9980);
                }
            }
        }

        void UnSubscribe_To_int_Used_Equipments()
        {
            cglobal_Parameters.Event_int_Used_Equipments -= new int_Used_Equipments_Handler(get_int_Used_Equipments);
        }
        #endregion

        #region int_Used_Platforms monitoring
        void Subscribe_To_int_Used_Platforms()
        {
            cglobal_Parameters.Event_int_Used_Platforms += new int_Used_Platforms_Handler(get_int_Used_Platforms);
        }

        /// <summary>
        /// Same pattern for the used-platform count, mirrored into License_Used_Platforms.
        /// </summary>
        public void get_int_Used_Platforms(object o, int_Used_Platforms_EventArgs e)
        {
            License_Used_Platforms.Set(e.int_Used_Platforms);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Used_Platforms != this.License_Used_Platforms)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Used_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Used_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Used_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  UC (" + cglobal_Parameters.int_Used_Platforms.ToString() + ")", "License_Platforms", 9990);
                }
            }
        }

        void UnSubscribe_To_int_Used_Platforms()
        {
            cglobal_Parameters.Event_int_Used_Platforms -= new int_Used_Platforms_Handler(get_int_Used_Platforms);
        }
        #endregion
        #region int_Limit_XMLDefinitions monitoring


        void Subscribe_To_int_Limit_XMLDefinitions()
        {
            cglobal_Parameters.Event_int_Limit_XMLDefinitions += new int_Limit_XMLDefinitions_Handler(get_int_Limit_XMLDefinitions);
        }

        /// <summary>
        /// Mirrors the XML-definition limit into License_Limit_XMLDefinitions and logs a summary at
        /// diagnostic level 1.
        /// </summary>
        public void get_int_Limit_XMLDefinitions(object o, int_Limit_XMLDefinitions_EventArgs e)
        {
            License_Limit_XMLDefinitions.Set(e.int_Limit_XMLDefinitions);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Limit_XMLDefinitions != this.License_Limit_XMLDefinitions)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  UC (" + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Limit_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Limit_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Limit_Platforms.ToString() + ")", "License_Platforms", 19964);
                }
            }
        }

        void UnSubscribe_To_int_Limit_XMLDefinitions()
        {
            cglobal_Parameters.Event_int_Limit_XMLDefinitions -= new int_Limit_XMLDefinitions_Handler(get_int_Limit_XMLDefinitions);
        }
        #endregion


        #region int_Limit_Instances monitoring


        void Subscribe_To_int_Limit_Instances()
        {
            cglobal_Parameters.Event_int_Limit_Instances += new int_Limit_Instances_Handler(get_int_Limit_Instances);
        }

        /// <summary>
        /// Mirrors the instance limit into License_Limit_Instances, with the same optional
        /// diagnostic summary.
        /// </summary>
        public void get_int_Limit_Instances(object o, int_Limit_Instances_EventArgs e)
        {
            License_Limit_Instances.Set(e.int_Limit_Instances);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Limit_Instances != this.License_Limit_Instances)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  UC (" + cglobal_Parameters.int_Limit_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Limit_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Limit_Platforms.ToString() + ")", "License_Instances", 19970);
                }
            }
        }

        void UnSubscribe_To_int_Limit_Instances()
        {
            cglobal_Parameters.Event_int_Limit_Instances -= new int_Limit_Instances_Handler(get_int_Limit_Instances);
        }
        #endregion
        #region int_Limit_Equipments monitoring

        void Subscribe_To_int_Limit_Equipments()
        {
            cglobal_Parameters.Event_int_Limit_Equipments += new int_Limit_Equipments_Handler(get_int_Limit_Equipments);
        }
        /// <summary>
        /// Mirrors the equipment limit into License_Limit_Equipments, with the same optional
        /// diagnostic summary.
        /// </summary>
        public void get_int_Limit_Equipments(object o, int_Limit_Equipments_EventArgs e)
        {
            License_Limit_Equipments.Set(e.int_Limit_Equipments);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Limit_Equipments != this.License_Limit_Equipments)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Limit_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  UC (" + cglobal_Parameters.int_Limit_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  U (" + cglobal_Parameters.int_Limit_Platforms.ToString() + ")", "License_Equipments", 19980);
                }
            }
        }

        void UnSubscribe_To_int_Limit_Equipments()
        {
            cglobal_Parameters.Event_int_Limit_Equipments -= new int_Limit_Equipments_Handler(get_int_Limit_Equipments);
        }
        #endregion
        #region int_Limit_Platforms monitoring
        
        void Subscribe_To_int_Limit_Platforms()
        {
            cglobal_Parameters.Event_int_Limit_Platforms += new int_Limit_Platforms_Handler(get_int_Limit_Platforms);
        }

        /// <summary>
        /// Mirrors the platform limit into License_Limit_Platforms, with the same optional
        /// diagnostic summary.
        /// </summary>
        public void get_int_Limit_Platforms(object o, int_Limit_Platforms_EventArgs e)
        {
            License_Limit_Platforms.Set(e.int_Limit_Platforms);
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                if (e.int_Limit_Platforms != this.License_Limit_Platforms)
                {
                    wwLog_Adv_Logging_For_WW.Info("Licensed: " + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + " XML Definitions  U (" + cglobal_Parameters.int_Limit_XMLDefinitions.ToString() + ") | " + cglobal_Parameters.int_Limit_Instances.ToString() + " XMLWrapper instances  U (" + cglobal_Parameters.int_Limit_Instances.ToString() + ") | " + cglobal_Parameters.int_Limit_Equipments.ToString() + " Equipments  U (" + cglobal_Parameters.int_Limit_Equipments.ToString() + ")" + cglobal_Parameters.int_Limit_Platforms.ToString() + " Platforms  UC (" + cglobal_Parameters.int_Limit_Platforms.ToString() + ")", "License_Platforms", 19990);
                }
            }
        }

        void UnSubscribe_To_int_Limit_Platforms()
        {
            cglobal_Parameters.Event_int_Limit_Platforms -= new int_Limit_Platforms_Handler(get_int_Limit_Platforms);
        }
        #endregion

        /// <summary>
        /// Logger built in the constructor and passed to LicServRuntime_M; the rest of this class
        /// logs through wwLog_Adv_Logging_For_WW instead.
        /// </summary>
        BelroLix.AALog m_log;
        //////////////////////////////////////////////////////////////////////////
        //    Generic interface: Baseline data accessors:
        //    these SHOULD be the only methods with baseline knowledge.
        //////////////////////////////////////////////////////////////////////////

        #region AVEVA standard attributes' accessors

        private CMxBigString XmlString
        {
            get { return this.InternalReferenceOnly.XmlString; }
            set { this.InternalReferenceOnly.XmlString.Set(value); }
        }

        /// <summary>
        /// Each accessor here returns the live attribute object on InternalReferenceOnly. Assigning
        /// to an accessor writes the value through Set rather than replacing the object, so code
        /// can read .Value or assign plain values.
        /// </summary>
        private CMxString Cfg_DBPassword
        {
            get { return this.InternalReferenceOnly.Cfg_DBPassword; }
            set { this.InternalReferenceOnly.Cfg_DBPassword.Set(value); }
        }

        /// <summary>
        /// The used and limit counters are written by the global counter event handlers above as
        /// well as by their own set handlers.
        /// </summary>
        private CMxInteger License_Used_Platforms
        {
            get { return this.InternalReferenceOnly.License_Used_Platforms; }
            set { this.InternalReferenceOnly.License_Used_Platforms.Set(value); }
        }

        private CMxBoolean Cfg_UseIntegratedSecurity
        {
            get { return this.InternalReferenceOnly.Cfg_UseIntegratedSecurity; }
            set { this.InternalReferenceOnly.Cfg_UseIntegratedSecurity.Set(value); }
        }

        private CMxStringArray Messages_Destination
        {
            get { return this.InternalReferenceOnly.Messages_Destination; }
            set { this.InternalReferenceOnly.Messages_Destination.Set(value); }
        }

        /// <summary>
        /// The database settings are copied into ServiceInfo each time the service starts.
        /// </summary>
        private CMxString Cfg_Database
        {
            get { return this.InternalReferenceOnly.Cfg_Database; }
            set { this.InternalReferenceOnly.Cfg_Database.Set(value); }
        }

        private CMxInteger Messages_Count
        {
            get { return this.InternalReferenceOnly.Messages_Count; }
            set { this.InternalReferenceOnly.Messages_Count.Set(value); }
        }

        private CMxBoolean ReleaseVersion
        {
            get { return this.InternalReferenceOnly.ReleaseVersion; }
            set { this.InternalReferenceOnly.ReleaseVersion.Set(value); }
        }

        private CMxInteger License_Used_XMLDefinitions
        {
            get { return this.InternalReferenceOnly.License_Used_XMLDefinitions; }
            set { this.InternalReferenceOnly.License_Used_XMLDefinitions.Set(value); }
        }

        private CMxString Xfg_DBUser
        {
            get { return this.InternalReferenceOnly.Xfg_DBUser; }
            set { this.InternalReferenceOnly.Xfg_DBUser.Set(value); }
        }

        /// <summary>
        /// Written true to request a service restart. RestartSetHandler resets the counters, and
        /// the next licensed execute scan clears this flag and restarts the service.
        /// </summary>
        private CMxBoolean Restart
        {
            get { return this.InternalReferenceOnly.Restart; }
            set { this.InternalReferenceOnly.Restart.Set(value); }
        }

        /// <summary>
        /// Holds the short version and build-time text set at startup.
        /// </summary>
        private CMxString RuntimeVersion
        {
            get { return this.InternalReferenceOnly.RuntimeVersion; }
            set { this.InternalReferenceOnly.RuntimeVersion.Set(value); }
        }

        /// <summary>
        /// Diagnostic level, copied into cglobal_Parameters at startup, on every execute scan and
        /// whenever it is written; a level above 0 also turns on per-message logging in execute and
        /// in the acknowledgement handler.
        /// </summary>
        private CMxInteger LogLevel
        {
            get { return this.InternalReferenceOnly.LogLevel; }
            set { this.InternalReferenceOnly.LogLevel.Set(value); }
        }

        private CMxStringArray Queue_ID_List
        {
            get { return this.InternalReferenceOnly.Queue_ID_List; }
            set { this.InternalReferenceOnly.Queue_ID_List.Set(value); }
        }

        private CMxString Cfg_Service_Name
        {
            get { return this.InternalReferenceOnly.Cfg_Service_Name; }
            set { this.InternalReferenceOnly.Cfg_Service_Name.Set(value); }
        }

        private CMxBoolean bool_Ini
        {
            get { return this.InternalReferenceOnly.bool_Ini; }
            set { this.InternalReferenceOnly.bool_Ini.Set(value); }
        }

        private CMxString Cfg_DBUser
        {
            get { return this.InternalReferenceOnly.Cfg_DBUser; }
            set { this.InternalReferenceOnly.Cfg_DBUser.Set(value); }
        }

        /// <summary>
        /// Written by the global error event, by agStatus with a time prefix and by execute with a
        /// fixed note when it catches an exception.
        /// </summary>
        private CMxString LastError
        {
            get { return this.InternalReferenceOnly.LastError; }
            set { this.InternalReferenceOnly.LastError.Set(value); }
        }


        private CMxInteger License_Used_Instances
        {
            get { return this.InternalReferenceOnly.License_Used_Instances; }
            set { this.InternalReferenceOnly.License_Used_Instances.Set(value); }
        }

        /// <summary>
        /// Timestamped status of the local demo key check.
        /// </summary>
        private CMxString License_Mode
        {
            get { return this.InternalReferenceOnly.License_Mode; }
            set { this.InternalReferenceOnly.License_Mode.Set(value); }
        }



        /// <summary>
        /// Becomes the MaxStringContentLength reader quota of the service binding.
        /// </summary>
        private CMxInteger Cfg_Service_MsgSize
        {
            get { return this.InternalReferenceOnly.Cfg_Service_MsgSize; }
            set { this.InternalReferenceOnly.Cfg_Service_MsgSize.Set(value); }
        }

        /// <summary>
        /// Demo key text. It is filled from the license helper when the object goes on scan, and
        /// writing it triggers a new license check and a service restart.
        /// </summary>
        private CMxString License_DemoKey
        {
            get { return this.InternalReferenceOnly.License_DemoKey; }
            set { this.InternalReferenceOnly.License_DemoKey.Set(value); }
        }

        private CMxInteger LicenseServer_Port
        {
            get { return this.InternalReferenceOnly.LicenseServer_Port; }
            set { this.InternalReferenceOnly.LicenseServer_Port.Set(value); }
        }

        private CMxString LicenseServer_Cfg
        {
            get { return this.InternalReferenceOnly.LicenseServer_Cfg; }
            set { this.InternalReferenceOnly.LicenseServer_Cfg.Set(value); }
        }

        /// <summary>
        /// Slot IDs of the message table. ID 0 marks a free slot and this class uses indices from 1
        /// upward; Messages_Destination and Messages_Message hold the matching fields at the same
        /// index.
        /// </summary>
        private CMxIntegerArray Messages_ID
        {
            get { return this.InternalReferenceOnly.Messages_ID; }
            set { this.InternalReferenceOnly.Messages_ID.Set(value); }
        }

        private CMxBigString Selected_XMLString
        {
            get { return this.InternalReferenceOnly.Selected_XMLString; }
            set { this.InternalReferenceOnly.Selected_XMLString.Set(value); }
        }

		/// <summary>
		/// Last ID handed to a delivered message; the IDs cycle through 1 to 999.
		/// </summary>
		private CMxInteger Messages_lastID
        {
            get { return this.InternalReferenceOnly.Messages_lastID; }
            set { this.InternalReferenceOnly.Messages_lastID.Set(value); }
        }

        private CMxInteger License_Limit_Instances
        {
            get { return this.InternalReferenceOnly.License_Limit_Instances; }
            set { this.InternalReferenceOnly.License_Limit_Instances.Set(value); }
        }
 
                

        /// <summary>
        /// Timestamped status of the server check and of the demo grace window.
        /// </summary>
        private CMxString LicenseServer_Mode
        {
            get { return this.InternalReferenceOnly.LicenseServer_Mode; }
            set { this.InternalReferenceOnly.LicenseServer_Mode.Set(value); }
        }

        private CMxString LicenseServer_LastError
        {
            get { return this.InternalReferenceOnly.LicenseServer_LastError; }
            set { this.InternalReferenceOnly.LicenseServer_LastError.Set(value); }
        }

        private CMxString Selected_Status
        {
            get { return this.InternalReferenceOnly.Selected_Status; }
            set { this.InternalReferenceOnly.Selected_Status.Set(value); }
        }

		private CMxString Cfg_DBServerName
        {
            get { return this.InternalReferenceOnly.Cfg_DBServerName; }
            set { this.InternalReferenceOnly.Cfg_DBServerName.Set(value); }
        }

		private CMxInteger Queue_Count
        {
            get { return this.InternalReferenceOnly.Queue_Count; }
            set { this.InternalReferenceOnly.Queue_Count.Set(value); }
        }

        private CMxString ValuesOut
        {
            get { return this.InternalReferenceOnly.ValuesOut; }
            set { this.InternalReferenceOnly.ValuesOut.Set(value); }
        }    	

        private CMxString Selected_ID
        {
            get { return this.InternalReferenceOnly.Selected_ID; }
            set { this.InternalReferenceOnly.Selected_ID.Set(value); }
        }

        private CMxString LicenseServer_CustomerID
        {
            get { return this.InternalReferenceOnly.LicenseServer_CustomerID; }
            set { this.InternalReferenceOnly.LicenseServer_CustomerID.Set(value); }
        }

        private CMxStringArray Messages_Message
        {
            get { return this.InternalReferenceOnly.Messages_Message; }
            set { this.InternalReferenceOnly.Messages_Message.Set(value); }
        }

        /// <summary>
        /// Its value appears in the log text when a server license is acquired.
        /// </summary>
        private CMxString LicenseServer_IP
        {
            get { return this.InternalReferenceOnly.LicenseServer_IP; }
            set { this.InternalReferenceOnly.LicenseServer_IP.Set(value); }
        }

        private CMxString Selected_Location
        {
            get { return this.InternalReferenceOnly.Selected_Location; }
            set { this.InternalReferenceOnly.Selected_Location.Set(value); }
        }   	

        private CMxInteger Cfg_Service_Port
        {
            get { return this.InternalReferenceOnly.Cfg_Service_Port; }
            set { this.InternalReferenceOnly.Cfg_Service_Port.Set(value); }
        }

        private CMxInteger License_Used_Equipments
        {
            get { return this.InternalReferenceOnly.License_Used_Equipments; }
            set { this.InternalReferenceOnly.License_Used_Equipments.Set(value); }
        }	

        private CMxString Values
        {
            get { return this.InternalReferenceOnly.Values; }
            set { this.InternalReferenceOnly.Values.Set(value); }
        }    	

        /// <summary>
        /// Copied into ServiceInfo on each start; writing it restarts the service.
        /// </summary>
        private CMxBoolean Cfg_DB_Enabled
        {
            get { return this.InternalReferenceOnly.Cfg_DB_Enabled; }
            set { this.InternalReferenceOnly.Cfg_DB_Enabled.Set(value); }
        }    	

        /// <summary>
        /// Handed to LicServRuntime_M at startup along with the other LicenseServer attributes.
        /// </summary>
        private CMxBoolean LicenseServer_IsLicensed
        {
            get { return this.InternalReferenceOnly.LicenseServer_IsLicensed; }
            set { this.InternalReferenceOnly.LicenseServer_IsLicensed.Set(value); }
        }  

	       

        private CMxInteger License_Limit_Platforms
        {
            get { return this.InternalReferenceOnly.License_Limit_Platforms; }
            set { this.InternalReferenceOnly.License_Limit_Platforms.Set(value); }
        }

        /// <summary>
        /// Gates the service: execute work, WCF_Service_Start on scan and wcf_Service_Restart all
        /// require this to be true.
        /// </summary>
        private CMxBoolean License_IsLicensed
        {
            get { return this.InternalReferenceOnly.License_IsLicensed; }
            set { this.InternalReferenceOnly.License_IsLicensed.Set(value); }
        }
         
        #endregion
        
        /// <summary>
        /// A client writes the ID of a handled message here; Messages_AckSetHandler frees that slot
        /// and resets this attribute to 0.
        /// </summary>
        private CMxInteger Messages_Ack
        {
            get { return this.InternalReferenceOnly.Messages_Ack; }
            set { this.InternalReferenceOnly.Messages_Ack.Set(value); }
        }

        private CMxInteger License_Limit_XMLDefinitions
        {
            get { return this.InternalReferenceOnly.License_Limit_XMLDefinitions; }
            set { this.InternalReferenceOnly.License_Limit_XMLDefinitions.Set(value); }
        }

        private CMxInteger License_Limit_Equipments
        {
            get { return this.InternalReferenceOnly.License_Limit_Equipments; }
            set { this.InternalReferenceOnly.License_Limit_Equipments.Set(value); }
        }




        #region	Runtime event handlers

        void AppDomainTestRuntime_RuntimeInitialize(object sender)
        {
            
        }
        /// <summary>
        /// This periodically executes when the AppDomainTest
        /// is On Scan.
        /// </summary>
        void AppDomainTest_RuntimeExecute(object sender)
        {
            // Each scan refreshes the diagnostic level and rechecks licensing once int_Minutes
            // have passed. The rest runs only while licensed: a pending Restart request restarts
            // the service, an acknowledgement compacts the message table, and queued messages from
            // the service move into free slots. Any exception is logged and leaves a fixed note in
            // LastError. A queued message without ';' also ends there, because split[1] does not
            // exist and the message has already been dequeued.
            string string_Method_Name = "Runtime";
            // Refreshed on every scan, so the global level follows LogLevel even when the set
            // handler did not run.
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;
            try
            {
                DateTime DateTime_Now_ = DateTime.Now;
                // Example: with int_Minutes at 1 and the last check at 10:00:00, scans up to
                // 10:01:00 skip the check, and the first scan after that runs one and resets
                // DateTime_Last.
                if (1 == DateTime_Now_.CompareTo(DateTime_Last.AddMinutes(int_Minutes)))
                {
                    DateTime_Last = DateTime_Now_;
                    Check_License_Server_Main();
                }
                
                 
                if (this.License_IsLicensed == true)
                {
                // A Restart written true is cleared before restarting, so the restart runs once
                // per request.
                if (this.Restart.Value == true)
                {
                    this.Restart.Set(false);
                    wcf_Service_Restart();               
                }
                // Compaction runs once per acknowledgement and moves each later entry one slot
                // toward the front. Example: slots 1 to 4 holding IDs 5,0,7,9 become 5,7,9,0 in a
                // single pass, because the gap moves forward with the loop. Two adjacent gaps, as
                // in 0,0,7, shrink only to 0,7,0, and the rest waits for the next acknowledgement.
                if (this.acked)
                {
                    acked = false;
                    short i;
                    this.Messages_Count = 0;
                    for (i = 1; i < Messages_ID.Length - 1; i++)
                    {
                        if (Messages_ID[i] == 0)  // delete
                        {
                            // When both this slot and the next one are free, only the text fields
                            // are blanked.
                            if (Messages_ID[(short)(i + 1)] == 0)
                            {
                                Messages_Destination[i] = "";
                                Messages_Message[i] = "";
                            }
                            else
                            {
                                // Otherwise the next entry moves down into slot i and its old slot
                                // is cleared, so the gap now sits at i+1 for the next iteration.
                                int ii = Messages_ID[(short)(i + 1)];
                                Messages_ID[i] = ii;
                                String iii = Messages_Destination[(short)(i + 1)];
                                Messages_Destination[i] = iii;
                                iii = Messages_Message[(short)(i + 1)];
                                Messages_Message[i] = iii;
                                Messages_ID[(short)(i + 1)] = 0;
                                Messages_Destination[(short)(i + 1)] = "";
                                Messages_Message[(short)(i + 1)] = "";
                            }

                        }
                        // Messages_Count ends as the highest index that still holds an entry among
                        // the indices this loop visits, 0 when none does.
                        if (Messages_ID[i] != 0)
                        {
                            this.Messages_Count = i;
                        }

                    }
                }
                // This is the queue that WCF_Service_Start stores in AppDomain data, where the
                // hosted service can reach it.
                Queue<string> messageQueue = (Queue<string>)AppDomain.CurrentDomain.GetData("MessageQueue");
                while (messageQueue.Count > 0)
                {
                    bool bool_BreakOut = false;
                    // Each queued message takes the first free slot from index 1 upward; when no
                    // slot is free the loop stops, and the remaining messages wait in the queue
                    // for a later scan.
                    for (short i = 1; i < Messages_ID.Length; i++)
                    {
                        if (Messages_ID[i] == 0)
                        {
                            bool_BreakOut = true;
                            // The message ID counter goes up by one per delivered message and
                            // starts again at 1 once it has reached 999, as ID 0 marks a free slot.
                            if (Messages_lastID >= 999)
                            {
                                Messages_lastID = 1;                                
                            }
                            else
                            {
                                Messages_lastID = Messages_lastID + 1;
                            }
                            string msg = messageQueue.Dequeue();
                            // Splits at the first ';' only, so the text part may itself contain
                            // semicolons: "OPS;a;b" gives destination OPS and message a;b.
                            string[] split = msg.Split(new Char[] { ';' }, 2);
                            Messages_ID[i] = Messages_lastID;
                            Messages_Destination[i] = split[0];
                            // Count becomes the index just filled, not a tally of the entries.
                            Messages_Count = i;
                            Messages_Message[i] = split[1];
                            // Each delivered message is logged with its slot, destination and ID
                            // when LogLevel is above 0.
                            if (LogLevel > 0)
                            {
                                LogInfo(Tagname + " : New Message index: " + i.ToString() + " Destination: " + split[0] + " Message: " + split[1] + " ID: " + Messages_lastID.Value.ToString());
                            }
                            break;
                        }
                    }
                    if (!bool_BreakOut)
                    {
                        break;
                    }
                }
                AppDomain.CurrentDomain.SetData("MessageQueue", messageQueue);
                }
            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception(string_Method_Name, string_Method_Name, e, 1990);
                this.LastError.Set("Runtime Exception - check SMC logger for details.");
            }
        }

        /// <summary>
        /// Called when this object's host has
        /// gone offscan.
        /// </summary>
        /// <param name="sender">
        /// </param>
        void AppDomainTest_RuntimeShutdown(object sender)
        {
            // Stops the service first, then drops all nine subscriptions made in
            // AppDomainTest_RuntimeStartup, so the global events no longer call into this object.
            WCF_Service_Stop();
            UnSubscribe_To_Last_Error();
            UnSubscribe_To_int_Used_Equipments();
            UnSubscribe_To_int_Used_Instances();
            UnSubscribe_To_int_Used_Platforms();
            UnSubscribe_To_int_Used_XMLDefinitions();
            UnSubscribe_To_int_Limit_Equipments();
            UnSubscribe_To_int_Limit_Instances();
            UnSubscribe_To_int_Limit_Platforms();
            UnSubscribe_To_int_Limit_XMLDefinitions();
            AdviseOnlyActivateAttributes();
        }

        /// <summary>
        /// Status sink handed to wwLog: writes the message to the CSV log and into LastError,
        /// prefixed with the current time.
        /// </summary>
        private void agStatus(string statusMsg)
        {
            cglobal_Parameters.LogTo_CSV_File(statusMsg, "Runtime.cs", "agStatus");
            this.LastError = DateTime.Now + ": " + statusMsg;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender">
        /// Reference to the sender of the event.
        /// </param>
        /// <param name="e">
        /// Includes a reference to the host configuration.
        /// </param>
        void AppDomainTest_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
        {

            // Startup keeps the object off scan, sets up the logger, the version text and the
            // license helper, and subscribes to the global events. Later code depends on this
            // order: m_sqk and wwLog_Adv_Logging_For_WW are created here, so license checks, set
            // handlers that log and the execute handler all need startup to have run first.
            SetScanState(false);
            AdviseOnlySuspendAttributes();

            try
            {
                // The tag name becomes the global source name; if reading it throws, a fixed
                // placeholder name is used instead.
                if (this.Tagname != null)
                {
                    cglobal_Parameters.sTagname = this.Tagname;
                }
            }
            catch
            { //ignored
                cglobal_Parameters.sTagname = "XMLServiceHost_NotSet";
            }
            wwLog_Adv_Logging_For_WW = new wwLog(new delegate_wwLogMsg(this.LogError), new delegate_wwLogMsg(this.LogWarning), new delegate_wwLogMsg(this.LogInfo), new delegate_wwLogMsg(this.agStatus), cglobal_Parameters.sTagname);
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;
            DateTime Comp_TS;
            DateTime dtStart = new DateTime(2000, 1, 1);
            // The build time comes from the assembly version: Build counts days from the base date
            // and Revision counts two-second steps. Example: Build 10 gives a date ten days after
            // the base, and Revision 21600 adds 43200 seconds, a time of 12:00:00.
            Comp_TS = dtStart.AddDays(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build);
            Comp_TS = Comp_TS.AddSeconds(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string string_Output_Line = "";
            string_Output_Line = ": Object runtime version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + Comp_TS.ToLongDateString() + " : " + Comp_TS.ToLongTimeString();
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) == true)
            {
                wwLog_Adv_Logging_For_WW.Info(string_Output_Line, "RuntimeVersion", 444);
            }
            // RuntimeVersion shows this short form of the version line; the long form above only
            // goes to the log.
            string_Output_Line = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + Comp_TS.ToShortDateString() + " : " + Comp_TS.ToShortTimeString();
            // From here on Check_Demo_License_Key can decrypt keys; before this m_sqk is null and
            // every demo check returns -1.
            m_sqk = new SWLicense(wwLog_Adv_Logging_For_WW);
            Subscribe_To_Last_Error();
            this.Subscribe_To_int_Used_XMLDefinitions();
            this.Subscribe_To_int_Used_Equipments();
            this.Subscribe_To_int_Used_Instances();
            this.Subscribe_To_int_Used_Platforms();
            this.Subscribe_To_int_Limit_XMLDefinitions();
            this.Subscribe_To_int_Limit_Equipments();
            this.Subscribe_To_int_Limit_Instances();
            this.Subscribe_To_int_Limit_Platforms();



            // Warns at startup when diagnostic logging is already switched on.
            if ((int)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel.Value, "Diagnostic", 656);
            }
            RuntimeVersion.Set(string_Output_Line);

            // Hands the LicenseServer attribute handles to LicServRuntime_M, the object that
            // Check_License_Server queries for level and mode.
            LicServRuntime_M.SetAttributes(    LicenseServer_IP.Attribute,
                                                LicenseServer_Port.Attribute,
                                                LicenseServer_CustomerID.Attribute,
                                                LicenseServer_Cfg.Attribute,
                                                LicenseServer_IsLicensed.Attribute,
                                                LicenseServer_LastError.Attribute);
        }

        private void AdviseOnlySuspendAttributes()
        {
            bool bool_JIC = this.AdviseOnlyActiveEnabled;
        }

        void AdviseOnlyActivateAttributes()
        {
            bool bool_JIC = this.AdviseOnlyActiveEnabled;
        }

        /// <summary>
        /// Set by Messages_AckSetHandler when a slot is freed; the next licensed execute scan
        /// compacts the table and clears it.
        /// </summary>
        bool acked;
        wwLog wwLog_Adv_Logging_For_WW;
        /// <summary>
        /// License helper for the demo key, created at startup and null before that.
        /// </summary>
        SWLicense m_sqk;
        int int_Server_Lic_Level;
        /// <summary>
        /// Service host created by WCF_Service_Start and closed by WCF_Service_Stop; null until the
        /// first start.
        /// </summary>
        ServiceHost localHost;
        int int_Minutes;
        /// <summary>
        /// Time of the last license check, set on scan and by each periodic check in execute.
        /// </summary>
        DateTime DateTime_Last;
        bool bool_Log_License_Error;


        BelroLix.LicServRuntime LicServRuntime_M;






        /// <summary>
        /// The incoming SetScanState is what we've been waiting for
        /// to do our initialization.
        /// </summary>
        void AppDomainTest_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
        {
            // Take this opportunity to set the values that depend on
            // fully initialized runtime data.
            if (e.onScan)
            {
                // Going on scan publishes the stored demo key text, runs the first license check
                // and starts the service only when licensed. Setting DateTime_Last after the check
                // makes execute wait a full int_Minutes before the next one. Going off scan does
                // nothing here.
                ReleaseVersion = true;
                License_DemoKey = m_sqk.GetLicenseText();
                Check_License_Server_Main();
                DateTime_Last = System.DateTime.Now;
                if (this.License_IsLicensed == true)
                {
                    WCF_Service_Start();
                }
            }
            
        }

        void AppDomainTestRuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
        {
            AttributeExceptionCode detailedErrorCode = (AttributeExceptionCode)e.detailedErrorCode;
            // The detailed error code is turned into status text through the localized text
            // lookup.
            e.status = GetText((int)e.detailedErrorCode);
        }

        void AppDomainTestRuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            // This is a fallback handler that gets called for unregistered set handlers
            string name = (string)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, EATTRIBUTEPROPERTY.ATTRIBUTEPROPERTY_NAME);

            // rather than ignoring the event silently, the value is stored and a warning is logged,
            // so that set handlers do not need to be registered for every attribute.
            SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            LogWarning(string.Format("Uknown set handler for attribute '{0}'", name));
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////////////
        //    Runtime Attribute event handlers:
        ///////////////////////////////////////////////////////////////////////////////

        #region Runtime Attribute event handlers

        // This is set-handler
        void ValuesSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	Values.SetHandlerValue = e;
        }
        
        // This is set-handler
        void Selected_IDSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        }
        
        // This is set-handler
        void LastErrorSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	LastError.SetHandlerValue = e;
        }
        
        // This is set-handler
        void Messages_AckSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	// Frees every slot whose ID equals the acknowledged ID and sets acked, so the next
        	// licensed execute compacts the table; Messages_Ack is then reset to 0. Example: slots
        	// holding 5,7,9 and an ack of 7 leave 5,0,9, which execute turns into 5,9,0.
        	Messages_Ack.SetHandlerValue = e;
            for (short i = 1; i < Messages_ID.Length; i++)
            {
                if (Messages_ID[i] == Messages_Ack.Value)
                {
                    Messages_ID[i] = 0;
                    acked = true;
                    if (LogLevel > 0)
                    {
                        LogInfo(Tagname + " : Message Ack ID: " + Messages_Ack.Value.ToString());
                    }
                }
            }
            Messages_Ack.Value = 0;
        }
        
        // This is set-handler 
        void License_IsLicensedSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_IsLicensed.SetHandlerValue = e;
        }

        // This is set-handler
        void License_DemoKeySetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            // A new demo key triggers an immediate full license check, then a service restart,
            // which wcf_Service_Restart performs only if that check left the object licensed.
            License_DemoKey.SetHandlerValue = e;
            License_DemoKey = (string)e.Value;
            Check_License_Server_Main();
            wcf_Service_Restart();
        }

        // This is set-handler
        void Cfg_DB_EnabledSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	Cfg_DB_Enabled.SetHandlerValue = e;
            // Changing the database switch restarts the service, so that WCF_Service_Start writes
            // the current value into the shared ServiceInfo.
            wcf_Service_Restart();
        }
        
        // This is set-handler
        void LicenseServer_CfgSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	LicenseServer_Cfg.SetHandlerValue = e;
        }
        
        // This is set-handler
        void LicenseServer_CustomerIDSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	LicenseServer_CustomerID.SetHandlerValue = e;
        }
        
        // This is set-handler
        void LicenseServer_IPSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	LicenseServer_IP.SetHandlerValue = e;
        }
        
        // This is set-handler
        void LicenseServer_PortSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	LicenseServer_Port.SetHandlerValue = e;
        }
        
        // This is set-handler
		void Cfg_DBServerNameSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	Cfg_DBServerName.SetHandlerValue = e;
        }
        
        // This is set-handler
		void LogLevelSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	// Logs the new level either way and pushes it to cglobal_Parameters at once rather
        	// than waiting for the next execute scan; the logger must already exist from startup.
        	LogLevel.SetHandlerValue = e;
            if ((int)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel.Value, "Diagnostic", 5678);
            }
            else
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is disabled. Level = " + LogLevel.Value, "Diagnostic", 5678);
            }
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;
        }
        
        // This is set-handler
         void License_Used_XMLDefinitionsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	License_Used_XMLDefinitions.SetHandlerValue = e;
        }


        // This is set-handler
        void License_Used_InstancesSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_Used_Instances.SetHandlerValue = e;
        }

        // This is set-handler
        void License_Used_EquipmentsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_Used_Equipments.SetHandlerValue = e;
        }

        // This is set-handler
        void License_Limit_PlatformsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_Limit_Platforms.SetHandlerValue = e;
        }
        

        // This is set-handler
        void RestartSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            Restart.SetHandlerValue = e;
            // A true write clears the shared error text and the used counters and re-arms license
            // error logging. The service restart itself waits for the next licensed execute scan,
            // which still sees Restart as true.
            if ((bool)e.Value == true)
            {
                cglobal_Parameters.string_Last_Error = " ";
                cglobal_Parameters.int_Used_Equipments = 0;
                cglobal_Parameters.int_Used_Instances = 0;
                cglobal_Parameters.int_Used_Platforms = 0;
                cglobal_Parameters.int_Used_XMLDefinitions = 0;
                bool_Log_License_Error = true;
            }
        }
        
        // This is set-handler
        void License_Limit_InstancesSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	License_Limit_Instances.SetHandlerValue = e;
        }
        
        // This is set-handler
		void License_Limit_EquipmentsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	License_Limit_Equipments.SetHandlerValue = e;
        }
        
        // This is set-handler
		void License_Limit_XMLDefinitionsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
        	License_Limit_XMLDefinitions.SetHandlerValue = e;
        }
        
        // This is set-handler
        void License_Used_PlatformsSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_Used_Platforms.SetHandlerValue = e;
        }

        // This is set-handler
        void License_ModeSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            License_Mode.SetHandlerValue = e;
        }

        // This is set-handler
        void LicenseServer_ModeSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            LicenseServer_Mode.SetHandlerValue = e;
        }
        #endregion




        void WCF_Service_Start()
        {
            Uri baseAddress = new Uri("http://localhost:" + Cfg_Service_Port.Value.ToString() + "/" + Cfg_Service_Name.Value);
            try
            {
                wwLog_Adv_Logging_For_WW.Info("Creating WCF Service Uri: http://localhost:" + Cfg_Service_Port.Value.ToString() + "/" + Cfg_Service_Name.Value, "WCFServiceCreate", 4500);
                localHost = new ServiceHost(typeof(LocalStorageService), baseAddress);


                try
                {
                    WSHttpBinding binding = new WSHttpBinding(SecurityMode.None);
                    var quotas = new System.Xml.XmlDictionaryReaderQuotas();
                    // Caps the length of string content the service reads, taken from
                    // Cfg_Service_MsgSize.
                    quotas.MaxStringContentLength = Cfg_Service_MsgSize.Value;
                    binding.ReaderQuotas = quotas;
                    localHost.AddServiceEndpoint(typeof(ILocalStorage), binding, "LocalStorageService");
                    System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
                    smb.HttpGetEnabled = true;
                    localHost.Description.Behaviors.Add(smb);
                    // At diagnostic level 3, faults carry exception details, whether or not a
                    // debug behavior is already attached.
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(3) == true)
                    {
                        wwLog_Adv_Logging_For_WW.Warning("Diagnostic MODE 3 - WCF service is set to DEBUG MODE", "WCF DEBUG", 3441);
                        System.ServiceModel.Description.ServiceDebugBehavior debug = localHost.Description.Behaviors.Find<System.ServiceModel.Description.ServiceDebugBehavior>();
                        if (debug == null)
                        {
                            localHost.Description.Behaviors.Add(new System.ServiceModel.Description.ServiceDebugBehavior { IncludeExceptionDetailInFaults = true });
                        }
                        else
                        {
                            if (!debug.IncludeExceptionDetailInFaults)
                            {
                                debug.IncludeExceptionDetailInFaults = true;
                            }
                        }
                    }
                    
                    
                    localHost.Open();

                }
                catch (CommunicationException ce)
                {
                    LogError(this.Tagname + " : " + "LocalStorage Init " + ce.Source + " : " + ce.Message);
                    localHost.Abort();
                }
                // The queues live in AppDomain data so that the service, whose instances WCF
                // creates rather than this class, shares them with the execute handler; they are
                // created only when absent, so a restart keeps queued items.
                if (AppDomain.CurrentDomain.GetData("MessageQueue") == null)
                {
                    Queue<string> messageQueue = new Queue<string>();
                    AppDomain.CurrentDomain.SetData("MessageQueue", messageQueue);
                }
                if (AppDomain.CurrentDomain.GetData("LogQueue") == null)
                {
                    Queue<logEntry> logQ = new Queue<logEntry>();

                    AppDomain.CurrentDomain.SetData("LogQueue", logQ);
                }
                serviceInfo sInf;
                if (AppDomain.CurrentDomain.GetData("ServiceInfo") == null)
                {
                    sInf = new serviceInfo();
                }
                else
                {
                    sInf = (serviceInfo)AppDomain.CurrentDomain.GetData("ServiceInfo");

                }
                // ServiceInfo is reused if present and refreshed from the Cfg attributes on each
                // start, so a restart is what carries changed settings into it.
                sInf.DB = Cfg_Database.Value;
                sInf.DBUser = Cfg_DBUser.Value;
                sInf.DBPwd = Cfg_DBPassword.Value;
                sInf.useIntergratedSecurity = Cfg_UseIntegratedSecurity.Value;
                sInf.string_DBServerName = Cfg_DBServerName;
                sInf.wwLog_AdvLog = wwLog_Adv_Logging_For_WW;
                if (Cfg_DB_Enabled.Value == false)
                {
                    Cfg_DB_Enabled.Set(true);
                }
                sInf.bool_Cfg_DB_Enabled = Cfg_DB_Enabled.Value;
                AppDomain.CurrentDomain.SetData("ServiceInfo", sInf);
                wwLog_Adv_Logging_For_WW.Info("Started WCF Service " + Cfg_Service_Name.Value + " successfully. Port: " + Cfg_Service_Port.Value + " MsgSize = " + Cfg_Service_MsgSize.Value, "WCFService", 16);
                



            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception("Failed to start WCF Service ", "WCFStart", e, 5010);
            }
        }

        /// <summary>
        /// Closes the service host; before the first start localHost is null, so the call throws
        /// and the catch logs it.
        /// </summary>
        void WCF_Service_Stop()
        {
            string methName = "WCF_Service_Stop";
            try
            {
                wwLog_Adv_Logging_For_WW.Info("Stopping Web Service " + Cfg_Service_Name + " ...", methName, 4050);
                localHost.Close();
                wwLog_Adv_Logging_For_WW.Info("Web Service " + Cfg_Service_Name + " stopped successfully.", methName, 4500);
            }
            catch (Exception e)
            {
                wwLog_Adv_Logging_For_WW.Exception(methName, methName, e, 170);
            }
        }

        void wcf_Service_Restart()
        {
            // Restarts only while licensed; otherwise the running service is left as it is and an
            // error is logged.
            if (this.License_IsLicensed == true)
            {
                string methName = "WCF_Service_Restart";
                wwLog_Adv_Logging_For_WW.Info("Restarting Web Service " + Cfg_Service_Name + " ...", methName, 5600);
                WCF_Service_Stop();
                WCF_Service_Start(); 
                return;
            }
            wwLog_Adv_Logging_For_WW.Error("Failed to start Web service. No valid license is found.", "License_Failed", 4444);
        }       

        private class WWFSupport
        {

            public static void loadQueue(string fileName)
            {
                return;

            }

            public static void saveQueue(string fileName)
            {
                return;
            }

        }

    }//AppDomainTestRuntime 


}//namespace 
