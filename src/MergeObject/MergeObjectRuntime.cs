/*
 * Runtime side of the merge application object: it connects the platform's lifecycle events and
 * attribute sets to an XmlDbMerge instance that does the merge work. The constructor creates the
 * MergeObject configuration object, hooks the lifecycle events, registers set handlers for
 * MergeNow, Cfg.AutoMerge and Cfg.MergeInterval, and builds an AALog from this object's logging
 * methods and MyGetText. On startup, the attribute handles and configuration values go to
 * XmlDbMerge, its thread is started and the object goes off scan. Each execute call forwards to
 * Execute, shutdown stops the thread, and scan changes and the set handlers forward new values to
 * the same instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ArchestrA.Toolkit;
using ArchestrA.Core;

using ArchestrA.Toolkit.MergeObject;

namespace ArchestrA.Toolkit.MergeObject
{
    ///<summary>
    ///<para>Runtime part of the merge object.</para>
    ///<para>
    /// The application object will call the runtime counterparts of the methods such as RuntimeExecute, 
    /// RuntimeShutdown while the object is in execution.
    ///</para>
    /// </summary>

    //NOTE: IMPORTANT: This is a static value, so that a recompile does not generate a NEW ClassID and 
    //break the already built apps.
    [Guid("2955c480-7fb4-46a6-957e-aa3f26329e3a")]
    public class MergeObjectRuntime : RuntimeBase
    {
        /// <summary>
        /// Receives every runtime call made by this class; it is created in the constructor with
        /// m_log, so its messages go to this object's logger.
        /// </summary>
        private XmlDbMerge m_run;
        /// <summary>
        /// Routes errors, warnings and information through this object's LogError, LogWarning and
        /// LogInfo, and routes text lookups through MyGetText.
        /// </summary>
        private AALog m_log;

		///<summary>
        ///<para>Creates the configuration object and registers the runtime event and attribute set handlers.</para>
        ///</summary>
        public MergeObjectRuntime()
        {
            // Setting the base class members with the Configuration object
            InternalReferenceOnly = new MergeObject();
            // The base class and every accessor below share this one configuration object, so the
            // values they read are the ones the runtime holds.
            AObjectInstance = InternalReferenceOnly;

			// Adding the event handlers so that any events that are raised by the runtime will be delegated to the handlers below
            RuntimeGetStatusDesc += new RuntimeGetStatusDescDelegate(MergeObjectRuntime_RuntimeGetStatusDesc);
            RuntimeSetScanState += new RuntimeSetScanStateDelegate(MergeObject_RuntimeSetScanState);
            RuntimeExecute += new RuntimeExecuteDelegate(MergeObject_RuntimeExecute);
            RuntimeShutdown += new RuntimeShutdownDelegate(MergeObject_RuntimeShutdown);
            RuntimeStartup += new RuntimeStartupDelegate(MergeObject_RuntimeStartup);
            RuntimeDynamic += new RuntimeDynamicSetHandlerDelegate(MergeObjectRuntime_RuntimeDynamic);
            RuntimeInitialize += new RuntimeInitializeDelegate(MergeObjectRuntime_RuntimeInitialize);

			/////////////////////////////////////////////////////////////////////////////////////
            // Adding the attribute set handlers
            RegisterRuntimeSetHandler("MergeNow", new RuntimeSetHandlerDelegate(MergeNowSetHandler));
            // The registered names use the runtime's dotted attribute names, while the matching
            // accessors in this class use underscores.
            RegisterRuntimeSetHandler("Cfg.AutoMerge", new RuntimeSetHandlerDelegate(Cfg_AutoMergeSetHandler));
            RegisterRuntimeSetHandler("Cfg.MergeInterval", new RuntimeSetHandlerDelegate(Cfg_MergeIntervalSetHandler));

            // Merge implement
            m_log = new AALog(LogError, LogWarning, LogInfo, MyGetText);
            // The logger is built first because XmlDbMerge receives it in its constructor.
            m_run = new XmlDbMerge(m_log);
        }
        /// <summary>
        /// Looks up localized text by id and falls back to def when GetText returns an empty
        /// string, so an id with no entry yields def unchanged.
        /// </summary>
        public String MyGetText(String id, String def)
        {
            String val = GetText(id);
            if (val.Length == 0)
            {
                val = def;
            }
            return val;
        }

        /// <summary>
        /// Configuration Object member
        /// </summary>
        #region Configuration Object member
        #region MergeObject InternalReferenceOnly
        ///<summary>The configuration object instance used by the runtime.</summary>
        private MergeObject InternalReferenceOnly;
        #endregion
        #endregion
        
        /// <summary>
		/// Attribute accessors
		/// </summary>
        #region Attribute accessors
        #region CMxString Cfg_Db_Database Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Database.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Database 
        {
            // Each accessor in this region reads the matching member of the shared configuration
            // object. Its setter calls Set on that member instead of replacing it, so the
            // configuration object keeps the same instance.
            get
            {
                return InternalReferenceOnly.Cfg_Db_Database;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Database.Set(value);
            }
        }
        #endregion

        #region CMxInteger Cfg_MergeInterval Accessor
        /// <summary>
		/// <para>Provides access to Cfg_MergeInterval.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxInteger Cfg_MergeInterval 
        {
            get
            {
                // Read both at startup, for ConfigureDb, and in the Cfg.MergeInterval set handler.
                return InternalReferenceOnly.Cfg_MergeInterval;
            }
            set
            {
                InternalReferenceOnly.Cfg_MergeInterval.Set(value);
            }
        }
        #endregion

        #region CMxBoolean MergeNow Accessor
        /// <summary>
		/// <para>Provides access to MergeNow.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxBoolean MergeNow 
        {
            get
            {
                // Its Attribute handle goes to XmlDbMerge at startup, and its Value decides in the
                // set handler whether a merge runs.
                return InternalReferenceOnly.MergeNow;
            }
            set
            {
                InternalReferenceOnly.MergeNow.Set(value);
            }
        }
        #endregion
        #region CMxString Cfg_Db_Field_CreateTime Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_CreateTime.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_CreateTime 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_CreateTime;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_CreateTime.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_XMLID Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_XMLID.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XMLID 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_XMLID;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_XMLID.Set(value);
            }
        }
        #endregion

        #region CMxString LastError Accessor
        /// <summary>
		/// <para>Provides access to LastError.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString LastError 
        {
            get
            {
                // Only its Attribute handle is used, passed to XmlDbMerge at startup.
                return InternalReferenceOnly.LastError;
            }
            set
            {
                InternalReferenceOnly.LastError.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_DestTable Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_DestTable.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_DestTable 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_DestTable;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_DestTable.Set(value);
            }
        }
        #endregion

        #region CMxBoolean Status Accessor
        /// <summary>
		/// <para>Provides access to Status.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxBoolean Status 
        {
            get
            {
                // Only its Attribute handle is used, passed to XmlDbMerge at startup together with
                // CurrentXml, LastError and MergeNow.
                return InternalReferenceOnly.Status;
            }
            set
            {
                InternalReferenceOnly.Status.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_XML Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_XML.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XML 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_XML;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_XML.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_State Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_State.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_State 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_State;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_State.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_UpdateTime Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_UpdateTime.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_UpdateTime 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_UpdateTime;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_UpdateTime.Set(value);
            }
        }
        #endregion

        #region CMxBoolean Cfg_AutoMerge Accessor
        /// <summary>
		/// <para>Provides access to Cfg_AutoMerge.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxBoolean Cfg_AutoMerge 
        {
            get
            {
                // Read at startup for ConfigureDb, and read again whenever Cfg.AutoMerge is set.
                return InternalReferenceOnly.Cfg_AutoMerge;
            }
            set
            {
                InternalReferenceOnly.Cfg_AutoMerge.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_XPath Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_XPath.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XPath 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_XPath;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_XPath.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_RowID Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_RowID.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_RowID 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_RowID;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_RowID.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_XMLType Accessor
        /// <summary>
		/// <para>Provides access to Cfg_XMLType.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_XMLType 
        {
            get
            {
                // Unlike the other configuration values, this accessor and Cfg_XMLID are passed to
                // ConfigureDb as the CMx objects themselves, not as their Value.
                return InternalReferenceOnly.Cfg_XMLType;
            }
            set
            {
                InternalReferenceOnly.Cfg_XMLType.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Field_XMLType Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Field_XMLType.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Field_XMLType 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Field_XMLType;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Field_XMLType.Set(value);
            }
        }
        #endregion
        #region CMxBigString CurrentXml Accessor
        /// <summary>
		/// <para>Provides access to CurrentXml.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxBigString CurrentXml 
        {
            get
            {
                // This is a CMxBigString rather than a CMxString; only its Attribute handle is
                // passed, at startup.
                return InternalReferenceOnly.CurrentXml;
            }
            set
            {
                InternalReferenceOnly.CurrentXml.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Table Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Table.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Table 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Table;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Table.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_XMLID Accessor
        /// <summary>
		/// <para>Provides access to Cfg_XMLID.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_XMLID 
        {
            get
            {
                return InternalReferenceOnly.Cfg_XMLID;
            }
            set
            {
                InternalReferenceOnly.Cfg_XMLID.Set(value);
            }
        }
        #endregion

        #region CMxString Cfg_Db_Node Accessor
        /// <summary>
		/// <para>Provides access to Cfg_Db_Node.</para>
		/// </summary>
        private ArchestrA.Toolkit.CMxString Cfg_Db_Node 
        {
            get
            {
                return InternalReferenceOnly.Cfg_Db_Node;
            }
            set
            {
                InternalReferenceOnly.Cfg_Db_Node.Set(value);
            }
        }
        #endregion
        #endregion

		/// <summary>
		/// Event Handlers
		/// </summary>
        #region Event Handlers
        #region RuntimeInitialize Event handler
        private void MergeObjectRuntime_RuntimeInitialize(object sender)
        {
        }
        #endregion

        #region RuntimeExecute Event handler
        private void MergeObject_RuntimeExecute(object sender)
        {
            try
            {
                // Exceptions from the merge step are logged with their message and source and go
                // no further, so one failing execute call does not end execution.
                m_run.Execute();
            }
            catch (Exception exc)
            {
                LogError(String.Format("Exception - {0} - {1}", exc.Message, exc.Source));
            }
        }
        #endregion

        #region RuntimeShutdown Event handler
        private void MergeObject_RuntimeShutdown(object sender)
        {
            // Stops the worker thread before the empty advise-only hook runs.
            m_run.ShutdownThread();

            AdviseOnlyActivateAttributes();
        }
        #endregion

        #region RuntimeStartup Event handler
        private void MergeObject_RuntimeStartup(object sender, RuntimeStartupEventArgs e)
        {
            // Startup order: the attribute handles first, then the database and field
            // configuration, then the thread is started, and finally the object is taken off scan.
            m_run.RuntimeInitialize(this, CurrentXml.Attribute, Status.Attribute, LastError.Attribute, MergeNow.Attribute);

            // The fourteen values follow the order of ConfigureDb's parameters; since most are
            // strings, swapping two of them would still compile.
            m_run.ConfigureDb(Cfg_Db_Node.Value, Cfg_Db_Database.Value, Cfg_Db_Table.Value, Cfg_Db_DestTable.Value, Cfg_AutoMerge.Value, Cfg_MergeInterval.Value, Cfg_Db_Field_XMLID.Value, Cfg_Db_Field_XMLType.Value, Cfg_Db_Field_XPath.Value, Cfg_Db_Field_XML.Value, Cfg_Db_Field_State.Value, Cfg_Db_Field_CreateTime.Value, Cfg_Db_Field_UpdateTime.Value, Cfg_Db_Field_RowID.Value, 
                Cfg_XMLID, Cfg_XMLType);

            m_run.StartThread();
            // The object leaves startup off scan.
            SetScanState(false);
            AdviseOnlySuspendAttributes();
        }
        #endregion

        #region Advise Only Attributes
        /// <summary>
        /// Empty hook called at the end of startup; its counterpart runs at shutdown.
        /// </summary>
        void AdviseOnlySuspendAttributes()
        {
        }

        void AdviseOnlyActivateAttributes()
        {
        }

        #endregion

        #region RuntimeSetScanState Event handler
        private void MergeObject_RuntimeSetScanState(object sender, RuntimeSetScanStateEventArgs e)
        {
            // Forwards only the new on-scan flag.
            m_run.SetScanState(e.onScan);
        }
        #endregion

        #region RuntimeGetStatusDesc Event handler
        private void MergeObjectRuntime_RuntimeGetStatusDesc(object sender, ref RuntimeGetStatusDescEventArgs e)
        {
            // Negative codes leave e.status untouched; all other codes are looked up as text ids.
            if (e.detailedErrorCode >= 0)
           {
                // returning the simple message to be inserted into the quality string.
                e.status = GetText((int)e.detailedErrorCode);  
           }
        } 
        #endregion

        #region RuntimeDynamic Event handler
        /// <summary>
        /// Handles sets that arrive through the dynamic handler: the value is still stored, and
        /// then a warning is logged.
        /// </summary>
        private void MergeObjectRuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            // This is read before SetValue, so it holds the attribute's value from before the set.
            String val = (String)Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, 0);

            SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            LogWarning(String.Format("Uknown set handler for attribute '{0}'", val));
        }
        #endregion
        #region Cfg_AutoMerge set handler
        private void Cfg_AutoMergeSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            // Assigning SetHandlerValue stores the incoming value first, so Value below already
            // holds the new setting.
            Cfg_AutoMerge.SetHandlerValue = e;
            m_run.SetAutoMerge(Cfg_AutoMerge.Value);
        }
        #endregion

        #region MergeNow set handler
        private void MergeNowSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            MergeNow.SetHandlerValue = e;
            // Only a true value starts a merge; setting false just stores the value.
            if (MergeNow.Value)
            {
                m_run.MergeNow();
            }
        }
        #endregion
        #region Cfg_MergeInterval set handler
        private void Cfg_MergeIntervalSetHandler(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            Cfg_MergeInterval.SetHandlerValue = e;
            // Forwards the stored interval unchanged; no range check happens here.
            m_run.SetMergeInterval(Cfg_MergeInterval.Value);
        }
        #endregion

        #endregion
    }
}
