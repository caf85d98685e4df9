namespace ArchestrA.Toolkit.XMLSimpleWrapper
{
    using ArchestrA;
    using ArchestrA.Core;
    using ArchestrA.Toolkit;
    using ArchestrA.Toolkit.XMLSimpleWrapper.LocalStorage;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ServiceModel;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.XPath;
 
    [Guid("2c42a7d1-1807-4c10-baae-cecb3e151758")]
    public class XMLSimpleWrapperRuntime : RuntimeBase
    {
        /// <summary>
        /// Holds every attribute object of the instance; each private property below forwards to
        /// it. It is created in the constructor and handed to the base class, so it exists before
        /// any handler runs.
        /// </summary>
        private XMLSimpleWrapper InternalReferenceOnly;
        /// <summary>
        /// Service client, present only while a service call is in progress; each user opens it
        /// with startLocalStorage and closes and nulls it afterwards, and only the UnRegister
        /// methods reuse one left open by an earlier failure.
        /// </summary>
        private LocalStorageClient ls;
        /// <summary>
        /// Parsed working copy of Doc_XML. updateAttributesFromXml, DocLoad and
        /// Doc_CreateRootLevelSetHandler replace it; the dynamic handler edits it in place and
        /// serializes it back to Doc_XML. It stays null until one of these runs, and the dynamic
        /// handler skips its work while it is null.
        /// </summary>
        private XmlDocument xSourceDoc;
        /// <summary>
        /// Set when the object goes on scan and cleared by the first Execute that then loads the
        /// document.
        /// </summary>
        private bool init;
        /// <summary>
        /// Reset to 0 on scan; Execute loads the document while it is below 1.
        /// </summary>
        private short exeCount;
        /// <summary>
        /// Logger built in the startup handler from this object's log methods and the tag name; the
        /// register, load and save paths all write through it.
        /// </summary>
        private wwLog wwLog_Adv_Logging_For_WW;

        /// <remarks>Primitive id used to read and write the object's attributes</remarks>
        private const short PrimitiveID = 100;

        /// <summary>
        /// Replaces ls with a new client for the configured host and port. It does not close a
        /// client already held, and on failure it only logs, leaving ls as it was, so a caller that
        /// then uses a null ls fails inside its own try block.
        /// </summary>
        private void startLocalStorage(string Address, int port)
        {
            try
            {
                // The endpoint is plain HTTP built from the configured host name and port plus a
                // fixed service path, so an unreachable host or port shows up only when a call is
                // made on the client.
                EndpointAddress endpoint = new EndpointAddress("http://" + Address + ":" + port.ToString() + "/LocalStorage/LocalStorageService");
                // SecurityMode.None means the binding adds neither transport nor message security.
                WSHttpBinding binding = new WSHttpBinding(SecurityMode.None);
                // A call that does not complete within five seconds fails with a timeout, which
                // the caller's catch block handles.
                binding.ReceiveTimeout = new TimeSpan(0, 0, 5);
                binding.SendTimeout = new TimeSpan(0, 0, 5);
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                // Cfg_Service_MsgSize caps the length of any string read from a reply; a document
                // reply longer than this quota fails to deserialize and the load is reported as an
                // error.
                quotas.MaxStringContentLength = this.Cfg_Service_MsgSize.Value;
                binding.ReaderQuotas = quotas;
                this.ls = new LocalStorageClient(binding, endpoint);
            }
            catch (Exception Ex)
            {
                // The message code 1111 is passed through to the log category text.
                wwLog_Adv_Logging_For_WW.Exception("startLocalStorage", "startLocalStorage", Ex, 1111);
            }
        }

        private void Subscribe_To_Last_Error()
        {
            // The event is static, so this handler runs for errors reported through
            // cglobal_Parameters.Geterror_From_DiagnosticLogger by any code in the process, and
            // the subscription keeps this object reachable until UnSubscribe_To_Last_Error runs at
            // shutdown.
            cglobal_Parameters.Eventstring_Last_Error += new string_Last_Error_Handler(this.get_Error_From_Global_Logger);
        }

        public void get_Error_From_Global_Logger(object o, string_Last_Error_EventArgs e)
        {
            // Copies the reported text into LastError; the cast turns the string into the
            // attribute's value type.
            this.LastError.Set((CMxString)e.string_Last_Error);
        }

        private void UnSubscribe_To_Last_Error()
        {
            // A fresh delegate removes the earlier subscription because delegates compare equal
            // when target and method match.
            cglobal_Parameters.Eventstring_Last_Error -= new string_Last_Error_Handler(this.get_Error_From_Global_Logger);
        }

        /// <summary>
        /// Asks the service whether this instance fits the licensed count and stores the answer in
        /// the static flag that save and DocLoad test. It runs from Execute once per int_Minutes
        /// and at the start of each DocLoad. If the service cannot be reached the flag keeps its
        /// previous value, false until a call first succeeds, and the failure is reported only at
        /// diagnostic level 2 or above.
        /// </summary>
        private void Register_Instance()
        {
            try
            {
                startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                // The tag name is passed for both arguments.
                cglobal_Parameters.bool_IsLicensed_Instances = ls.Register_Instance(cglobal_Parameters.sTagname
                                                                                   , cglobal_Parameters.sTagname
                                                                                   );
                if (!cglobal_Parameters.bool_IsLicensed_Instances)
                {
                    wwLog_Adv_Logging_For_WW.Error("License limit is exceeded, too many XMLWrapper instances are deployed in current Galaxy."
                    , "License_Instance"
                    , 990);
                }
                // The client is closed and dropped straight after the call, so the next service
                // user opens its own.
                ls.Close();
                ls = null;
            }
            catch (Exception)
            {
                // Log_This_Diagnostic(2) is true only while the global log level is 2 or more.
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                {
                    wwLog_Adv_Logging_For_WW.Info("Failed to Register Instance. Check is XMLServiceHost Object running.", "UnRegister_Platform", 1321);
                }
            }
        }

        /// <summary>
        /// Reuses a client left open by an earlier failure, or opens a new one, then removes the
        /// instance from the service's count; a failure is reported only at diagnostic level 2.
        /// </summary>
        private void UnRegister_Instance()
        {
            try
            {
                if (ls == null)
                {
                    startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                }
                ls.UnRegister_Instance(cglobal_Parameters.sTagname
                    , cglobal_Parameters.sTagname
                    );

                ls.Close();
                ls = null;
            }
            catch (Exception)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                {
                    wwLog_Adv_Logging_For_WW.Info("Failed to unregister platform. Check is XMLServiceHost Object running.", "UnRegister_Platform", 1222);
                }
            }
        }

        /// <summary>
        /// Each property below forwards to the attribute of the same name on InternalReferenceOnly:
        /// the getter returns the live attribute, so writing .Value or an element changes the
        /// object's attribute directly, while the setter copies another value in through Set. None
        /// of them keeps state of its own.
        /// </summary>
        private CMxString Doc_LastUpdated
        {
            get { return this.InternalReferenceOnly.Doc_LastUpdated; }
            set { this.InternalReferenceOnly.Doc_LastUpdated.Set(value); }
        }
        /// <summary>
        /// Runs parallel to _Cfg_CreatedAttributes: entry i holds the attribute id of the attribute
        /// whose full name is entry i there. getAttribID and cleanLastIDs both depend on this
        /// one-to-one pairing, so both arrays must keep the same length and order.
        /// </summary>
        private CMxIntegerArray _Cfg_CreatedAttributes_ID
        {
            get { return this.InternalReferenceOnly._Cfg_CreatedAttributes_ID; }
            set { this.InternalReferenceOnly._Cfg_CreatedAttributes_ID.Set(value); }
        }
        private CMxStringArray Stats_XQuery
        {
            get { return this.InternalReferenceOnly.Stats_XQuery; }
            set { this.InternalReferenceOnly.Stats_XQuery.Set(value); }
        }
        private CMxBoolean Cfg_UseWriteID
        {
            get { return this.InternalReferenceOnly.Cfg_UseWriteID; }
            set { this.InternalReferenceOnly.Cfg_UseWriteID.Set(value); }
        }
        private CMxString Msg_Message
        {
            get { return this.InternalReferenceOnly.Msg_Message; }
            set { this.InternalReferenceOnly.Msg_Message.Set(value); }
        }
        private CMxString Doc_ID
        {
            get { return this.InternalReferenceOnly.Doc_ID; }
            set { this.InternalReferenceOnly.Doc_ID.Set(value); }
        }
        private CMxString Cfg_FileName
        {
            get { return this.InternalReferenceOnly.Cfg_FileName; }
            set { this.InternalReferenceOnly.Cfg_FileName.Set(value); }
        }
        private CMxInteger Stats_Count
        {
            get { return this.InternalReferenceOnly.Stats_Count; }
            set { this.InternalReferenceOnly.Stats_Count.Set(value); }
        }
        private CMxInteger Cfg_ServiceHostPort
        {
            get { return this.InternalReferenceOnly.Cfg_ServiceHostPort; }
            set { this.InternalReferenceOnly.Cfg_ServiceHostPort.Set(value); }
        }
        /// <summary>
        /// Filled by Stats_CalcNowSetHandler: result i belongs to query i of Stats_XQuery, for i
        /// from 1 up to Stats_Count.
        /// </summary>
        private CMxStringArray Stats_XResult
        {
            get { return this.InternalReferenceOnly.Stats_XResult; }
            set { this.InternalReferenceOnly.Stats_XResult.Set(value); }
        }
        private CMxString Msg_Destination
        {
            get { return this.InternalReferenceOnly.Msg_Destination; }
            set { this.InternalReferenceOnly.Msg_Destination.Set(value); }
        }
        private CMxString Cfg_Storage
        {
            get { return this.InternalReferenceOnly.Cfg_Storage; }
            set { this.InternalReferenceOnly.Cfg_Storage.Set(value); }
        }
        /// <summary>
        /// DocLoad refuses to load while this is false, since getAttribID finds no created
        /// attribute to fill until the definition has produced them.
        /// </summary>
        private CMxBoolean Cfg_AttributesCreated
        {
            get { return this.InternalReferenceOnly.Cfg_AttributesCreated; }
            set { this.InternalReferenceOnly.Cfg_AttributesCreated.Set(value); }
        }
        private CMxBoolean Doc_LoadFromFile
        {
            get { return this.InternalReferenceOnly.Doc_LoadFromFile; }
            set { this.InternalReferenceOnly.Doc_LoadFromFile.Set(value); }
        }
        private CMxBoolean Doc_SaveToFile
        {
            get { return this.InternalReferenceOnly.Doc_SaveToFile; }
            set { this.InternalReferenceOnly.Doc_SaveToFile.Set(value); }
        }
        private CMxStringArray Doc_VChild_List
        {
            get { return this.InternalReferenceOnly.Doc_VChild_List; }
            set { this.InternalReferenceOnly.Doc_VChild_List.Set(value); }
        }
        /// <summary>
        /// The whole document as text; it is the form that outlives a handler call.
        /// updateAttributesFromXml re-parses it into xSourceDoc, and every handler that edits
        /// xSourceDoc writes OuterXml back here before refreshing.
        /// </summary>
        private CMxBigString Doc_XML
        {
            get { return this.InternalReferenceOnly.Doc_XML; }
            set { this.InternalReferenceOnly.Doc_XML.Set(value); }
        }
        private CMxBigString Cfg_XMLDefinition
        {
            get { return this.InternalReferenceOnly.Cfg_XMLDefinition; }
            set { this.InternalReferenceOnly.Cfg_XMLDefinition.Set(value); }
        }
        private CMxString Doc_Type
        {
            get { return this.InternalReferenceOnly.Doc_Type; }
            set { this.InternalReferenceOnly.Doc_Type.Set(value); }
        }
        private CMxBoolean Cfg_Use_LocalStorage
        {
            get { return this.InternalReferenceOnly.Cfg_Use_LocalStorage; }
            set { this.InternalReferenceOnly.Cfg_Use_LocalStorage.Set(value); }
        }
        private CMxString XMLCmd_XQuery
        {
            get { return this.InternalReferenceOnly.XMLCmd_XQuery; }
            set { this.InternalReferenceOnly.XMLCmd_XQuery.Set(value); }
        }
        private CMxBoolean Cfg_AutoLoadDocAtStartup
        {
            get { return this.InternalReferenceOnly.Cfg_AutoLoadDocAtStartup; }
            set { this.InternalReferenceOnly.Cfg_AutoLoadDocAtStartup.Set(value); }
        }
        /// <summary>
        /// The Doc_IChild_* arrays (List, ListXml, ID, DefaultID, Count) are parallel and 1-based:
        /// entry i gives root element i its attribute prefix, element name, key child element,
        /// optional default key value and counted occurrences.
        /// </summary>
        private CMxStringArray Doc_IChild_ID
        {
            get { return this.InternalReferenceOnly.Doc_IChild_ID; }
            set { this.InternalReferenceOnly.Doc_IChild_ID.Set(value); }
        }
        private CMxString Doc_WriteID
        {
            get { return this.InternalReferenceOnly.Doc_WriteID; }
            set { this.InternalReferenceOnly.Doc_WriteID.Set(value); }
        }
        private CMxStringArray Doc_VChild_ListXML
        {
            get { return this.InternalReferenceOnly.Doc_VChild_ListXML; }
            set { this.InternalReferenceOnly.Doc_VChild_ListXML.Set(value); }
        }
        private CMxString LastError
        {
            get { return this.InternalReferenceOnly.LastError; }
            set { this.InternalReferenceOnly.LastError.Set(value); }
        }
        private CMxStringArray Doc_IChild_ListXml
        {
            get { return this.InternalReferenceOnly.Doc_IChild_ListXml; }
            set { this.InternalReferenceOnly.Doc_IChild_ListXml.Set(value); }
        }
        private CMxBoolean Cfg_AutoUpdateFromXML
        {
            get { return this.InternalReferenceOnly.Cfg_AutoUpdateFromXML; }
            set { this.InternalReferenceOnly.Cfg_AutoUpdateFromXML.Set(value); }
        }
        private CMxString Cfg_SaveStorage
        {
            get { return this.InternalReferenceOnly.Cfg_SaveStorage; }
            set { this.InternalReferenceOnly.Cfg_SaveStorage.Set(value); }
        }
        private CMxString Doc_SubKey
        {
            get { return this.InternalReferenceOnly.Doc_SubKey; }
            set { this.InternalReferenceOnly.Doc_SubKey.Set(value); }
        }
        private CMxString Doc_Load_Param_Type
        {
            get { return this.InternalReferenceOnly.Doc_Load_Param_Type; }
            set { this.InternalReferenceOnly.Doc_Load_Param_Type.Set(value); }
        }
        private CMxString Doc_Created
        {
            get { return this.InternalReferenceOnly.Doc_Created; }
            set { this.InternalReferenceOnly.Doc_Created.Set(value); }
        }
        private CMxBoolean Doc_UpdateAttributesFromXML
        {
            get { return this.InternalReferenceOnly.Doc_UpdateAttributesFromXML; }
            set { this.InternalReferenceOnly.Doc_UpdateAttributesFromXML.Set(value); }
        }
        private CMxInteger Cfg_Service_MsgSize
        {
            get { return this.InternalReferenceOnly.Cfg_Service_MsgSize; }
            set { this.InternalReferenceOnly.Cfg_Service_MsgSize.Set(value); }
        }
        private CMxString Cfg_ServiceHostName
        {
            get { return this.InternalReferenceOnly.Cfg_ServiceHostName; }
            set { this.InternalReferenceOnly.Cfg_ServiceHostName.Set(value); }
        }
        private CMxBoolean Doc_Load
        {
            get { return this.InternalReferenceOnly.Doc_Load; }
            set { this.InternalReferenceOnly.Doc_Load.Set(value); }
        }
        private CMxBoolean Cfg_StoreDocumentAfterEachSubSave
        {
            get { return this.InternalReferenceOnly.Cfg_StoreDocumentAfterEachSubSave; }
            set { this.InternalReferenceOnly.Cfg_StoreDocumentAfterEachSubSave.Set(value); }
        }
        private CMxString Doc_LastUpdatedUser
        {
            get { return this.InternalReferenceOnly.Doc_LastUpdatedUser; }
            set { this.InternalReferenceOnly.Doc_LastUpdatedUser.Set(value); }
        }
        private CMxBoolean XMLCmd_Trigg
        {
            get { return this.InternalReferenceOnly.XMLCmd_Trigg; }
            set { this.InternalReferenceOnly.XMLCmd_Trigg.Set(value); }
        }
        private CMxString Doc_Load_Param_WriterID
        {
            get { return this.InternalReferenceOnly.Doc_Load_Param_WriterID; }
            set { this.InternalReferenceOnly.Doc_Load_Param_WriterID.Set(value); }
        }
        private CMxStringArray Doc_IChild_DefaultID
        {
            get { return this.InternalReferenceOnly.Doc_IChild_DefaultID; }
            set { this.InternalReferenceOnly.Doc_IChild_DefaultID.Set(value); }
        }
        private CMxString Cfg_FileFolder
        {
            get { return this.InternalReferenceOnly.Cfg_FileFolder; }
            set { this.InternalReferenceOnly.Cfg_FileFolder.Set(value); }
        }
        private CMxBoolean Doc_Save
        {
            get { return this.InternalReferenceOnly.Doc_Save; }
            set { this.InternalReferenceOnly.Doc_Save.Set(value); }
        }
        private CMxString XMLCmd_XResult
        {
            get { return this.InternalReferenceOnly.XMLCmd_XResult; }
            set { this.InternalReferenceOnly.XMLCmd_XResult.Set(value); }
        }
        private CMxInternalFailoverData _InternalFailoverData1
        {
            get { return this.InternalReferenceOnly._InternalFailoverData1; }
            set { this.InternalReferenceOnly._InternalFailoverData1.Set(value); }
        }
        private CMxString Doc_Load_Param_FilterField
        {
            get { return this.InternalReferenceOnly.Doc_Load_Param_FilterField; }
            set { this.InternalReferenceOnly.Doc_Load_Param_FilterField.Set(value); }
        }
        private CMxIntegerArray Doc_IChild_Count
        {
            get { return this.InternalReferenceOnly.Doc_IChild_Count; }
            set { this.InternalReferenceOnly.Doc_IChild_Count.Set(value); }
        }
        private CMxString Doc_Load_Param_State
        {
            get { return this.InternalReferenceOnly.Doc_Load_Param_State; }
            set { this.InternalReferenceOnly.Doc_Load_Param_State.Set(value); }
        }
        private CMxString Doc_State
        {
            get { return this.InternalReferenceOnly.Doc_State; }
            set { this.InternalReferenceOnly.Doc_State.Set(value); }
        }
        private CMxStringArray Doc_IChild_List
        {
            get { return this.InternalReferenceOnly.Doc_IChild_List; }
            set { this.InternalReferenceOnly.Doc_IChild_List.Set(value); }
        }
        private CMxBoolean _Cfg_CreateAttributes
        {
            get { return this.InternalReferenceOnly._Cfg_CreateAttributes; }
            set { this.InternalReferenceOnly._Cfg_CreateAttributes.Set(value); }
        }
        private CMxString Doc_Spare1
        {
            get { return this.InternalReferenceOnly.Doc_Spare1; }
            set { this.InternalReferenceOnly.Doc_Spare1.Set(value); }
        }
        private CMxInteger LogLevel
        {
            get { return this.InternalReferenceOnly.LogLevel; }
            set { this.InternalReferenceOnly.LogLevel.Set(value); }
        }
        private CMxBoolean _Cfg_DeleteAttributes
        {
            get { return this.InternalReferenceOnly._Cfg_DeleteAttributes; }
            set { this.InternalReferenceOnly._Cfg_DeleteAttributes.Set(value); }
        }
        private CMxBoolean Stats_CalcNow
        {
            get { return this.InternalReferenceOnly.Stats_CalcNow; }
            set { this.InternalReferenceOnly.Stats_CalcNow.Set(value); }
        }
        private CMxBoolean Msg_Send
        {
            get { return this.InternalReferenceOnly.Msg_Send; }
            set { this.InternalReferenceOnly.Msg_Send.Set(value); }
        }
        private CMxString Doc_FilterField
        {
            get { return this.InternalReferenceOnly.Doc_FilterField; }
            set { this.InternalReferenceOnly.Doc_FilterField.Set(value); }
        }
        private CMxBoolean Cfg_GenSaveFileName
        {
            get { return this.InternalReferenceOnly.Cfg_GenSaveFileName; }
            set { this.InternalReferenceOnly.Cfg_GenSaveFileName.Set(value); }
        }
        /// <summary>
        /// When true, save writes to Cfg_SaveStorage instead of Cfg_Storage; DocLoad always reads
        /// from Cfg_Storage.
        /// </summary>
        private CMxBoolean Cfg_Use_SaveStorage
        {
            get { return this.InternalReferenceOnly.Cfg_Use_SaveStorage; }
            set { this.InternalReferenceOnly.Cfg_Use_SaveStorage.Set(value); }
        }
        /// <summary>
        /// Full names of the created attributes, searched in order by getAttribID; cleanLastIDs
        /// stops at the first empty entry, so names are expected to be packed from index 1.
        /// </summary>
        private CMxStringArray _Cfg_CreatedAttributes
        {
            get { return this.InternalReferenceOnly._Cfg_CreatedAttributes; }
            set { this.InternalReferenceOnly._Cfg_CreatedAttributes.Set(value); }
        }
        private CMxBoolean Doc_CreateRootLevel
        {
            get { return this.InternalReferenceOnly.Doc_CreateRootLevel; }
            set { this.InternalReferenceOnly.Doc_CreateRootLevel.Set(value); }
        }

        /// <summary>
        /// Builds the attribute container, hands it to the base class and wires the lifecycle
        /// events and the set handlers of the fixed trigger attributes; writes to dynamically
        /// created attributes arrive through RuntimeDynamic instead.
        /// </summary>
        public XMLSimpleWrapperRuntime()
        {
            this.InternalReferenceOnly = new XMLSimpleWrapper();
            // The container must exist before the base class is given it, so this assignment
            // follows its creation.
            base.AObjectInstance = this.InternalReferenceOnly as object;
            this.RuntimeGetStatusDesc += new ArchestrA.Toolkit.RuntimeGetStatusDescDelegate(this.XMLSimpleWrapperRuntime_RuntimeGetStatusDesc);
            this.RuntimeSetScanState += new ArchestrA.Toolkit.RuntimeSetScanStateDelegate(this.XMLSimpleWrapper_RuntimeSetScanState);
            this.RuntimeExecute += new ArchestrA.Toolkit.RuntimeExecuteDelegate(this.XMLSimpleWrapper_RuntimeExecute);
            this.RuntimeShutdown += new ArchestrA.Toolkit.RuntimeShutdownDelegate(this.XMLSimpleWrapper_RuntimeShutdown);
            this.RuntimeStartup += new ArchestrA.Toolkit.RuntimeStartupDelegate(this.XMLSimpleWrapper_RuntimeStartup);
            this.RuntimeDynamic += new ArchestrA.Toolkit.RuntimeDynamicSetHandlerDelegate(this.XMLSimpleWrapperRuntime_RuntimeDynamic);
            this.RuntimeInitialize += new ArchestrA.Toolkit.RuntimeInitializeDelegate(this.XMLSimpleWrapperRuntime_RuntimeInitialize);
            // Each name must match the attribute's external name exactly; every handler ends by
            // assigning SetHandlerValue, which stores the written value.
            this.RegisterRuntimeSetHandler("Msg.Send", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Msg_SendSetHandler));
            this.RegisterRuntimeSetHandler("Doc.Load", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_LoadSetHandler));
            this.RegisterRuntimeSetHandler("Doc.Save", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_SaveSetHandler));
            this.RegisterRuntimeSetHandler("Doc.LoadFromFile", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_LoadFromFileSetHandler));
            this.RegisterRuntimeSetHandler("Doc.SaveToFile", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_SaveToFileSetHandler));
            this.RegisterRuntimeSetHandler("Doc.UpdateAttributesFromXML", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_UpdateAttributesFromXMLSetHandler));
            this.RegisterRuntimeSetHandler("Doc.CreateRootLevel", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Doc_CreateRootLevelSetHandler));
            this.RegisterRuntimeSetHandler("Stats.CalcNow", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.Stats_CalcNowSetHandler));
            this.RegisterRuntimeSetHandler("XMLCmd.Trigg", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.XMLCmd_TriggSetHandler));
            this.RegisterRuntimeSetHandler("LastError", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.LastErrorSetHandler));
            this.RegisterRuntimeSetHandler("LogLevel", new ArchestrA.Toolkit.RuntimeSetHandlerDelegate(this.LogLevelSetHandler));
        }
        /// <remarks>Used by reset me list </remarks>
        private List<String> resetMe = null;
        /// <summary>
        /// Occurs immediately before RuntimeStartup. Creates the reset list.
        /// </summary>
        /// <param name="sender"></param>
        private void XMLSimpleWrapperRuntime_RuntimeInitialize(object sender)
        {
           
            // Handlers append to this list, so it has to exist before any set handler runs; the
            // initialize event provides that by running before startup.
            this.resetMe = new List<String>();
        }
      
        /// <summary>
        /// Minutes between license re-registrations in Execute.
        /// </summary>
        private int int_Minutes  = 1;


        private void XMLSimpleWrapper_RuntimeExecute(object sender)
        {
            System.DateTime dt = DateTime.Now;
            // DateTime_Last starts at the default DateTime value, so the first Execute always
            // passes; after that the test passes only once now is later than the last registration
            // plus int_Minutes. Example: last run at 10:00:00 with int_Minutes 1 means Executes up
            // to 10:01:00 skip, and the next one registers and moves DateTime_Last.
            if (1 == dt.CompareTo(DateTime_Last.AddMinutes(int_Minutes)))
            {
                DateTime_Last = dt;
                this.Register_Instance();
                this.Register_Platform();
            }
            try
            {
                if (this.init)
                {

                    // exeCount is set to 0 when the object goes on scan and nothing raises it
                    // before this test, so the first Execute after going on scan takes this
                    // branch.
                    if (exeCount < 1)
                    {
                        // init is cleared before DocLoad runs, so an exception from DocLoad is
                        // logged once below and the load is not retried until the object goes on
                        // scan again.
                        this.init = false;
                        this.DocLoad();
                    }
                    else
                    {
                        exeCount++;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Only DocLoad's own uncaught exceptions reach here; the message code 1200 goes
                // into the log category.
                wwLog_Adv_Logging_For_WW.Exception("Automatic XML document load failed. Please, check is XMLServiceHost object deployed", "Excute_AutoLoad", Ex, 1200);
            }
            // Reset the attributes that implement Me. pattern in the Set Handlers
            // such as Doc.Load.Value, Doc.Save.Value, and Doc.UpdateAttributesFromXML.Value
            // If we don't reset these, the Doc.Load functionality is disabled after first
            // run. Because it's already so.
            try
            {
                // Each queued name is a trigger that acted in the previous cycle; writing it back
                // to false lets the next rising edge act.
                if (this.resetMe.Count > 0)
                { 
                    // The loop walks a copy because it removes entries from resetMe as it goes;
                    // duplicates are handled once per copy.
                    foreach(string attrName in this.resetMe.ToArray())
                    {
                        // Names of created attributes, such as those queued by the dynamic
                        // handler, resolve to an id and are cleared directly; the fixed trigger
                        // names like Doc.Load.Value resolve to 0 and are cleared through a Me.
                        // reference instead.
                        if (this.getAttribID(attrName) != 0)
                        {
                            this.SetValue((short)getAttribID(attrName), PrimitiveID, false);
                        }
                        else
                        {
                            CMxIndirect mEnabled = null;
                            // If the binding returns null nothing is written, yet the name is
                            // still removed below. If SetValue throws, the catch ends the loop and
                            // that name and all later ones stay queued for the next Execute.
                            mEnabled =  this.BindTo("Me." + attrName, this.Tagname);
                            if (mEnabled != null)
                            {
                                mEnabled.Set(false, DateTime.Now);
                            }
                        }
                        // This is here for safety's sake. Even if the process should fail and never unmark the attribute.
                        this.resetMe.Remove(attrName);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Exception source and message are joined into one error line.
                this.LogError("XMLSimpleWrapper Reset Me(Exec) " + Ex.Source + " : " + Ex.Message);
            }
        }
        /// <summary>
        /// Event raised immediately before the object is about to be taken offline. 
        /// Unregisters the instance and the platform and releases the error subscription.
        /// </summary>
        /// <param name="sender"></param>
        private void XMLSimpleWrapper_RuntimeShutdown(object sender)
        {
            // Unregistering runs first, while the logger is still set up, and the error
            // subscription is released last.
            UnRegister_Instance();
            UnRegister_Platform();
            UnSubscribe_To_Last_Error();
            this.AdviseOnlyActivateAttributes();
            
        }
        private void XMLSimpleWrapper_RuntimeStartup
             (object sender
             , RuntimeStartupEventArgs e)
        {

            // The object starts off scan; the on-scan event later sets init so that the first
            // Execute loads the document.
            this.SetScanState(false);
            this.AdviseOnlySuspendAttributes();
           
            // This part of code is resposible for diagnostic logging during critical moments:
            // Starting execution time.
            try
            {
                // The tag name goes into a static field, so in one process the most recent startup
                // decides the name sent to the service and used by the logger; a null Tagname
                // leaves the previous value.
                if (this.Tagname != null)
                    cglobal_Parameters.sTagname = this.Tagname;
            }
            catch
            {
                cglobal_Parameters.sTagname = "XMLServiceHost_NotSet";
            }
            // The logger receives this object's three log methods and the tag name captured above,
            // so it must be created after sTagname is set.
            wwLog_Adv_Logging_For_WW = new wwLog(this.LogError, this.LogWarning, this.LogInfo, cglobal_Parameters.sTagname);
            Subscribe_To_Last_Error();
            // The level is copied into the static field that Log_This_Diagnostic compares against;
            // LogLevelSetHandler updates it later.
            cglobal_Parameters.int_DiagnosticLogging = (int)LogLevel;

            if ((int)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel.Value
                    , "Diagnostic"
                    , 111);
            }
            // Derives a build date from the assembly version: Build counts days after a fixed base
            // day and Revision counts two-second steps after midnight. Example: Revision 18000
            // adds 36000 seconds, giving a time of 10:00:00.
            DateTime releaseDate = new DateTime(2000, 1, 1).AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build).AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
            string sVersionInfo = "";
            // The version line is logged only at diagnostic level 1 or above.
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                sVersionInfo = "Release: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build date: " + releaseDate.ToShortDateString() + " : " + releaseDate.ToShortTimeString();
                wwLog_Adv_Logging_For_WW.Info(sVersionInfo
                , "RuntimeVersion"
                , 344);
            }
        }

        void AdviseOnlySuspendAttributes()
        {
            if (this.AdviseOnlyActiveEnabled)
            {

            }
        }

        void AdviseOnlyActivateAttributes()
        {
            if (this.AdviseOnlyActiveEnabled)
            {

            }
        }
        /// <summary>
        /// Raised when the scan state has changed. 
        /// </summary>
        /// <remarks>Setting on Scan will only occur if the timer component on the container is enabled.
        /// <para/>
        /// <b>Best Practices</b> Since the scan state can be OnScan before all the
        /// system attributes have been initialized it is best to  set flags to indicate that initialization can
        /// occur when the state goes to OnScan.
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XMLSimpleWrapper_RuntimeSetScanState(
            object sender
            , RuntimeSetScanStateEventArgs e)
        {
            // Going on scan arms the one-time load; going off scan changes nothing here.
            if (e.onScan == true)
            {
                // Set flag so that Execute occurs
                this.init = true;
                exeCount = 0;
            }

        }
        /// <summary>
        /// Gets the status of the object and provides an opportunity to create a descriptive string.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XMLSimpleWrapperRuntime_RuntimeGetStatusDesc(
            object sender
            , ref RuntimeGetStatusDescEventArgs e)
        {
            // The status text comes from the toolkit's text table keyed by the detailed error
            // code.
            e.status = this.GetText((int)e.detailedErrorCode);
        }
        // Set handler for the dynamically created attributes.
        private void XMLSimpleWrapperRuntime_RuntimeDynamic(object sender, ref RuntimeSetHandlerEventArgs e)
        {
            
            // Every write to a dynamically created attribute arrives here, and the handler picks
            // its action only from substrings of this name: ArrayValues.Length, Save.ArrayValues,
            // Load.ByIndex, Load.ByID or Save.
            String sAttribName = (string)this.Get(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId,
            EATTRIBUTEPROPERTY.EAPROP_ATTRIBUTENAME);
          
            string sDynParentName = ""; 
            bool bDynType = false;
            

            // Generic support for dynamic arrays.
            try
            {
                // A length attribute is handled for any written value and always stores it before
                // returning, so it never reaches the trigger logic below.
                if( sAttribName.Contains( "ArrayValues.Length" ) )
                {
                    // Parent becomes the name before .ArrayValues.Length; the expression Length -
                    // (Length - IndexOf) reduces to IndexOf, a pattern repeated throughout this
                    // handler. Only a positive length that differs from the stored one resizes
                    // anything. Example: writing 5 to Order.Lines.ArrayValues.Length resizes
                    // Order.Lines.Qty.ValueArray to 5 when Qty is listed in
                    // Order.Lines.VChild.List and that array exists.
                    string Parent = "";

                     // Only act if new array length <> previous array length
                    if (  ((int)e.Value > 0 )
                         && ((int)e.Value != (int)this.GetValue(getAttribID(sAttribName), PrimitiveID)) )
                    {
                        // look for instance, up to 'xxx'
                        Parent = sAttribName.Substring( 0, (sAttribName.Length - (sAttribName.Length - sAttribName.IndexOf( ".ArrayValues.Length", StringComparison.CurrentCulture))));
                    
                        //Does the instance/field have a subfield defined ?
                        for( short i = 1; i <= this.GetNumElements( this.getAttribID(Parent + ".VChild.List"),PrimitiveID ); i++ )
                        {
                            string xmlRoot = "";
                            // Element i of the VChild list is a child name; attribute arrays are
                            // read 1-based.
                            this.GetString( this.getAttribID(Parent + ".VChild.List"),PrimitiveID, i, out xmlRoot );
                            if (this.getAttribID(Parent + "." + xmlRoot + ".ValueArray") != 0)
                            {
                                // The new size is parsed from the written value's text form.
                                this.SetNumElements(
                                    this.getAttribID(Parent + "." + xmlRoot + ".ValueArray")
                                    , PrimitiveID
                                    , int.Parse(e.Value.ToString()));
                            }
                        }
                    }
                    // The length is stored whether or not any array was resized.
                    this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
                    return;
                }
                

                // Only a rising edge of a boolean trigger acts; writing false or writing true
                // again is stored without running anything. A value of another type is stored
                // below.
                if (this.GetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId) is bool && (bool)e.Value && bool.Parse(e.Value.ToString()) != (bool)this.GetValue(getAttribID(sAttribName), PrimitiveID))
                {
                    // look for instance, up to '.Save...'
                    if (sAttribName.Contains(".Save.ArrayValues"))
                    {
                        // Get the instance and xpathinstance name
                       string instance = "";
                       // instance is the name before .Save.ArrayValues, xPatInstance its owner
                       // (the name before the last dot) and instIndx the last segment. Example:
                       // Order.Lines.Save.ArrayValues gives instance Order.Lines, owner Order and
                       // segment Lines, which is then looked up in Order.IChild.List.
                       string xPatInstance = "";
                       string sXPath = "";
                       string pathXPath = "";
                       string instIndx = "";
                       string xmlInstance = "";
                       string instIndxID = "";
                       string LastIDListIDIndex = "";
                       int instIndex = 0;
                        XmlNode  xStartNode = null;
                        // VChild attribute instance variable names
                        List<string> childName = new List<string>(); 
                        // VChild attributes that hold value arrays
                        List<string> childXML = new List<string>(); ;

                        // Without a parsed document, or if the segment is not found in the owner's
                        // list, nothing is written here and the write falls through to the final
                        // store-and-warn at the end of the handler.
                        if (this.xSourceDoc != null)
                        {
                            
                            // look for instance, up to 'xxx'
                            instance = sAttribName.Substring(0, (sAttribName.Length - (sAttribName.Length - sAttribName.IndexOf(".Save.ArrayValues", StringComparison.CurrentCulture))));
                            sXPath = (string)this.GetValue(this.getAttribID(instance + ".XPath"), PrimitiveID);
                            if (sXPath != "" && sXPath != null)
                            {
                                if (sXPath.Contains("/"))
                                {
                                    pathXPath = sXPath.Substring(0, (sXPath.Length - (sXPath.Length - sXPath.LastIndexOf("/", StringComparison.CurrentCulture))));
                                }
                            }
                            if (instance != "" && instance != null)
                            {
                                if (instance.Contains("."))
                                {
                                    // The owner name is everything before the last dot of the
                                    // instance name.
                                    xPatInstance = instance.Substring(0, (instance.Length - (instance.Length - instance.LastIndexOf(".", StringComparison.CurrentCulture))));
                                }
                            }
                            
                            // The search for existing rows starts at the owner's XPath, so the
                            // owner must have been loaded before.
                            pathXPath = (string)this.GetValue(this.getAttribID(xPatInstance + ".XPath"), PrimitiveID);
                            // index of the numeric suffix
                            // find index number instance name...
                            instIndx = instance.Substring(xPatInstance.Length + 1);

                            // Finds the 1-based position of the instance segment in the owner's
                            // IChild.List; the first match wins.
                            for (short IChildID = 1; IChildID <= this.GetNumElements(this.getAttribID(xPatInstance + ".IChild.List"),PrimitiveID ); IChildID++)
                            {
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.List"), PrimitiveID , IChildID, out LastIDListIDIndex);
                                if (LastIDListIDIndex.ToString() == instIndx)
                                {
                                   instIndex = IChildID;
                                    break;
                                }
                            }

                            if (instIndex > 0)
                            {
                                
                                // The same position in the owner's IChild.ListXML and IChild.ID
                                // gives the element name of one row and the name of its key child.
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ListXML"),PrimitiveID, instIndex, out xmlInstance);
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ID"), PrimitiveID , instIndex, out instIndxID);
                                // Write handler. Get all elements of VChild instance as "childs".
                                for (short iCount = 1; iCount <= this.GetNumElements(this.getAttribID(instance + ".VChild.List"), PrimitiveID); iCount++)
                                {
                                    string sVChildValue = "";
                                    this.GetString(this.getAttribID(instance + ".VChild.List"),PrimitiveID , iCount, out sVChildValue);
                                    if (sVChildValue != "" && sVChildValue != null)
                                    {
                                        // childName collects every non-empty child name, used to
                                        // build new rows; childXML only those with a ValueArray,
                                        // whose values are copied into the rows.
                                        childName.Add(sVChildValue);
                                    }
                                    if (this.getAttribID(instance + "." + sVChildValue + ".ValueArray") != 0)
                                    {
                                        childXML.Add(sVChildValue);
                                    }
                                }
                                    // Every row is searched for or created under this one starting
                                    // node.
                                    xStartNode = this.xSourceDoc.SelectSingleNode(pathXPath);
                                 // Search the staring node and iterate thorugh ValueArray
                                    for (short ValueArray_inx = 1; ValueArray_inx <= this.GetNumElements(this.getAttribID(instance + "." + instIndxID + ".ValueArray"), PrimitiveID); ValueArray_inx++)
                                    {
                                        // Set variables equal the values of the childrens
                                        string sInstIndxIDValue = "";
                                        string sXmlPathItemValue = "";
                                        
                                        // Element ValueArray_inx of the key child's ValueArray
                                        // gives the key of row ValueArray_inx.
                                        this.GetString(this.getAttribID(instance + "." + instIndxID + ".ValueArray"),PrimitiveID , ValueArray_inx, out sInstIndxIDValue);
                                        XmlNode xCurrentNode = xStartNode;
                                        // Example: row element Line, key LineNo and key value 3
                                        // select the Line child whose LineNo text is 3.
                                        xCurrentNode = xCurrentNode.SelectSingleNode(xmlInstance + "[" + instIndxID + "=\"" + sInstIndxIDValue + "\"]");
                                        // If the child's node does not exist in the xml, then create all the nodes and attributes based on the childs.
                                        // Otherwise update the node and attributes using the values from the childs.
                                        if (xCurrentNode == null)
                                        {
                                            //Create Node
                                            XmlElement A_xmlInstance = this.xSourceDoc.CreateElement(xmlInstance);
                                            // sXmlPathItemValue still holds its initial empty
                                            // value here, so the new row element starts without
                                            // text.
                                            A_xmlInstance.InnerText = sXmlPathItemValue;
                                            // A missing row is appended under the start node and
                                            // given one empty child per VChild name, in list
                                            // order.
                                            xCurrentNode = xStartNode.AppendChild(A_xmlInstance);
                                            foreach (string childItem in childName.ToArray())
                                            {
                                                A_xmlInstance = this.xSourceDoc.CreateElement(childItem);
                                                // Only the key child gets text at creation; the
                                                // others are filled from the value arrays just
                                                // below.
                                                if (childItem == instIndxID)
                                                {
                                                    A_xmlInstance.InnerText = sInstIndxIDValue;
                                                }
                                                xCurrentNode.AppendChild(A_xmlInstance);
                                            }
                                        }
                                        
                                        if (xCurrentNode != null)
                                        {
                                            // Copies element ValueArray_inx of each child's
                                            // ValueArray into that child's element of the row; a
                                            // row without such a child element makes
                                            // SelectSingleNode return null, the assignment throws
                                            // and the handler's catch ends the write.
                                            foreach (string childItem in childXML.ToArray())
                                            {
                                                this.GetString(this.getAttribID(instance + "." + childItem + ".ValueArray"), PrimitiveID , ValueArray_inx, out sXmlPathItemValue);
                                                xCurrentNode.SelectSingleNode(childItem).InnerText = sXmlPathItemValue;
                                            }
                                            
                                        }
                                    }

                                
                                // The edited tree is serialized before any refresh, because
                                // updateAttributesFromXml rebuilds xSourceDoc from Doc_XML and
                                // would otherwise discard these edits.
                                this.Doc_XML.Value = this.xSourceDoc.OuterXml.ToString();
                                // if asked, stores the updates document
                                if (this.Cfg_StoreDocumentAfterEachSubSave.Value == true)
                                {
                                    // Saving here sends the whole document, not just this
                                    // instance.
                                    this.save();
                                }
                                // Queued so that the next Execute writes the trigger back to
                                // false.
                                this.resetMe.Add(sAttribName);
                                // If AutoUpdateFromXML is set to true, update the source object's attributes
                                if (this.Cfg_AutoUpdateFromXML.Value == true)
                                {
                                    this.updateAttributesFromXml();
                                    this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                                }
                                // The trigger value is stored only after the document work
                                // succeeded.
                                this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
                                return;
                            }
                        }
                    }
                    // Load.ByIndex, Load.ByID, Save
                    if (sAttribName.IndexOf(".Load.ByIndex", StringComparison.CurrentCulture) > 0)
                    {
                        // bDynType true marks a load by position; a load by key leaves it false.
                        sDynParentName = ".Load.ByIndex";
                        bDynType = true;
                    }
                    // A name matching both patterns ends up with the key suffix while bDynType
                    // stays true, so the position branch is taken with the key suffix used to cut
                    // the instance name.
                    if (sAttribName.IndexOf(".Load.ByID", StringComparison.CurrentCulture) > 0)
                    {
                        sDynParentName = ".Load.ByID";
                    }

                    if (sDynParentName != "")
                    {
                        // Get the instance
                        string instance = "";
                        // A root-level instance's owner is the document (Doc.IChild.*, no XPath, no LastID).
                        string xPatInstance = "Doc";
                        string sXPath = "";
                        string pathXPath = "";
                        string sInstIndxIDValue = "";
                        string IndxIDValue = "";
                        int index = 0;
                        int IChildCount = 0;
                        string xmlInstance = "";
                        string instIndxID = "";
                        int indexNew = 0;


                        XmlNode xStartNode = null;
                        // Carries the attribute prefix and XPath that loadComplexType fills from
                        // and writes back.
                        tPath curPath = new tPath();
                        if (this.xSourceDoc != null)
                        {
                            // One slot per owner list entry, matching the 20-entry definition
                            // arrays; slots without a stored LastID stay null.
                            string[] LastIDList = new string[20];
                            // look for instance, up to 'Load'
                            instance = sAttribName.Substring(0, (sAttribName.Length - (sAttribName.Length - sAttribName.IndexOf(sDynParentName, StringComparison.CurrentCulture))));
                            sXPath = (string)this.GetValue(this.getAttribID(instance + ".XPath"), PrimitiveID);
                            if (instance != "" && instance != null)
                            {
                                if (instance.Contains("."))
                                {
                                    xPatInstance = instance.Substring(0, (instance.Length - (instance.Length - instance.LastIndexOf(".", StringComparison.CurrentCulture))));
                                }
                            }
                            // The document owner has no XPath of its own, so a root-level path
                            // starts empty and becomes /element below.
                            pathXPath = xPatInstance == "Doc" ? "" : (string)this.GetValue(this.getAttribID(xPatInstance + ".XPath"), PrimitiveID);
                            
                            int i;
                            // index of the numeric suffix
                            sInstIndxIDValue = instance.Substring(instance.LastIndexOf('.') + 1);
                            // Finds the instance's position in the owner's list (the last match
                            // wins, as there is no break) and copies the owner's current LastID
                            // entries, so writing the array back keeps the selections of sibling
                            // entries.
                            for (i = 1; i <= this.GetNumElements(this.getAttribID(xPatInstance + ".IChild.List"), PrimitiveID); i++)
                            {
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.List"), PrimitiveID, i, out IndxIDValue);
                                if (IndxIDValue == sInstIndxIDValue)
                                {
                                    index = i;
                                }
                                // The document owner has no LastID attribute, so only the position
                                // search applies to it.
                                if (xPatInstance == "Doc") continue;
                                this.GetString(this.getAttribID(System.String.Concat("_",xPatInstance, ".IChild.LastID")), PrimitiveID,i,out IndxIDValue);
                                if (IndxIDValue != "" && IndxIDValue != null)
                                {
                                    LastIDList[i - 1] = IndxIDValue;
                                }
                            }

                            if (index > 0)
                            {
                                // Reads, for this position, the row element name, the key child
                                // name and the row count, then the instance's current key value
                                // and Index.
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ListXML"),PrimitiveID , index, out xmlInstance);
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ID"),PrimitiveID, index, out instIndxID);
                                this.GetInteger(this.getAttribID(xPatInstance + ".IChild.Count"),PrimitiveID , index, out IChildCount);
                                this.GetString(this.getAttribID(instance + "." + instIndxID),PrimitiveID ,out IndxIDValue);
                                this.GetInteger(this.getAttribID(instance + ".Index"), PrimitiveID, out indexNew);



                                curPath.curParent = instance;
                                // Example: owner XPath /Order[1] and row element Line give
                                // /Order[1]/Line.
                                curPath.curPath = pathXPath + "/" + xmlInstance;

                                if (!bDynType)
                                {
                                    // By key: selects the row whose key child text equals the
                                    // instance's current key value, e.g.
                                    // /Order[1]/Line[LineNo="3"].
                                    xStartNode = this.xSourceDoc.SelectSingleNode(curPath.curPath + "[" + instIndxID + "=\"" + IndxIDValue + "\"]");
                                    if (curPath.curPath != "" && curPath.curPath != null)
                                    {
                                        if (sXPath.Contains("/"))
                                        {
                                            pathXPath = sXPath.Substring(0, (sXPath.Length - (sXPath.Length - sXPath.LastIndexOf("/", StringComparison.CurrentCulture))));
                                        }
                                    }
                                    // Finds the row's position by comparing its inner XML with
                                    // each positional row from 1 to IChild.Count; the first
                                    // identical one sets Index.
                                    for (int xIDIndex = 1; xIDIndex <= IChildCount; xIDIndex++)
                                    {
                                        if (xStartNode.InnerXml == xSourceDoc.SelectSingleNode(curPath.curPath + "[" + xIDIndex.ToString() + "]").InnerXml)
                                        {
                                            indexNew = xIDIndex;
                                            break;
                                        }
                                    }
                                    // The stored path keeps the key form, so later Save calls find
                                    // the row by key rather than by position.
                                    curPath.curPath = curPath.curPath + "[" + instIndxID + "=\"" + IndxIDValue + "\"]";

                                    LastIDList[index - 1] = IndxIDValue;
                                    this.SetValue(this.getAttribID(curPath.curParent + ".Index"), PrimitiveID, indexNew);

                                }
                                else
                                {
                                    
                                    // By position: the current Index selects row n. Example: Index
                                    // 2 gives /Order[1]/Line[2].
                                    this.SetValue(this.getAttribID(curPath.curParent + ".Index"), PrimitiveID, indexNew);
                                    xStartNode = this.xSourceDoc.SelectSingleNode(curPath.curPath + "[" + indexNew.ToString() + "]");
                                    curPath.curPath = curPath.curPath + "[" + indexNew.ToString() + "]";
                                    // The I: prefix marks a position rather than a key, so
                                    // loadComplexType reselects by position on a later refresh;
                                    // Index 2 is stored as I:2.
                                    LastIDList[index - 1] = "I:" + indexNew.ToString();
                                }

                                CMxStringArray LastIDListv = new CMxStringArray(LastIDList);
                                // The whole LastID array is written back with only this instance's
                                // slot changed.
                                if (xPatInstance != "Doc") this.SetValue(this.getAttribID("_" + xPatInstance + ".IChild.LastID"), PrimitiveID , LastIDListv);
 
                                this.SetValue(this.getAttribID(instance + ".XPath"), PrimitiveID , curPath.curPath);

                                // A missing row leaves the instance's attributes as they were and
                                // only logs a warning naming the index or key.
                                if (xStartNode != null)
                                {
                                    this.loadComplexType(xStartNode, curPath, "", 0);
                                }
                                else 
                                {
                                    if (bDynType)
                                        this.LogWarning("Load.ByIndex Index #" + indexNew + " not valid");
                                    else
                                        this.LogWarning("Load.ByID ID '" + IndxIDValue + "' not valid");
                                }
                            }
                        }
                        // Queued and stored even when nothing was found, so the trigger is
                        // re-armed by the next Execute.
                        this.resetMe.Add(sAttribName);
                        this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
                        return;
                    }
                    // Save for Complex types
                    if (sAttribName.Contains(".Save") && !sAttribName.Contains(".Save.ArrayValues"))
                    {
                        // Get the instance
                        string instance = "", xPatInstance = "", sXPath = "", pathXPath = "", pathAbsXPath = "";
                        string instIndxID = "", instIndxIDValue = "", xmlInstance = "";
                        int instIndex = 0, IChildCount = -1, instIndxIDValueAsInt = -1;

                        XmlElement xmlNew;
                        XmlNode xStartNode = null;

                        // Decides between updating the child elements of an existing row and
                        // creating a new row with all its children.
                        bool bAtrributeExists = false;
                        if (this.xSourceDoc != null)
                        {
                            string[] LastIDList = new string[20];
                            // look for instance, up to 'xxx'
                            instance = sAttribName.Substring(0, (sAttribName.Length - (sAttribName.Length - sAttribName.IndexOf(".Save", StringComparison.CurrentCulture))));
                            sXPath = (string)this.GetValue(this.getAttribID(instance + ".XPath"), PrimitiveID);
                            if (sXPath != "" && sXPath != null)
                            {
                                if (sXPath.Contains("/"))
                                {
                                    pathXPath = sXPath.Substring(0, (sXPath.Length - (sXPath.Length - sXPath.LastIndexOf("/",StringComparison.CurrentCulture))));
                                }
                            }
                           
                                // A root-level instance's owner is the document (Doc.IChild.*, no XPath, no LastID).
                                xPatInstance = instance.Contains(".") ? instance.Substring(0, (instance.Length - (instance.Length - instance.LastIndexOf(".", StringComparison.CurrentCulture)))) : "Doc";
                            
                            // The document owner has neither XPath nor AbsXPath, so for root-level
                            // instances both prefixes are empty.
                            pathXPath = xPatInstance == "Doc" ? "" : (string)this.GetValue(this.getAttribID(xPatInstance + ".XPath"), PrimitiveID);
                            pathAbsXPath = xPatInstance == "Doc" ? "" : (string)this.GetValue(this.getAttribID(xPatInstance + ".AbsXPath"), PrimitiveID);

                            // index of the numeric suffix
                            instIndxIDValue = instance.Substring(instance.LastIndexOf('.') + 1);

                            // Same search as the load branch: position of the instance segment in
                            // the owner's list, plus a copy of the owner's LastID entries.
                            for (short i = 1; i <= this.GetNumElements(this.getAttribID(xPatInstance + ".IChild.List"),PrimitiveID ); i++)
                            {
                                string sLastIDList = "";
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.List"),PrimitiveID , i, out sLastIDList);
                                if (sLastIDList == instIndxIDValue)
                                {
                                    instIndex = i;
                                }
                                if (xPatInstance == "Doc") continue;
                                this.GetString(this.getAttribID(System.String.Concat("_",xPatInstance, ".IChild.LastID")), PrimitiveID , i, out sLastIDList);
                                if (sLastIDList != "" && sLastIDList != null)
                                {
                                    LastIDList[i-1 ] = sLastIDList;
                                }

                            }
                            if (instIndex > 0)
                            {
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ListXML"), PrimitiveID, instIndex, out xmlInstance);
                                this.GetString(this.getAttribID(xPatInstance + ".IChild.ID"), PrimitiveID , instIndex, out instIndxID);
                                this.GetInteger(this.getAttribID(xPatInstance + ".IChild.Count"),PrimitiveID , instIndex, out IChildCount);
                                this.GetString(this.getAttribID(instance + "." + instIndxID), PrimitiveID ,out instIndxIDValue);
                                this.GetInteger(this.getAttribID(instance + ".Index"), PrimitiveID, out instIndxIDValueAsInt);
                                // Looks up the row by the key the instance holds now. Example:
                                // owner path /Order[1], row Line, key LineNo with value 4 gives
                                // /Order[1]/Line[LineNo="4"].
                                xStartNode = this.xSourceDoc.SelectSingleNode(pathXPath + "/" + xmlInstance + "[" + instIndxID + "=\"" + instIndxIDValue + "\"]");
                                if (xStartNode != null )
                                {
                                    // mark the node as existing
                                    bAtrributeExists = true;
                                }
                                else // (xStartNode == null)
                                {                                    
                                    // create it
                                    xmlNew = this.xSourceDoc.CreateElement(xmlInstance);
                                    // A new row is appended as the last child of the owner's node.
                                    xStartNode = this.xSourceDoc.SelectSingleNode(pathXPath);
                                    xStartNode = xStartNode.AppendChild(xmlNew);
                                }
                                
                                // The saved row becomes the owner's current selection for this
                                // position.
                                LastIDList[instIndex - 1] = instIndxIDValue;
                                CMxStringArray LastIDListv = new CMxStringArray(LastIDList);
                                if (xPatInstance != "Doc") this.SetValue(this.getAttribID("_" + xPatInstance + ".IChild.LastID"), PrimitiveID , LastIDListv);

                                // Set xPath and store the updates document.
                                this.SetValue(
                                    this.getAttribID(instance + ".XPath")
                                    ,PrimitiveID 
                                    ,pathXPath + "/" + xmlInstance + "[" + instIndxID + "=\"" + instIndxIDValue + "\"]");

                                // AbsXPath is extended the same way as XPath, from the owner's
                                // AbsXPath.
                                this.SetValue(
                                    this.getAttribID(instance + ".AbsXPath")
                                    ,PrimitiveID 
                                    ,pathAbsXPath + "/" + xmlInstance + "[" + instIndxID + "=\"" + instIndxIDValue + "\"]");

                                string newAbsXPath = pathAbsXPath + "/" + xmlInstance + "[" + instIndxID + "=\"" + instIndxIDValue + "\"]";

                                // if the child's node does not exist, then create all the nodes and attributes based on the Child
                                for (short i = 1; i <= this.GetNumElements(this.getAttribID(instance + ".VChild.List"), PrimitiveID); i++)
                                {
                                    string VChildListValue = "";
                                    string VChildListXMLValue = "";
                                    string valueOfAttribute = "";

                                    // The child lists are read until their first empty ListXML
                                    // entry, so definitions must be packed from index 1.
                                    this.GetString(this.getAttribID(instance + ".VChild.ListXML"), PrimitiveID , i, out VChildListXMLValue);
                                    if (!(VChildListXMLValue != "") || VChildListXMLValue == null)
                                    {
                                        break;
                                    }
                                    this.GetString(this.getAttribID(instance + ".VChild.List"),PrimitiveID , i, out VChildListValue);
                                    this.GetString(this.getAttribID(instance + "." + VChildListValue),PrimitiveID , out valueOfAttribute);
                                    // An existing row is updated through the instance's XPath as
                                    // read before this handler rewrote it; a child element absent
                                    // from the row is skipped rather than created.
                                    if (bAtrributeExists)
                                    {
                                        // Update existing attribute
                                        
                                        XmlNode childNode = this.xSourceDoc.SelectSingleNode(sXPath + "/" + VChildListXMLValue);

                                        if (childNode != null)
                                        {
                                            childNode.InnerText = valueOfAttribute;
                                        } 
                                    }
                                    else
                                    {
                                        // create and set the new node
                                        xmlNew = this.xSourceDoc.CreateElement(VChildListXMLValue);
                                        // Each new child element takes the current text of its
                                        // attribute.
                                        xmlNew.InnerText = valueOfAttribute;
                                        xStartNode.AppendChild(xmlNew);
                                    }

                                }
                                // Serialized before save and before any refresh rebuilds
                                // xSourceDoc from Doc_XML.
                                this.Doc_XML.Value = this.xSourceDoc.OuterXml.ToString();
                                // if asked, stores the updates document
                                if (this.Cfg_StoreDocumentAfterEachSubSave.Value == true)
                                {
                                    this.save();
                                }
                                // A new node was created, so load it into the attributes.
                                if (!bAtrributeExists)
                                {
                                    // After creating a row the owner is reloaded from its parent
                                    // node, so counts, Index and XPath values of the whole owner
                                    // subtree reflect the new row.
                                    tPath newNode = new tPath();
                                    newNode.curParent = xPatInstance;
                                    newNode.curPath = pathXPath;
                                    newNode.curAbsPath = newAbsXPath;
                                    // The parent of the new row is the owner's node, the node
                                    // loadComplexType expects for the owner prefix.
                                    loadComplexType(xStartNode.ParentNode, newNode, instIndxIDValue, instIndxIDValueAsInt);
                                }

                                // If AutoUpdateFromXML is set to true, update the source object's attributes
                                if (this.Cfg_AutoUpdateFromXML.Value == true)
                                {
                                    this.updateAttributesFromXml();
                                    this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                                }                                    
                            }
                        }
                        // Queued even when the document or instance was not found.
                        this.resetMe.Add(sAttribName);
                        this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
                        return;
                    }
                }


            }
            catch (Exception err)
            {
                // Any failure above lands here: the error is logged and the method returns before
                // the final SetValue, so the written value is not stored and the attribute keeps
                // its previous value.
                this.LogError("XMLSimplewrapper Dynamic attribute " + err.Source + " : " + err.Message);
                return;
            }
            this.SetValue(e.attributeHandle.shAttributeId, e.attributeHandle.shPrimitiveId, e.Value);
            // Reached by every write no branch consumed: a false value, a repeated true, a
            // non-boolean value, a name that matches no pattern, or a Save.ArrayValues edge that
            // found no document or instance. The value is stored and the warning is logged in each
            // of these cases.
            LogWarning(String.Format("Uknown set handler for attribute '{0}'", sAttribName));
        }

        /// <summary>
        /// Saves the document when the trigger rises; the save itself decides between the service
        /// and a file.
        /// </summary>
        private void Doc_SaveSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            // Rising-edge test, repeated in the other trigger handlers: only true written over a
            // stored false acts. Example: stored false, write true, and save runs and the name is
            // queued; write true again before the next Execute and nothing runs; that Execute
            // writes false and re-arms the trigger.
            if ((bool)e.Value && (bool)e.Value != this.Doc_Save.Value)
            {
                try
                {
                    this.save();
                }
                catch (Exception err)
                {
                    this.LogError("XMLSimplewrapper DocSaveSetHandler " + err.Source + " : " + err.Message);
                }
                // This name is not a created attribute, so the reset in Execute clears it through
                // a Me. reference.
                this.resetMe.Add("Doc.Save.Value");
            }
            // Storing the written value last makes the attribute read true until the next Execute
            // resets it.
            this.Doc_Save.SetHandlerValue = e;
        }

        /// <summary>
        /// DocLoad does its own license and input checks and logs its own failures, so no try block
        /// is needed here.
        /// </summary>
        private void Doc_LoadSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value && (bool)e.Value != this.Doc_Load.Value)
            {
                this.DocLoad();
                this.resetMe.Add("Doc.Load.Value");
            }

            this.Doc_Load.SetHandlerValue = e;
        }
       //  Re-new Last IDs for complex types.
        private void cleanLastIDs()
        {
            // Writes an array of 20 empty strings to every created attribute whose name contains
            // LastID, so the next refresh selects rows by DefaultID or by position 1 instead of
            // earlier selections. Loads call it before updateAttributesFromXml.
            string[] LastIDList = new string[20];
            for (int j = 0; j < 20; j++)
            {
                LastIDList[j] = "";
            }
            CMxStringArray LastIDListv = new CMxStringArray(LastIDList);
            for (short i = 1; i <= this._Cfg_CreatedAttributes.Length; i++)
            {
                // Stops at the first empty or null name.
                if (!(this._Cfg_CreatedAttributes[i] != "") || this._Cfg_CreatedAttributes[i] == null)
                {
                    break;
                }
                if (this._Cfg_CreatedAttributes[i].Contains("LastID"))
                {
                    // Uses the paired id from the parallel array at the same index.
                    this.SetValue((short)this._Cfg_CreatedAttributes_ID[i], PrimitiveID , LastIDListv);
                }

            }
        }

        /// <summary>
        /// Rebuilds xSourceDoc from Doc_XML and refreshes every root-level subtree and
        /// document-level value. An empty Doc_XML leaves a new empty xSourceDoc and changes no
        /// attribute. Any failure closes a held client and logs, and the attributes not yet reached
        /// keep their old values.
        /// </summary>
        private void updateAttributesFromXml()
        {
            this.xSourceDoc = new XmlDocument();
            // A null resolver keeps the parser from fetching external resources referenced by the
            // document.
            this.xSourceDoc.XmlResolver = null;
            XmlNode xArrNode, xNode;
            short index = 0;
            tPath curPath = new tPath();

            try
            {
                // The existing comments explain the double calls at the call sites; each call
                // parses Doc_XML again here.
                if (this.Doc_XML.Value != "" && this.Doc_XML.Value != null)
                {
                    this.xSourceDoc.LoadXml(this.Doc_XML.Value);
                    XPathNavigator nav = this.xSourceDoc.CreateNavigator();
                    // Counts are cleared first so that entries without an element name end at 0.
                    for (index = (short)1; index <= this.Doc_IChild_Count.Length; index++)
                    {
                        this.Doc_IChild_Count[index] = 0;
                    }
                    for (index = 1; index <= this.Doc_IChild_List.Length; index++)
                    {
                        if (this.Doc_IChild_List[index] != "" && this.Doc_IChild_List[index] != null)
                        {
                           if (this.Doc_IChild_ListXml[index] != "" && this.Doc_IChild_ListXml[index] != null)
                           {
                               // Example: element name Order evaluates count(/Order);
                               // Convert.ToInt16 turns the double result into the stored count.
                               this.Doc_IChild_Count[index] = System.Convert.ToInt16(nav.Evaluate("count(/" + this.Doc_IChild_ListXml[index] + ")"));
                           }
                          if (this.Doc_IChild_DefaultID[index] != "" && this.Doc_IChild_DefaultID[index] != null)
                           {
                               // With a DefaultID the root element is chosen by key, e.g.
                               // Order[OrderNo="A1"]; the path is kept without a leading slash
                               // because counts below add one.
                               xArrNode = xSourceDoc.SelectSingleNode(this.Doc_IChild_ListXml[index] + "[" + Doc_IChild_ID[index] + "=\"" + this.Doc_IChild_DefaultID[index] + "\"]");
                               curPath.curPath = this.Doc_IChild_ListXml[index] + "[" + this.Doc_IChild_ID[index] + "=\"" + this.Doc_IChild_DefaultID[index] + "\"]";
                               curPath.curAbsPath = this.Doc_IChild_ListXml[index] + "[" + this.Doc_IChild_ID[index] + "=\"" + this.Doc_IChild_DefaultID[index] + "\"]";
                               curPath.curParent = this.Doc_IChild_List[index].ToString();
                            }
                            else
                            {
                               // Without a default ID the first root element is used.
                               xArrNode = xSourceDoc.SelectSingleNode("/" + Doc_IChild_ListXml[index] + "[1]");
                               // Both path forms are stored without a leading slash for the same
                               // reason.
                               curPath.curAbsPath = Doc_IChild_ListXml[index].ToString() + "[1]";
                                curPath.curPath = Doc_IChild_ListXml[index].ToString() + "[1]";
                                curPath.curParent = Doc_IChild_List[index].ToString();
                            }

                            this.loadComplexType(xArrNode, curPath, "", 0);
                        }

                    }
                    for (index = 1; index <= this.Doc_VChild_List.Length; index++)
                    {
                        if (this.Doc_VChild_List[index] != "" && this.Doc_VChild_List[index] != null)
                        {
                             // Document-level values are read from the element named in the
                             // parallel ListXML entry; a missing element makes InnerText throw,
                             // which stops the refresh at that point.
                             xNode = this.xSourceDoc.SelectSingleNode(this.Doc_VChild_ListXML[index]);
                            this.SetValue(this.getAttribID(this.Doc_VChild_List[index]), 0 , xNode.InnerText);
                        }
                    }

                }
            }

            catch (Exception err)
            {
                // Only a client still held from elsewhere is closed; this method opens none
                // itself.
                if (this.ls != null)
                {
                    this.ls.Close();
                }
                this.LogError("XMLSimpleWrapper updateAttributesFromXml () " + err.Source + " : " + err.Message);
            }

        }
        /// <summary>
        /// Maps a full attribute name to its id by a linear, case-sensitive search of the
        /// created-attribute list. Names under Doc.IChild. fall back to the object's own attribute
        /// handle; any other unknown name returns 0, which callers test to skip optional attributes
        /// such as ValueArray or ArrayValues.Length.
        /// </summary>
        private short getAttribID(string attribName)
        {
            for (short i = 1; i <= this._Cfg_CreatedAttributes.Length; i++)
            {
                if (this._Cfg_CreatedAttributes[i] == attribName)
                {
                    // The stored integer is narrowed to the short that the toolkit calls take as
                    // an attribute id.
                    return (short)(int)this._Cfg_CreatedAttributes_ID[i];
                }
            }
            // The document's own lists (Doc.IChild.*), the owner of root-level instances.
            return attribName.StartsWith("Doc.IChild.") ? this.GetAttributeHandle(attribName).shAttributeId : (short)0;
        }

        /// <summary>
        /// Fills the attributes under curPath.curParent from node xNode and recurses into contained
        /// elements. It reads the instance's definition lists, writes XPath and AbsXPath, sets each
        /// value child from the matching child element, fills value arrays from all sibling rows,
        /// then selects and loads each contained element or clears its subtree when absent.
        /// </summary>
        private tPath loadComplexType(
            XmlNode xNode
            , tPath curPath
            , string specID
            , int specIndex )
        {
            // Counts of non-empty list slots, used as loop bounds below.
            short IChildlistsize = 0;
            short VChildlistsize = 0;
            // Definition arrays are indexed from 1 to 20, the size of the definition lists.
            string[] childNodesName = new string[21];
            string[] childAttrName = new string[21];
            string[] IChildVariablesName = new string[21];
            string[] IChildXmlName = new string[21];
            string[] IChildID = new string[21];
            string[] IChildDefID = new string[21];
            string[] IChildLastID = new string[21];
            int[] IChildLastIDListInt = new int[21];
            // Count per contained element, written as a whole array to IChild.Count.
            CMxIntegerArray currentIChildValues = new CMxIntegerArray(20);
            short getIndex = 0;
            XmlNode xChildNode;
            tPath tempCurPath = new tPath();
            // IChild lists are read at the same slot numbers as VChild.List and only up to its
            // length; later loops run from 1 to the counts, so both kinds of list are assumed
            // packed from slot 1.
            for (short i = 1; i <= this.GetNumElements(this.getAttribID(curPath.curParent + ".VChild.List"), PrimitiveID ); i++)
            {
                // A failing read leaves that slot null, which the counts below treat as empty.
                try
                {
                    this.GetString(this.getAttribID(curPath.curParent + ".VChild.List"), PrimitiveID, i, out IChildVariablesName[i] );
                    this.GetString(this.getAttribID(curPath.curParent + ".VChild.ListXML"), PrimitiveID , i, out IChildXmlName[i]);
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.List");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID ,(int) i, out childAttrName[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.ListXML");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out childNodesName[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.ID");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID ,i, out IChildID[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.DefaultID");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out IChildDefID[i]);
                    }
                    getIndex = this.getAttribID(System.String.Concat("_",curPath.curParent , ".IChild.LastID"));
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out IChildLastID[i]);
                    }
                    IChildLastIDListInt[i] = 0;
                    // A LastID of the form I:n is a position stored by Load.ByIndex. Example: I:3
                    // gives 3, and the string is cleared so that, unless a DefaultID is set,
                    // element 3 is chosen by position below.
                    if (IChildLastID[i] != "" && IChildLastID[i] != null && IChildLastID[i].Contains("I:"))
                    {
                        string indexInString = "";
                        indexInString = IChildLastID[i].Substring(IChildLastID[i].IndexOf(':') + 1,IChildLastID[i].Length - IChildLastID[i].IndexOf(':') - 1); 
                        IChildLastIDListInt[i] = System.Convert.ToInt16(indexInString);
                        IChildLastID[i] = "";
                    }
                }
                catch { }

                if (IChildVariablesName[i] != "" && IChildVariablesName[i] != null)
                {
                    VChildlistsize++;
                }

                if (childAttrName[i] != "" && childAttrName[i] != null)
                {
                    IChildlistsize++;
                }
            }
            // Used only for the count expressions below.
            XPathNavigator nav = xSourceDoc.CreateNavigator();
            // XPath is written before the children, because the value-array step reads it back to
            // find sibling rows.
            this.SetValue(this.getAttribID(curPath.curParent + ".XPath"), PrimitiveID , curPath.curPath);
            this.SetValue(this.getAttribID(curPath.curParent + ".AbsXPath"), PrimitiveID , curPath.curAbsPath);
            // Create and travers the Complex type
            tempCurPath.curParent = curPath.curParent;
            tempCurPath.curPath = curPath.curPath;
            tempCurPath.curAbsPath = curPath.curAbsPath;
            for (short vChildIndex = 1; vChildIndex <= VChildlistsize; vChildIndex++)
            {
                xChildNode = xNode;
                // A missing child element leaves xChildNode null and InnerText throws; this method
                // does not catch it, so the caller's handler logs it.
                xChildNode = xChildNode.SelectSingleNode(IChildXmlName[vChildIndex]);
                this.SetValue(this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex]), PrimitiveID , xChildNode.InnerText);
                //  VChild arrays
                if (this.getAttribID(curPath.curParent + ".ArrayValues.Length") != 0)
                {
                    // The length is reset to 0 before the arrays are refilled.
                    this.SetValue(this.getAttribID(curPath.curParent + ".ArrayValues.Length"), PrimitiveID , 0);
                }
                if (this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray") != 0)
                {
                    // Collects one value per sibling row that shares this row's element name.
                    List<string> vValues = new List<string>();
                    string subSetName = "";
                    string nodePath = "";
                    string fullPath = "";
                    XmlNodeList nodeList;
                    nodePath = (string)this.GetValue(this.getAttribID(curPath.curParent + ".XPath"), PrimitiveID );
                    // Example: XPath /Order[1]/Line[2] gives fullPath /Order[1] and subSetName
                    // Line[2], cut to Line, so every /Order[1]/Line row contributes one value in
                    // document order.
                    fullPath = nodePath.Substring(0, (nodePath.Length - (nodePath.Length -  nodePath.LastIndexOf("/", StringComparison.CurrentCulture))));
                    subSetName = nodePath.Substring(fullPath.Length + 1);
                    subSetName = subSetName.Substring(0, (subSetName.Length - (subSetName.Length -  subSetName.LastIndexOf("[", StringComparison.CurrentCulture) )));
                    nodeList = xSourceDoc.SelectNodes((fullPath + "/" + subSetName));
                    foreach( XmlNode child in nodeList)
                    {
                        vValues.Add(child.SelectSingleNode(IChildXmlName[vChildIndex]).InnerText);
                    }
                    CMxStringArray arrVal = new CMxStringArray(vValues.ToArray());
                    // Length is set, then the array is resized and filled, so ArrayValues.Length
                    // ends equal to the number of sibling rows.
                    this.SetValue(this.getAttribID(curPath.curParent + ".ArrayValues.Length"), PrimitiveID, arrVal.Length);
                    this.SetNumElements(this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray"), PrimitiveID , arrVal.Length);
                    this.SetValue( this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray"), PrimitiveID , arrVal);
                }
            }

            for (short iChildIndex = 1; iChildIndex <= IChildlistsize; iChildIndex++)
            {
                xChildNode = xNode;
                // Each contained element gets its own path and attribute prefix built on the
                // current ones.
                tempCurPath.curPath = curPath.curPath + "/" + childNodesName[iChildIndex].ToString();
                tempCurPath.curAbsPath = curPath.curAbsPath + "/" + childNodesName[iChildIndex].ToString();
                tempCurPath.curParent = curPath.curParent + "." + childAttrName[iChildIndex].ToString();
                if (childNodesName[iChildIndex] != "" && childNodesName[iChildIndex] != null)
                {
                    // The count is taken over the full path from the root, e.g. Order[1]/Line
                    // evaluates count(/Order[1]/Line).
                    currentIChildValues[iChildIndex] = System.Convert.ToInt16(nav.Evaluate("count(/" + tempCurPath.curPath + ")"));
                }
                this.SetValue(this.getAttribID(curPath.curParent + ".IChild.Count"),PrimitiveID , currentIChildValues);
                // Selection order for each contained element: a stored LastID key first, then the
                // DefaultID key, then a stored position, then position 1. Keyed searches run from
                // the document root on tempCurPath; positional ones run relative to xNode.
                if ((IChildDefID[iChildIndex] != "" && IChildDefID[iChildIndex] != null) ||
                    (IChildLastID[iChildIndex] != "" && IChildLastID[iChildIndex] != null))  // load it from DefaultID current ID
                {
                    if ( IChildLastID[iChildIndex] != "" && IChildLastID[iChildIndex] != null)
                    {
                        xChildNode = xSourceDoc.SelectSingleNode( tempCurPath.curPath + "[" +IChildID[iChildIndex] + "=\"" +  IChildLastID[iChildIndex] + "\"]");
                        tempCurPath.curAbsPath = tempCurPath.curAbsPath + "[" +IChildID[iChildIndex] + "=\"" +  IChildLastID[iChildIndex] + "\"]";
                        tempCurPath.curPath = tempCurPath.curPath + "[" +IChildID[iChildIndex] + "=\"" +  IChildLastID[iChildIndex] + "\"]";
                    }
                    else
                    {
                        xChildNode = xSourceDoc.SelectSingleNode(tempCurPath.curPath + "[" + IChildID[iChildIndex] + "=\"" + IChildDefID[iChildIndex] + "\"]");
                        tempCurPath.curPath = tempCurPath.curPath + "[" + IChildID[iChildIndex] + "=\"" + IChildDefID[iChildIndex] + "\"]";
                        tempCurPath.curAbsPath = tempCurPath.curAbsPath + "[" + IChildID[iChildIndex] + "=\"" + IChildDefID[iChildIndex] + "\"]";
                    }
                }
                else
                {
                    // The chosen position is also written to the child's Index attribute, so
                    // Load.ByIndex and Save see the current row.
                    if (IChildLastIDListInt[iChildIndex] > 0)
                    {
                        this.SetValue(this.getAttribID(tempCurPath.curParent + ".Index"),PrimitiveID ,IChildLastIDListInt[iChildIndex]);
                        xChildNode = xChildNode.SelectSingleNode(childNodesName[iChildIndex] + "[" + IChildLastIDListInt[iChildIndex].ToString() + "]");
                        tempCurPath.curPath = tempCurPath.curPath + "[" + IChildLastIDListInt[iChildIndex].ToString() + "]";
                    }
                    else
                    {
                        this.SetValue(this.getAttribID(tempCurPath.curParent + ".Index"), PrimitiveID , 1);
                        xChildNode = xChildNode.SelectSingleNode(childNodesName[iChildIndex] + "[1]");
                        tempCurPath.curPath = tempCurPath.curPath + "[1]";
                    }

                }
                string valueOfAttribute = "";
                // The key is read from the child's own attribute before the recursive load
                // refreshes it, so AbsXPath carries the key held on entry.
                valueOfAttribute = (string)this.GetValue(this.getAttribID(tempCurPath.curParent + "." + IChildID[iChildIndex]),PrimitiveID );
                tempCurPath.curAbsPath = tempCurPath.curAbsPath + "[" + IChildID[iChildIndex] + "=\"" +
                    valueOfAttribute + "\"]";
                // A contained element that is not found has its whole subtree cleared instead of
                // keeping stale values.
                if (xChildNode != null)
                {
                    this.loadComplexType(xChildNode, tempCurPath, "", 0);
                }
                else
                {
                    //if the node has been deleted from containment, then clear out all the populated strings that contain values
                    this.cleanComplexType(tempCurPath, "", 0);
                }
            }
            return curPath;
        }




        /// <summary>
        /// Mirrors loadComplexType without a document: empties XPath and value attributes, sets
        /// counts and Index to 0 and shrinks value arrays to one empty entry, recursing through
        /// every contained element listed in the definitions.
        /// </summary>
        private tPath cleanComplexType(
            tPath curPath
            , string specID = ""
            , int specIndex = 0)
        {
            short IChildlistsize = 0;
            short VChildlistsize = 0;
            string[] childNodesName = new string[21];
            string[] childAttrName = new string[21];
            string[] IChildVariablesName = new string[21];
            string[] IChildXmlName = new string[21];
            string[] IChildID = new string[21];
            string[] IChildDefID = new string[21];
            string[] IChildLastID = new string[21];
            int[] IChildLastIDListInt = new int[21];
            CMxIntegerArray currentIChildValues = new CMxIntegerArray(20);
            short getIndex = 0;
            tPath tempCurPath = new tPath();

            for (short i = 1; i <= this.GetNumElements(this.getAttribID(curPath.curParent + ".VChild.List"),PrimitiveID ); i++)
            {
                try
                {
                    this.GetString(this.getAttribID(curPath.curParent + ".VChild.List"),PrimitiveID , i, out IChildVariablesName[i]);
                    this.GetString(this.getAttribID(curPath.curParent + ".VChild.ListXML"),PrimitiveID , i, out IChildXmlName[i]);
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.List");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID ,i, out childAttrName[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.ListXML");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out childNodesName[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.ID");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out IChildID[i]);
                    }
                    getIndex = this.getAttribID(curPath.curParent + ".IChild.DefaultID");
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out IChildDefID[i]);
                    }
                    getIndex = this.getAttribID(System.String.Concat("_",curPath.curParent , ".IChild.LastID"));
                    if (getIndex != 0)
                    {
                        this.GetString(getIndex,PrimitiveID , i, out IChildLastID[i]);
                    }
                    IChildLastIDListInt[i] = 0;
                    // LastID entries are read but not used while clearing.
                    IChildLastID[i] = "";
                }
                catch { }

                if (IChildVariablesName[i] != "" && IChildVariablesName[i] != null)
                {
                    VChildlistsize++;
                }

                if (childAttrName[i] != "" && childAttrName[i] != null)
                {
                    IChildlistsize++;
                }
            }
            // Clean IPath for children
            this.SetValue(this.getAttribID(curPath.curParent + ".XPath"),PrimitiveID , "");
            // Create and travers the Complex type
            tempCurPath.curParent = curPath.curParent;
            tempCurPath.curPath = curPath.curPath;
            // XPath of this level has been emptied; each child is cleared with a [1] path and
            // Index 0.
            for ( short iChildIndex = 1; iChildIndex <= IChildlistsize; iChildIndex++)
            {
                tempCurPath.curPath = curPath.curPath + "/" + childNodesName[iChildIndex].ToString();
                tempCurPath.curParent = curPath.curParent + "." + childAttrName[iChildIndex].ToString();
                // Counts are zeroed one slot at a time and the whole array is written each pass.
                currentIChildValues[iChildIndex] = 0;
                this.SetValue(this.getAttribID(curPath.curParent + ".IChild.Count"),PrimitiveID , currentIChildValues);
                this.SetValue(this.getAttribID(tempCurPath.curParent + ".Index"), PrimitiveID , 0);
                tempCurPath.curPath = tempCurPath.curPath + "[1]";
                this.cleanComplexType(tempCurPath, "", 0);
            }
            // clean VChildren
            for (short vChildIndex = 1; vChildIndex <= VChildlistsize; vChildIndex++)
            {
                this.SetValue(this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex]), PrimitiveID , "");
                if (this.getAttribID(curPath.curParent + ".ArrayValues.Length")!= 0)
                {
                      this.SetValue(this.getAttribID(curPath.curParent + ".ArrayValues.Length"), PrimitiveID , 0);
                }
                if (this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray") != 0)
                {
                    // One empty entry rather than none, so the cleared arrays and
                    // ArrayValues.Length end at length 1.
                    List<string> vValues = new List<string>();;
                    vValues.Add("");
                    CMxStringArray arrVal = new CMxStringArray(vValues.ToArray());
                    this.SetValue(this.getAttribID(curPath.curParent + ".ArrayValues.Length"), PrimitiveID , arrVal.Length);
                     this.SetNumElements(this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray"), PrimitiveID , arrVal.Length);
                     this.SetValue(this.getAttribID(curPath.curParent + "." + IChildVariablesName[vChildIndex] + ".ValueArray"),PrimitiveID , arrVal);
                }
            }
            return curPath;
        }

        /// <summary>
        /// Starts at the default DateTime value, so the first Execute registers the license
        /// immediately.
        /// </summary>
        private System.DateTime DateTime_Last;
        /// <summary>
        /// Sends Msg_Message to Msg_Destination through the service, with this object's tag name as
        /// sender, when the trigger rises.
        /// </summary>
        private void Msg_SendSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value && (bool)e.Value != this.Msg_Send.Value)
            {
                try
                {
                    // A client is opened for this one message and closed at once; on failure the
                    // catch closes any held client and logs.
                    startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                    ls.AddMessage(cglobal_Parameters.sTagname, this.Msg_Destination.Value, this.Msg_Message.Value);
                    ls.Close();
                    ls = null;
                }
                catch (Exception err)
                {
                    if (this.ls != null)
                    {
                        this.ls.Close();
                    }
                    this.ls = null;
                    this.LogError("XMLSimpleWrapper Send " + err.Source + " : " + err.Message);
                }
                this.resetMe.Add("Msg.Send.Value");
            }
            this.Msg_Send.SetHandlerValue = e;
        }

        private void Doc_LoadFromFileSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value && (bool)e.Value != this.Doc_LoadFromFile.Value)
            {
                this.loadFromFile();
                this.resetMe.Add("Doc.LoadFromFile.Value");
            }
            this.Doc_LoadFromFile.SetHandlerValue = e;
        }

        /// <summary>
        /// Loads Cfg_FileName into Doc_XML, sets Doc_Type to the name of the document's first node
        /// and Doc_ID to the file name, then clears stored selections and refreshes the attributes.
        /// An empty file name only logs a warning.
        /// </summary>
        private void loadFromFile()
        {
            try
            {
                // get the new value of the file set in ConfigFileName and split into xmldoc.attributes
                if (this.Cfg_FileName.Value != null && this.Cfg_FileName.Value != "")
                {
                    XmlDocument xlSourceDoc = new XmlDocument();
                    xlSourceDoc.XmlResolver = null;
                    // A colon after the first character is taken as an absolute path, such as
                    // C:\data\doc.xml, and loaded as given; anything else is appended directly to
                    // Cfg_FileFolder with no separator added, so the folder value has to end with
                    // one.
                    if (this.Cfg_FileName.Value.IndexOf(':') > 0)
                    {
                        xlSourceDoc.Load(this.Cfg_FileName.Value);
                    }
                    else
                    {
                        xlSourceDoc.Load(this.Cfg_FileFolder.Value + (string)this.Cfg_FileName);
                    }

                    if (xlSourceDoc.OuterXml.ToString() != "" && xlSourceDoc.OuterXml.ToString() != null)
                    {
                        this.Doc_XML.Value = xlSourceDoc.OuterXml.ToString();
                        this.Doc_Type.Value = xlSourceDoc.FirstChild.Name;
                        this.Doc_ID.Value = this.Cfg_FileName.Value;
                    }
                    // The trigger is cleared here as well as by the reset queue.
                    this.Doc_LoadFromFile.Value = false;
                    // Selections from a previous document are dropped before the refresh.
                    cleanLastIDs();
                    this.updateAttributesFromXml();
                    this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                }
                else
                    this.LogWarning("XMLSimpleWrapper LoadFromFile No filename defined");

            }
            catch (Exception err)
            {
                this.LogError("XMLSimpleWrapper LoadFromFile " + err.Source + " : " + err.Message);
            }
        }
        private void Doc_SaveToFileSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value && (bool)e.Value != this.Doc_SaveToFile.Value)
            {
                this.saveToFile( );
                this.resetMe.Add("Doc.SaveToFile.Value");
            }
            this.Doc_SaveToFile.SetHandlerValue = e;
        }

        /// <summary>
        /// Writes Doc_XML to a file in Cfg_FileFolder. An empty Doc_XML makes LoadXml throw, which
        /// is logged and clears the Doc_SaveToFile trigger.
        /// </summary>
        private void saveToFile()
        {
            try
            {
                // This local document is separate from the xSourceDoc field, so saving never
                // changes the working copy.
                XmlDocument xSourceDoc = new XmlDocument();
                xSourceDoc.XmlResolver = null;
                xSourceDoc.LoadXml(this.Doc_XML.Value);
                if (xSourceDoc.OuterXml.ToString() != "" && xSourceDoc.OuterXml.ToString() != null)
                {
                    if (this.Cfg_GenSaveFileName.Value == true)
                    {
                        // Generated names join folder, Doc_ID, Doc_Type and tag name; folder
                        // D:\xml, ID 42, type Order and tag XW_1 give D:\xml\42_Order_XW_1.xml.
                        // Unlike loadFromFile, a backslash is inserted after the folder here.
                        xSourceDoc.Save((string)this.Cfg_FileFolder + "\\" + this.Doc_ID.Value + "_" 
                                                                   + (string)this.Doc_Type + "_" 
                                                                   + this.Tagname + ".xml");
                    }
                    else
                    {
                        xSourceDoc.Save((string)this.Cfg_FileFolder + "\\" + (string)this.Cfg_FileName);
                    }
                }
            }
            catch (Exception err)
            {
                // The trigger is cleared directly on failure.
                this.Doc_SaveToFile.Value = false;
                this.LogError("XMLSimpleWrapper SaveToFile " + err.Source + " : " + err.Message);
            }

        }
        /// <summary>
        /// Re-parses Doc_XML and refreshes all attributes from it when the trigger rises; stored
        /// selections are kept.
        /// </summary>
        private void Doc_UpdateAttributesFromXMLSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value && (bool)e.Value != this.Doc_UpdateAttributesFromXML.Value)
            {
                try
                {
                    this.updateAttributesFromXml();
                    this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                }
                catch (Exception err)
                {
                    this.LogError("XMLSimpleWrapper updateAttributesFromXML" + err.Source + " : " + err.Message);
                }
                this.resetMe.Add("Doc.UpdateAttributesFromXML.Value");
            }

            this.Doc_UpdateAttributesFromXML.SetHandlerValue = e;
        }
        /// <summary>
        /// Starts a new document containing an element for each non-empty root name, sets each root
        /// instance's XPath to /name[1] and refreshes the attributes from it.
        /// </summary>
        private void Doc_CreateRootLevelSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            try
            {
                if ((bool)e.Value && (bool)e.Value != this.Doc_CreateRootLevel.Value)
                {
                    XmlElement xElement = null;
                    this.xSourceDoc = new XmlDocument();

                    for (short attrIndex = 1; attrIndex <= this.Doc_IChild_ListXml.Length; attrIndex++)
                    {
                        if (this.Doc_IChild_ListXml[attrIndex] != null & this.Doc_IChild_ListXml[attrIndex] != "")
                        {
                            // Elements are appended directly to the document node, one per listed
                            // root name.
                            xElement = xSourceDoc.CreateElement(this.Doc_IChild_ListXml[attrIndex]);
                            this.xSourceDoc.AppendChild(xElement);
                            this.SetValue(this.getAttribID(this.Doc_IChild_List[attrIndex] + ".XPath"),PrimitiveID , "/" + this.Doc_IChild_ListXml[attrIndex] + "[1]");
                        }
                    }
                    this.Doc_XML.Value = xSourceDoc.OuterXml.ToString();
                    // Queued before the refresh, so the trigger is reset even if the refresh
                    // fails.
                    this.resetMe.Add("Doc.CreateRootLevel.value");
                    this.updateAttributesFromXml();
                    this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                }
            }
            catch (Exception err)
            {
                this.LogError("XMLSimpleWrapper Create root  level " + err.Source + " : " + err.Message);
                this.resetMe.Add("Doc.CreateRootLevel.value");
            }
            this.Doc_CreateRootLevel.SetHandlerValue = e;
        }

        /// <summary>
        /// Evaluates XMLCmd_XQuery against a fresh parse of Doc_XML and stores the result's text
        /// form; the working copy xSourceDoc is not used.
        /// </summary>
        private void XMLCmd_TriggSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            try
            {
                if ((bool)e.Value && (bool)e.Value != this.XMLCmd_Trigg.Value && this.Doc_XML.Value != "" && this.Doc_XML.Value != null)
                {
                    XmlDocument xlSourceDoc = new XmlDocument();
                    xlSourceDoc.XmlResolver = null;
                    xlSourceDoc.LoadXml(this.Doc_XML.Value);
                    XPathNavigator nav = xlSourceDoc.CreateNavigator();
                    // Example: count(/Order/Line) on a document with three Line rows stores 3.
                    this.XMLCmd_XResult.Value = nav.Evaluate(this.XMLCmd_XQuery.Value).ToString();
                }

                // Queued on every write, including false and writes made while Doc_XML is empty.
                this.resetMe.Add("XMLCmd.Trigg.value");
            }
            catch (Exception err)
            {
                this.LogError("XMLSimpleWrapper XMLCmd.Trigg " + err.Source + " : " + err.Message);
                this.XMLCmd_XResult.Value = "";
                this.resetMe.Add("XMLCmd.Trigg.value");
            }
            this.XMLCmd_Trigg.SetHandlerValue = e;
        }
        /// <summary>
        /// Evaluates each Stats_XQuery entry against a fresh parse of Doc_XML into the result entry
        /// of the same index; empty queries leave their results unchanged.
        /// </summary>
        private void Stats_CalcNowSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            Int16 lastIndex = 0;
            try
            {
                if ((bool)e.Value && (bool)e.Value != this.Stats_CalcNow.Value && this.Doc_XML.Value != "" && this.Doc_XML.Value != null)
                {
                    XmlDocument xSourceDoc = new XmlDocument();
                    xSourceDoc.XmlResolver = null;
                    xSourceDoc.LoadXml(this.Doc_XML.Value);
                    XPathNavigator nav = xSourceDoc.CreateNavigator();
                    for (short i = 1; i <= this.Stats_Count.Value; i++)
                    {
                        // lastIndex tracks the query in progress, so a failure is logged with its
                        // index and only that result is cleared.
                        lastIndex = i;
                        if (this.Stats_XQuery[i] != "" && this.Stats_XQuery[i] != null)
                        {
                            this.Stats_XResult[lastIndex] = nav.Evaluate(this.Stats_XQuery[i]).ToString();
                        }
                    }
                }
                this.resetMe.Add("Stats.CalcNow.value");
            }
            catch (Exception err)
            {
                this.LogError("XMLSimpleWrapper Stats.CalcNow " + err.Source + " : " + err.Message + " lastIndex: " + lastIndex.ToString());
                // On failure only the result at lastIndex is emptied; earlier results keep the
                // values just computed.
                this.Stats_XResult[lastIndex] = "";
                this.resetMe.Add("Stats.CalcNow.value");
            }
            this.Stats_CalcNow.SetHandlerValue = e;
        }
        private void LastErrorSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            // Allow manual update of attribute LastError
            this.LastError.SetHandlerValue = e;
            
        }
        /// <summary>
        /// Stores the new level, warns when diagnostics are on, then updates the static level,
        /// which takes effect at once for every logger in the process.
        /// </summary>
        private void LogLevelSetHandler(Object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
        {
            this.LogLevel.SetHandlerValue = e;

            if ((int)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel.ToString()
                    , "Diagnostic"
                    , 100);
            }
            // Log_This_Diagnostic compares against this value.
            cglobal_Parameters.int_DiagnosticLogging = (int)this.LogLevel;
        }
        /// <summary>
        /// Same pattern as Register_Instance, keyed by this machine's name; the answer goes into
        /// the static platform license flag.
        /// </summary>
        private void Register_Platform()
        {
            try
            {
                startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                // The tag name and the machine name identify the platform to the service.
                cglobal_Parameters.bool_IsLicensed_Platforms = ls.Register_Platform(cglobal_Parameters.sTagname
                                                                                   ,Environment.MachineName
                                                                                   );
                if(!cglobal_Parameters.bool_IsLicensed_Platforms)
                {
                    wwLog_Adv_Logging_For_WW.Error("License limit is exceeded. " +
                    "XMLWrapper objects are deployed on too many WAS Platforms."
                    , "License_Platform"
                    , 991);

                }
                ls.Close();
                ls = null;
            }
            catch (Exception)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                {
                    wwLog_Adv_Logging_For_WW.Info("Failed to Register platform. Check is XMLServiceHost Object running.", "UnRegister_Platform", 1221);
                }
            }
        }
        /// <summary>
        /// Mirrors UnRegister_Instance for the platform entry of this machine.
        /// </summary>
        private void UnRegister_Platform()
        {
            try
            {
                if (ls == null)
                {
                    startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                }
                ls.UnRegister_Platform(cglobal_Parameters.sTagname
                    , Environment.MachineName
                    );
 
                ls.Close();
                ls = null;
            }
            catch (Exception)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(2))
                {
                    wwLog_Adv_Logging_For_WW.Info("Failed to unregister platform. Check is XMLServiceHost Object running.", "UnRegister_Platform", 1222);
                }
            }
        }
        /// <summary>
        /// Sends the document to the service, or writes it to a file when local storage is off,
        /// provided either license flag is set; otherwise logs one error per missing license.
        /// </summary>
        private void save()
        {
            // con names the storage target passed with the document.
            string con = "";
            string writerID = "";

            // Check License for instances
            if ((cglobal_Parameters.bool_IsLicensed_Instances == true) 
                 || (cglobal_Parameters.bool_IsLicensed_Platforms == true))
            {

                try
                {
                    startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                    // Null fields are replaced by empty strings before they are sent to the
                    // service.
                    if (this.Doc_State.Value == null)
                    {
                        this.Doc_State.Value = "";
                    }
                    if (this.Doc_Spare1.Value == null)
                    {
                        this.Doc_Spare1.Value = "";
                    }
                    if (this.Doc_FilterField.Value == null)
                    {
                        this.Doc_FilterField.Value = "";
                    }
                    if (this.Doc_WriteID.Value == null)
                    {
                        this.Doc_WriteID.Value = "";
                    }
                    if (this.Doc_SubKey.Value == null || this.Doc_SubKey.Value == "")
                    {
                        this.Doc_SubKey.Value = "";
                    }

                    // Cfg_Use_SaveStorage redirects saves to Cfg_SaveStorage while loads keep
                    // using Cfg_Storage.
                    if (this.Cfg_Use_SaveStorage.Value == true)
                    {
                        con = this.Cfg_SaveStorage.Value;
                    }
                    else
                    {
                        con = this.Cfg_Storage.Value;
                    }
                    // With Cfg_UseWriteID off, an empty writer id is sent.
                    if (Cfg_UseWriteID.Value == true)
                    {
                        writerID = base.Tagname.ToString();
                    }
                    // The document text goes as a single string argument, together with its
                    // identifying fields.
                    if (this.Cfg_Use_LocalStorage.Value == true)
                    {
                        ls.SaveDocument(cglobal_Parameters.sTagname, this.Doc_ID.Value, this.Doc_Type.Value, this.Doc_State.Value, this.Doc_Spare1.Value,
                            this.Doc_FilterField.Value, this.Doc_XML.Value, con, writerID, this.Doc_SubKey.Value);
                    }
                    else
                    {
                        // The client opened above is still closed below when the file path is
                        // taken.
                        this.saveToFile();
                    }
                    ls.Close();
                    ls = null;
                }
                catch (Exception err)
                {
                    if (ls != null)
                    {
                        ls.Close();
                    }
                    ls = null;
                    this.LogError("XMLSimplewrapper Save " + err.Source + " : " + err.Message);
                }
            }
            else
            {
                // Each missing license is logged separately, so both errors can appear for one
                // save.
                if (cglobal_Parameters.bool_IsLicensed_Instances == false)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not save XML document. Doc_ID =" + this.Doc_ID.Value + " Doc_Type  = " + this.Doc_Type.Value + " Deployed object instances limit exceeded.", "license_Instances", 1100);
                }
                if (cglobal_Parameters.bool_IsLicensed_Platforms == false)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not save XML document. Platform limit exceeded. Doc_ID =" + this.Doc_ID.Value + " Doc_Type  = " + this.Doc_Type.Value, "license_Platforms", 1101);
                }
            }
        }

        /// <summary>
        /// Registers first so the license flags are current, then fetches the document named by
        /// Doc_ID and the Doc_Load_Param_* filters from Cfg_Storage, or loads the file, and
        /// refreshes the attributes.
        /// </summary>
        private void DocLoad()
        {

            // Check the licenses before loading the document.
            this.Register_Instance();
            this.Register_Platform();
            if ((cglobal_Parameters.bool_IsLicensed_Instances == true) || (cglobal_Parameters.bool_IsLicensed_Platforms == true))
            {
                string strData = "";
                // This local document parses the service reply; the xSourceDoc field receives the
                // document itself through updateAttributesFromXml.
                XmlDocument xSourceDoc = new XmlDocument();
                xSourceDoc.XmlResolver = null;
                // The working copy is replaced by an empty document before the input checks, so a
                // rejected load leaves xSourceDoc empty while Doc_XML keeps the old text.
                this.xSourceDoc = new XmlDocument();
                // Each required input is checked in turn; the first one missing is logged and the
                // load stops.
                if (this.Cfg_Storage.Value == null || (int)this.Cfg_Storage.Value.Length == 0)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not load XML document invalid Cfg_Storage value."
                                       , "DocLoad"
                                       , 10);

                    return;
                }
                if (this.Doc_ID.Value == null || (int)this.Doc_ID.Value.Length == 0)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not load XML document invalid Doc_ID value."
                                       , "DocLoad"
                                       , 11);
                    return;
                }
                if (this.Doc_Load_Param_Type.Value == null|| (int)this.Doc_Load_Param_Type.Value.Length == 0)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not load XML document invalid Type value."
                                       , "DocLoad"
                                       , 12);
                    return;
                }
                // Without created attributes there is nothing to fill, so the load stops.
                if (this.Cfg_AttributesCreated.Value == false)
                {
                    wwLog_Adv_Logging_For_WW.Error("Can not load XML document no definition are loaded.  Please, load XML document definition in object editor tab XML Definition."
                                       , "DocLoad"
                                       , 12);
                    return;
                }
 
                try
                {
                    if (this.Cfg_Use_LocalStorage.Value == true)
                    {
                        //create localStorage object
                        startLocalStorage(this.Cfg_ServiceHostName.Value, this.Cfg_ServiceHostPort.Value);
                        // The service receives the sender tag, the document id, the load filters,
                        // the storage name and the writer id filter.
                        strData = ls.GetDocuments(cglobal_Parameters.sTagname, this.Doc_ID.Value
                                                             , this.Doc_Load_Param_Type.Value
                                                             , this.Doc_Load_Param_State.Value
                                                             , this.Doc_Load_Param_FilterField.Value
                                                             , this.Cfg_Storage.Value
                                                             , this.Doc_Load_Param_WriterID.Value);
                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        {
                            wwLog_Adv_Logging_For_WW.Info("Loading XML document with parameters: |  | Doc_ID.Value = " + this.Doc_ID.Value +
                                                            " | Doc_Load_Param_Type.Value  = " + this.Doc_Load_Param_Type.Value +
                                                            " | Doc_Load_Param_State.Value = " + this.Doc_Load_Param_State.Value +
                                                            " | Doc_Load_Param_FilterField.Value = " + this.Doc_Load_Param_FilterField.Value +
                                                            " | Cfg_Storage.Value = " + this.Cfg_Storage.Value +
                                                            " | Doc_Load_Param_WriterID.Value = " + this.Doc_Load_Param_WriterID.Value
                                                            , "XMLLoad", 200);
                        }
                        this.ls.Close();
                        ls = null;
                        // An empty reply leaves the attributes untouched. The reply is a Rows/Row
                        // document; each field read below but lastUpdatedUser throws if its
                        // element is missing.
                        if (strData != "" && strData != null)
                        {
                            // Only the first Row of the reply is read.
                            xSourceDoc.LoadXml(strData);
                            this.Doc_Type.Value = xSourceDoc.SelectSingleNode("/Rows/Row/Type").InnerText;
                            this.Doc_State.Value = xSourceDoc.SelectSingleNode("/Rows/Row/Status").InnerText;
                            this.Doc_XML.Value = xSourceDoc.SelectSingleNode("/Rows/Row/SourceXml").InnerXml.ToString();
                            this.Doc_Spare1.Value =  xSourceDoc.SelectSingleNode("/Rows/Row/Spare1").InnerText;
                            this.Doc_FilterField.Value = xSourceDoc.SelectSingleNode("/Rows/Row/FilterField").InnerText;
                            this.Doc_Created.Value = xSourceDoc.SelectSingleNode("/Rows/Row/created").InnerText;
                            this.Doc_LastUpdated.Value = xSourceDoc.SelectSingleNode("/Rows/Row/lastUpdated").InnerText;
                            // The service returns lastUpdatedUser only when the row holds one.
                            this.Doc_LastUpdatedUser.Value = xSourceDoc.SelectSingleNode("/Rows/Row/lastUpdatedUser")?.InnerText ?? "";
                            // Writer id and subkey are read only for the ActiveXML storage.
                            if (this.Cfg_Storage.Value == "ActiveXML")
                            {
                                this.Doc_WriteID.Value =  xSourceDoc.SelectSingleNode("/Rows/Row/WriterID").InnerText;
                                this.Doc_SubKey.Value = xSourceDoc.SelectSingleNode("/Rows/Row/SubKey").InnerText;
                            }
                            // Stored selections are cleared so the new document is loaded from
                            // DefaultID or position 1.
                            cleanLastIDs();
                            this.updateAttributesFromXml();
                            this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                        }
                    }
                    else
                    {
                        // loadFromFile already refreshes the attributes itself; they are refreshed
                        // again here.
                        this.loadFromFile();
                        this.updateAttributesFromXml();
                        this.updateAttributesFromXml(); // Call twice as we need to ensure Indexes are set from last query
                    }
 
                }
                catch (Exception err)
                {
                    if (ls != null)
                    {
                        ls.Close();
                    }
                    ls = null;
                    this.LogError("XMLSimpleWrapper DocLoad () " + err.Source + " : " + err.Message);
                }
            }
            else
            {
                // Neither license flag is set, so the document is not loaded and the attributes
                // keep their values.
                wwLog_Adv_Logging_For_WW.Error("License limit exceeded. XML document is not loaded. ID =  " + this.Doc_ID.Value + " Type = " + this.Doc_Load_Param_Type.Value,"License", 1111);
            }
        }
    }
}
