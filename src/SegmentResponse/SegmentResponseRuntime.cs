/*
 * Runs one segment-response object inside the engine. Client writes to trigger attributes arrive
 * through set handlers registered in the constructor. Each handler loads a production-performance
 * XML document, adds or reads one section, and saves the whole document back. All handlers use one
 * shared ProductionPerformance instance, and the five-slot ParentID and ParentIndex arrays give
 * the path from the performance down to this object's segment level. A handler that acts sets the
 * triggered flag, and the next Execute scan resets the trigger attributes, so each write acts as a
 * pulse. Initialize must run before any handler, and Startup before any handler that logs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using ArchestrA.Core;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.SegmentResponse;
using B2MMLDocument;



namespace ArchestrA.Toolkit.SegmentResponse
{
    [Guid("32f1a3ed-39df-48a1-9b04-f44a0fad9b80")]
    public class SegmentResponseRuntime : RuntimeBase
    {
        #region Class Data Member Declaration
       /// <summary>
       /// Every attribute wrapper in this class reads and writes this one instance. The constructor
       /// also hands the same instance to the base class.
       /// </summary>
       private SegmentResponse
           InternalReferenceOnly;

        /// <summary>
        /// Routes error, warning and info messages to the base class log methods, tagged with the
        /// shared tag name. Most info messages in this class are written only when
        /// Log_This_Diagnostic(1) returns true. A few trace lines in the storage branches are
        /// written without that check.
        /// </summary>
        private wwLog wwLog_Adv_Logging_For_WW;

        /// <summary>
        /// Adds get_Error_From_Global_Logger to the static last-error event on the shared
        /// parameters, so errors raised through that event land in the LastError attribute.
        /// </summary>
        private void Subscribe_To_Last_Error()
        {
            cglobal_Parameters.Eventstring_Last_Error += new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }

        /// <summary>
        /// Copies the message carried by the event into the LastError attribute with Set, replacing
        /// any text held before.
        /// </summary>
        public void get_Error_From_Global_Logger(object o, string_Last_Error_EventArgs e)
        {
            this.LastError.Set(e.string_Last_Error);
        }

        /// <summary>
        /// A freshly built delegate still removes the earlier subscription, because delegates
        /// compare equal when they point at the same method on the same instance.
        /// </summary>
        private void UnSubscribe_To_Last_Error()
        {
            cglobal_Parameters.Eventstring_Last_Error -= new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Every property in this region follows one pattern. The getter returns the attribute
        /// object itself, so callers work with its Value, SetHandlerValue or array indexer, and the
        /// setter copies a value into it with Set. This one feeds ParentIndex[1], the response slot
        /// of the path, through initIDs and the Start and Stop handlers.
        /// </summary>
        private CMxInteger ProductionResponseIndex
        {
            get
            {
                return InternalReferenceOnly.ProductionResponseIndex;
            }
            set
            {
                InternalReferenceOnly.ProductionResponseIndex.Set(value);
            }
        }

        /// <summary>
        /// Writes to this attribute go to StartSetHandler, which stamps the start node and the
        /// Running state. Execute resets it to false on the scan after the handler acted, so a
        /// later true write is seen as a new rising edge.
        /// </summary>
        private CMxBoolean Start
        {
            get
            {
                return InternalReferenceOnly.Start;
            }
            set
            {
                InternalReferenceOnly.Start.Set(value);
            }
        }

        /// <summary>
        /// Chooses the path for every load and save. With true, documents go through
        /// openXmlFromLocalStorage and saveXmlToLocalStorage. With false, the file
        /// &lt;Cfg_FileFolder&gt;\&lt;ProductionPerformanceID&gt;.xml is used. The read helpers
        /// also follow this flag.
        /// </summary>
        private CMxBoolean Cfg_UseLocalStorage
        {
            get
            {
                return InternalReferenceOnly.Cfg_UseLocalStorage;
            }
            set
            {
                InternalReferenceOnly.Cfg_UseLocalStorage.Set(value);
            }
        }

        /// <summary>
        /// Its set handler only stores the written value. No document work is tied to it, and
        /// Execute does not reset it.
        /// </summary>
        private CMxBoolean Trigg_SaveProductionData
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveProductionData;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveProductionData.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedByIndex.Set(value);
            }
        }

        private CMxBoolean Use_CunsumableActual
        {
            get
            {
                return InternalReferenceOnly.Use_CunsumableActual;
            }
            set
            {
                InternalReferenceOnly.Use_CunsumableActual.Set(value);
            }
        }

        /// <summary>
        /// With true, saves go to the store named by Cfg_SaveStorage instead of Cfg_Storage. Loads
        /// always use Cfg_Storage, so with this flag set a document is read from one store and
        /// written to another.
        /// </summary>
        private CMxBoolean Cfg_UseSaveStorage
        {
            get
            {
                return InternalReferenceOnly.Cfg_UseSaveStorage;
            }
            set
            {
                InternalReferenceOnly.Cfg_UseSaveStorage.Set(value);
            }
        }

        /// <summary>
        /// Read once in Initialize and handed to the document as its remote address. Later writes
        /// to this attribute do not reach the document.
        /// </summary>
        private CMxString Cfg_LocalStorageHost
        {
            get
            {
                return InternalReferenceOnly.Cfg_LocalStorageHost;
            }
            set
            {
                InternalReferenceOnly.Cfg_LocalStorageHost.Set(value);
            }
        }

        /// <summary>
        /// Fills ParentID[1]. When it is empty and ProductionResponseIndex is 0, the segment save
        /// sets that index to 1.
        /// </summary>
        private CMxString ProductionResponseID
        {
            get
            {
                return InternalReferenceOnly.ProductionResponseID;
            }
            set
            {
                InternalReferenceOnly.ProductionResponseID.Set(value);
            }
        }

        private CMxString ActualEndTime
        {
            get
            {
                return InternalReferenceOnly.ActualEndTime;
            }
            set
            {
                InternalReferenceOnly.ActualEndTime.Set(value);
            }
        }

        /// <summary>
        /// Receives child type names from getSavedSR, one per slot starting at slot 1, parallel to
        /// Childs_Count. Slot 0 is never written.
        /// </summary>
        private CMxStringArray Childs_Type
        {
            get
            {
                return InternalReferenceOnly.Childs_Type;
            }
            set
            {
                InternalReferenceOnly.Childs_Type.Set(value);
            }
        }

        /// <summary>
        /// Lets the save, Start and Stop handlers write a state even when SegmentState is empty. It
        /// has an effect only while Use_SegmentState is true.
        /// </summary>
        private CMxBoolean Use_AutoCmdState
        {
            get
            {
                return InternalReferenceOnly.Use_AutoCmdState;
            }
            set
            {
                InternalReferenceOnly.Use_AutoCmdState.Set(value);
            }
        }

        private CMxBoolean Use_ProductionData
        {
            get
            {
                return InternalReferenceOnly.Use_ProductionData;
            }
            set
            {
                InternalReferenceOnly.Use_ProductionData.Set(value);
            }
        }

        /// <summary>
        /// Only levels 1 to 3 work. The level plus one indexes the five-slot path, so level 1 owns
        /// slot 2 and level 3 owns slot 4. Every write and read handler indexes ParentIndex and
        /// ParentID this way.
        /// </summary>
        private CMxInteger SegmentResponseLevel
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseLevel;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseLevel.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedEAPropertyByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedEAPropertyByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedEAPropertyByIndex.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMPA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMPA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMPA_Property.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMCA
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMCA;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMCA.Set(value);
            }
        }

        private CMxBoolean Stop
        {
            get
            {
                return InternalReferenceOnly.Stop;
            }
            set
            {
                InternalReferenceOnly.Stop.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveEA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveEA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveEA_Property.Set(value);
            }
        }

        private CMxString ProductionPerformanceID
        {
            get
            {
                return InternalReferenceOnly.ProductionPerformanceID;
            }
            set
            {
                InternalReferenceOnly.ProductionPerformanceID.Set(value);
            }
        }

        /// <summary>
        /// Fills ParentID[2] through initIDs. Its set handler logs a non-empty change and stores
        /// the value.
        /// </summary>
        private CMxString SegmentResponseID_Level1
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseID_Level1;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseID_Level1.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveEA
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveEA;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveEA.Set(value);
            }
        }

        /// <summary>
        /// Written only by getSavedSR, from the saved ActualStartTime node, and blanked there when
        /// no entry is found.
        /// </summary>
        private CMxString ActualStartTime
        {
            get
            {
                return InternalReferenceOnly.ActualStartTime;
            }
            set
            {
                InternalReferenceOnly.ActualStartTime.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedMPAByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedMPAByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedMPAByIndex.Set(value);
            }
        }

        private CMxString Description
        {
            get
            {
                return InternalReferenceOnly.Description;
            }
            set
            {
                InternalReferenceOnly.Description.Set(value);
            }
        }

        private CMxBoolean Use_PersonnelActual
        {
            get
            {
                return InternalReferenceOnly.Use_PersonnelActual;
            }
            set
            {
                InternalReferenceOnly.Use_PersonnelActual.Set(value);
            }
        }

        /// <summary>
        /// getSavedSR sets this to true whenever the saved entry carries an Any node. The segment
        /// save reads the dynamic Any.AnyAsString attribute instead of this one.
        /// </summary>
        private CMxBoolean AnyAsString
        {
            get
            {
                return InternalReferenceOnly.AnyAsString;
            }
            set
            {
                InternalReferenceOnly.AnyAsString.Set(value);
            }
        }

        /// <summary>
        /// Copied into ParentIndex[4] by initIDs.
        /// </summary>
        private CMxInteger SegmentResponseIndex_Level3
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseIndex_Level3;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseIndex_Level3.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedMPAPropertyByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedMPAPropertyByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedMPAPropertyByIndex.Set(value);
            }
        }

        private CMxString SegmentResponseID_Level2
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseID_Level2;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseID_Level2.Set(value);
            }
        }

        private CMxBoolean Use_MaterialConsumedActual
        {
            get
            {
                return InternalReferenceOnly.Use_MaterialConsumedActual;
            }
            set
            {
                InternalReferenceOnly.Use_MaterialConsumedActual.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedMCAByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedMCAByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedMCAByIndex.Set(value);
            }
        }

        /// <summary>
        /// getSavedSR zeroes slots 1 to Length - 1 and then writes one count per child type from
        /// slot 1 on. Its Length also bounds the reset of the per-section Childs arrays in
        /// getSavedSegmentSection.
        /// </summary>
        private CMxIntegerArray Childs_Count
        {
            get
            {
                return InternalReferenceOnly.Childs_Count;
            }
            set
            {
                InternalReferenceOnly.Childs_Count.Set(value);
            }
        }

        /// <summary>
        /// Used only in Initialize, where it is handed to the document as the date format. Stop
        /// reads the format back from the document rather than from this attribute.
        /// </summary>
        private CMxString DateTimeFormat
        {
            get
            {
                return InternalReferenceOnly.DateTimeFormat;
            }
            set
            {
                InternalReferenceOnly.DateTimeFormat.Set(value);
            }
        }

        /// <summary>
        /// Passed to the storage service on every open as the message size.
        /// </summary>
        private CMxInteger Cfg_Service_MsgSize
        {
            get
            {
                return InternalReferenceOnly.Cfg_Service_MsgSize;
            }
            set
            {
                InternalReferenceOnly.Cfg_Service_MsgSize.Set(value);
            }
        }

        private CMxBoolean Trigg_SavePData
        {
            get
            {
                return InternalReferenceOnly.Trigg_SavePData;
            }
            set
            {
                InternalReferenceOnly.Trigg_SavePData.Set(value);
            }
        }

        /// <summary>
        /// Copied into ParentIndex[3] by initIDs.
        /// </summary>
        private CMxInteger SegmentResponseIndex_Level2
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseIndex_Level2;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseIndex_Level2.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMPA
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMPA;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMPA.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveCA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveCA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveCA_Property.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedEAByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedEAByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedEAByIndex.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMCA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMCA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMCA_Property.Set(value);
            }
        }

        /// <summary>
        /// Written both by its own set handler and by get_Error_From_Global_Logger. The last writer
        /// wins.
        /// </summary>
        private CMxString LastError
        {
            get
            {
                return InternalReferenceOnly.LastError;
            }
            set
            {
                InternalReferenceOnly.LastError.Set(value);
            }
        }

        /// <summary>
        /// The ID of this object's own entry. Write handlers pass it to addSegmentResponse and into
        /// the writer tag, and getSavedSR overwrites it from the saved ID node.
        /// </summary>
        private CMxString ID
        {
            get
            {
                return InternalReferenceOnly.ID;
            }
            set
            {
                InternalReferenceOnly.ID.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMA_Property.Set(value);
            }
        }

        /// <summary>
        /// Copied into ParentIndex[2] by initIDs.
        /// </summary>
        private CMxInteger SegmentResponseIndex_Level1
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseIndex_Level1;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseIndex_Level1.Set(value);
            }
        }

        /// <summary>
        /// Folder for file mode. The file name is the performance ID plus .xml, joined to this
        /// folder with a backslash.
        /// </summary>
        private CMxString Cfg_FileFolder
        {
            get
            {
                return InternalReferenceOnly.Cfg_FileFolder;
            }
            set
            {
                InternalReferenceOnly.Cfg_FileFolder.Set(value);
            }
        }

        /// <summary>
        /// Store name used for every open from the storage service. Saves also use it when
        /// Cfg_UseSaveStorage is false.
        /// </summary>
        private CMxString Cfg_Storage
        {
            get
            {
                return InternalReferenceOnly.Cfg_Storage;
            }
            set
            {
                InternalReferenceOnly.Cfg_Storage.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveCA
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveCA;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveCA.Set(value);
            }
        }

        private CMxBoolean Use_MaterialActual
        {
            get
            {
                return InternalReferenceOnly.Use_MaterialActual;
            }
            set
            {
                InternalReferenceOnly.Use_MaterialActual.Set(value);
            }
        }

        /// <summary>
        /// A non-empty value becomes the saved state in the segment save. Start and Stop write
        /// Running and Done instead, whenever this is non-empty or Use_AutoCmdState is true.
        /// </summary>
        private CMxString SegmentState
        {
            get
            {
                return InternalReferenceOnly.SegmentState;
            }
            set
            {
                InternalReferenceOnly.SegmentState.Set(value);
            }
        }

        /// <summary>
        /// Passed to the document constructor in Initialize. It is copied into the shared
        /// diagnostic level at Startup and again on every write.
        /// </summary>
        private CMxInteger LogLevel
        {
            get
            {
                return InternalReferenceOnly.LogLevel;
            }
            set
            {
                InternalReferenceOnly.LogLevel.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedPDByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedPDByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedPDByIndex.Set(value);
            }
        }

        private CMxString SegmentResponseID_Level3
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseID_Level3;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseID_Level3.Set(value);
            }
        }

        /// <summary>
        /// With true, the handlers attach a writer tag built from the level and ID to the document
        /// before saving it.
        /// </summary>
        private CMxBoolean Cfg_UseWriterID
        {
            get
            {
                return InternalReferenceOnly.Cfg_UseWriterID;
            }
            set
            {
                InternalReferenceOnly.Cfg_UseWriterID.Set(value);
            }
        }

        private CMxBoolean Use_MaterialProducedActual
        {
            get
            {
                return InternalReferenceOnly.Use_MaterialProducedActual;
            }
            set
            {
                InternalReferenceOnly.Use_MaterialProducedActual.Set(value);
            }
        }

        /// <summary>
        /// getSavedSR sets this to true the first time it adds the Location attributes. The segment
        /// save then reads Location.EquipmentID and Location.EquipmentElementLevel, and
        /// getSavedSegmentSection writes section locations only while this is true.
        /// </summary>
        private CMxBoolean Use_Location
        {
            get
            {
                return InternalReferenceOnly.Use_Location;
            }
            set
            {
                InternalReferenceOnly.Use_Location.Set(value);
            }
        }

        /// <summary>
        /// Replaces this object's own slot of ParentIndex on every read. For section reads, an
        /// index of 0 also keeps the ID as a selector.
        /// </summary>
        private CMxInteger SegmentResponseIndex
        {
            get
            {
                return InternalReferenceOnly.SegmentResponseIndex;
            }
            set
            {
                InternalReferenceOnly.SegmentResponseIndex.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveSegmentResponse
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveSegmentResponse;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveSegmentResponse.Set(value);
            }
        }

        private CMxBoolean Use_EquipmentActual
        {
            get
            {
                return InternalReferenceOnly.Use_EquipmentActual;
            }
            set
            {
                InternalReferenceOnly.Use_EquipmentActual.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedMCAPropertyByIndex
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedMCAPropertyByIndex;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedMCAPropertyByIndex.Set(value);
            }
        }

        /// <summary>
        /// Must be true for the save, Start and Stop handlers to write any state. getSavedSR sets
        /// it when the saved entry has a ResponseState node.
        /// </summary>
        private CMxBoolean Use_SegmentState
        {
            get
            {
                return InternalReferenceOnly.Use_SegmentState;
            }
            set
            {
                InternalReferenceOnly.Use_SegmentState.Set(value);
            }
        }

        private CMxBoolean Trigg_SaveMA
        {
            get
            {
                return InternalReferenceOnly.Trigg_SaveMA;
            }
            set
            {
                InternalReferenceOnly.Trigg_SaveMA.Set(value);
            }
        }

        private CMxBoolean Use_Any
        {
            get
            {
                return InternalReferenceOnly.Use_Any;
            }
            set
            {
                InternalReferenceOnly.Use_Any.Set(value);
            }
        }

        private CMxBoolean Trigg_GetSavedByID
        {
            get
            {
                return InternalReferenceOnly.Trigg_GetSavedByID;
            }
            set
            {
                InternalReferenceOnly.Trigg_GetSavedByID.Set(value);
            }
        }

        /// <summary>
        /// Set by openXmlFromLocalStorage after every storage open: false on result -2, true on any
        /// other result.
        /// </summary>
        private CMxBoolean License_IsLicensed
        {
            get
            {
                return InternalReferenceOnly.License_IsLicensed;
            }
            set
            {
                InternalReferenceOnly.License_IsLicensed.Set(value);
            }
        }

        /// <summary>
        /// Receives the Any node text in getSavedSR, and is blanked there when no entry is found.
        /// </summary>
        private CMxString Any
        {
            get
            {
                return InternalReferenceOnly.Any;
            }
            set
            {
                InternalReferenceOnly.Any.Set(value);
            }
        }

        /// <summary>
        /// Save target when Cfg_UseSaveStorage is true.
        /// </summary>
        private CMxString Cfg_SaveStorage
        {
            get
            {
                return InternalReferenceOnly.Cfg_SaveStorage;
            }
            set
            {
                InternalReferenceOnly.Cfg_SaveStorage.Set(value);
            }
        }

        private CMxBoolean Trigg_SavePA_Property
        {
            get
            {
                return InternalReferenceOnly.Trigg_SavePA_Property;
            }
            set
            {
                InternalReferenceOnly.Trigg_SavePA_Property.Set(value);
            }
        }

        B2MMLDocument.xParameter[] ParamList = null;
        /// <summary>
        /// One-element parameter list reused for every PD save. Each save overwrites the fields it
        /// can read and keeps the rest.
        /// </summary>
        B2MMLDocument.xParameter[] ParamList2;
        /// <summary>
        /// One-node buffer shared by Start and Stop. Its name and value are overwritten before each
        /// addSegmentNode call.
        /// </summary>
        B2MMLDocument.xValuePair[] Nodes;
        /// <summary>
        /// Set by any handler that acted. Execute checks it to decide whether to reset the trigger
        /// attributes, then clears it.
        /// </summary>
        bool triggered = false;
        /// <summary>
        /// Handlers share this array, so each refreshes it through initIDs or the same assignments
        /// before use. The read helpers also patch it in place.
        /// </summary>
        private string[] ParentID = null;
        /// <summary>
        /// Date format last read back from the document in StopSetHandler.
        /// </summary>
        string dateFormat;
        /// <summary>
        /// Path indexes parallel to ParentID. The read helpers overwrite this object's slot with
        /// SegmentResponseIndex, so write handlers must refresh it before use, which initIDs does.
        /// </summary>
        private int[] ParentIndex = null;
        /// <summary>
        /// The single document object that every handler loads into, edits and saves from. Its
        /// content is replaced by each load.
        /// </summary>
        B2MMLDocument.ProductionPerformance xPP;
        /// <summary>
        /// Quantity handed to the material and equipment saves. Initialize gives it starting text
        /// that stays until a read of the matching attribute succeeds.
        /// </summary>
        B2MMLDocument.xQuantity xQ;
        /// <summary>
        /// Property list handed to the property saves. The handlers fill slot 0 only.
        /// </summary>
        B2MMLDocument.xProperty[] xPropList = null;


        #endregion

        #region Public Constructor

        /// <summary>
        /// Only builds the attribute object and wires the handlers. The document, buffers and
        /// logger come later, in Initialize and Startup. Each RegisterRuntimeSetHandler call binds
        /// one dotted attribute name to its handler. Writes to names not registered here arrive at
        /// SegmentResponseRuntime_RuntimeDynamic.
        /// </summary>
        public SegmentResponseRuntime()
            : base()
        {
            // Cannot do much in this function as not all the engine services
            // or toolkit services are up since the object runtime is
            // just being loaded
            InternalReferenceOnly = new SegmentResponse();
            // The base class gets the same SegmentResponse instance the wrappers use, so both
            // refer to one set of attributes.
            AObjectInstance = InternalReferenceOnly;

            //Register all the runtime event handlers here
            RuntimeGetStatusDesc +=
                new RuntimeGetStatusDescDelegate(
                SegmentResponseRuntime_RuntimeGetStatusDesc);

            RuntimeSetScanState +=
                  new RuntimeSetScanStateDelegate(
                  SegmentResponse_RuntimeSetScanState);

            RuntimeExecute +=
                new RuntimeExecuteDelegate(
                this.SegmentResponse_RuntimeExecute);

            RuntimeShutdown +=
                new RuntimeShutdownDelegate(
                this.SegmentResponse_RuntimeShutdown);

            RuntimeStartup +=
                new RuntimeStartupDelegate(
                this.SegmentResponse_RuntimeStartup);

            RuntimeDynamic +=
                new RuntimeDynamicSetHandlerDelegate(
                this.SegmentResponseRuntime_RuntimeDynamic);

            RuntimeInitialize +=
                new RuntimeInitializeDelegate(
                this.SegmentResponseRuntime_RuntimeInitialize);

            #region Register toolkit Input Set Handlers

            // Dotted names such as Trigg.SaveSegmentResponse are the attribute names seen by
            // clients. The wrapper properties use underscores in place of the dots.
            RegisterRuntimeSetHandler(
                "Trigg.SaveSegmentResponse",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveSegmentResponseSetHandler));

            RegisterRuntimeSetHandler(
                "Stop",
                new RuntimeSetHandlerDelegate(
                StopSetHandler));

            RegisterRuntimeSetHandler(
                "Start",
                new RuntimeSetHandlerDelegate(
                StartSetHandler));


            RegisterRuntimeSetHandler(
                "Trigg.SaveMPA",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveMPASetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveMCA",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveMCASetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SavePA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SavePA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveCA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveCA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveEA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveEA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveMA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveMA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveMCA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveMCA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveMPA.Property",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveMPA_PropertySetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SavePData",
                new RuntimeSetHandlerDelegate(
                Trigg_SavePDataSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveProductionData",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveProductionDataSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedByID",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedByIDSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedMCAPropertyByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedMCAPropertyByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedMPAPropertyByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedMPAPropertyByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedMCAByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedMCAByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedMPAByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedMPAByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.SaveEA",
                new RuntimeSetHandlerDelegate(
                Trigg_SaveEASetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedPDByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedPDByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedEAByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedEAByIndexSetHandler));

            RegisterRuntimeSetHandler(
                "Trigg.GetSavedEAPropertyByIndex",
                new RuntimeSetHandlerDelegate(
                Trigg_GetSavedEAPropertyByIndexSetHandler));

            // LastError and LogLevel get handlers that store the value. The ID handlers below also
            // log changes before storing.
            RegisterRuntimeSetHandler(
                "LastError",
                new RuntimeSetHandlerDelegate(
                LastErrorSetHandler));

            RegisterRuntimeSetHandler(
                "LogLevel",
                new RuntimeSetHandlerDelegate(
                LogLevelSetHandler));

            RegisterRuntimeSetHandler(
                "ProductionPerformanceID",
                new RuntimeSetHandlerDelegate(
                ProductionPerformanceIDSetHandler));

            RegisterRuntimeSetHandler(
                "ID",
                new RuntimeSetHandlerDelegate(
                IDSetHandler));

            RegisterRuntimeSetHandler(
                "ProductionResponseID",
                new RuntimeSetHandlerDelegate(
                ProductionResponseIDSetHandler));

            RegisterRuntimeSetHandler(
                "SegmentResponseID.Level1",
                new RuntimeSetHandlerDelegate(
                SegmentResponseID_Level1SetHandler));

            RegisterRuntimeSetHandler(
                "SegmentResponseID.Level3",
                new RuntimeSetHandlerDelegate(
                SegmentResponseID_Level3SetHandler));

            RegisterRuntimeSetHandler(
                "SegmentResponseID.Level2",
                new RuntimeSetHandlerDelegate(
                SegmentResponseID_Level2SetHandler));

            #endregion
        }

        #endregion


        #region Engine Runtime Event Handlers

        /// <summary>
        /// Allocates the shared document and work buffers once per load. Every set handler indexes
        /// ParentID, ParentIndex, Nodes, xQ and xPropList, so none of them may run before this
        /// method.
        /// </summary>
        void SegmentResponseRuntime_RuntimeInitialize(object sender)
        {

            // The shared work buffers are built once here and reused by every handler. Their
            // fields carry over between saves unless they are overwritten.
            ParamList = new xParameter[2];
            ParamList[0] = new xParameter("test", "", "10", "Kg");
            ParamList[1] = new xParameter("Temp", "", "40", "Kg");
            // There is one slot per hierarchy level: performance, response, and segment levels 1
            // to 3.
            ParentID = new String[] { "", "", "", "", "" };
            // Int32 array elements start at 0, so every index is 0 until initIDs copies the
            // configured values.
            ParentIndex = new Int32[5];
            // The document object lives for the whole lifetime of the object. Handlers reload its
            // content from storage or file before each change rather than creating a new one.
            xPP = new B2MMLDocument.ProductionPerformance(this.LogLevel, "SegmentResponce");
            ParamList2 = new xParameter[1];
            ParamList2[0] = new xParameter("Pressure", "", "330", "Psi");
            Nodes = new xValuePair[1];
            Nodes[0] = new xValuePair("", "");
            xQ = new B2MMLDocument.xQuantity("8", "hours");
            // Both entries get empty value and quantity objects. The property handlers can then
            // assign sub-fields such as value.valueString directly.
            xPropList = new xProperty[2];
             xPropList[0] = new xProperty();
             xPropList[0].value = new xValue("");
             xPropList[0].quantity = new xQuantity("");
             xPropList[1] = new xProperty();
             xPropList[1].value = new xValue("");
             xPropList[1].quantity = new xQuantity("");


            // DateTimeFormat is read once at initialization, so later changes to it are not
            // applied to the document's format.
            xPP.setDateFormat(DateTimeFormat.Value);
            // The remote address is also set only here, from Cfg_LocalStorageHost.
            xPP.setRemoteAddress(Cfg_LocalStorageHost.Value);
            return;

        }


        /// <summary>
        /// Runs every scan. Any trigger a set handler acted on is left true for one scan so clients
        /// can see it, then cleared here, which makes each trigger a one-shot pulse. The flag is
        /// cleared last so that a set arriving during this pass is picked up on the next scan.
        /// </summary>
        void SegmentResponse_RuntimeExecute(object sender)
        {
            // Nothing is reset on scans where no handler has acted since the last reset.
            if (triggered == true)
            {
                // Each attribute is written only if it is true, so attributes that are already
                // false are not rewritten.
                if (Trigg_SaveSegmentResponse.Value == true)
                    Trigg_SaveSegmentResponse.Value = false;

                if (Trigg_SaveMPA.Value == true)
                    Trigg_SaveMPA.Value = false;

                if (Trigg_SaveMPA_Property.Value == true)
                    Trigg_SaveMPA_Property.Value = false;

                // Start and Stop are reset like the save triggers. Their handlers act only while
                // the attribute reads false, so this reset lets the next true write act again.
                if (Start.Value == true)
                    Start.Value = false;

                if (Stop.Value == true)
                    Stop.Value = false;

                if (Trigg_SaveMA_Property.Value == true)
                    Trigg_SaveMA_Property.Value = false;

                if (Trigg_SaveEA.Value == true)
                    Trigg_SaveEA.Value = false;

                if (Trigg_SaveEA_Property.Value == true)
                    Trigg_SaveEA_Property.Value = false;

                if (Trigg_SaveMCA.Value == true)
                    Trigg_SaveMCA.Value = false;

                if (Trigg_SavePData.Value == true)
                    Trigg_SavePData.Value = false;

                // Trigg_SavePA_Property is reset here although its handler never sets triggered.
                // It is cleared only on a scan where another handler has set the flag.
                // Trigg_SaveCA_Property and Trigg_SaveProductionData are not reset here at all.
                if (Trigg_SavePA_Property.Value == true)
                    Trigg_SavePA_Property.Value = false;

                if (Trigg_SaveMCA_Property.Value == true)
                    Trigg_SaveMCA_Property.Value = false;

                if (Trigg_GetSavedByID.Value == true)
                    Trigg_GetSavedByID.Value = false;

                if (Trigg_GetSavedByIndex.Value == true)
                    Trigg_GetSavedByIndex.Value = false;

                if (Trigg_GetSavedMPAByIndex.Value == true)
                    Trigg_GetSavedMPAByIndex.Value = false;

                if (Trigg_GetSavedMCAByIndex.Value == true)
                    Trigg_GetSavedMCAByIndex.Value = false;

                if (Trigg_GetSavedMPAPropertyByIndex.Value == true)
                    Trigg_GetSavedMPAPropertyByIndex.Value = false;

                if (Trigg_GetSavedMCAPropertyByIndex.Value == true)
                    Trigg_GetSavedMCAPropertyByIndex.Value = false;

                if (Trigg_GetSavedPDByIndex.Value == true)
                    Trigg_GetSavedPDByIndex.Value = false;

                if (Trigg_GetSavedEAByIndex.Value == true)
                    Trigg_GetSavedEAByIndex.Value = false;

                if (Trigg_GetSavedEAPropertyByIndex.Value == true)
                    Trigg_GetSavedEAPropertyByIndex.Value = false;

                triggered = false;
            }
        }

        /// <summary>
        /// Unregisters from the document service first, then runs the activation step. Errors from
        /// unregistering are caught and logged inside UnRegister_object, so the second step still
        /// runs.
        /// </summary>
        void SegmentResponse_RuntimeShutdown(object sender)
        {
            UnRegister_object();
            AdviseOnlyActivateAttributes();
        }

        void SegmentResponse_RuntimeStartup(
            object sender,
            RuntimeStartupEventArgs e)
        {
            // The object starts out of scan. Logging exists only after the logger is built below,
            // so handlers that log must not run before startup.
            SetScanState(false);
            AdviseOnlySuspendAttributes();

            try
            {
                // The tag name is copied to the shared parameters. Every document call and the
                // logger take it from there as this object's name. If reading Tagname throws, a
                // fixed name is used instead.
                if (this.Tagname != null)
                {
                    cglobal_Parameters.sTagname = this.Tagname;
                }
            }
            catch
            {
                cglobal_Parameters.sTagname = "Segment Response Object";
            }

            // The three callbacks route the logger's error, warning and info output to the base
            // class log methods.
            wwLog_Adv_Logging_For_WW = new wwLog(new delegate_wwLogMsg(this.LogError), new delegate_wwLogMsg(this.LogWarning), new delegate_wwLogMsg(this.LogInfo), cglobal_Parameters.sTagname);
            
            // Copies the current level to the shared setting. LogLevelSetHandler keeps it in step
            // afterwards.
            cglobal_Parameters.int_DiagnosticLogging = this.LogLevel;

            // The build time is derived from the assembly version. Build counts days since
            // 2000-01-01 and Revision counts two-second units. For example, Build 10 and Revision
            // 1800 give 2000-01-11 01:00:00.
            DateTime RunTime = new DateTime(2000, 1, 1).AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build).AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);

            Assembly A = Assembly.GetExecutingAssembly();
           
            string sMsg = "";
            // The version line is logged only when level-1 diagnostics are enabled.
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                sMsg = ": Object runtime version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + RunTime.ToLongDateString() + " : " + RunTime.ToLongTimeString();
                wwLog_Adv_Logging_For_WW.Info(sMsg, "RuntimeVersion", 1001);
                sMsg = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build: " + RunTime.ToShortDateString() + " : " + RunTime.ToShortTimeString();
            }
            
            return;
        }

        private void AdviseOnlySuspendAttributes()
        {
            bool AdviseOnlyActiveEnabled = this.AdviseOnlyActiveEnabled;

            // Suspend the attributes that need to be advised
            // only when the object runs. For example, one of the
            // example may be when you are implementing OPC server
            // return quality of OPC_QUALITY_GOOD
        }

        private void AdviseOnlyActivateAttributes()
        {
            bool AdviseOnlyActiveEnabled = this.AdviseOnlyActiveEnabled;

            // Resume/Activate the attributes that need to be refreshed
            // based on upstream dependency
            // once the runtime stops and is ready to advised
            // based on attributes
            // For example, one of the example may be when you are
            // implementing OPC server return quality of
            // OPC_QUALITY_OUT_OF_SERVICE
        }

        void SegmentResponse_RuntimeSetScanState(
            object sender,
            RuntimeSetScanStateEventArgs e)
        {
        }

        /// <summary>
        /// Turns the engine's detailed error code into status text through GetText.
        /// </summary>
        void SegmentResponseRuntime_RuntimeGetStatusDesc(
            object sender,
            ref RuntimeGetStatusDescEventArgs e)
        {
            int detailedErrorCode = e.detailedErrorCode;

            e.status = GetText((int)e.detailedErrorCode);
        }
        #endregion

        #region Runtime Event Handlers

        /// <summary>
        /// Receives writes to attributes that have no handler registered in the constructor. The
        /// attribute name is looked up from the handle only to word the warning. The stored value
        /// does not depend on it.
        /// </summary>
        void SegmentResponseRuntime_RuntimeDynamic(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Name of the attribute firing the SetHandler
            String attrName =
                    (String)Get(
                    e.attributeHandle.shAttributeId,
                    e.attributeHandle.shPrimitiveId,
                    EATTRIBUTEPROPERTY.idxAttribPropName);
            // note e.Value needs to be saved/returned. Since during actual
            // DYNAMIC set of an attribute of type STRING, a specialized
            // Toolkit STRING type is created only during RUNTIME_SET_HANDLER
            // which gets typecasted to System.String. To avoid unboxing and compile
            // errors, we need to call SetValue with the proper attribute reference
            SetValue(e.attributeHandle.shAttributeId,
                     e.attributeHandle.shPrimitiveId,
                     e.Value);

            // Attributes without a dedicated handler still have their value stored, and a warning
            // is logged.
            LogWarning(
                String.Format(
                "Uknown set handler for attribute '{0}'", attrName));
        }

        /// <summary>
        /// Adds this object's SegmentResponse entry to the performance document, with optional
        /// location, state, description and Any data, then saves the document. Work happens only on
        /// a rising edge: a true write while the attribute reads false. With Use_SegmentState
        /// false, no state is written. With it true, a non-empty SegmentState wins over the Ready
        /// default. With SegmentState empty and Use_AutoCmdState false, no state is written either.
        /// </summary>
        void Trigg_SaveSegmentResponseSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_SaveSegmentResponse.Value == false)
            {
                // handle get Saved Data Flags
                string sSegmentState = null;
                string sDescription = null;
                B2MMLDocument.xLocation xEquipmentActual = null;
                Int32 iOpenXml = 0;

                // Refreshes the path from the current attributes. Read handlers may have left this
                // object's index slot set to SegmentResponseIndex.
                initIDs();




                // Every write handler follows the same order: load the document, add to it, then
                // save it back whole. Skipping the load would overwrite the saved document with
                // only the in-memory one. Nothing is saved unless the load returns 0.
                if (Cfg_UseLocalStorage.Value == true)
                {

                    // A -2 result returns at once, with no save, no triggered flag and no stored
                    // value.
                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    // For example, folder D:\Data and performance ID PP1 give the file
                    // D:\Data\PP1.xml.
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                // Any other open result skips the add and save without an error message here. The
                // triggered flag is still set below.
                if (iOpenXml == 0)
                {
                    // If this is a new XML structure, set the ID of the ProductionResponse to get saved data
                    // based on ProductionResponseID and ProductionResponseIndex. If ProductionResponeIndex = 0. IndexAsID == false
                    // read the ProductionResponse from the XML File at index 1.
                    if (ProductionResponseID.Value == "" && ProductionResponseIndex.Value == 0)
                    {
                        // initIDs has already copied the old index into ParentIndex[1], so this
                        // new value reaches the path only on the next handler call.
                        ProductionResponseIndex.Value = 1;
                    }



                    // handle location info
                    if (Use_Location.Value == true)
                    {
                        // Location.EquipmentID and Location.EquipmentElementLevel are attributes
                        // that getSavedSR adds the first time it reads a location. This block
                        // reads them by name once Use_Location is true.
                        String EquipmentID = "";
                        String EquipmentElementLevel = "";
                        EquipmentID = (String)GetValue("Location.EquipmentID");
                        EquipmentElementLevel = (String)GetValue("Location.EquipmentElementLevel");
                        xEquipmentActual = new B2MMLDocument.xLocation(EquipmentID, EquipmentElementLevel);
                    }


                    // get state
                    if (Use_SegmentState.Value == true)
                    {
                        if (SegmentState.Value != "" || (Use_AutoCmdState.Value == true))
                        {
                            if (SegmentState.Value != "")
                            {
                                sSegmentState = SegmentState.Value;
                            }
                            else
                            {
                                // With automatic state enabled and no state given, a new entry
                                // starts as "Ready". Start sets it to "Running" and Stop sets it
                                // to "Done".
                                sSegmentState = "Ready";
                            }
                        }
                    }
                    // An empty Description is passed on as null.
                    if (Description.Value != "")
                        sDescription = Description.Value;


                    // save SegmentResponse section
                    xPP.addSegmentResponse(cglobal_Parameters.sTagname, ID.Value, ParentID, ParentIndex[SegmentResponseLevel.Value + 1], ParentIndex, SegmentResponseLevel.Value, xEquipmentActual, sSegmentState, sDescription);

                    // add Any data
                    if (Use_Any.Value == true)
                    {
                        // The Any text and its string flag come from the dynamic Any.AnyString and
                        // Any.AnyAsString attributes, not from the Any and AnyAsString properties.
                        xPP.addAnyToaddAnyToSegmentResponse(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, (string)GetValue("Any.AnyString"), (bool)GetValue("Any.AnyAsString"));
                    }
                    
                    // set data writer info (save application and user)
                    if (Cfg_UseWriterID.Value == true)
                    {
                        // The writer tag is "SR<level>;<ID>", for example "SR1;Seg7" for level 1
                        // with ID Seg7.
                        xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                    }

                    // In this handler the writer tag is set before the storage choice, so it also
                    // applies in file mode. The other handlers set it only in storage mode.
                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        if (Cfg_UseSaveStorage.Value == true)
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        else
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }

                // The flag is set whether or not the document was saved, so Execute runs its reset
                // pass on the next scan in either case.
                if (triggered == false)
                {
                    triggered = true;
                }

            }
            else
                Trigg_SaveSegmentResponse.SetHandlerValue = e;
        }

        /// <summary>
        /// Stamps the start of this segment. It adds an ActualStartTime node, writes Running as the
        /// state when state handling applies, and saves the document. All work sits in a try block,
        /// so a failure is logged and the written value is still stored.
        /// </summary>
        void StartSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            try
            {
                // Only a true write while Start reads false does any work. Other writes are just
                // stored at the end.
                if ((bool)e.Value == true && Start.Value == false)
                {
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("1 Starting production process | .Start = " + ((bool)e.Value).ToString(), "Start_SetHandler", 2014);
                    }

                    int iOpenXml = 0;



                    // The same assignments as initIDs, written out here.
                    ParentID[0] = ProductionPerformanceID.Value;
                    ParentIndex[0] = 0;
                    ParentID[1] = ProductionResponseID.Value;
                    ParentIndex[1] = ProductionResponseIndex.Value;
                    ParentID[2] = SegmentResponseID_Level1.Value;
                    ParentIndex[2] = SegmentResponseIndex_Level1;
                    ParentID[3] = SegmentResponseID_Level2.Value;
                    ParentIndex[3] = SegmentResponseIndex_Level2;
                    ParentID[4] = SegmentResponseID_Level3.Value;
                    ParentIndex[4] = SegmentResponseIndex_Level3;




                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        // Only slots 0 to 3 go into this trace. The level 3 slot is not included.
                        for (int j1 = 0; j1 < 4; j1++)
                        {
                            wwLog_Adv_Logging_For_WW.Info("2 Array data | ParentID[" + j1 + "] = " + ParentID[j1] + " ParentIndex[" + j1 + "] = " + ParentIndex[j1], "Start_SetHandler", 2114 + j1);
                        }
                    }
                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // This info line is written without the diagnostic level check.
                        wwLog_Adv_Logging_For_WW.Info("3 load XML Data | xPP.openXmlFromLocalStorage () ParentID[0] = " + ParentID[0], "Start_SetHandler", 2414);
                       iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                        if (iOpenXml == -2)
                        {
                            return;
                        }
                     
                    }
                    else
                    {
                        iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }


                    if (iOpenXml == 0)
                    {
                        // Start the production performance state model
                        string sSegmentState;
                        sSegmentState = "";

                        // The start node is written with an empty value. The date is not formatted
                        // here, unlike at Stop.
                        Nodes[0].mName = "ActualStartTime";
                        Nodes[0].mValue = "";

                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        {
                            wwLog_Adv_Logging_For_WW.Info("4.1 add XML data | xPP.addSegmentNode () ParentID[SegmentResponseLevel.Value + 1] = " + ParentID[SegmentResponseLevel.Value + 1] + "ParentIndex[SegmentResponseLevel.Value + 1] = " + (int)ParentIndex[SegmentResponseLevel.Value + 1] + "SegmentResponseLevel.Value = " + SegmentResponseLevel.Value, "Start_SetHandler", 2115);
                        }


                        // ParentIndex and ParentID have five slots: performance, response and
                        // segment levels 1 to 3. SegmentResponseLevel + 1 picks this object's own
                        // slot, so the level must be in the range 1 to 3. With level 1 the slot is
                        // 2, and with level 3 the slot is 4. A level of 4 or more throws
                        // IndexOutOfRangeException, which the catch below logs.
                        xPP.addSegmentNode(cglobal_Parameters.sTagname, ParentID[SegmentResponseLevel.Value + 1], ParentID, ParentIndex[SegmentResponseLevel.Value + 1], ParentIndex, SegmentResponseLevel.Value, "SingleNodes", Nodes);


                        // get state
                        if (Use_SegmentState.Value == true)
                        {
                            // The state is Running whenever either condition holds. A non-empty
                            // SegmentState is not itself written here, unlike in the segment save.
                            if (SegmentState.Value != "" || (Use_AutoCmdState.Value == true))
                            {
                                sSegmentState = "Running";
                            }
                        }
                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        {
                            wwLog_Adv_Logging_For_WW.Info("4.2 add XML data |  xPP.addSegmentResponse ID = " + ID.Value + "ParentIndex[SegmentResponseLevel.Value + 1] = " + (int)ParentIndex[SegmentResponseLevel.Value + 1] + "SegmentResponseLevel.Value = " + SegmentResponseLevel.Value, "Start_SetHandler", 2115);
                        }
                        // Location and description are passed as null, so Start writes only the
                        // ID, the path and the state.
                        xPP.addSegmentResponse(cglobal_Parameters.sTagname, ID.Value, ParentID, ParentIndex[SegmentResponseLevel.Value + 1], ParentIndex, SegmentResponseLevel.Value, null, sSegmentState, null);


                        if (Cfg_UseLocalStorage.Value == true)
                        {
                            // set data writer info (save application and user)
                            if (Cfg_UseWriterID.Value == true)
                            {
                                // This writer tag has no ";<ID>" suffix, unlike the other
                                // handlers.
                                xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString());
                            }


                            if (Cfg_UseSaveStorage.Value == true)
                            {
                                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                                {
                                    wwLog_Adv_Logging_For_WW.Info(        "5. save data | xPP.saveXmlToLocalStorage ParentID[0] = " + ParentID[0],"Start_SetHandler",2116);
                                }
                                xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                            }
                            else
                            {
                                xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                            }

                        }
                        else
                        {
                            xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                        }

                    }
                    else
                    {
                        // The status code is logged, so a failed load can be told apart from a run
                        // that added nothing.
                        wwLog_Adv_Logging_For_WW.Error("Failed to load XML data status = " + iOpenXml, "Start_SetHandler", 2222);
                    }
                    if (triggered == false)
                    {
                        triggered = true;
                    }

                }
            }
            catch (Exception ex)
            {
                wwLog_Adv_Logging_For_WW.Exception("Start_SetHandler","StopSetHandler",ex,2266);
            }
            // The set value is stored on every path, including after an exception, so the
            // attribute always reflects the client's write. The early return on -2 skips this.
            Start.SetHandlerValue = e;
        }

        /// <summary>
        /// Mirrors StartSetHandler. It stamps ActualEndTime with the current local time and writes
        /// Done as the state, then saves the document. Failures are logged, and the written value
        /// is stored on every path except the early return on -2.
        /// </summary>
        void StopSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            try
            {
                // Only a true write while Stop reads false does any work.
                if ((bool)e.Value == true && Stop.Value == false)
                {
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("1 Stoping production process | .Start = " + ((bool)e.Value).ToString(), "Stop_SetHandler", 3014);
                    }

                    int iOpenXml = 0;


                    ParentID[0] = ProductionPerformanceID.Value;
                    ParentIndex[0] = 0;
                    ParentID[1] = ProductionResponseID.Value;
                    ParentIndex[1] = ProductionResponseIndex.Value;
                    ParentID[2] = SegmentResponseID_Level1.Value;
                    ParentIndex[2] = SegmentResponseIndex_Level1;
                    ParentID[3] = SegmentResponseID_Level2.Value;
                    ParentIndex[3] = SegmentResponseIndex_Level2;
                    ParentID[4] = SegmentResponseID_Level3.Value;
                    ParentIndex[4] = SegmentResponseIndex_Level3;


                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        for (int j1 = 0; j1 < 4; j1++)
                        {
                            wwLog_Adv_Logging_For_WW.Info("2. set array data |  ParentID[" + j1 + "] = " + ParentID[j1] + "ParentIndex[" + j1 + "] = " + ParentIndex[j1], "Stop_SetHandler", 3214 + j1);
                        }
                    }

                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        wwLog_Adv_Logging_For_WW.Info("3 load XML Data | xPP.openXmlFromLocalStorage () ParentID[0] = " + ParentID[0], "Stop_SetHandler", 3414);
                        iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                        if (iOpenXml == -2)
                        {
                            return;
                        }

                    }
                    else
                    {
                        iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }


                    if (iOpenXml == 0)
                    {
                        // Stop the production performance state model
                        string sSegmentState;
                        sSegmentState = "";

                        // The format is read back from the document on each Stop and kept in the
                        // dateFormat field.
                        dateFormat = xPP.getDateFormat();

                        Nodes[0].mName = "ActualEndTime";
                        // The end time uses the date format held by the document, which
                        // initialization sets from DateTimeFormat.
                        Nodes[0].mValue = DateTime.Now.ToString(dateFormat);

                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        {
                            wwLog_Adv_Logging_For_WW.Info("4.1 add XML data | xPP.addSegmentNode () ParentID[SegmentResponseLevel.Value + 1] = " + ParentID[SegmentResponseLevel.Value + 1] + "ParentIndex[SegmentResponseLevel.Value + 1] = " + (int)ParentIndex[SegmentResponseLevel.Value + 1] + "SegmentResponseLevel.Value = " + SegmentResponseLevel.Value, "Stop_SetHandler", 3115);
                        }


                        xPP.addSegmentNode(cglobal_Parameters.sTagname, ParentID[SegmentResponseLevel.Value + 1], ParentID, ParentIndex[SegmentResponseLevel.Value + 1], ParentIndex, SegmentResponseLevel.Value, "SingleNodes", Nodes);


                        // get state
                        if (Use_SegmentState.Value == true)
                        {
                            if (SegmentState.Value != "" || (Use_AutoCmdState.Value == true))
                            {
                                // Done replaces any given SegmentState, just as Start writes
                                // Running.
                                sSegmentState = "Done";
                            }
                        }

                        if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                        {
                            wwLog_Adv_Logging_For_WW.Info("4.2 add XML data |  xPP.addSegmentResponse ID = " + ID.Value + "ParentIndex[SegmentResponseLevel.Value + 1] = " + (int)ParentIndex[SegmentResponseLevel.Value + 1] + "SegmentResponseLevel.Value = " + SegmentResponseLevel.Value, "Stop_SetHandler", 3115);
                        }
                        xPP.addSegmentResponse(cglobal_Parameters.sTagname, ID.Value, ParentID, ParentIndex[SegmentResponseLevel.Value + 1], ParentIndex, SegmentResponseLevel.Value, null, sSegmentState, null);

                        if (Cfg_UseLocalStorage.Value == true)
                        {
                            // set data writer info (save application and user)
                            if (Cfg_UseWriterID.Value == true)
                            {
                                // Unlike at Start, the writer tag here carries the ;<ID> suffix.
                                xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                            }

                            if (Cfg_UseSaveStorage.Value == true)
                            {
                               
                                    // This info line is written regardless of the diagnostic
                                    // level.
                                    wwLog_Adv_Logging_For_WW.Info("5. save data | xPP.saveXmlToLocalStorage ParentID[0] = " + ParentID[0], "Start_SetHandler", 3116);
                                
                                xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                            }
                            else
                            {
                                xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                            }
                        }
                        else
                        {
                            xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                        }
                    }
                    else
                    {
                         wwLog_Adv_Logging_For_WW.Error("Failed to load XML data status = " + iOpenXml, "Stop_SetHandler", 3333);
                    }
                    if (triggered == false)
                    {
                        triggered = true;
                    }

                }
            }
            catch (Exception ex)
            {
                wwLog_Adv_Logging_For_WW.Exception("Stop_SetHandler","StopSetHandler",ex, 3366);
            }
            Stop.SetHandlerValue = e;
        }

        /// <summary>
        /// Adds a MaterialProducedActual entry with quantity and optional location to this object's
        /// segment, then saves the document. The rising-edge check guards the work, but the written
        /// value is stored on every call that does not return early.
        /// </summary>
        void Trigg_SaveMPASetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            B2MMLDocument.xLocation xEquipmentActual = null;
            // This local shadows the Use_Location property for the rest of the method. Only
            // MPA.Use_Location decides whether a location is written here.
            bool Use_Location = false;

            if ((bool)e.Value == true && Trigg_SaveMPA.Value == false)
            {
                int iOpenXml = 0;
                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {

                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }

                if (iOpenXml == 0)
                {
                    // Each quantity field is read in its own try block. A missing attribute or an
                    // attribute of the wrong type keeps the previous value in xQ, which is shared
                    // across MPA, MCA and EA saves.
                    try
                    {
                        xQ.uom = (string)GetValue("MPA.Quantity_UnitOfMeasure");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.quantityString = (string)GetValue("MPA.Quantity_QuantityString");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.dataType = (string)GetValue("MPA.Quantity_DataType");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.key = (string)GetValue("MPA.Quantity_Key");

                    }
                    catch
                    {
                    }


                    String MaterialDefinitionID;
                    String MaterialLotID;
                    String MaterialSubLotID;
                    String MaterialClassID;
                    String Description;
                    xPropList[0].ID = "LabSampleFrom ready goods";
                    xPropList[0].value.valueString = "ok";
                    xPropList[0].value.uom = "Quality";

                    // MPA.Use_Location is optional. When it is absent, no location is written.
                    if (GetValue("MPA.Use_Location") != null)
                        Use_Location = (bool)GetValue("MPA.Use_Location");

                    // The location fields come from MPA.Location_EquipmentID and
                    // MPA.Location_EquipmentElementLevel, and are read only when the optional flag
                    // is true.
                    if (Use_Location == true)
                    {
                        String EquipmentID = "";
                        String EquipmentElementLevel = "";
                        EquipmentID = (String)GetValue("MPA.Location_EquipmentID");
                        EquipmentElementLevel = (String)GetValue("MPA.Location_EquipmentElementLevel");
                        xEquipmentActual = new B2MMLDocument.xLocation(EquipmentID, EquipmentElementLevel);
                    }
                    // These casts run outside any try block. A value that is not a string throws,
                    // and the exception leaves the handler before the trigger value is stored or
                    // triggered is set.
                    MaterialDefinitionID = (String)GetValue("MPA.MaterialDefinitionID");
                    MaterialLotID = (String)GetValue("MPA.MaterialLotID");
                    MaterialSubLotID = (String)GetValue("MPA.MaterialSubLotID");
                    MaterialClassID = (String)GetValue("MPA.MaterialClassID");
                    Description = (String)GetValue("MPA.Description");

                    // The shared xQ goes in as the quantity, and no property list is passed.
                    // Properties are added only through Trigg.SaveMPA.Property.
                    xPP.addMaterialProducedActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, MaterialDefinitionID, MaterialLotID, MaterialSubLotID, MaterialClassID, Description, xEquipmentActual, xQ, null);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            wwLog_Adv_Logging_For_WW.Info("5. save data | xPP.saveXmlToLocalStorage ParentID[0] = " + ParentID[0], "Trigg_SaveMPA_SetHandler", 6116);
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                // No error is logged when the load fails. The flag is still set.
                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SaveMPA.SetHandlerValue = e;

        }

        /// <summary>
        /// Same flow as the MPA save, but it reads the MCA.* attributes and adds a
        /// MaterialConsumedActual entry. Unlike the MPA save, a failed load is logged as an error.
        /// </summary>
        void Trigg_SaveMCASetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveMCA.Value == false)
            {
                B2MMLDocument.xLocation xEquipmentActual = null;
                // As in the MPA save, this local hides the Use_Location property.
                bool Use_Location = false;

                int iOpenXml = 0;

                // The trigger value is stored before the work here as well as at the end. This
                // happens only on the rising edge.
                Trigg_SaveMCA.SetHandlerValue = e;

                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {
                    wwLog_Adv_Logging_For_WW.Info("1 load XML Data | xPP.openXmlFromLocalStorage () ParentID[0] = " + ParentID[0], "Trigg_SaveMCA_SetHandler", 4414);
                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }

                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }

                if (iOpenXml == 0)
                {
                    try
                    {
                        xQ.uom = (string)GetValue("MCA.Quantity_UnitOfMeasure");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.quantityString = (string)GetValue("MCA.Quantity_QuantityString");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.dataType = (string)GetValue("MCA.Quantity_DataType");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.key = (string)GetValue("MCA.Quantity_Key");

                    }
                    catch
                    {
                    }

                    String MaterialDefinitionID;
                    String MaterialLotID;
                    String MaterialSubLotID;
                    String MaterialClassID;
                    String Description;
                    xPropList[0].ID = "LabSampleFrom ready goods";
                    xPropList[0].value.valueString = "ok";
                    xPropList[0].value.uom = "Quality";

                    // MCA.Use_Location is optional. A null read leaves the local false, and no
                    // location is written.
                    if (GetValue("MCA.Use_Location") != null)
                        Use_Location = (bool)GetValue("MCA.Use_Location");

                    if (Use_Location == true)
                    {
                        String EquipmentID = "";
                        String EquipmentElementLevel = "";
                        EquipmentID = (String)GetValue("MCA.Location_EquipmentID");
                        EquipmentElementLevel = (String)GetValue("MCA.Location_EquipmentElementLevel");
                        xEquipmentActual = new B2MMLDocument.xLocation(EquipmentID, EquipmentElementLevel);
                    }
                    MaterialDefinitionID = (String)GetValue("MCA.MaterialDefinitionID");
                    MaterialLotID = (String)GetValue("MCA.MaterialLotID");
                    MaterialSubLotID = (String)GetValue("MCA.MaterialSubLotID");
                    MaterialClassID = (String)GetValue("MCA.MaterialClassID");
                    Description = (String)GetValue("MCA.Description");

                    // The trace lists the path slot and material IDs passed to the add call below.
                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info  ("2 add XML data |   xPP.addMaterialConsumedActual  ParentIndex[SegmentResponseLevel.Value + 1] = " + ParentIndex[SegmentResponseLevel.Value + 1] + " SegmentResponseLevel.Value = " + SegmentResponseLevel.Value + " MaterialDefinitionID = " + MaterialDefinitionID + " MaterialLotID = " + MaterialLotID + " MaterialSubLotID = " + MaterialSubLotID + " Description = " + Description, "Stop_SetHandler", 4115);
                    }

                    // As in the MPA save, only xQ is passed as the quantity. Properties are added
                    // through Trigg.SaveMCA.Property.
                    xPP.addMaterialConsumedActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, MaterialDefinitionID, MaterialLotID, MaterialSubLotID, MaterialClassID, Description, xEquipmentActual, xQ, null);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            wwLog_Adv_Logging_For_WW.Info("5. save data | xPP.saveXmlToLocalStorage ParentID[0] = " + ParentID[0], "Trigg_SaveMCA_SetHandler", 5116);
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                else
                {
                     wwLog_Adv_Logging_For_WW.Error("Failed to load XML data status = " + iOpenXml, "Stop_SetHandler", 4333);
                }

                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SaveMCA.SetHandlerValue = e;
        }

        /// <summary>
        /// This copies the configured IDs and indexes into the shared five-level path. The
        /// performance index is always 0.
        /// </summary>
        void initIDs()
        {
            // Slot 0 also names the document: the storage key and the file name both come from
            // ParentID[0].
            ParentID[0] = ProductionPerformanceID.Value;
            ParentIndex[0] = 0;
            ParentID[1] = ProductionResponseID.Value;
            ParentIndex[1] = ProductionResponseIndex.Value;
            ParentID[2] = SegmentResponseID_Level1.Value;
            // The level index attributes go straight into the int array through the attribute
            // type's conversion to int, without .Value.
            ParentIndex[2] = SegmentResponseIndex_Level1;
            ParentID[3] = SegmentResponseID_Level2.Value;
            ParentIndex[3] = SegmentResponseIndex_Level2;
            ParentID[4] = SegmentResponseID_Level3.Value;
            ParentIndex[4] = SegmentResponseIndex_Level3;
        }

        /// <summary>
        /// Only stores the written value. No document is opened, triggered is not set, and Execute
        /// does not reset this attribute.
        /// </summary>
        void Trigg_SaveProductionDataSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            Trigg_SaveProductionData.SetHandlerValue = e;
        }

        /// <summary>
        /// Adds one production-data parameter, built from the PD.* attributes, to this object's
        /// segment, then saves the document. A failed load is logged with its status.
        /// </summary>
        void Trigg_SavePDataSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SavePData.Value == false)
            {
                int iOpenXml = 0;

                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {
                    wwLog_Adv_Logging_For_WW.Info("1 load XML Data | xPP.openXmlFromLocalStorage () ParentID[0] = " + ParentID[0], "Trigg_SaveP_SetHandler", 6414);
                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }

                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                if (iOpenXml == 0)
                {
                    // Each PD field is read in its own try block. A missing or mistyped attribute
                    // leaves that field of ParamList2[0] as it was after the previous PD save or
                    // Initialize.
                    try
                    {
                        ParamList2[0].mValue.uom = (string)GetValue("PD.Value_UnitOfMeasure");

                    }
                    catch
                    {
                    }
                    try
                    {
                        ParamList2[0].mValue.valueString = (string)GetValue("PD.Value_ValueString");

                    }
                    catch
                    {
                    }
                    try
                    {
                        ParamList2[0].mValue.dataType = (string)GetValue("PD.Value_DataType");

                    }
                    catch
                    {
                    }
                    try
                    {
                        ParamList2[0].mValue.key = (string)GetValue("PD.Value_Key");

                    }
                    catch
                    {
                    }
                    try
                    {
                        // PD.ID and PD.Description fill the parameter's identifier and
                        // description, read the same guarded way.
                        ParamList2[0].mID = (string)GetValue("PD.ID");

                    }
                    catch
                    {
                    }
                    try
                    {
                        ParamList2[0].mDescription = (string)GetValue("PD.Description");

                    }
                    catch
                    {
                    }

                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("2 add XML data | xPP.addProductionData() ParentID[SegmentResponseLevel.Value + 1] = " + (int)ParentIndex[SegmentResponseLevel.Value + 1] + " SegmentResponseLevel.Value = " + SegmentResponseLevel.Value, "Trigg_SaveP_SetHandler", 6115);
                    }
                    // ParamList2 holds one parameter, so this call receives a single parameter
                    // each time.
                    xPP.addProductionData(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, ParamList2);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                            {
                                wwLog_Adv_Logging_For_WW.Info("5. save data | xPP.saveXmlToLocalStorage ParentID[0] = " + ParentID[0], "Trigg_SaveP_SetHandler", 6116);
                            }
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                else
                { 
                     wwLog_Adv_Logging_For_WW.Error("Failed to load XML data status = " + iOpenXml, "Trigg_SaveP_SetHandler", 6333);
                }

                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SavePData.SetHandlerValue = e;

        }

        /// <summary>
        /// Adds a MaterialProducedActual entry that carries one property, built from the
        /// MPA.Property_* attributes, together with the material IDs. Then it saves the document.
        /// </summary>
        void Trigg_SaveMPA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveMPA_Property.Value == false)
            {

                int iOpenXml = 0;

                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {

                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                if (iOpenXml == 0)
                {


                    String MaterialDefinitionID;
                    String MaterialLotID;
                    String MaterialSubLotID;
                    String MaterialClassID;
                    string Description;

                    // The ID is overwritten on every call. The value and quantity fields depend on
                    // the Use flags below.
                    xPropList[0].ID = (string)GetValue("MPA.Property_ID");
                    // The Use_Value and Use_Quantity flags must exist as booleans, or the cast
                    // throws. When a flag is false, the fields from the last property save stay in
                    // the shared xPropList[0].
                    if ((bool)GetValue("MPA.Property_Use_Value"))
                    {
                        xPropList[0].value.valueString = (string)GetValue("MPA.Property_Value_ValueString");
                        xPropList[0].value.uom = (string)GetValue("MPA.Property_Value_UnitOfMeasure");
                        xPropList[0].value.dataType = (string)GetValue("MPA.Property_Value_DataType");
                        xPropList[0].value.key = (string)GetValue("MPA.Property_Value_Key");
                    }

                    if ((bool)GetValue("MPA.Property_Use_Quantity"))
                    {
                        xPropList[0].quantity.quantityString = (string)GetValue("MPA.Property_Quantity_QuantityString");
                        xPropList[0].quantity.uom = (string)GetValue("MPA.Property_Quantity_UnitOfMeasure");
                        xPropList[0].quantity.dataType = (string)GetValue("MPA.Property_Quantity_DataType");
                        xPropList[0].quantity.key = (string)GetValue("MPA.Property_Quantity_Key");
                    }

                    


                    // Material Produced
                    MaterialDefinitionID = (String)GetValue("MPA.MaterialDefinitionID");
                    MaterialLotID = (String)GetValue("MPA.MaterialLotID");
                    MaterialSubLotID = (String)GetValue("MPA.MaterialSubLotID");
                    MaterialClassID = (String)GetValue("MPA.MaterialClassID");
                    Description = (String)GetValue("MPA.Description");
                    // Description, location and quantity go in as null, so this entry carries only
                    // the IDs and the property list.
                    xPP.addMaterialProducedActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, MaterialDefinitionID, MaterialLotID, MaterialSubLotID, MaterialClassID, null, null, null, xPropList);



                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SaveMPA_Property.SetHandlerValue = e;

        }

        /// <summary>
        /// Same flow as the MPA property save. It reads the MCA.Property_* attributes and adds a
        /// MaterialConsumedActual entry with the property list.
        /// </summary>
        void Trigg_SaveMCA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveMCA_Property.Value == false)
            {

                int iOpenXml = 0;

                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {

                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                if (iOpenXml == 0)
                {


                    String MaterialDefinitionID;
                    String MaterialLotID;
                    String MaterialSubLotID;
                    String MaterialClassID;
                    string Description;

                    // xPropList[0] is shared with the MPA and EA property saves. Fields left unset
                    // by the Use flags carry over from whichever of those ran last.
                    xPropList[0].ID = (string)GetValue("MCA.Property_ID");
                    if ((bool)GetValue("MCA.Property_Use_Value"))
                    {
                        xPropList[0].value.valueString = (string)GetValue("MCA.Property_Value_ValueString");
                        xPropList[0].value.uom = (string)GetValue("MCA.Property_Value_UnitOfMeasure");
                        xPropList[0].value.dataType = (string)GetValue("MCA.Property_Value_DataType");
                        xPropList[0].value.key = (string)GetValue("MCA.Property_Value_Key");
                    }

                    if ((bool)GetValue("MCA.Property_Use_Quantity"))
                    {
                        xPropList[0].quantity.quantityString = (string)GetValue("MCA.Property_Quantity_QuantityString");
                        xPropList[0].quantity.uom = (string)GetValue("MCA.Property_Quantity_UnitOfMeasure");
                        xPropList[0].quantity.dataType = (string)GetValue("MCA.Property_Quantity_DataType");
                        xPropList[0].quantity.key = (string)GetValue("MCA.Property_Quantity_Key");
                    }


                    MaterialDefinitionID = (string)GetValue("MCA.MaterialDefinitionID");
                    MaterialLotID = (string)GetValue("MCA.MaterialLotID");
                    MaterialSubLotID = (string)GetValue("MCA.MaterialSubLotID");
                    MaterialClassID = (string)GetValue("MCA.MaterialClassID");
                    Description = (string)GetValue("MCA.Description");
                    // As in the MPA property save, only the IDs and the property list are passed.
                    xPP.addMaterialConsumedActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, MaterialDefinitionID, MaterialLotID, MaterialSubLotID, MaterialClassID, null, null, null, xPropList);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SaveMCA_Property.SetHandlerValue = e;

        }

        /// <summary>
        /// Only marks the pulse and stores the value. No document is opened or saved for this
        /// trigger.
        /// </summary>
        void Trigg_SaveMA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveMA_Property.Value == false)
            {
                if (triggered == false)
                {
                    triggered = true;
                }
            }

            Trigg_SaveMA_Property.SetHandlerValue = e;

        }

        /// <summary>
        /// Adds an EquipmentActual entry with one property, built from the EA.Property_*
        /// attributes, then saves the document.
        /// </summary>
        void Trigg_SaveEA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveEA_Property.Value == false)
            {

                int iOpenXml = 0;

                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {

                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                if (iOpenXml == 0)
                {
                    // The same flag rules as in the material property saves apply: both Use flags
                    // must exist as booleans.
                    xPropList[0].ID = (string)GetValue("EA.Property_ID");
                    if ((bool)GetValue("EA.Property_Use_Value"))
                    {
                        xPropList[0].value.valueString = (string)GetValue("EA.Property_Value_ValueString");
                        xPropList[0].value.uom = (string)GetValue("EA.Property_Value_UnitOfMeasure");
                        xPropList[0].value.dataType = (string)GetValue("EA.Property_Value_DataType");
                        xPropList[0].value.key = (string)GetValue("EA.Property_Value_Key");
                    }

                    if ((bool)GetValue("EA.Property_Use_Quantity"))
                    {
                        xPropList[0].quantity.quantityString = (string)GetValue("EA.Property_Quantity_QuantityString");
                        xPropList[0].quantity.uom = (string)GetValue("EA.Property_Quantity_UnitOfMeasure");
                        xPropList[0].quantity.dataType = (string)GetValue("EA.Property_Quantity_DataType");
                        xPropList[0].quantity.key = (string)GetValue("EA.Property_Quantity_Key");
                    }



                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Adding new Equipment Actual (addEquipmentActual) EA.EquipmentID = " + (string)GetValue("EA.EquipmentID"), "Trigg_SaveEA_PropertySetHandler", 1004);
                    }
                    // EquipmentID, EquipmentClassID and Description are read inline from the EA.*
                    // attributes. Location and quantity are null here.
                    xPP.addEquipmentActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, (string)GetValue("EA.EquipmentID"), (string)GetValue("EA.EquipmentClassID"), (string)GetValue("EA.Description"), null, null, xPropList);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                if (triggered == false)
                {
                    triggered = true;
                }

            }

            Trigg_SaveEA_Property.SetHandlerValue = e;


        }

        /// <summary>
        /// Only stores the written value. Nothing is saved, and triggered is not set.
        /// </summary>
        void Trigg_SaveCA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            Trigg_SaveCA_Property.SetHandlerValue = e;
        }

        /// <summary>
        /// Only stores the value. Execute resets this attribute only on a scan where another
        /// handler has set triggered.
        /// </summary>
        void Trigg_SavePA_PropertySetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            Trigg_SavePA_Property.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads this object's SegmentResponse entry back into its attributes, selecting it by the
        /// stored path IDs together with SegmentResponseIndex.
        /// </summary>
        void Trigg_GetSavedByIDSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedByID.Value == false)
            {
                // The edge check guarantees that e.Value is true here, so getSavedSR always takes
                // its reading branch.
                getSavedSR(false, (bool)e.Value);




                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedByID.SetHandlerValue = e;
        }
        

        /// <summary>
        /// Loads the performance document and copies one SegmentResponse entry into the object: ID,
        /// start and end times, state, Any text, child counts and location. With IndexAsID true,
        /// the entry at this object's level is picked by SegmentResponseIndex alone. With false,
        /// the IDs in ParentID also take part. Nothing is read when newValue is false.
        /// </summary>
        void getSavedSR(bool IndexAsID, bool newValue)
        {

            // res serves both as the storage open result and as the loop counter below.
            Int16 res;
            // Scratch copies for the by-index read, so the shared arrays keep their IDs.
            Int32[] parentIndexT = new Int32[5];
            string[] parentIDt = new String[] { "", "", "", "", "" };

            List<B2MMLDocument.xValuePair> mnodes;
            List<B2MMLDocument.xNodeCount> nCounts;
            B2MMLDocument.xLocation xLocation;


            initIDs();

            // The slot for this object's own level is overwritten with SegmentResponseIndex, so
            // reads address the entry by its saved position rather than the index used for
            // writing. For level 1 that means ParentIndex[2] = SegmentResponseIndex.
            ParentIndex[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;


            // Check if new ID
            if (newValue == true)
            {
                ParentID[0] = ProductionPerformanceID.Value;

                if (Cfg_UseLocalStorage.Value == true)
                {

                    res = openXmlFromLocalStorage(ParentID[0]);
                    if (res == -2)
                    {
                        return;
                    }
                }
                else
                {
                    xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }



                xLocation = new B2MMLDocument.xLocation();

                ParentID[1] = ProductionResponseID.Value;
                // For example, with level 2 and SegmentResponseIndex 3, the copy gets parentIDt[3]
                // = "" and parentIndexT[3] = 3, while ParentID[3] keeps SegmentResponseID_Level2.
                if (IndexAsID == true)
                {
                    for (res = 0; (int)res < 5; res++)
                    {
                        parentIndexT[res] = ParentIndex[res];
                        parentIDt[res] = ParentID[res];
                    }
                    // When reading by index, the ID at this object's level is blanked in a copy so
                    // that only the index picks the entry. The shared ParentID array keeps its ID
                    // for later writes.
                    parentIDt[SegmentResponseLevel.Value + 1] = "";
                        parentIndexT[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;
                    xPP.getSegmentResponse(parentIDt, parentIndexT, SegmentResponseLevel.Value, out mnodes, out xLocation, out nCounts);
                }
                else
                {
                    xPP.getSegmentResponse(ParentID, ParentIndex, SegmentResponseLevel.Value, out mnodes, out xLocation, out nCounts);
                }

                if (mnodes != null)
                {


                    // Nodes not named here are ignored. A ResponseState or Any node also turns on
                    // the matching Use flags, so a later save writes them back.
                    foreach (xValuePair val in mnodes)
                    {
                        switch (val.mName)
                        {

                            case "ID":
                                ID.Value = val.mValue;
                                break;

                            case "ActualStartTime":
                                ActualStartTime.Value = val.mValue;
                                break;

                            case "ActualEndTime":
                                ActualEndTime.Value = val.mValue;
                                break;

                            case "ResponseState":
                                    SegmentState.Value = val.mValue;
                                    Use_SegmentState.Value = true;
                                break;

                            case "Any":

                                    Any.Value = val.mValue;
                                    AnyAsString.Value = true;
                                    Use_Any.Value = true;
                                break;

                        }
                    }
                }
                else
                {
                    // When no entry is found, the five read fields are blanked. The Use flags keep
                    // their values.
                    ID.Value = "";
                    ActualStartTime.Value = "";
                    ActualEndTime.Value = "";
                    SegmentState.Value = "";
                    Any.Value = "";
                }

                // Slot 0 is never written. Counts start at 1, and every slot is reset before
                // refilling so that a shorter child list leaves no stale entries behind.
                for (res = 1; (int)res < Childs_Count.Length; res++)
                {
                    Childs_Count[res] = 0;
                    Childs_Type[res] = "";
                }

                // Counting restarts at slot 1 to match the reset loop above.
                res = 1;
                if (nCounts != null)
                {
                    // One slot per child type is filled, starting at 1. If there are more child
                    // types than Childs_Count.Length - 1, writing past the end throws.
                    foreach (xNodeCount cnt in nCounts)
                    {
                        Childs_Count[res] = cnt.mValue;
                        Childs_Type[res] = cnt.mName;
                        res++;
                    }
                }
                // A null location leaves the Location attributes untouched.
                if (xLocation != null)
                {
                    if ((xLocation.mEquipmentID != "" || xLocation.mEquipmentElementLevel != ""))
                    {
                        // The Location attributes are added only the first time a location is
                        // read. Use_Location then stays true so that a later read does not add
                        // them twice.
                        if (Use_Location.Value == false)
                        {
                            // These are added as calculated string attributes at runtime. The
                            // segment save reads them by name while Use_Location is true.
                            AddAttribute("Location.EquipmentID", MxAttributeCategory.MxCategoryCalculated, MxDataType.MxString, false);
                            AddAttribute("Location.EquipmentElementLevel", MxAttributeCategory.MxCategoryCalculated, MxDataType.MxString, false);
                            Use_Location.Value = true;
                        }
                        SetValue("Location.EquipmentID", xLocation.mEquipmentID);
                        SetValue("Location.EquipmentElementLevel", xLocation.mEquipmentElementLevel);
                    }
                    else
                    {
                        // When a saved entry has no location, the existing Location values are
                        // blanked so that no stale values remain. The attributes themselves are
                        // not removed.
                        if (Use_Location.Value == true)
                        {
                            SetValue("Location.EquipmentID", "");
                            SetValue("Location.EquipmentElementLevel", "");

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Reads one section of a given type (PD, PA, EA, MA, MPA, MCA or CA) under this object's
        /// segment into attributes named &lt;type&gt;.&lt;field&gt;. The section is picked by
        /// &lt;type&gt;.Index inside the entry at SegmentResponseIndex. Nested Quantity and Value
        /// children and the location are read too. Only the IndexAsID path reads anything, and
        /// newValue false does nothing.
        /// </summary>
        void getSavedSegmentSection(bool IndexAsID, bool newValue, string sectionType)
        {
            Int16 res;

            Int32[] parentIndexT = new Int32[5];
            string[] parentIDt = new String[] { "", "", "", "", "" };
            string sectionPrefix;
            string sectionName;

            List<B2MMLDocument.xValuePair> mnodes;
            List<B2MMLDocument.xNodeCount> nCounts;
            List<B2MMLDocument.xValuePair> mnodesQ;
            List<B2MMLDocument.xNodeCount> nCountsQ;

            B2MMLDocument.xLocation xLocation;
            B2MMLDocument.xLocation xLocationQ;

            sectionPrefix = "";
            sectionName = "";

            initIDs();

            ParentIndex[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;


            // Maps the type to the attribute prefix and to the section name handed to the
            // document. An unknown type leaves both empty, so the attribute names below start with
            // a bare dot.
            switch (sectionType)
            {
                case "PD":
                    sectionPrefix = "PD";
                    sectionName = "ProductionData/n:ProductionData";
                    string sID = (string)GetValue(sectionPrefix + ".ID");
                    break;

                case "PA":
                    sectionPrefix = "PA";
                    sectionName = "PersonnelActual";
                    string PersonID = (string)GetValue(sectionPrefix + ".PersonID");
                    break;
                case "EA":
                    sectionPrefix = "EA";
                    sectionName = "EquipmentActual";
                    string sEquipmentID = (string)GetValue(sectionPrefix + ".EquipmentID");
                    break;
                case "MA":
                    sectionPrefix = "MA";
                    sectionName = "MaterialActual";
                    string MaterialDefinitionID = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;
                case "MPA":
                    sectionPrefix = "MPA";
                    sectionName = "MaterialProducedActual";
                    string MaterialDefinitionIDPro = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;

                case "MCA":
                    sectionPrefix = "MCA";
                    sectionName = "MaterialConsumedActual";
                    string MaterialDefinitionIDCon = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;
                case "CA":
                    sectionPrefix = "CA";
                    sectionName = "ConsumableActual";
                    string MaterialDefinitionIDCons = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;

            }




            // Check if new ID
            if (newValue == true)
            {
                ParentID[0] = ProductionPerformanceID.Value;

                if (Cfg_UseLocalStorage.Value == true)
                {

                    res = openXmlFromLocalStorage(ParentID[0]);
                    if (res == -2)
                    {
                        return;
                    }
                }
                else
                {
                    xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }



                // Clearing the outputs makes the null checks below behave the same whether or not
                // the read ran.
                mnodes = null;
                nCounts = null;
                mnodesQ = null;
                nCountsQ = null;
                xLocation = new xLocation();
                  xLocationQ = new xLocation();

                ParentID[1] = ProductionResponseID.Value;
                if (IndexAsID == true)
                {
                    for (res = 0; (int)res < 5; res++)
                    {
                        parentIndexT[res] = ParentIndex[res];
                        parentIDt[res] = ParentID[res];
                    }
                    // The ID is blanked only when an index greater than 0 is given. With index 0
                    // the stored ID still selects the section.
                    if (SegmentResponseIndex.Value > 0)
                    {
                        parentIDt[SegmentResponseLevel.Value + 1] = "";
                    }
                    parentIndexT[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;
                    // Reading happens only when IndexAsID is true. If it is false, mnodes stays
                    // null and the else branch below blanks every field.
                    xPP.getSegmentSection(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName, (int)this.GetValue(sectionPrefix + ".Index"), out mnodes, out xLocation, out nCounts);
                }





                // The PersonnelClassID node is written to the <prefix>.PersonellClassID attribute,
                // the same name the clearing branch uses.
                if (mnodes != null)
                {
                    foreach (xValuePair val in mnodes)
                    {
                        switch (val.mName)
                        {

                            case "Any":
                                SetValue(sectionPrefix + ".Any", val.mValue);
                                break;

                            case "MaterialDefinitionID":
                                SetValue(sectionPrefix + ".MaterialDefinitionID", val.mValue);
                                break;

                            case "PersonnelClassID":
                                SetValue(sectionPrefix + ".PersonellClassID", val.mValue);
                                break;

                            case "ID":
                                SetValue(sectionPrefix + ".ID", val.mValue);
                                break;

                            case "EquipmentClassID":
                                SetValue(sectionPrefix + ".EquipmentClassID", val.mValue);
                                break;

                            case "EquipmentID":
                                SetValue(sectionPrefix + ".EquipmentID", val.mValue);
                                break;

                            case "MaterialLotID":
                                SetValue(sectionPrefix + ".MaterialLotID", val.mValue);
                                break;

                            case "PersonID":
                                SetValue(sectionPrefix + ".PersonID", val.mValue);
                                break;

                            case "MaterialSubLotID":
                                SetValue(sectionPrefix + ".MaterialSubLotID", val.mValue);
                                break;

                            case "MaterialUse":
                                SetValue(sectionPrefix + ".MaterialUse", val.mValue);
                                break;

                            case "MaterialClassID":
                                SetValue(sectionPrefix + ".MaterialClassID", val.mValue);
                                break;

                            case "Description":
                                SetValue(sectionPrefix + ".Description", val.mValue);
                                break;

                            case "ResponseState":
                                SetValue(sectionPrefix + ".ResponseState", val.mValue);
                                break;


                        }
                    }
                }
                else
                {
                    // Every field the mapping above can write is cleared here except <prefix>.Any,
                    // which keeps its last value.
                    SetValue(sectionPrefix + ".MaterialDefinitionID", "");
                    SetValue(sectionPrefix + ".ID", "");
                    SetValue(sectionPrefix + ".PersonellClassID", "");
                    SetValue(sectionPrefix + ".EquipmentClassID", "");
                    SetValue(sectionPrefix + ".EquipmentID", "");
                    SetValue(sectionPrefix + ".MaterialLotID", "");
                    SetValue(sectionPrefix + ".PersonID", "");
                    SetValue(sectionPrefix + ".MaterialSubLotID", "");
                    SetValue(sectionPrefix + ".MaterialUse", "");
                    SetValue(sectionPrefix + ".MaterialClassID", "");
                    SetValue(sectionPrefix + ".Description", "");
                    SetValue(sectionPrefix + ".ResponseState", "");


 					
                }

                // The bound comes from this object's Childs_Count array. The elements are
                // addressed by name, for example MPA.Childs_Count[1].
                for (res = 1; (int)res < Childs_Count.Length; res++)
                {
                    SetValue(sectionPrefix + ".Childs_Count[" + res.ToString() + "]", 0);
                    SetValue(sectionPrefix + ".Childs_Type[" + res.ToString() + "]", "");
                }

                res = 1;
                if (nCounts != null)
                {
                    foreach (xNodeCount cnt in nCounts)
                    {
                        SetValue(sectionPrefix + ".Childs_Count[" + res.ToString() + "]", cnt.mValue);
                        SetValue(sectionPrefix + ".Childs_Type[" + res.ToString() + "]", cnt.mName);
                        if (cnt.mName == "Quantity")
                        {
                            // Nested Quantity and Value children are read from their first
                            // occurrence only (position 1). Their fields are written under the
                            // section prefix, for example "MPA.Quantity_UnitOfMeasure".
                            xPP.getSegmentSectionData(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName, (int)this.GetValue(sectionPrefix + ".Index"), "Quantity", 1, out mnodesQ, out xLocationQ, out nCountsQ);
                            if (mnodesQ != null)
                            {
                                foreach (xValuePair valQ in mnodesQ)
                                {
                                    switch (valQ.mName)
                                    {
                                        case "QuantityString":
                                            SetValue(sectionPrefix + ".Quantity_QuantityString", valQ.mValue);
                                            break;
                                        case "DataType":
                                            SetValue(sectionPrefix + ".Quantity_DataType", valQ.mValue);
                                            break;
                                        case "UnitOfMeasure":
                                            SetValue(sectionPrefix + ".Quantity_UnitOfMeasure", valQ.mValue);
                                            break;

                                        case "Key":
                                            SetValue(sectionPrefix + ".Quantity_Key", valQ.mValue);
                                            break;


                                    }
                                }
                            }

                        }
                        // Value children are read the same way and land in the <prefix>.Value_*
                        // attributes.
                        if (cnt.mName == "Value")
                        {
                            xPP.getSegmentSectionData(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName, (int)this.GetValue(sectionPrefix + ".Index"), "Value", 1, out mnodesQ, out xLocationQ, out nCountsQ);
                            if (mnodesQ != null)
                            {
                                foreach (xValuePair valQ in mnodesQ)
                                {
                                    switch (valQ.mName)
                                    {
                                        case "ValueString":
                                            SetValue(sectionPrefix + ".Value_ValueString", valQ.mValue);
                                            break;
                                        case "DataType":
                                            SetValue(sectionPrefix + ".Value_DataType", valQ.mValue);
                                            break;
                                        case "UnitOfMeasure":
                                            SetValue(sectionPrefix + ".Value_UnitOfMeasure", valQ.mValue);
                                            break;

                                        case "Key":
                                            SetValue(sectionPrefix + ".Value_Key", valQ.mValue);
                                            break;


                                    }
                                }
                            }

                        }
                        res++;
                    }

                }

                // Unlike getSavedSR, section locations are written only while Use_Location is
                // already true, and no attributes are added here.
                if (xLocation != null && Use_Location.Value == true)
                {
                    if (xLocation.mEquipmentID != "" || xLocation.mEquipmentElementLevel != "")
                    {
                        SetValue(sectionPrefix + ".Location_EquipmentID", xLocation.mEquipmentID);
                        SetValue(sectionPrefix + ".Location_EquipmentElementLevel", xLocation.mEquipmentElementLevel);
                    }
                    else
                    {
                        SetValue(sectionPrefix + ".Location_EquipmentID", "");
                        SetValue(sectionPrefix + ".Location_EquipmentElementLevel", "");
                    }
                }
            }
        }

        /// <summary>
        /// Reads one property of a section into &lt;type&gt;.Property_ID, Property_Description and
        /// Property_Any, plus its first Quantity and Value children. The property is the one at
        /// &lt;type&gt;.Property_Index inside the section at &lt;type&gt;.Index. Section types and
        /// prefixes match getSavedSegmentSection, and the property element is named after the
        /// section with Property appended.
        /// </summary>
        void getSavedSegmentSectionProperty(bool IndexAsID, bool newValue, string sectionType)
        {
            Int16 res;

            Int32[] parentIndexT = new Int32[5];
            string[] parentIDt = new String[] { "", "", "", "", "" };
            string sectionPrefix;
            string sectionName;

            List<B2MMLDocument.xValuePair> mnodes;
            List<B2MMLDocument.xNodeCount> nCounts;
            List<B2MMLDocument.xValuePair> mnodesQ;
            List<B2MMLDocument.xNodeCount> nCountsQ;

            B2MMLDocument.xLocation xLocation;
            B2MMLDocument.xLocation xLocationQ;

            sectionPrefix = "";
            sectionName = "";

            initIDs();

            ParentIndex[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;


            switch (sectionType)
            {
                case "PD":
                    sectionPrefix = "PD";
                    // PD uses the plain ProductionData name here, unlike the section reader.
                    sectionName = "ProductionData";
                    string sID = (string)GetValue(sectionPrefix + ".ID");
                    break;

                case "PA":
                    sectionPrefix = "PA";
                    sectionName = "PersonnelActual";
                    string PersonID = (string)GetValue(sectionPrefix + ".PersonID");
                    break;
                case "EA":
                    sectionPrefix = "EA";
                    sectionName = "EquipmentActual";
                    string sEquipmentID = (string)GetValue(sectionPrefix + ".EquipmentID");
                    break;
                case "MA":
                    sectionPrefix = "MA";
                    sectionName = "MaterialActual";
                    string MaterialDefinitionID = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;
                case "MPA":
                    sectionPrefix = "MPA";
                    sectionName = "MaterialProducedActual";
                    string MaterialDefinitionIDPro = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;

                case "MCA":
                    sectionPrefix = "MCA";
                    sectionName = "MaterialConsumedActual";
                    string MaterialDefinitionIDCon = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;
                case "CA":
                    sectionPrefix = "CA";
                    sectionName = "ConsumableActual";
                    string MaterialDefinitionIDCons = (string)GetValue(sectionPrefix + ".MaterialDefinitionID");
                    break;

            }




            // Check if new ID
            if (newValue == true)
            {
                ParentID[0] = ProductionPerformanceID.Value;

                if (Cfg_UseLocalStorage.Value == true)
                {

                    res = openXmlFromLocalStorage(ParentID[0]);
                    if (res == -2)
                    {
                        return;
                    }
                }
                else
                {
                    xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }



                mnodes = null;
                nCounts = null;
                mnodesQ = null;
                nCountsQ = null;
                xLocation = new xLocation();
                xLocationQ = new xLocation();

                ParentID[1] = ProductionResponseID.Value;
                if (IndexAsID == true)
                {
                    for (res = 0; (int)res < 5; res++)
                    {
                        parentIndexT[res] = ParentIndex[res];
                        parentIDt[res] = ParentID[res];
                    }
                    // Here the ID at this object's level is always blanked, so only the index
                    // picks the entry, with no exception for index 0.
                    parentIDt[SegmentResponseLevel.Value + 1] = "";
                    parentIndexT[SegmentResponseLevel.Value + 1] = SegmentResponseIndex.Value;

                    // This reads the property at <prefix>.Property_Index inside the section at
                    // <prefix>.Index. Both attributes must exist and hold integers, or the cast
                    // throws.
                    xPP.getSegmentSectionData(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName, (int)this.GetValue(sectionPrefix + ".Index"), sectionName + "Property", (int)this.GetValue(sectionPrefix + ".Property_Index"), out mnodes, out xLocation, out nCounts);
                }





                // Only ID, Description and Any are taken from the property node. Other names are
                // ignored.
                if (mnodes != null)
                {
                    foreach (xValuePair val in mnodes)
                    {
                        switch (val.mName)
                        {

                            case "ID":
                                SetValue(sectionPrefix + ".Property_ID", val.mValue);
                                break;

                            case "Description":
                                SetValue(sectionPrefix + ".Property_Description", val.mValue);
                                break;
                            case "Any":
                                SetValue(sectionPrefix + ".Property_Any", val.mValue);
                                break;




                        }
                    }
                }
                else
                {
                    SetValue(sectionPrefix + ".Property_ID", "");
                    SetValue(sectionPrefix + ".Property_Description", "");
                    SetValue(sectionPrefix + ".Property_Any", "");
                }



                res = 1;
                if (nCounts != null)
                {
                    foreach (xNodeCount cnt in nCounts)
                    {
                        
                        // The nested Quantity and Value writes use the same <prefix>.Quantity_*
                        // and <prefix>.Value_* attributes as the section reader, so a property
                        // read replaces values shown by an earlier section read. The Childs arrays
                        // are not touched here.
                        if (cnt.mName == "Quantity")
                        {
                            xPP.getSegmentSectionDataLevel2(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName,
                                (int)this.GetValue(sectionPrefix + ".Index"), sectionName + "Property",
                                (int)this.GetValue(sectionPrefix + ".Property_Index"), "Quantity", 1,
                                out mnodesQ, out xLocationQ, out nCountsQ);
                            if (mnodesQ != null)
                            {
                                foreach (xValuePair valQ in mnodesQ)
                                {
                                    switch (valQ.mName)
                                    {
                                        case "QuantityString":
                                            SetValue(sectionPrefix + ".Quantity_QuantityString", valQ.mValue);
                                            break;
                                        case "DataType":
                                            SetValue(sectionPrefix + ".Quantity_DataType", valQ.mValue);
                                            break;
                                        case "UnitOfMeasure":
                                            SetValue(sectionPrefix + ".Quantity_UnitOfMeasure", valQ.mValue);
                                            break;

                                        case "Key":
                                            SetValue(sectionPrefix + ".Quantity_Key", valQ.mValue);
                                            break;


                                    }
                                }
                            }

                        }
                        if (cnt.mName == "Value")
                        {
                            xPP.getSegmentSectionDataLevel2(parentIDt, parentIndexT, SegmentResponseLevel.Value, sectionName,
                                (int)this.GetValue(sectionPrefix + ".Index"), sectionName + "Property",
                                (int)this.GetValue(sectionPrefix + ".Property_Index"), "Value", 1,
                                out mnodesQ, out xLocationQ, out nCountsQ);
                            if (mnodesQ != null)
                            {
                                foreach (xValuePair valQ in mnodesQ)
                                {
                                    switch (valQ.mName)
                                    {
                                        case "ValueString":
                                            SetValue(sectionPrefix + ".Value_ValueString", valQ.mValue);
                                            break;
                                        case "DataType":
                                            SetValue(sectionPrefix + ".Value_DataType", valQ.mValue);
                                            break;
                                        case "UnitOfMeasure":
                                            SetValue(sectionPrefix + ".Value_UnitOfMeasure", valQ.mValue);
                                            break;

                                        case "Key":
                                            SetValue(sectionPrefix + ".Value_Key", valQ.mValue);
                                            break;


                                    }
                                }
                            }

                        }
                        res++;
                    }

                }
            }
        }

        /// <summary>
        /// Same as the by-ID read, but the entry at this object's level is picked by
        /// SegmentResponseIndex alone.
        /// </summary>
        void Trigg_GetSavedByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedByIndex.Value == false)
            {
                getSavedSR(true, (bool)e.Value);




                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads the MaterialProducedActual section at MPA.Index into the MPA.* attributes.
        /// </summary>
        void Trigg_GetSavedMPAByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedMPAByIndex.Value == false)
            {

                // call function to get section 
                getSavedSegmentSection(true, (bool)e.Value, "MPA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedMPAByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads the MaterialConsumedActual section at MCA.Index into the MCA.* attributes.
        /// </summary>
        void Trigg_GetSavedMCAByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedMCAByIndex.Value == false)
            {

                getSavedSegmentSection(true, (bool)e.Value, "MCA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedMCAByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads one MaterialProducedActual property into MPA.Property_* and the MPA quantity and
        /// value attributes.
        /// </summary>
        void Trigg_GetSavedMPAPropertyByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedMPAPropertyByIndex.Value == false)
            {
                getSavedSegmentSectionProperty(true, (bool)e.Value, "MPA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedMPAPropertyByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads one MaterialConsumedActual property into MCA.Property_* and the MCA quantity and
        /// value attributes.
        /// </summary>
        void Trigg_GetSavedMCAPropertyByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedMCAPropertyByIndex.Value == false)
            {
                getSavedSegmentSectionProperty(true, (bool)e.Value, "MCA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedMCAPropertyByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Adds an EquipmentActual entry with quantity and optional location from the EA.*
        /// attributes, then saves the document. No property list is passed.
        /// </summary>
        void Trigg_SaveEASetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if ((bool)e.Value == true && Trigg_SaveEA.Value == false)
            {

                int iOpenXml = 0;

                B2MMLDocument.xLocation xEquipmentActual = null;
                // As in the material saves, this local hides the Use_Location property. Only
                // EA.Use_Location decides whether a location is written.
                bool Use_Location = false;

 
                initIDs();


                if (Cfg_UseLocalStorage.Value == true)
                {

                    iOpenXml = openXmlFromLocalStorage(ParentID[0]);
                    if (iOpenXml == -2)
                    {
                        return;
                    }
                }
                else
                {
                    iOpenXml = xPP.openXmlFromLocalFile(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                }
                if (iOpenXml == 0)
                {
                  try
                    {
                        xQ.uom = (string)GetValue("EA.Quantity_UnitOfMeasure");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.quantityString = (string)GetValue("EA.Quantity_QuantityString");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.dataType = (string)GetValue("EA.Quantity_DataType");

                    }
                    catch
                    {
                    }
                    try
                    {
                        xQ.key = (string)GetValue("EA.Quantity_Key");

                    }
                    catch
                    {
                    }





                        xPropList[0].ID = "LabSampleFrom ready goods";
                        xPropList[0].value.valueString = "ok";
                        xPropList[0].value.uom = "Quality";
   

                    if (GetValue("EA.Use_Location") != null)
                        Use_Location = (bool)GetValue("EA.Use_Location");

                    if (Use_Location == true)
                    {
                        String EquipmentID = "";
                        String EquipmentElementLevel = "";
                        EquipmentID = (String)GetValue("EA.Location_EquipmentID");
                        EquipmentElementLevel = (String)GetValue("EA.Location_EquipmentElementLevel");
                        xEquipmentActual = new B2MMLDocument.xLocation(EquipmentID, EquipmentElementLevel);
                    }

                    if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                    {
                        wwLog_Adv_Logging_For_WW.Info("Adding new Equipment Actual (addEquipmentActual) EA.EquipmentID = " + (string)GetValue("EA.EquipmentID"), "Trigg_SaveEASetHandler", 1006);
                    }
                    // xQ carries whichever quantity fields were read above, along with values left
                    // from earlier MPA or MCA saves.
                    xPP.addEquipmentActual(cglobal_Parameters.sTagname, ParentID, ParentIndex, ParentIndex[SegmentResponseLevel.Value + 1], SegmentResponseLevel.Value, (string)GetValue("EA.EquipmentID"), (string)GetValue("EA.EquipmentClassID"), (string)GetValue("EA.Description"), xEquipmentActual, xQ, null);


                    if (Cfg_UseLocalStorage.Value == true)
                    {
                        // set data writer info (save application and user)
                        if (Cfg_UseWriterID.Value == true)
                        {
                            xPP.setWriterID(this.Tagname.ToString(), "SR" + SegmentResponseLevel.Value.ToString() + ";" + ID.Value);
                        }

                        if (Cfg_UseSaveStorage.Value == true)
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_SaveStorage.Value);
                        }
                        else
                        {
                            xPP.saveXmlToLocalStorage(cglobal_Parameters.sTagname, ParentID[0], "", "", "", Cfg_Storage.Value);
                        }

                    }
                    else
                    {
                        xPP.saveXml(Cfg_FileFolder + "\\" + ParentID[0] + ".xml");
                    }
                }
                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_SaveEA.SetHandlerValue = e;

        }

        /// <summary>
        /// Reads the production-data section at PD.Index into the PD.* attributes.
        /// </summary>
        void Trigg_GetSavedPDByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedPDByIndex.Value == false)
            {
                getSavedSegmentSection(true, (bool)e.Value, "PD");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedPDByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads the EquipmentActual section at EA.Index into the EA.* attributes.
        /// </summary>
        void Trigg_GetSavedEAByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedEAByIndex.Value == false)
            {
                getSavedSegmentSection(true, (bool)e.Value, "EA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedEAByIndex.SetHandlerValue = e;
        }

        /// <summary>
        /// Reads one EquipmentActual property into EA.Property_* and the EA quantity and value
        /// attributes.
        /// </summary>
        void Trigg_GetSavedEAPropertyByIndexSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            // Do your set handler functionality
            if ((bool)e.Value == true && Trigg_GetSavedEAPropertyByIndex.Value == false)
            {
                getSavedSegmentSectionProperty(true, (bool)e.Value, "EA");

                if (triggered == false)
                {
                    triggered = true;
                }

            }
            Trigg_GetSavedEAPropertyByIndex.SetHandlerValue = e;
        }





        /// <summary>
        /// Stores the written text. get_Error_From_Global_Logger also writes this attribute.
        /// </summary>
        void LastErrorSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {

            LastError.SetHandlerValue = e;
        }

        /// <summary>
        /// The value is stored first, so the cast below reads the new level, which then goes to the
        /// shared setting.
        /// </summary>
        void LogLevelSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            LogLevel.SetHandlerValue = e;
            cglobal_Parameters.int_DiagnosticLogging = (Int32)LogLevel;
            // The warning is logged only when diagnostic logging is turned on with a level above
            // 0.
            if ((Int32)LogLevel > 0)
            {
                wwLog_Adv_Logging_For_WW.Warning("Diagnostic logging is enabled. Level = " + LogLevel.Value, "Diagnostic", 5678);

            }
            
        }

        /// <summary>
        /// Compares with the old value before storing, so only real changes are logged. The value
        /// is stored in every case.
        /// </summary>
        void ProductionPerformanceIDSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if (ProductionPerformanceID.Value != (String)e.Value)
            {
                // An empty new ID is not logged.
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) && ((String)e.Value).Length >0)
                {
                    wwLog_Adv_Logging_For_WW.Info("ProductionPerformanceID = " + (string)e.Value, "DataChange", 2011);
                }


            }
            ProductionPerformanceID.SetHandlerValue = e;
        }

        /// <summary>
        /// Logs a changed ID, including an empty one, then stores the value.
        /// </summary>
        void IDSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if (ID.Value != (String)e.Value)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                {
                    wwLog_Adv_Logging_For_WW.Info("ID = " + (string)e.Value, "DataChange", 2012);
                }
            }
            ID.SetHandlerValue = e;
        }

        /// <summary>
        /// Logs a changed response ID, including an empty one, then stores the value.
        /// </summary>
        void ProductionResponseIDSetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {

            if (ProductionResponseID.Value != (String)e.Value)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                {
                    wwLog_Adv_Logging_For_WW.Info("ProductionResponseID = " + (string)e.Value, "DataChange", 2013);
                }


            }
            ProductionResponseID.SetHandlerValue = e;
        }

        /// <summary>
        /// Logs a non-empty change, then stores the value.
        /// </summary>
        void SegmentResponseID_Level1SetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if (SegmentResponseID_Level1.Value != (String)e.Value)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) && ((String)e.Value).Length > 0)
                {
                    wwLog_Adv_Logging_For_WW.Info("SegmentResponseID_Level1 = " + (string)e.Value, "DataChange", 2014);
                }


            }
            SegmentResponseID_Level1.SetHandlerValue = e;
        }

        /// <summary>
        /// Unlike Level1 and Level3, an empty new ID is logged here too.
        /// </summary>
        void SegmentResponseID_Level2SetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if (SegmentResponseID_Level2.Value != (String)e.Value)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
                {
                    wwLog_Adv_Logging_For_WW.Info("SegmentResponseID_Level2 = " + (string)e.Value, "DataChange", 2015);

                }


            }
            SegmentResponseID_Level2.SetHandlerValue = e;

        }

        /// <summary>
        /// Logs a non-empty change, then stores the value.
        /// </summary>
        void SegmentResponseID_Level3SetHandler(
            object sender,
            ref RuntimeSetHandlerEventArgs e)
        {
            if (SegmentResponseID_Level3.Value != (String)e.Value)
            {
                if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1) && ((String)e.Value).Length > 0)
                {
                    wwLog_Adv_Logging_For_WW.Info("SegmentResponseID_Level3 = " + (string)e.Value, "DataChange", 2016);

                }


            }
            SegmentResponseID_Level3.SetHandlerValue = e;
        }
        #endregion

        #region toolkit runtime helper functions

        /// <summary>
        /// Removes this object's registration from the document service. A failure is logged, and
        /// shutdown goes on.
        /// </summary>
        void UnRegister_object()
        {
            if (wwLog_Adv_Logging_For_WW.Log_This_Diagnostic(1))
            {
                wwLog_Adv_Logging_For_WW.Info("Shutdown...", "Shutdown", 1333);
            }
            try
            {

                xPP.UnRegister_Equipment(cglobal_Parameters.sTagname, "Lcd_10");


            }
            catch (Exception ex)
            {
                wwLog_Adv_Logging_For_WW.Exception("UnRegister_object", "UnRegister_object", ex, 6666);
            }
        }

        /// <summary>
        /// Opens the document for ID_ from the store named by Cfg_Storage, with Cfg_Service_MsgSize
        /// as the message size. Cfg_SaveStorage is never used for opening.
        /// </summary>
        Int16 openXmlFromLocalStorage(string ID_)
        {

            // Opening from the storage service returns 0 on success. A return of -2 means the
            // equipment limit was exceeded. Every caller returns at once on -2 and saves nothing.
            Int16 res = xPP.openXmlFromLocalStorage(cglobal_Parameters.sTagname, ID_, Cfg_Storage.Value, Cfg_Service_MsgSize);
            if (res == -2)
            {
                // Any result other than -2, including other failures, marks the object as licensed
                // again. License_IsLicensed therefore reflects only the last open.
                License_IsLicensed.Value = false;
                wwLog_Adv_Logging_For_WW.Error("Equipment limit exceeded. Please, check SMC console logs were XMLServiceHost object is deployed for details.", "license_Equipment", 2222);

            }
            else
            {

                // Success
                License_IsLicensed.Value = true;

            }
            // Callers get the raw result: 0 means loaded and -2 means stop. The write handlers
            // skip the save on any other code.
            return res;

        }


        #endregion
    }
}
