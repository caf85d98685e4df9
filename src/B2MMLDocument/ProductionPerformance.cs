/*
 * Builds, reads and stores one in-memory XML document: a ProductionPerformance root whose
 * ProductionResponse children hold nested SegmentResponse elements with actuals, production data
 * and Any blocks. Documents come from a file, a string or a remote storage service, reached
 * through a WCF client that is built anew for each call. The cached root xPP gates the readers,
 * and every XPath goes through the manager bound to prefix n. Readers and writers find a node
 * through parallel ID and index arrays, and at each level a non-empty ID wins over a 1-based
 * index. Writers create missing ancestors on the way down and place children through addNode.
 */
using System;
using System.Collections.Generic;
using B2MMLDocument.LocalStorage;
using System.Xml;
using System.ServiceModel;
using System.Diagnostics;
using System.Reflection;

namespace B2MMLDocument
{
    /// <summary>
    /// Holds one document at a time. Every load replaces xDoc and finds xPP again, so XmlNode
    /// values returned earlier by the find or add methods belong to the document that was replaced.
    /// </summary>
    public class ProductionPerformance
    {
        /// <summary>
        /// The working document. Loads replace it with a fresh instance, and a failed load leaves
        /// an empty document rather than null, so getXmlString and saveXml still have something to
        /// act on.
        /// </summary>
        private XmlDocument xDoc;
        /// <summary>
        /// Cached ProductionPerformance root element. It is null when no document is loaded or when
        /// the loaded root is not a ProductionPerformance in the B2MML namespace, and every reader
        /// returns its failure value in that case.
        /// </summary>
        private XmlNode xPP;
        /// <summary>
        /// Refreshed only inside addPRID with the current ProductionResponse children, so it
        /// reflects the document as it was at that call.
        /// </summary>
        private XmlNodeList xProductionResponseList;
        /// <summary>
        /// Binds prefix n to the B2MML namespace. Elements here sit in a default namespace, and
        /// XPath 1.0 names without a prefix match only elements that have no namespace, so each
        /// query is written as "n:Name".
        /// </summary>
        private XmlNamespaceManager manager;
        /// <summary>
        /// Service client that startLocalStorage creates for each remote call. Each caller closes
        /// it after use, so no connection is kept between calls.
        /// </summary>
        private LocalStorageClient ls;
        /// <summary>
        /// Any value above zero turns on the Info entries in the event log, such as the version
        /// line and the add... traces.
        /// </summary>
        private int int_Loglevel;

        /// <summary>
        /// Writes Info, Error and Exception entries to the event log. Failures in most methods end
        /// up here instead of reaching the caller.
        /// </summary>
        private Log_To_Event_Viewer log_To_Event_Viewer;
        private String string_Client_Name;

        /// <summary>
        /// ID and index are not read, because the root is xPP itself. Returns -1 with every output
        /// null when no root is cached. Otherwise it returns 0 with lists that may be empty when
        /// the root has none of the listed children.
        /// </summary>
        public short getProductionPerformance(string[] ID, int[] index, out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            // Each getNode call reuses this variable, and a pair is added only when the named
            // child exists, so nodeList has no null entries.
            xValuePair tValue = null;
            xNodeCount tNCount = null;
            nodeCountList = null;

            if (xPP != null)
            {
                nodeList = new List<xValuePair>();
                nodeCountList = new List<xNodeCount>();
                // Entries follow the order of these calls, not the order in the document. Callers
                // should find values by name rather than by position.
                if (getNode(xPP, "ID", out tValue))
                {
                    nodeList.Add(tValue);
                }
                // Location stays null when the root has no Location child. It is filled from the
                // EquipmentID and EquipmentElementLevel children when the child exists.
                getLocation(xPP, out Location);
                if (getNode(xPP, "Description", out tValue))
                {
                    nodeList.Add(tValue);
                }
                if (getNode(xPP, "PublishedDate", out tValue))
                {
                    nodeList.Add(tValue);
                }
                if (getNode(xPP, "ProductionScheduleID", out tValue))
                {
                    nodeList.Add(tValue);
                }
                if (getNode(xPP, "PerformanceState", out tValue))
                {
                    nodeList.Add(tValue);
                }
                // Only the InnerText of the Any element is returned, so markup stored through
                // InnerXml comes back as its concatenated text content.
                if (getNode(xPP, "Any", out tValue))
                {
                    nodeList.Add(tValue);
                }
                // A count entry is added only when at least one ProductionResponse exists, so a
                // missing entry means zero children.
                if (getNumberOfSpecifiedNodes(xPP, "ProductionResponse", out tNCount))
                {
                    nodeCountList.Add(tNCount);
                }
            }
            else
            {
                
                nodeList = null;
                Location = null;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the ID text of the response chosen by ID[1] or index[1]. The result is an empty
        /// string both when no response matches and when the matched response has no ID child, and
        /// the out lists stay null only in the first case.
        /// </summary>
        public string getProductionResponse(string[] ID, int[] index, out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            XmlNode xProductionResponse = null;
            xValuePair tValue = null;
            bool FoundOK = false;
            xNodeCount tNCount = null;
            string retString = "";

            nodeList = null;
            Location = null;
            nodeCountList = null;

            if (xPP != null)
            {
                // Looks up by ID[1] when it is non-empty, and otherwise by the 1-based index[1]. A
                // null result leaves FoundOK false.
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    nodeList = new List<xValuePair>();
                    nodeCountList = new List<xNodeCount>();
                    if (getNode(xProductionResponse, "ID", out tValue))
                    {
                        nodeList.Add(tValue);
                        // The return value is the same string that goes into nodeList as the ID
                        // pair.
                        retString = tValue.mValue;
                    }
                    if (getNode(xProductionResponse, "ProductionRequestID", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    if (getNode(xProductionResponse, "ProductionRuleID", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    getLocation(xProductionResponse, out Location);
                    if (getNode(xProductionResponse, "StartTime", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    if (getNode(xProductionResponse, "EndTime", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    if (getNode(xProductionResponse, "ResponseState", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    if (getNode(xProductionResponse, "Any", out tValue))
                    {
                        nodeList.Add(tValue);
                    }
                    // The SegmentResponse count tells a caller whether there are level-1 segments
                    // to read with getSegmentResponse.
                    if (getNumberOfSpecifiedNodes(xProductionResponse, "SegmentResponse", out tNCount))
                    {
                        nodeCountList.Add(tNCount);
                    }
                    FoundOK = true;
                }
            }
            if (!FoundOK)
            {
                return "";
            }
            return retString;
        }

        /// <summary>
        /// Reads the segment response that findSegmentResponse reaches at nesting depth SRLevel.
        /// Returns 0 when it is found and -1 otherwise, and the out values stay null on -1. ID and
        /// index need at least SRLevel + 2 slots.
        /// </summary>
        public short getSegmentResponse(string[] ID, int[] index, int SRLevel, out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            XmlNode xProductionResponse = null;
            XmlNode xSegmentResponse = null;
            xValuePair tValue = null;
            bool FoundOK = false;
            xNodeCount tNCount = null;

            nodeList = null;
            Location = null;
            nodeCountList = null;

            if(xPP != null)
            {
                // This lookup only checks that the production response exists. findSegmentResponse
                // repeats it and then walks down from that response.
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    xSegmentResponse = findSegmentResponse(ID, index, SRLevel);

                    if (xSegmentResponse != null)
                    {
                        nodeList = new List<xValuePair>();
                        nodeCountList = new List<xNodeCount>();
                        if (getNode(xSegmentResponse, "ID", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "Description", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "ProcessSegmentID", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "ProductSegmentID", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        getLocation(xSegmentResponse, out Location);
                        if (getNode(xSegmentResponse, "ActualStartTime", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "ActualEndTime", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "ResponseState", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        if (getNode(xSegmentResponse, "Any", out tValue))
                        {
                            nodeList.Add(tValue);
                        }
                        // getNumberOfSpecifiedNodes puts "n:" in front, so the query becomes
                        // n:ProductionData/n:ProductionData. This counts the inner items under the
                        // wrapper that addProductionData creates, and the count entry is named
                        // with this whole path.
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "ProductionData/n:ProductionData", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "PersonnelActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "EquipmentActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "MaterialActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "MaterialProducedActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "MaterialConsumedActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        // The reader counts "ConsumableActual", while addCunsumableActual writes
                        // elements named "CunsumableActual". The two names have to match for this
                        // count to include those elements.
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "ConsumableActual", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }

                        // Nested SegmentResponse children are counted so that a caller can decide
                        // whether to read depth SRLevel + 1 next.
                        if (getNumberOfSpecifiedNodes(xSegmentResponse, "SegmentResponse", out tNCount))
                        {
                            nodeCountList.Add(tNCount);
                        }
                        FoundOK = true;
                    }
                }
            }
            if (!FoundOK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Goes one step below a segment response to the sectionIndex-th child named sectionName,
        /// for example MaterialActual or PersonnelActual. Returns 0 on success and -1 when any step
        /// of the path is missing.
        /// </summary>
        public short getSegmentSection(string[] ID, int[] index, int SRLevel, string sectionName, int sectionIndex, out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            XmlNode xProductionResponse = null;
            XmlNode xSegmentResponse = null;
            XmlNode xSegmentSection = null;
            xValuePair tValue = null;
            bool FoundOK = false;
            xNodeCount tNCount = null;

            nodeList = null;
            Location = null;
            nodeCountList = null;

            if (xPP != null)
            {
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    xSegmentResponse = findSegmentResponse(ID, index, SRLevel);

                    if (xSegmentResponse != null)
                    {
                        // sectionIndex is 1-based, because XPath positions are. With sectionName
                        // "MaterialActual" and sectionIndex 2 the query is n:MaterialActual[2],
                        // the second such child, and an index of 0 matches nothing.
                        xSegmentSection = xSegmentResponse.SelectSingleNode("n:" + sectionName + "[" + sectionIndex.ToString() + "]", manager);
                        if (xSegmentSection != null)
                        {
                            nodeList = new List<xValuePair>();
                            nodeCountList = new List<xNodeCount>();
                            // The lookups cover the fields of every section kind that the add...
                            // methods write. Fields the section does not carry are skipped, so one
                            // method serves all kinds.
                            if (getNode(xSegmentSection, "MaterialDefinitionID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "ID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "PersonnelClassID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "EquipmentClassID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "EquipmentID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "MaterialLotID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "PersonID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "MaterialSubLotID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            getLocation(xSegmentSection, out Location);
                            if (getNode(xSegmentSection, "MaterialUse", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "MaterialClassID", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "Description", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNode(xSegmentSection, "ResponseState", out tValue))
                            {
                                nodeList.Add(tValue);
                            }
                            if (getNumberOfSpecifiedNodes(xSegmentSection, "Quantity", out tNCount))
                            {
                                nodeCountList.Add(tNCount);
                            }
                            if (getNumberOfSpecifiedNodes(xSegmentSection, "Value", out tNCount))
                            {
                                nodeCountList.Add(tNCount);
                            }
                            // Property children are named after their parent element plus
                            // "Property", which is the naming addActualProperty uses. For example,
                            // MaterialActual has MaterialActualProperty children.
                            if (getNumberOfSpecifiedNodes(xSegmentSection, sectionName + "Property", out tNCount))
                            {
                                nodeCountList.Add(tNCount);
                            }
                            FoundOK = true;
                        }
                    }
                }
            }
            if (!FoundOK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Goes one more level down from getSegmentSection: the sectionDataIndex-th child named
        /// sectionDataName, for example MaterialActualProperty[1], or ProductionData[1] under the
        /// ProductionData wrapper. It reads the value-style fields of that child.
        /// </summary>
        public short getSegmentSectionData(string[] ID, int[] index, int SRLevel, string sectionName, int sectionIndex, string sectionDataName, int sectionDataIndex, out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            XmlNode xProductionResponse = null;
            XmlNode xSegmentResponse = null;
            XmlNode xSegmentSection = null;
            XmlNode xSegmentSectionData = null;
            xValuePair tValue = null;
            bool FoundOK = false;
            xNodeCount tNCount = null;

            nodeList = null;
            Location = null;
            nodeCountList = null;

            if (xPP != null)
            {
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    xSegmentResponse = findSegmentResponse(ID, index, SRLevel);

                    if (xSegmentResponse != null)
                    {
                        xSegmentSection = xSegmentResponse.SelectSingleNode("n:" + sectionName + "[" + sectionIndex.ToString() + "]", manager);
                        if (xSegmentSection != null)
                        {
                            // Same 1-based positional query as the section step. A name that is
                            // not a direct child of the section gives null and the -1 result.
                            xSegmentSectionData = xSegmentSection.SelectSingleNode("n:" + sectionDataName + "[" + sectionDataIndex.ToString() + "]", manager);
                            if (xSegmentSectionData != null)
                            {
                                nodeList = new List<xValuePair>();
                                nodeCountList = new List<xNodeCount>();
                                // ValueString and QuantityString sit one level deeper, inside
                                // Value and Quantity children. They are found here only when they
                                // are direct children of this node. Otherwise the two counts below
                                // tell the caller to use getSegmentSectionDataLevel2.
                                if (getNode(xSegmentSectionData, "ValueString", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "QuantityString", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "DataType", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "UnitOfMeasure", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "Key", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "ID", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNode(xSegmentSectionData, "Description", out tValue))
                                {
                                    nodeList.Add(tValue);
                                }
                                if (getNumberOfSpecifiedNodes(xSegmentSectionData, "Quantity", out tNCount))
                                {
                                    nodeCountList.Add(tNCount);
                                }
                                if (getNumberOfSpecifiedNodes(xSegmentSectionData, "Value", out tNCount))
                                {
                                    nodeCountList.Add(tNCount);
                                }
                                FoundOK = true;
                            }
                        }
                    }
                }
            }
            if (!FoundOK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Adds a third named and indexed step below the section, for example sectionDataNameLevel2
        /// "Value" with index 1. This reaches the Value or Quantity block of a property and returns
        /// its ValueString, QuantityString, DataType, UnitOfMeasure and Key.
        /// </summary>
        public short getSegmentSectionDataLevel2(string[] ID, int[] index, int SRLevel, 
            string sectionName, int sectionIndex, 
            string sectionDataName, int sectionDataIndex, 
            string sectionDataNameLevel2, int sectionDataIndexLevel2, 
            out List<xValuePair> nodeList, out xLocation Location, out List<xNodeCount> nodeCountList)
        {
            XmlNode xProductionResponse = null;
            XmlNode xSegmentResponse = null;
            XmlNode xSegmentSection = null;
            XmlNode xSegmentSectionData = null;
            XmlNode xSegmentSectionDataLevel2 = null;
            xValuePair tValue = null;
            bool FoundOK = false;
            xNodeCount tNCount = null;

            nodeList = null;
            Location = null;
            nodeCountList = null;

            if (xPP != null)
            {
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    xSegmentResponse = findSegmentResponse(ID, index, SRLevel);

                    if (xSegmentResponse != null)
                    {
                        xSegmentSection = xSegmentResponse.SelectSingleNode("n:" + sectionName + "[" + sectionIndex.ToString() + "]", manager);
                        if (xSegmentSection != null)
                        {
                            xSegmentSectionData = xSegmentSection.SelectSingleNode("n:" + sectionDataName + "[" + sectionDataIndex.ToString() + "]", manager);
                            if (xSegmentSectionData != null)
                            {
                                // The whole path from the production response down to this node
                                // must exist. If any step finds nothing, the method returns -1.
                                xSegmentSectionDataLevel2 = xSegmentSectionData.SelectSingleNode("n:" + sectionDataNameLevel2 + "[" + sectionDataIndexLevel2.ToString() + "]", manager);
                                if (xSegmentSectionDataLevel2 != null)
                                {
                                    nodeList = new List<xValuePair>();
                                    nodeCountList = new List<xNodeCount>();
                                    if (getNode(xSegmentSectionDataLevel2, "ValueString", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "QuantityString", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "DataType", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "UnitOfMeasure", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "Key", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "ID", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNode(xSegmentSectionDataLevel2, "Description", out tValue))
                                    {
                                        nodeList.Add(tValue);
                                    }
                                    if (getNumberOfSpecifiedNodes(xSegmentSectionDataLevel2, "Quantity", out tNCount))
                                    {
                                        nodeCountList.Add(tNCount);
                                    }
                                    if (getNumberOfSpecifiedNodes(xSegmentSectionDataLevel2, "Value", out tNCount))
                                    {
                                        nodeCountList.Add(tNCount);
                                    }
                                    FoundOK = true;
                                }
                            }
                        }
                    }
                }
            }
            if (!FoundOK)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads the first child element with this local name in the B2MML namespace and pairs the
        /// name with the child's InnerText. It returns false and a null pair when there is no such
        /// child.
        /// </summary>
        private bool getNode(XmlNode parnetNode, string nodeName, out xValuePair vValue)
        {
            XmlNode Value = null;

            vValue = null;

            Value = parnetNode.SelectSingleNode("n:" + nodeName, manager);
            if (Value != null)
            {
                vValue = new xValuePair(nodeName, Value.InnerText);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true and fills Location only when a Location child exists. The EquipmentID and
        /// EquipmentElementLevel children are read directly from it, so both are expected to be
        /// present.
        /// </summary>
        private bool getLocation(XmlNode parentNode, out xLocation Location)
        {
            XmlNode loc = null;

            Location = null;

            loc = parentNode.SelectSingleNode("n:Location", manager);
            if (loc != null)
            {
                Location = new xLocation(loc.SelectSingleNode("n:EquipmentID", manager).InnerText,
                    loc.SelectSingleNode("n:EquipmentElementLevel", manager).InnerText);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds get_Error_From_Global_Logger to the error event on cglobal_Parameters. The handler
        /// body is empty, so subscribing does nothing on its own.
        /// </summary>
        private void Subscribe_To_Last_Error()
        {
            cglobal_Parameters.Eventstring_Last_Error +=
                    new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }
        public void get_Error_From_Global_Logger(Object o, string_Last_Error_EventArgs e)
        {
        }

        /// <summary>
        /// Unsubscribing with a new delegate instance works because delegate equality compares
        /// target and method, so this removes the handler that Subscribe_To_Last_Error added.
        /// </summary>
        private void UnSubscribe_To_Last_Error()
        {
            cglobal_Parameters.Eventstring_Last_Error -=
                                   new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }

        /// <summary>
        /// Host for startLocalStorage. setRemoteAddress replaces it, and an optional ":port" suffix
        /// changes the port used in the URL.
        /// </summary>
        private String hostAddress = "localhost";
        /// <summary>
        /// Writer identity sent with every save. The writer ID is also sent with document fetches,
        /// and the sub key only with saves.
        /// </summary>
        private String mWriterID = "";
        private String mSubKey = "";
        /// <summary>
        /// Used as MaxStringContentLength for the service binding. openXmlFromLocalStorage
        /// overwrites it, and later saves and registrations keep the new value.
        /// </summary>
        private int int_WebService_MsgSize = 8192;
        /// <summary>
        /// The namespace for every element this class creates and for the n prefix in every query.
        /// </summary>
        private String nsURI = "http://www.wbf.org/xml/b2mml-v02";
        /// <summary>
        /// Format for PublishedDate, StartTime and defaulted ActualStartTime or ActualEndTime
        /// values. It is applied at write time, so changing it does not reformat values that are
        /// already stored.
        /// </summary>
        private String dateFormat = "yyyyMMdd HH:mm:ss";
        /// <summary>
        /// Creates an empty document with the namespace manager bound to it. It also sets the
        /// shared licence flag to true, and any exception is written to the event log instead of
        /// being thrown.
        /// </summary>
        public ProductionPerformance(int int_Loglevel_, string string_Client_Name_)
        {
            try
            {
                log_To_Event_Viewer = new Log_To_Event_Viewer(cglobal_Parameters.string_ProductName, string_Client_Name);

                // Any registration refusal recorded earlier in the process is reset here, so
                // openXmlFromLocalStorage is allowed again after a new instance is built.
                cglobal_Parameters.bool_IsLicensed_Equipment = true;

                xDoc = new XmlDocument();
                // The manager is created from this first document's name table and is kept when
                // later loads replace xDoc.
                manager = new XmlNamespaceManager(xDoc.NameTable);
                manager.AddNamespace("n", nsURI);

                int_Loglevel = int_Loglevel_;
                string_Client_Name = string_Client_Name_;

                if (int_Loglevel > 0)
                {
                    // Reads the version as an auto-incremented build stamp: Build counts days from
                    // the base date and Revision counts two-second steps since midnight. For
                    // example, Build 100 and Revision 21600 give 100 days after the base at 12:00,
                    // because 21600 × 2 = 43200 seconds.
                    DateTime dt = new DateTime(2000, 1, 1);
                    dt = dt.AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build);
                    dt = dt.AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
                    String s1 = "Release: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build date: " + dt.ToShortDateString() + " : " + dt.ToShortTimeString();
                    log_To_Event_Viewer.Info(s1, "Version", 1001);
                }
            }
            catch (Exception e)
            {
                // This path writes straight to the event log under a fixed source name, because
                // the logger may be the very thing that failed to build.
                EventLog.WriteEntry("PerformanceTree Control", "Failed const() Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " " + e.Message, EventLogEntryType.Error, 1000);
            }

        }

        /// <summary>
        /// Builds an empty document that begins with an XML declaration made from the given
        /// version, encoding and standalone values. Any root added later is appended after the
        /// declaration, but a load replaces the document and drops it.
        /// </summary>
        public ProductionPerformance(string xmlVersion, string encoding, string standAlone, int int_Loglevel_)
        {
            int_Loglevel = int_Loglevel_;
            log_To_Event_Viewer = new Log_To_Event_Viewer(cglobal_Parameters.string_ProductName, string_Client_Name);

            cglobal_Parameters.bool_IsLicensed_Equipment = true;

            xDoc = new XmlDocument();
            manager = new XmlNamespaceManager(xDoc.NameTable);
            manager.AddNamespace("n", nsURI);

            // The declaration has to be the first child of the document, and a later
            // addProductionPerformance appends the root after it.
            xDoc.AppendChild(xDoc.CreateXmlDeclaration(xmlVersion, encoding, standAlone));
            if (int_Loglevel > 0)
            {
                DateTime dt = new DateTime(2000, 1, 1);
                dt = dt.AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build);
                dt = dt.AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
                String s1 = "Release: " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build date: " + dt.ToShortDateString() + " : " + dt.ToShortTimeString();
                log_To_Event_Viewer.Info(s1, "Version", 1001);
            }
        }

        /// <summary>
        /// Always returns 0. The format string is not checked until the next timestamp is written,
        /// when DateTime.ToString may throw for an invalid pattern.
        /// </summary>
        public short setDateFormat(String dFormat)
        {
            dateFormat = dFormat;
            return 0;
        }

        public String getDateFormat()
        {
            return dateFormat;
        }

        public short setRemoteAddress(String address)
        {
            hostAddress = address;
            return 0;
        }

        public short setWriterID(String WriterID, String SubKey)
        {
            mWriterID = WriterID;
            mSubKey = SubKey;
            return 0;
        }

        /// <summary>
        /// Sends one save to the service with an empty document body and the given state, filter
        /// and spare fields. Returns -1 after logging when the call throws. This method takes
        /// FilterField before Spare1, but both this method and saveXmlToLocalStorage pass Spare1
        /// before FilterField to SaveDocument.
        /// </summary>
        public short updateTableFields(String String_Compoment_Name, String ID,
                                String State, String FilterField, String Spare1, String Storage)
        {
            try
            {
                startLocalStorage(hostAddress, int_WebService_MsgSize);
                // The document text argument is an empty string here, where saveXmlToLocalStorage
                // sends xDoc.OuterXml in the same position.
                ls.SaveDocument(String_Compoment_Name, ID, "ProductionPerformance", State, Spare1, FilterField,
                        "", Storage, mWriterID, mSubKey);
                ls.Close();
            }
            catch (Exception e)
            {
                log_To_Event_Viewer.Error(ID + " : " + e.Source + " : " + e.Message, "updateTableFields", 1001);
                return -1;
            }
            return 0;
        }

        /*******************************************************************/
        public short openXmlFromLocalFile(String fileName)
        {
            // Clears xDoc and xPP before loading, so a failure never leaves a half-loaded mix of
            // old and new state.
            try
            {
                xDoc = null;
                xDoc = new XmlDocument();
                // With no resolver, DTDs and external entities named in the file are not fetched
                // while it loads.
                xDoc.XmlResolver = null;
                xPP = null;
                xDoc.Load(fileName);
                // A document whose root is not a ProductionPerformance in the namespace still
                // loads and returns 0, but xPP stays null and the readers then report failure.
                xPP = xDoc.SelectSingleNode("/n:ProductionPerformance", manager);
            }
            catch
            {
                // Any failure, such as a missing file or malformed XML, resets the state to an
                // empty document and returns -1. The exception itself is discarded.
                xDoc = null;
                xDoc = new XmlDocument();
                xPP = null;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Same flow as openXmlFromLocalFile, but it parses the given string. Success and -1 follow
        /// the same rules, and a wrong root likewise gives 0 with xPP null.
        /// </summary>
        public short loadXml(String xmlString)
        {
            try
            {
                xDoc = null;
                xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xPP = null;
                xDoc.LoadXml(xmlString);
                xPP = xDoc.SelectSingleNode("/n:ProductionPerformance", manager);
            }
            catch
            {
                xDoc = null;
                xDoc = new XmlDocument();
                xPP = null;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Serialises the whole document, including any XML declaration, which is the same text
        /// that saveXmlToLocalStorage sends to the service.
        /// </summary>
        public String getXmlString()
        {
            return xDoc.OuterXml.ToString();
        }

        /// <summary>
        /// Walks down SRLevel levels of SegmentResponse, using slot 1 + i of ID, or of index when
        /// that ID is empty, at level i. For example, with ID[1] "PR1", ID[2] "S1", ID[3] "S1a" and
        /// SRLevel 2, it returns child S1a of segment S1 under response PR1. An SRLevel below 1
        /// returns null.
        /// </summary>
        public XmlNode findSegmentResponse(string[] ID, int[] index, int SRLevel)
        {
            XmlNode xProductionResponse = null;
            XmlNode xSegmentResponse = null;
            XmlNode xSegmentResponseOut = null;

            if (xPP != null)
            {
                xProductionResponse = findProductionResponse(ID, index);

                if (xProductionResponse != null)
                {
                    // Intermediate levels move xSegmentResponse down the tree. Only the pass where
                    // i equals SRLevel writes xSegmentResponseOut, which is the value returned.
                    for (int i = 1; i <= SRLevel; i++)
                    {
                        if (i == 1)
                        {
                            // At level 1 the parent is the production response itself. Deeper
                            // levels search under the segment found at the previous level.
                            if (i == SRLevel)
                            {
                                // The empty check comes first and the null check second. A null ID
                                // passes the first test and fails the second, so both fall through
                                // to the index branch.
                                if ((ID[1 + i] != "") && (ID[1 + i] != null))
                                {
                                    isExsisting(xProductionResponse, "n:SegmentResponse", "n:ID", ID[1 + i], out xSegmentResponseOut);
                                }
                                else
                                {
                                    // Index 0 or less selects nothing, so the result at that level
                                    // stays at its earlier value.
                                    if (index[1 + i] > 0)
                                    {
                                        xSegmentResponseOut = xProductionResponse.SelectSingleNode("n:SegmentResponse[" + index[1 + i].ToString() + "]", manager);
                                    }
                                }
                            }
                            else
                            {
                                if ((ID[1 + i] != "") && (ID[1 + i] != null))
                                {
                                    isExsisting(xProductionResponse, "n:SegmentResponse", "n:ID", ID[1 + i], out xSegmentResponse);
                                }
                                else
                                {
                                    if (index[1 + i] > 0)
                                    {
                                        xSegmentResponse = xProductionResponse.SelectSingleNode("n:SegmentResponse[" + index[1 + i].ToString() + "]", manager);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (i == SRLevel)
                            {
                                if ((ID[1 + i] != "") && (ID[1 + i] != null))
                                {
                                    isExsisting(xSegmentResponse, "n:SegmentResponse", "n:ID", ID[1 + i], out xSegmentResponseOut);
                                }
                                else
                                {
                                    if (index[1 + i] > 0)
                                    {
                                        xSegmentResponseOut = xSegmentResponse.SelectSingleNode("n:SegmentResponse[" + index[1 + i].ToString() + "]", manager);
                                    }
                                }
                            }
                            else
                            {
                                if ((ID[1 + i] != "") && (ID[1 + i] != null))
                                {
                                    // The same variable is both the parent searched and the out
                                    // result, so a miss at this level replaces the parent with
                                    // null.
                                    isExsisting(xSegmentResponse, "n:SegmentResponse", "n:ID", ID[1 + i], out xSegmentResponse);
                                }
                                else
                                {
                                    if (index[1 + i] > 0)
                                    {
                                        xSegmentResponse = xSegmentResponse.SelectSingleNode("n:SegmentResponse[" + index[1 + i].ToString() + "]", manager);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return xSegmentResponseOut;
        }


        /// <summary>
        /// Counts only direct children with the given name, which may itself be a relative path. It
        /// returns true with a count pair only when the count is above zero, and a null parent
        /// gives false.
        /// </summary>
        public Boolean getNumberOfSpecifiedNodes(XmlNode parentNode, String nodeName, out xNodeCount tNCount)
        {
            XmlNodeList nodesOut = null;

            int nodeCount = 0;
            tNCount = null;

            if (parentNode != null)
            {
                nodesOut = parentNode.SelectNodes("n:" + nodeName, manager);
                nodeCount = nodesOut.Count;
                if (nodeCount > 0)
                {
                    tNCount = new xNodeCount(nodeName, nodeCount);
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// ID is not read, because a document holds a single ProductionPerformance root. Returns
        /// xPP, or null when none is cached.
        /// </summary>
        public XmlNode findProductionPerformance(string[] ID)
        {
            XmlNode ppOut = null;

            if (xPP != null)
            {
                ppOut = xPP;
            }

            return ppOut;
        }

        /// <summary>
        /// Picks the response by ID[1] when that string is non-empty. Otherwise it takes the
        /// index[1]-th ProductionResponse (1-based), and it returns null when neither selects
        /// anything.
        /// </summary>
        public XmlNode findProductionResponse(string[] ID, int[] index)
        {
            XmlNode xProductionResponse = null;

            if (xPP != null)
            {
                if ((ID[1] != "") && (ID[1] != null))
                {
                    // An absolute path is evaluated from the document root whatever the context
                    // node is, so passing xPP here does not narrow the search.
                    isExsisting(xPP, "/n:ProductionPerformance/n:ProductionResponse", "n:ID", ID[1], out xProductionResponse);
                }
                else
                {
                    if (index[1] > 0)
                    {
                        xProductionResponse = xPP.SelectSingleNode("n:ProductionResponse[" + index[1].ToString() + "]", manager);
                    }
                }
            }
            return xProductionResponse;
        }

        /// <summary>
        /// Searches nodes selected by xNodeString for one whose IDString child has exactly this
        /// text. The loop keeps going after a match, so with duplicate IDs the last match is
        /// returned. A null or empty ID returns false without searching.
        /// </summary>
        private Boolean isExsisting(XmlNode parentNode, String xNodeString, String IDString, String ID, out XmlNode xNode)
        {
            XmlNodeList xNodesLst;
            Boolean exsists = false;
            xNode = null;

            xNodesLst = parentNode.SelectNodes(xNodeString, manager);
            if ((xNodesLst != null) && (xNodesLst.Count > 0) && (ID != null) && (ID != ""))
            {
                foreach (XmlNode xNode_ in xNodesLst)
                {
                    // Every candidate needs an IDString child; the comparison is exact and
                    // case-sensitive.
                    if (xNode_.SelectSingleNode(IDString, manager).InnerText == ID)
                    {
                        exsists = true;
                        xNode = xNode_;
                    }
                }
            }
            return exsists;
        }

        /// <summary>
        /// Three-key form used for material actuals: a node matches when all three child texts are
        /// equal to ID1, ID2 and ID3. ID1 must be non-empty, while ID2 and ID3 may be empty strings
        /// but not null. As in the single-key form, the last match wins.
        /// </summary>
        private Boolean isExsisting(XmlNode parentNode, String xNodeString, String IDString1, String ID1, String IDString2, String ID2, String IDString3, String ID3, out XmlNode xNode)
        {
            XmlNodeList xNodesLst;
            Boolean exsists = false;
            xNode = null;
            
            xNodesLst = parentNode.SelectNodes(xNodeString, manager);
            if ((xNodesLst != null) && (xNodesLst.Count > 0) && (ID1 != null) && (ID1 != "")
                && (ID2 != null) && (ID3 != null))
            {
                foreach (XmlNode xNode_ in xNodesLst)
                {
                    if (xNode_.SelectSingleNode(IDString1, manager).InnerText == ID1)
                    {
                        // The second and third keys are read only for nodes whose first key
                        // matched, and each of those nodes needs both children present.
                        if ((xNode_.SelectSingleNode(IDString2, manager).InnerText == ID2) &&
                            (xNode_.SelectSingleNode(IDString3, manager).InnerText == ID3))
                        {
                            exsists = true;
                            xNode = xNode_;
                        }
                    }
                }
            }
            return exsists;
        }

        /// <summary>
        /// Returns 0 after writing the file, or -1 when Save throws. The exception is discarded, so
        /// the caller learns nothing about the cause.
        /// </summary>
        public short saveXml(String fileName)
        {
            try
            {
                xDoc.Save(fileName);
                return 0;
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Finds or creates the target segment response. It then finds the EquipmentActual with
        /// this EquipmentID or creates one, and writes its fields, Location, Quantity and
        /// properties. Exceptions are logged with event id 1009, and the method returns 0 in every
        /// case.
        /// </summary>
        public short addEquipmentActual(string String_Compoment_Name,
                        string[] ParentID, int[] ParentIndex, int SRIndex, int SRLevel,
                        string EquipmentID, string EquipmentClassID, string Description, xLocation Location,
                        xQuantity Quantity, xProperty[] PropertyList)
        {
            try
            {
                // Registers the equipment with the service before anything is written. Its result
                // updates the shared licence flag, which openXmlFromLocalStorage checks later.
                Register_Equipment(String_Compoment_Name, EquipmentID);
                XmlNode pResponse = null;
                XmlNode Response = null;

                // The segment at depth SRLevel is named by ParentID[SRLevel + 1], or by SRIndex
                // when that name is empty. This is the same slot findSegmentResponse reads.
                pResponse = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
                if (!isExsisting(pResponse, "n:EquipmentActual", "n:EquipmentID", EquipmentID, out Response))
                {
                    Response = xDoc.CreateElement("EquipmentActual", nsURI);
                    // New actuals go in front of the first nested SegmentResponse, so child
                    // segments stay after the actuals of their parent.
                    if (pResponse.SelectSingleNode("n:SegmentResponse", manager) != null)
                    {
                        pResponse.InsertBefore(Response, pResponse.SelectSingleNode("n:SegmentResponse", manager));
                    }
                    else
                    { 
                        pResponse.AppendChild(Response); 
                    }
                }
                // addNode updates existing children in place. A repeat call with the same
                // EquipmentID therefore overwrites these fields rather than adding new ones.
                addNode(Response, "EquipmentClassID", EquipmentClassID, true, "", true);
                addNode(Response, "EquipmentID", EquipmentID, true, "", true);
                // On a new element Description does not exist yet, so Location is appended;
                // Description is then appended after it. The resulting order is EquipmentClassID,
                // EquipmentID, Location, Description.
                addLocationNode(String_Compoment_Name, Response, Location, false, "Description");
                addNode(Response, "Description", Description, true, "", true);
                addQuantity(Response, Quantity);
                
                if (PropertyList != null)
                {
                    foreach (xProperty Property in PropertyList)
                    {
                        // Properties with a null or empty ID are skipped. The others are matched
                        // to existing property children by ID.
                        if ((Property.ID != "") && (Property.ID != null))
                        {
                            addActualProperty(Response, Property);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                this.log_To_Event_Viewer.Exception("addEquipmentActual", "addEquipmentActual", e, 1009);
            }
            return 0;
        }

        /// <summary>
        /// Replaces ls with a new client for the given address. Every public caller closes it after
        /// its single call. If the build fails, the error is written to the event log and ls keeps
        /// its previous value.
        /// </summary>
        private void startLocalStorage(String Address, int int_WebService_MsgSize)
        {
            try
            {
                // The service's default port 8000 unless the address names the port ("host:port").
                String url = "http://" + Address + (Address.Contains(":") ? "" : ":8000") + "/LocalStorage/LocalStorageService";
                EndpointAddress remoteAddress = new EndpointAddress(url);

                // SecurityMode.None sends plain SOAP over HTTP without message or transport
                // security, so the service endpoint has to use the same setting.
                WSHttpBinding wsHttpBinding = new WSHttpBinding(SecurityMode.None);
                // A five-second receive and send timeout makes an unreachable host fail quickly.
                // The caller's catch then turns that into a -1 return.
                wsHttpBinding.ReceiveTimeout = new TimeSpan(0, 0, 5);
                wsHttpBinding.SendTimeout = new TimeSpan(0, 0, 5);

                // String content longer than this limit, including a whole document returned by
                // GetDocument, is rejected when the reply is read.
                System.Xml.XmlDictionaryReaderQuotas quotas = new System.Xml.XmlDictionaryReaderQuotas();
                quotas.MaxStringContentLength = int_WebService_MsgSize;
                wsHttpBinding.ReaderQuotas = quotas;
                
                ls = new LocalStorageClient(wsHttpBinding, remoteAddress);
            }
            catch (Exception e)
            {
                EventLog.WriteEntry("B2MMLDoc_startLocalStorage", "hostAddress = " + hostAddress + " : " + e.Source + " : " + e.Message, EventLogEntryType.Error, 1001);
            }
        }

        /// <summary>
        /// Fetches a document from the service and loads it. Returns -2 when the shared licence
        /// flag is false, -1 when the fetch or the parse fails, and 0 otherwise. A wrong root
        /// element still gives 0 with xPP null.
        /// </summary>
        public short openXmlFromLocalStorage(String String_Compoment_Name, String ID, String Storage,
                                        int int_WebService_MsgSize_)
        {
            if (cglobal_Parameters.bool_IsLicensed_Equipment)
            {
                // The current document is dropped before the fetch, so a failed fetch leaves an
                // empty document behind.
                xDoc = null;
                xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xPP = null;

                string xmlString = "";
                // The new message size is stored in the field, so later saves and registrations
                // build their clients with it too.
                int_WebService_MsgSize = int_WebService_MsgSize_;

                startLocalStorage(hostAddress, int_WebService_MsgSize);
                try
                {
                    log_To_Event_Viewer.Info(" ID = " + ID + ": " + "ProductionPerformance" + " , \"%\", \"%\", Storage = " + 
                            Storage + " mWriterID = |" + mWriterID + "|" + mWriterID, "openXmlFromLocalStorage", 1005);

                    // The two "%" arguments are passed where SaveDocument takes the state and the
                    // filter or spare fields. The document type is fixed to
                    // "ProductionPerformance".
                    xmlString = ls.GetDocument(String_Compoment_Name, ID, "ProductionPerformance", "%", "%",
                                    Storage, mWriterID);
                    ls.Close();

                }
                catch (Exception e)
                {
                    log_To_Event_Viewer.Error("2hostAddress = " + hostAddress + " ID = " + ID + " : " +
                        e.Source + " : " + e.StackTrace, "B2MMLDoc_Open2", 1004);
                    return -1;
                }

                try
                {
                    // The fetched text goes to LoadXml with no resolver set, so external entities
                    // are not fetched while it is parsed.
                    xDoc.LoadXml(xmlString);
                    xPP = xDoc.SelectSingleNode("/n:ProductionPerformance", manager);
                }
                catch
                {
                    // The whole fetched string is written to the log, so large or malformed
                    // documents produce large log entries.
                    log_To_Event_Viewer.Error("xmlString = " +xmlString,
                        "B2MMLDoc_Open_Load_XML", 1002);
                    xDoc = null;
                    xDoc = new XmlDocument();
                    xPP = null;

                    return -1;
                }
            }
            else
            {
                return -2;                
            }
            return 0;
        }

        /// <summary>
        /// Sends the serialised document together with its state, filter fields, storage name,
        /// writer ID and sub key. Returns -1 after logging when the client cannot be used or the
        /// call throws.
        /// </summary>
        public short saveXmlToLocalStorage(String String_Compoment_Name, String ID, 
                String State, String Spare1, String FilterField, String Storage)
        {
            try
            {
                startLocalStorage(hostAddress, int_WebService_MsgSize);
                ls.SaveDocument(String_Compoment_Name, ID, "ProductionPerformance", State, Spare1, FilterField,
                        xDoc.OuterXml.ToString(), Storage, mWriterID, mSubKey);
                ls.Close();

            }
            catch (Exception e)
            {
                log_To_Event_Viewer.Exception("saveXmlToLocalStorage", "saveXmlToLocalStorage", e, 1008);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Creates or updates a Location child with EquipmentID and EquipmentElementLevel. A null
        /// Location does nothing unless alwaysCreate is set. Exceptions are logged with event id
        /// 1101, and the method returns 0 in every case.
        /// </summary>
        private short addLocationNode(string String_Object_Name, XmlNode parentNode, xLocation Location, Boolean alwaysCreate, String InsertBeforeNode)
        {
            try
            {
                XmlNode e;
                XmlNode xNode = null;
                if ((Location != null) || alwaysCreate)
                {
                    // Only a newly created Location triggers equipment registration. Updating an
                    // existing Location never calls the service.
                    if (parentNode.SelectSingleNode("n:Location", manager) == null)
                    {
                        // One service round trip per new Location. Its result updates the shared
                        // licence flag, just as addEquipmentActual does.
                        Register_Equipment(String_Object_Name, Location.mEquipmentID);

                        if (int_Loglevel > 0)
                        {
                            log_To_Event_Viewer.Info("Adding equipment ID = " + Location.mEquipmentID +
                                                " from object " + String_Object_Name, "license_equipment", 3456);
                        }

                        xNode = xDoc.CreateElement("Location", nsURI);

                        e = xDoc.CreateElement("EquipmentID", nsURI);
                        e.InnerText = Location.mEquipmentID;
                        xNode.AppendChild(e);
                        e = xDoc.CreateElement("EquipmentElementLevel", nsURI);
                        e.InnerText = Location.mEquipmentElementLevel;
                        xNode.AppendChild(e);

                        // The new Location goes before the first InsertBeforeNode child when one
                        // exists, and is appended otherwise. Callers pass the sibling that follows
                        // Location in the schema order.
                        if (InsertBeforeNode != "")
                        {
                            if (parentNode.SelectSingleNode("n:" + InsertBeforeNode, manager) != null)
                            {
                                parentNode.InsertBefore(xNode, parentNode.SelectSingleNode("n:" + InsertBeforeNode, manager));
                            }
                            else
                            {
                                parentNode.AppendChild(xNode);
                            }
                        }
                        else
                        {
                            parentNode.AppendChild(xNode);
                        }
                    }
                    else
                    {
                        // Each field is overwritten only when its new value is non-null, so a
                        // partial Location can update one field and keep the other.
                        if (Location.mEquipmentID != null)
                        {
                            parentNode.SelectSingleNode("n:Location/n:EquipmentID", manager).InnerText = Location.mEquipmentID;
                        }
                        if (Location.mEquipmentElementLevel != null)
                        {
                            parentNode.SelectSingleNode("n:Location/n:EquipmentElementLevel", manager).InnerText = Location.mEquipmentElementLevel;
                        }
                    }
                }
            }
            catch(Exception e)
            {
                log_To_Event_Viewer.Exception("addLocationNode ()", "addLocationNode", e, 1101);
            }

            return 0;
        }

        /// <summary>
        /// Writes one Value block. A second call on the same parent reuses the existing Value
        /// child, so each parent holds a single Value whose fields are overwritten.
        /// </summary>
        private short addValue(XmlNode parentNode, xValue vValue)
        {
            XmlNode xNode = null;
            if (vValue != null)
            {
                // A null value with alwaysCreate creates an empty element, or returns the existing
                // one, so xNode is never null here.
                xNode = addNode(parentNode, "Value", null, true, "", true);
                addNode(xNode, "ValueString", vValue.valueString, true, "", true);
                addNode(xNode, "DataType", vValue.dataType, true, "", true);
                addNode(xNode, "UnitOfMeasure", vValue.uom, true, "", true);
                // A null key with alwaysCreate still leaves an empty Key element. This differs
                // from addQuantity, which skips null optional fields.
                addNode(xNode, "Key", vValue.key, true, "", true);
            }
            return 0;
        }

        /// <summary>
        /// Writes one Quantity block with QuantityString always present. DataType, UnitOfMeasure
        /// and Key are written only when non-null, so a null field keeps any older value.
        /// </summary>
        private short addQuantity(XmlNode parentNode, xQuantity Quantity)
        {
            XmlNode xNode = null;
            if (Quantity != null)
            {
                xNode = addNode(parentNode, "Quantity", null, true, "", true);
                addNode(xNode, "QuantityString", Quantity.quantityString, true, "", true);
                if (Quantity.dataType != null)
                {
                    addNode(xNode, "DataType", Quantity.dataType, true, "", true);
                }
                if (Quantity.uom != null)
                {
                    addNode(xNode, "UnitOfMeasure", Quantity.uom, true, "", true);
                }
                if (Quantity.key != null)
                {
                    addNode(xNode, "Key", Quantity.key, true, "", true);
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the ProductionResponse to write into, creating the root first when there is none.
        /// Lookup goes by response ID, then by 1-based index, then by ProductionRequestID. When
        /// nothing matches, the new element it returns is not yet attached to the document.
        /// </summary>
        private XmlNode addPRID(String String_Compoment_Name, String PPID, 
                String ProdResponseID, String ProductionRequestID, Int32 ProductionResponseIndex)
        {
            XmlNode ProductionResponse = null;

            Boolean found = false;

            // When PPID is empty the root takes the response ID as its own ID, so a response can
            // be written into a blank document without naming the root.
            if (xPP == null)
            {
                if (PPID != "")
                {
                    addProductionPerformance(String_Compoment_Name, PPID, "", null, null, null); 
                }
                else
                {
                    addProductionPerformance(String_Compoment_Name, ProdResponseID, "", null, null, null); 
                }
            }

            xProductionResponseList = xDoc.SelectNodes("/n:ProductionPerformance/n:ProductionResponse", manager);

            if ((xProductionResponseList != null) && (xProductionResponseList.Count > 0))
            {
                // A non-empty response ID decides the search on its own: if no response has that
                // ID, neither the index nor the request ID is tried.
                if (ProdResponseID != null && ProdResponseID != "")
                {
                    foreach (XmlNode Response in xProductionResponseList)
                    {
                        if (Response.SelectSingleNode("n:ID", manager).InnerText == ProdResponseID)
                        {
                            found = true;
                            ProductionResponse = Response;
                        }
                    }
                }
                else if (ProductionResponseIndex > 0)
                {
                    // The same 1-based XPath is evaluated twice, once to test it and once to take
                    // the node, with the same result each time.
                    if (xDoc.SelectSingleNode("/n:ProductionPerformance/n:ProductionResponse[" + ProductionResponseIndex.ToString() + "]", manager) != null)
                    {
                        found = true;
                        ProductionResponse = xDoc.SelectSingleNode("/n:ProductionPerformance/n:ProductionResponse[" + ProductionResponseIndex.ToString() + "]", manager);
                    }
                }
                else if (ProductionRequestID != "")
                {
                    // With duplicate request IDs the loop keeps the last matching response, as
                    // isExsisting does for IDs.
                    foreach (XmlNode Response in xProductionResponseList)
                    {
                        if (Response.SelectSingleNode("n:ProductionRequestID", manager) != null)
                        {
                            if (Response.SelectSingleNode("n:ProductionRequestID", manager).InnerText == ProductionRequestID)
                            {
                                found = true;
                                ProductionResponse = Response;
                            }
                        }
                    }
                }
            }

            // The new element is only created here. addProductionResponse appends it under the
            // root after filling its ID.
            if (!found)
            {
                ProductionResponse = xDoc.CreateElement("ProductionResponse", nsURI);
            }
            return ProductionResponse;
        }

        /// <summary>
        /// Central writer for single children. It returns the first existing child named tName or
        /// creates one, placing a new child before or after the first InsertBeforeAfterNode sibling
        /// when there is one and appending it otherwise. It sets the text when tValue is non-null,
        /// and returns null without changes when tValue is null and alwaysCreate is false.
        /// </summary>
        private XmlNode addNode(XmlNode parentNode, String tName, String tValue,
            Boolean alwaysCreate, String InsertBeforeAfterNode, Boolean beforeNode)
        {
            XmlNode xNode = null;
            // alwaysCreate with a null value makes an empty placeholder element. Callers use this
            // to fix the order of children before other elements arrive.
            if ((tValue != null) || alwaysCreate)
            {
                if (parentNode.SelectSingleNode("n:" + tName, manager) == null)
                {
                    xNode = xDoc.CreateElement(tName, nsURI);
                    // Example: addNode(pr, "ResponseState", "Running", false, "SegmentResponse",
                    // true) on a response with children ID and SegmentResponse places
                    // ResponseState between them.
                    if (InsertBeforeAfterNode != "")
                    {
                        if (parentNode.SelectSingleNode("n:" + InsertBeforeAfterNode, manager) != null)
                        {
                            if (beforeNode)
                            {
                                parentNode.InsertBefore(xNode, parentNode.SelectSingleNode("n:" + InsertBeforeAfterNode, manager));
                            }
                            else
                            {
                                parentNode.InsertAfter(xNode, parentNode.SelectSingleNode("n:" + InsertBeforeAfterNode, manager));
                            }
                        }
                        else
                        {
                            parentNode.AppendChild(xNode);
                        }
                    }
                    else
                    {
                        parentNode.AppendChild(xNode);
                    }
                }
                else
                {
                    // An existing child keeps its position; only its text changes below. Placement
                    // arguments matter only on first creation.
                    xNode = parentNode.SelectSingleNode("n:" + tName, manager);
                }
                // An empty string is not null, so passing "" clears existing text. Only null
                // leaves the text as it is.
                if (tValue != null)
                {
                    xNode.InnerText = tValue;
                }
            }
            return xNode;
        }

        /// <summary>
        /// Puts an Any element under the root and fills it with AnyXmlString, either as escaped
        /// text or as parsed child markup. Does nothing and returns 0 when there is no root.
        /// </summary>
        public short addAnyToProductionPeformance(String AnyXmlString, Boolean asString)
        {
            XmlNode xNode = null;
            XmlNode tNode = null;
            
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            if (xPP != null)
            {
                try
                {
                    xNode = xPP;
                    // The Any element goes after the first SegmentResponse child when one exists
                    // and is appended otherwise. It is created before the string is parsed, so a
                    // malformed string still leaves an empty Any element in place.
                    tNode = addNode(xNode, "Any", null, true, "SegmentResponse", false);
                    XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
                    manager.AddNamespace("n", nsURI);
                    // Parsing into a scratch document with no resolver checks that the string is
                    // well-formed XML. A malformed string throws and gives -1, even when asString
                    // would store it as plain text.
                    doc.LoadXml(AnyXmlString);
                    // asString true stores the markup escaped as text content. asString false
                    // makes it real child nodes, which getNode then reads back only as flattened
                    // InnerText.
                    if (asString)
                    {
                        tNode.InnerText = AnyXmlString;
                    }
                    else
                    {
                        tNode.InnerXml = AnyXmlString;
                    }
                }
                catch
                {
                    return -1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes an Any block into the ProductionResponse that addPRID chooses from ParentID[0],
        /// ParentID[1] and ParentIndex[1]. Returns -1 on any exception, and 0 without changes when
        /// there is no root.
        /// </summary>
        public short addAnyToaddAnyToProductionResponse(String String_Compoment_Name,
                    String[] ParentID, Int32[] ParentIndex, String AnyXmlString, Boolean asString)
        {
            XmlNode xNode = null;
            XmlNode tNode = null;
            if (xPP != null)
            {
                try
                {
                    xNode = addPRID(String_Compoment_Name, ParentID[0], ParentID[1], null, ParentIndex[1]);
                    // addNode reuses an existing Any child, so a second call replaces its content
                    // rather than adding a new block.
                    tNode = addNode(xNode, "Any", null, true, "SegmentResponse", false);
                    if (asString)
                    {
                        tNode.InnerText = AnyXmlString;
                    }
                    else
                    {
                        tNode.InnerXml = AnyXmlString;
                    }
                }
                catch
                {
                    return -1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes an Any block into the segment response that addSegmentResponse finds or creates
        /// at depth SRLevel. It has the same text or markup choice and the same -1 on exception.
        /// </summary>
        public short addAnyToaddAnyToSegmentResponse(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel, 
                        String AnyXmlString, Boolean asString)
        {
            XmlNode xNode = null;
            XmlNode tNode = null;
            if (xPP != null)
            {
                try
                {
                    // Going through addSegmentResponse means missing ancestors are created. It
                    // also rewrites the parent production response's StartTime and EndTime, as
                    // every addProductionResponse call does.
                    xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
                    tNode = addNode(xNode, "Any", null, true, "SegmentResponse", false);
                    if (asString)
                    {
                        tNode.InnerText = AnyXmlString;
                    }
                    else
                    {
                        tNode.InnerXml = AnyXmlString;
                    }
                }
                catch
                {
                    return -1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Stores name/value pairs as Value children inside the Any block of a segment response.
        /// Each pair is matched to an existing Value by its Name text, so repeated names update in
        /// place.
        /// </summary>
        public short addAnyToSegmentResponse(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel, xValuePair[] Nodes, Boolean asString)
        {
            XmlNode pNode = null;
            XmlNode xValue = null;
            XmlNode xNode = null;
            XmlNodeList tNodeList;

            pNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // The Any element is reused when present. Otherwise it is placed after the first
            // nested SegmentResponse, or appended.
            xNode = addNode(pNode, "Any", null, true, "SegmentResponse", false);
            tNodeList = xNode.SelectNodes("n:Value", manager);
            for (int i = 0; i < Nodes.Length; i++)
            {
                // Pairs with a null or empty name are skipped. Their values are never written.
                if ((Nodes[i].mName != null) && (Nodes[i].mName != ""))
                {
                    if (!isExsisting(xNode, "n:Value", "n:Name", Nodes[i].mName, out xValue))
                    {
                        xValue = xDoc.CreateElement("Value", nsURI);
                        xNode.AppendChild(xValue);
                    }
                    // Each Value holds exactly one Name and one Value child, which are overwritten
                    // on a repeat call.
                    addNode(xValue, "Name", Nodes[i].mName, true, "", true);
                    addNode(xValue, "Value", Nodes[i].mValue, true, "", true);
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes parameters into a ProductionData wrapper under the target segment response. Each
        /// parameter becomes an inner ProductionData item keyed by its ID. Always returns 0, and
        /// parameters with an empty ID are skipped.
        /// </summary>
        public short addProductionData(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel, xParameter[] Parameter)
        {
            XmlNode pNode = null;
            XmlNode tNode = null;
            XmlNode pNodeTmp = null;
            XmlNode tNodeTmp = null;
            Int32 i;

            if ( int_Loglevel > 0 )
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name + 
                    " SRIndex = " + SRIndex + " SRLevel = " + SRLevel, "addMaterialActual", 3678);

            pNode = null;
            tNode = null;
            pNodeTmp = null;
            tNodeTmp = null;

            // Locates or creates the segment at depth SRLevel, named by ParentID[SRLevel + 1] or
            // by SRIndex.
            pNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // The wrapper goes before the first nested SegmentResponse. Because addNode reuses the
            // first existing one, all parameters for a segment share one wrapper.
            pNodeTmp = addNode(pNode, "ProductionData", null, true, "SegmentResponse", true);
            XmlNodeList xNodeList = pNodeTmp.SelectNodes("n:ProductionData", manager);
            for (i = 0; i < Parameter.Length; i++)
            {
                if ((Parameter[i].mID != null) && (Parameter[i].mID != ""))
                {
                    // An inner item with the same ID is reused, so its Description and Value are
                    // overwritten rather than duplicated.
                    if (!isExsisting(pNodeTmp, "n:ProductionData", "n:ID", Parameter[i].mID, out tNodeTmp))
                    {
                        tNodeTmp = xDoc.CreateElement("ProductionData", nsURI);
                        pNodeTmp.AppendChild(tNodeTmp);
                    }
                    addNode(tNodeTmp, "ID", Parameter[i].mID, true, "", true);
                    // A null description keeps whatever Description the item already has.
                    if (Parameter[i].mDescription != null)
                    {
                        addNode(tNodeTmp, "Description", Parameter[i].mDescription, true, "", true);
                    }
                    // addValue reuses the item's single Value child, so each item holds one value
                    // at a time.
                    addValue(tNodeTmp, Parameter[i].mValue);
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one MaterialConsumedActual keyed by definition, lot and sublot IDs together.
        /// Actuals that share a definition but differ in lot or sublot become separate elements.
        /// Always returns 0.
        /// </summary>
        public short addMaterialConsumedActual(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel,
                String MaterialDefinitionID, String MaterialLotID, String MaterialSubLotID, String MaterialClassID, String Description, xLocation Location,
                xQuantity Quantity, xProperty[] PropertyList)
        {
            XmlNode xNode = null;
            XmlNode pNode = null;

            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " MaterialDefinitionID = " + MaterialDefinitionID + " MaterialLotID = " + MaterialLotID +
                    " MaterialSubLotID = " + MaterialSubLotID +
                    " MaterialClassID = " + MaterialClassID + " Description = " + Description, "addMaterialActual", 3528);
            
            xNode = null;
            pNode = null;
            
            xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // The three-key match needs a non-empty definition ID and non-null lot and sublot IDs;
            // otherwise it finds nothing and a new element is created.
            if (!isExsisting(xNode, "n:MaterialConsumedActual", "n:MaterialDefinitionID", MaterialDefinitionID,
                    "n:MaterialLotID", MaterialLotID,
                    "n:MaterialSubLotID", MaterialSubLotID, out pNode))
            {
                pNode = xDoc.CreateElement("MaterialConsumedActual", nsURI);
                // New actuals go before the first nested SegmentResponse, keeping child segments
                // after the actuals of this segment.
                if (xNode.SelectSingleNode("n:SegmentResponse", manager) != null)
                {
                    xNode.InsertBefore(pNode, xNode.SelectSingleNode("n:SegmentResponse", manager));
                }
                else
                {
                    xNode.AppendChild(pNode);
                }
            }
            addNode(pNode, "MaterialDefinitionID", MaterialDefinitionID, true, "", true);
            addNode(pNode, "MaterialLotID", MaterialLotID, true, "", true);
            addNode(pNode, "MaterialSubLotID", MaterialSubLotID, true, "", true);
            // Location is placed before MaterialClassID. On a new element MaterialClassID does not
            // exist yet, so Location is appended and MaterialClassID follows it.
            addLocationNode(String_Compoment_Name, pNode, Location, false, "MaterialClassID");
            addNode(pNode, "MaterialClassID", MaterialClassID, true, "", true);
            addNode(pNode, "Description", Description, true, "", true);
            addQuantity(pNode, Quantity);
            if (PropertyList != null)
            {
                foreach (xProperty Property in PropertyList)
                {
                    if ((Property.ID != "") && (Property.ID != null))
                    {
                        addActualProperty(pNode, Property);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one element named CunsumableActual keyed by MaterialDefinitionID alone, with the
        /// same placement before nested segments. Always returns 0.
        /// </summary>
        public short addCunsumableActual(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel,
                String MaterialDefinitionID, String MaterialClassID, String Description, xLocation Location,
                xQuantity Quantity, xProperty[] PropertyList)
        {
            XmlNode xNode = null;
            XmlNode pNode = null;

            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " MaterialDefinitionID = " + MaterialDefinitionID + 
                    " MaterialClassID = " + MaterialClassID + " Description = " + Description, "addMaterialActual", 3518);

            xNode = null;
            pNode = null;

            xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // Only the definition ID is matched, so a second consumable with the same definition
            // updates the first.
            if (!isExsisting(xNode, "n:CunsumableActual", "n:MaterialDefinitionID", MaterialDefinitionID,
                    out pNode))
            {
                pNode = xDoc.CreateElement("CunsumableActual", nsURI);
                if (xNode.SelectSingleNode("n:SegmentResponse", manager) != null)
                {
                    xNode.InsertBefore(pNode, xNode.SelectSingleNode("n:SegmentResponse", manager));
                }
                else
                {
                    xNode.AppendChild(pNode);
                }
            }
            addNode(pNode, "MaterialDefinitionID", MaterialDefinitionID, true, "", true);
            addLocationNode(String_Compoment_Name, pNode, Location, false, "MaterialClassID");
            addNode(pNode, "MaterialClassID", MaterialClassID, true, "", true);
            addNode(pNode, "Description", Description, true, "", true);
            addQuantity(pNode, Quantity);
            if (PropertyList != null)
            {
                foreach (xProperty Property in PropertyList)
                {
                    if ((Property.ID != "") && (Property.ID != null))
                    {
                        addActualProperty(pNode, Property);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one MaterialProducedActual keyed by definition, lot and sublot IDs, with the same
        /// placement and field order as addMaterialConsumedActual. Always returns 0.
        /// </summary>
        public short addMaterialProducedActual(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel,
                String MaterialDefinitionID, String MaterialLotID, String MaterialSubLotID, String MaterialClassID, String Description, xLocation Location,
                xQuantity Quantity, xProperty[] PropertyList)
        {
            XmlNode xNode = null;
            XmlNode pNode = null;
            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " MaterialDefinitionID = " + MaterialDefinitionID + " MaterialLotID = " + MaterialLotID +
                    " MaterialSubLotID = " + MaterialSubLotID +
                    " MaterialClassID = " + MaterialClassID + " Description = " + Description, "addMaterialActual", 3408);
                
            xNode = null;
            pNode = null;

            xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // The three-key form again: all three texts must be equal to reuse an element, and a
            // null lot or sublot ID always leads to a new element.
            if (!isExsisting(xNode, "n:MaterialProducedActual", "n:MaterialDefinitionID", MaterialDefinitionID, 
                    "n:MaterialLotID", MaterialLotID,
                    "n:MaterialSubLotID", MaterialSubLotID, out pNode))
            {
                pNode = xDoc.CreateElement("MaterialProducedActual", nsURI);
                if (xNode.SelectSingleNode("n:SegmentResponse", manager) != null)
                {
                    xNode.InsertBefore(pNode, xNode.SelectSingleNode("n:SegmentResponse", manager));
                }
                else
                {
                    xNode.AppendChild(pNode);
                }
            }
            addNode(pNode, "MaterialDefinitionID", MaterialDefinitionID, true, "", true);
            addNode(pNode, "MaterialLotID", MaterialLotID, true, "", true);
            addNode(pNode, "MaterialSubLotID", MaterialSubLotID, true, "", true);
            addLocationNode(String_Compoment_Name, pNode, Location, false, "MaterialClassID");
            addNode(pNode, "MaterialClassID", MaterialClassID, true, "", true);
            addNode(pNode, "Description", Description, true, "", true);
            addQuantity(pNode, Quantity);
            if (PropertyList != null)
            {
                foreach (xProperty Property in PropertyList)
                {
                    if ((Property.ID != "") && (Property.ID != null))
                    {
                        addActualProperty(pNode, Property);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one MaterialActual keyed by definition, lot and sublot IDs and also sets
        /// MaterialUse. Always returns 0.
        /// </summary>
        public short addMaterialActual(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel,
                String MaterialDefinitionID, String MaterialLotID, String MaterialSubLotID, 
                String MaterialUse, String MaterialClassID, String Description, xLocation Location,
                xQuantity Quantity, xProperty[] PropertyList)
        {
            XmlNode xNode = null;
            XmlNode pNode = null;
            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                   " MaterialDefinitionID = " + MaterialDefinitionID + " MaterialLotID = " + MaterialLotID +
                   " MaterialSubLotID = " + MaterialSubLotID + " MaterialUse = " + MaterialUse +
                   " MaterialClassID = " + MaterialClassID + " Description = " + Description, "addMaterialActual", 3398);
            
            xNode = null;
            pNode = null;

            xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            if (!isExsisting(xNode, "n:MaterialActual", "n:MaterialDefinitionID", MaterialDefinitionID,
                    "n:MaterialLotID", MaterialLotID,
                    "n:MaterialSubLotID", MaterialSubLotID, out pNode))
            {
                pNode = xDoc.CreateElement("MaterialActual", nsURI);
                if (xNode.SelectSingleNode("n:SegmentResponse", manager) != null)
                {
                    xNode.InsertBefore(pNode, xNode.SelectSingleNode("n:SegmentResponse", manager));
                }
                else
                {
                    xNode.AppendChild(pNode);
                }
            }
            addNode(pNode, "MaterialDefinitionID", MaterialDefinitionID, true, "", true);
            // This call creates MaterialClassID right after MaterialDefinitionID, so the later
            // MaterialClassID call finds that node and only writes its text again.
            addNode(pNode, "MaterialClassID", MaterialClassID, true, "", true);
            addNode(pNode, "MaterialLotID", MaterialLotID, true, "", true);
            addNode(pNode, "MaterialSubLotID", MaterialSubLotID, true, "", true);
            // Location is placed before MaterialUse. On a new element MaterialUse is created next,
            // so the order is MaterialDefinitionID, MaterialClassID, lot IDs, Location,
            // MaterialUse.
            addLocationNode(String_Compoment_Name, pNode, Location, false, "MaterialUse");
            addNode(pNode, "MaterialUse", MaterialUse, true, "", true);
            addNode(pNode, "MaterialClassID", MaterialClassID, true, "", true);
            addNode(pNode, "Description", Description, true, "", true);
            addQuantity(pNode, Quantity);
            if (PropertyList != null)
            {
                foreach (xProperty Property in PropertyList)
                {
                    if ((Property.ID != "") && (Property.ID != null))
                    {
                        addActualProperty(pNode, Property);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one PersonnelActual keyed by PersonID, placed before nested segments. A repeat
        /// call with the same PersonID overwrites its class, Description, Location and Quantity.
        /// Always returns 0.
        /// </summary>
        public short addPersonnelActual(String String_Compoment_Name,
                String[] ParentID, Int32[] ParentIndex, Int32 SRIndex, Int32 SRLevel,
                String PersonID, String PersonnelClassID, String Description, xLocation Location,
                xQuantity Quantity, xProperty[] PropertyList)
        {
            XmlNode xNode = null;
            XmlNode pNode = null;

            if ( int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                   " PersonID = " + PersonID +
                   " PersonnelClassID = " + PersonnelClassID + " Description = " + Description, "addPersonnelActual", 3378);
                
            xNode = null;
            pNode = null;

            xNode = addSegmentResponse(String_Compoment_Name, ParentID[SRLevel + 1], ParentID, SRIndex, ParentIndex, SRLevel, null, null, null);
            // An empty or null PersonID never matches, so each such call adds a new
            // PersonnelActual.
            if (!isExsisting(xNode, "n:PersonnelActual", "n:PersonID", PersonID, out pNode))
            {
                pNode = xDoc.CreateElement("PersonnelActual", nsURI);
                if (xNode.SelectSingleNode("n:SegmentResponse", manager) != null)
                {
                    xNode.InsertBefore(pNode, xNode.SelectSingleNode("n:SegmentResponse", manager));
                }
                else
                {
                    xNode.AppendChild(pNode);
                }
            }
            // PersonnelClassID is created before PersonID, so a new element starts with the class.
            addNode(pNode, "PersonnelClassID", PersonnelClassID, true, "", true);
            addNode(pNode, "PersonID", PersonID, true, "", true);
            addLocationNode(String_Compoment_Name, pNode, Location, false, "Description");
            addNode(pNode, "Description", Description, true, "", true);
            addQuantity(pNode, Quantity);
            if (PropertyList != null)
            {
                foreach (xProperty Property in PropertyList)
                {
                    if ((Property.ID != "") && (Property.ID != null))
                    {
                        addActualProperty(pNode, Property);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Writes one property under an actual. The element is named after its parent plus
        /// "Property", for example PersonnelActualProperty, which is the name getSegmentSection
        /// counts. It fills ID, then Description after ID, then Value and Quantity blocks.
        /// </summary>
        private short addActualProperty(XmlNode parentNode, xProperty Property)
        {
            XmlNode xPropertyNode = null;

            // parentNode.Name gives the element name with any prefix. Elements created here carry
            // no prefix, so it is the bare local name.
            if (!isExsisting(parentNode, "n:" + parentNode.Name + "Property", "n:ID", Property.ID, out xPropertyNode))
            {
                xPropertyNode = addNode(parentNode, parentNode.Name + "Property", null, true, "", true);
            }
            if (Property.ID != null)
            {
                addNode(xPropertyNode, "ID", Property.ID, true, "", true);
            }
            if (Property.Description != null)
            {
                // Description is only written when non-null and is placed directly after the ID
                // child.
                addNode(xPropertyNode, "Description", Property.Description, false, "ID", false);
            }
            if (Property.value != null)
            {
                addValue(xPropertyNode, Property.value);
            }
            if (Property.quantity != null)
            {
                addQuantity(xPropertyNode, Property.quantity);
            }
            return 0;
        }

        /// <summary>
        /// Reuses the document root or creates a ProductionPerformance root with xsi and xsd
        /// namespace declarations. It then writes ID, optional Description, Location,
        /// ProductionScheduleID, PublishedDate and optional PerformanceState. Always returns 0.
        /// </summary>
        public short addProductionPerformance(String String_Compoment_Name, String ID, 
                String ProductionScheduleID, xLocation Location, String PerformanceState, String Description)
        {
            XmlAttribute xmlns;

            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " ID = " + ID + " ProductionScheduleID = " + ProductionScheduleID +
                    " PerformanceState = " + PerformanceState + " Description = " + Description, "addProductionPerformance", 3363);

            // Evaluated on the document node, the relative query matches the root element only
            // when it is a ProductionPerformance in the namespace.
            if (xDoc.SelectSingleNode("n:ProductionPerformance", manager) != null)
            {
                xPP = xDoc.SelectSingleNode("n:ProductionPerformance", manager);
            }
            else
            {
                // The root is created with the namespace URI, so its children need the same
                // namespace for the n-prefixed queries to find them.
                xPP = xDoc.CreateElement("ProductionPerformance", nsURI);
                xmlns = xDoc.CreateAttribute("xmlns:xsi");
                xmlns.Value = "http://www.w3.org/2001/XMLSchema-instance";
                xPP.Attributes.Append(xmlns);
                xmlns = xDoc.CreateAttribute("xmlns:xsd");
                xmlns.Value = "http://www.w3.org/2001/XMLSchema";
                xPP.Attributes.Append(xmlns);
            }

            // The ID is overwritten on every call, and a null ID still leaves an empty ID element.
            addNode(xPP, "ID", ID, true, "", false);
            // Description is added only when non-null. On a fresh root ProductionScheduleID is
            // still missing, so Description is appended after ID.
            addNode(xPP, "Description", Description, false, "ProductionScheduleID", true);
            addLocationNode(String_Compoment_Name, xPP, Location, false, "ProductionResponse");
            addNode(xPP, "ProductionScheduleID", ProductionScheduleID, true, "", true);
            // PublishedDate is reset to the current time in dateFormat on every call, not only
            // when the root is created.
            addNode(xPP, "PublishedDate", DateTime.Now.ToString(dateFormat), true, "", true);
            // PerformanceState is added only when non-null, before the first ProductionResponse so
            // responses stay last.
            addNode(xPP, "PerformanceState", PerformanceState, false, "ProductionResponse", true);
            // For an existing root this moves the same node to the end of the document's children
            // without duplicating it. A document holding a different root element makes the call
            // throw.
            xDoc.AppendChild(xPP);
            return 0;
        }

        /// <summary>
        /// Finds or creates a ProductionResponse through addPRID, writes its fields and attaches it
        /// under the root when no response with the same ID text is there yet. Returns the response
        /// element.
        /// </summary>
        public XmlNode addProductionResponse(String String_Compoment_Name, 
                String PPID, String ID, String ProductionRequestID, Int32 ProductionResponseIndex,
                xLocation Location, String ResponseState, String ProductionRuleID)
        {
            XmlNode pr = null;
            XmlNode tNode = null;
            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " ID = " + ID + " PPID = " + PPID + " ProductionRequestID = " + ProductionRequestID +
                    " ResponseState = " + ResponseState + " ProductionRuleID = " + ProductionRuleID, "addProductionResponse", 4333);

            pr = null;
            tNode = null;

            // addPRID may create the root first, so xPP is set by the time the append below runs.
            pr = addPRID(String_Compoment_Name, PPID, ID, ProductionRequestID, ProductionResponseIndex);
            addNode(pr, "ID", ID, true, "", true);
            addNode(pr, "ProductionRequestID", ProductionRequestID, true, "", true);
            addNode(pr, "ProductionRuleID", ProductionRuleID, true, "", true);
            // StartTime is reset to now on every call, including calls that only pass through to
            // reach a segment. So each addSegmentResponse-based writer moves the start time
            // forward.
            addNode(pr, "StartTime", DateTime.Now.ToString(dateFormat), true, "", true);
            // EndTime is set to an empty string on every call, which clears any end time already
            // stored.
            addNode(pr, "EndTime", "", true, "", true);
            // ResponseState is written only when non-null, placed before the first
            // SegmentResponse.
            addNode(pr, "ResponseState", ResponseState, false, "SegmentResponse", true);
            addLocationNode(String_Compoment_Name, pr, Location, false, "SegmentResponse");
            // A response found by addPRID is already under the root and passes this check. A new
            // one with a non-empty ID is appended. When the ID text is empty the check fails, and
            // AppendChild moves an existing response to the end of the root's children.
            if (!isExsisting(xPP, "n:ProductionResponse", "n:ID", pr.SelectSingleNode("n:ID", manager).InnerText, out tNode))
            {
                xPP.AppendChild(pr);
            }
            return pr;
        }

        /// <summary>
        /// Finds or creates the chain of SegmentResponse elements down to depth SRLevel under the
        /// response chosen by ParentID[1] or ParentIndex[1]. It then writes ID, Description,
        /// Location and ResponseState on the last one and returns it. SRLevel must be at least 1.
        /// </summary>
        public XmlNode addSegmentResponse(String String_Compoment_Name, 
                String ID, String[] ParentID, Int32 SegmentResponseIndex, Int32[] ParentIndex, Int32 SRLevel,
                xLocation Location, String SegmentState, String Description)
        {
            XmlNode pr = null;
            XmlNode sr = null;
            XmlNode psr = null;
            XmlNode tNode = null;
            Int32 i;

            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                    " ID = " + ID + " SegmentState = " + SegmentState + 
                    " SRLevel = " + SRLevel + " Description = " + Description, "addSegmentResponse", 1332);

            pr = null;
            sr = null;
            psr = null;
            tNode = null;

            // Every segment write passes through addProductionResponse, with its timestamp side
            // effects on the parent response.
            pr = addProductionResponse(String_Compoment_Name, ParentID[0], ParentID[1], null, ParentIndex[1], null, null, null);
            // Example with SRLevel 3: level 1 finds psr under pr using ParentID[2] or
            // ParentIndex[2], level 2 finds under psr using ParentID[3] or ParentIndex[3], and
            // level 3 finds sr under psr using ID and SegmentResponseIndex. Missing elements are
            // created on the way down.
            for (i = 1; i <= SRLevel; i++)
            {
                if (i == 1)
                {
                    if (i == SRLevel)
                    {
                        sr = addSRID(pr, ID, ParentID, SegmentResponseIndex, ParentIndex, i);
                    }
                    else
                    {
                        psr = addSRID(pr, ParentID[i + 1], ParentID, ParentIndex[i + 1], ParentIndex, i);
                    }
                }
                else
                {
                    if (i == SRLevel)
                    {
                        sr = addSRID(psr, ID, ParentID, SegmentResponseIndex, ParentIndex, i);
                    }
                    else
                    {
                        psr = addSRID(psr, ParentID[i + 1], ParentID, ParentIndex[i + 1], ParentIndex, i);
                    }
                }
            }
            // ID is always written. A null ID creates an empty ID element when there is none, and
            // an empty string clears the existing ID.
            addNode(sr, "ID", ID, true, "", true);
            // Description is written only when non-null, and a new one is placed directly after
            // ID.
            addNode(sr, "Description", Description, false, "ID", false);
            // Location is placed before the first nested SegmentResponse so child segments stay
            // last.
            addLocationNode(String_Compoment_Name, sr, Location, false, "SegmentResponse");
            addNode(sr, "ResponseState", SegmentState, false, "SegmentResponse", true);
            // The parent is pr at depth 1 and psr deeper. addSRID has already attached a new
            // segment, so the check normally finds it; with an empty ID the check fails and
            // AppendChild moves the segment to the end of its parent's children.
            if (SRLevel == 1)
            {
                if (!isExsisting(pr, "n:SegmentResponse", "n:ID", sr.SelectSingleNode("n:ID", manager).InnerText, out tNode))
                {
                    pr.AppendChild(sr);
                }
            }
            else
            {
                if (!isExsisting(psr, "n:SegmentResponse", "n:ID", sr.SelectSingleNode("n:ID", manager).InnerText, out tNode))
                {
                    psr.AppendChild(sr);
                }
            }
            return sr;
        }

        /// <summary>
        /// Walks or builds the same segment chain as addSegmentResponse. When valueType is
        /// "SingleNodes", it writes each name/value pair as a single child of the final segment and
        /// returns that segment; other valueType values only navigate.
        /// </summary>
        public XmlNode addSegmentNode(String String_Compoment_Name, 
                String ID, String[] ParentID, Int32 SegmentResponseIndex, Int32[] ParentIndex, Int32 SRLevel,
                String valueType, xValuePair[] Nodes)
        {
            XmlNode pr = null;
            XmlNode sr = null;
            XmlNode psr = null;
            Int32 i;
            if (int_Loglevel > 0)
                log_To_Event_Viewer.Info("String_Compoment_Name = " + String_Compoment_Name +
                   " ID = " + ID + " valueType = " + valueType, "addSegmentNode", 3333);

            pr = null;
            sr = null;
            psr = null;

            pr = addProductionResponse(String_Compoment_Name, ParentID[0], ParentID[1], null, ParentIndex[1], null, null, null);
            for (i = 1; i <= SRLevel; i++)
            {
                if (i == 1)
                {
                    if (i == SRLevel)
                    {
                        sr = addSRID(pr, ID, ParentID, SegmentResponseIndex, ParentIndex, i);
                    }
                    else
                    {
                        psr = addSRID(pr, ParentID[i + 1], ParentID, ParentIndex[i + 1], ParentIndex, i);
                    }
                }
                else
                {
                    if (i == SRLevel)
                    {
                        sr = addSRID(psr, ID, ParentID, SegmentResponseIndex, ParentIndex, i);
                    }
                    else
                    {
                        psr = addSRID(psr, ParentID[i + 1], ParentID, ParentIndex[i + 1], ParentIndex, i);
                    }
                }
            }
            // Any other valueType, including null, skips all writes and only creates the missing
            // path.
            if ((valueType != null) && (valueType == "SingleNodes"))
            {
                for (i = 0; i < Nodes.Length; i++)
                {
                    // Ordinary names are written only when their value is non-null and are placed
                    // before Location when one exists. Pairs with an empty name are skipped.
                    if (Nodes[i].mName != "" && Nodes[i].mName != "ActualStartTime" && Nodes[i].mName != "ActualEndTime")
                    {
                        addNode(sr, Nodes[i].mName, Nodes[i].mValue, false, "Location", true);
                    }
                    else if (Nodes[i].mName == "ActualStartTime" || Nodes[i].mName == "ActualEndTime")
                    {
                        // An empty time value is replaced by the current time in dateFormat. The
                        // assignment changes the caller's array element as well.
                        if (Nodes[i].mValue == "")
                        {
                            Nodes[i].mValue = DateTime.Now.ToString(dateFormat);
                        }
                        // ActualEndTime goes right after ActualStartTime when that exists.
                        // Otherwise both time fields go right after ID, so the start time stays
                        // first.
                        if (Nodes[i].mName == "ActualEndTime" && sr.SelectSingleNode("n:ActualStartTime", manager) != null)
                        {
                            addNode(sr, Nodes[i].mName, Nodes[i].mValue, false, "ActualStartTime", false);
                        }
                        else
                        {
                            addNode(sr, Nodes[i].mName, Nodes[i].mValue, false, "ID", false);
                        }
                    }
                }
            }
            return sr;
        }

        /// <summary>
        /// Returns the SegmentResponse child of parentNode named by ID, or by 1-based SRIndex when
        /// ID is empty. When neither finds one, it creates a new segment, attaches it to parentNode
        /// and gives it that ID.
        /// </summary>
        private XmlNode addSRID(XmlNode parentNode, String ID,
                String[] ParentID, Int32 SRIndex, Int32[] ParentIndex, Int32 SRLevel)
        {
            XmlNode sr = null;
            XmlNode sr_tmp = null;
            XmlNodeList xSRList;
            
            Boolean found = false;

            // SelectNodes returns a list, possibly empty, rather than null here, so the count test
            // below decides whether to search.
            if (parentNode.SelectNodes("n:SegmentResponse", manager) != null)
            {
                xSRList = parentNode.SelectNodes("n:SegmentResponse", manager);
                if ((xSRList != null) && (xSRList.Count > 0))
                {
                    // A non-empty ID decides on its own: an ID that matches nothing leads to a new
                    // element even if SRIndex points at an existing one.
                    if ((ID != null) && (ID != ""))
                    {
                        foreach (XmlNode Response in xSRList)
                        {
                            if (Response.SelectSingleNode("n:ID", manager).InnerText == ID)
                            {
                                found = true;
                                sr = Response;
                            }
                        }
                    }
                    else if ((SRIndex > 0) && (SRIndex <= xSRList.Count) && (parentNode.SelectSingleNode("n:SegmentResponse[" + SRIndex.ToString() + "]", manager) != null))
                    {
                        // The index must fall between 1 and the current count, so an index one
                        // past the end creates a new segment instead.
                        found = true;
                        sr = parentNode.SelectSingleNode("n:SegmentResponse[" + SRIndex.ToString() + "]", manager);
                    }
                }
            }

            // The second test repeats the ID search, so it can only differ from the loop above
            // when the loop did not run. An empty ID with no valid index creates a new segment
            // with an empty ID.
            if (!found && !isExsisting(parentNode, "n:SegmentResponse", "n:ID", ID, out sr_tmp))
            {
                sr = xDoc.CreateElement("SegmentResponse", nsURI);
                parentNode.AppendChild(sr);
                addNode(sr, "ID", ID, true, "", true);
            }
            return sr;
        }

        /// <summary>
        /// Asks the service to register this equipment for the component. Its answer is stored in
        /// the shared licence flag and returned. When the call throws, the error is logged, true is
        /// returned and the flag keeps its previous value.
        /// </summary>
        private Boolean Register_Equipment(String String_Compoment_Name, String String_Equipment_ID)
        {
            try
            {
                Boolean licensed = true;
                startLocalStorage(hostAddress, int_WebService_MsgSize);
                // Each registration opens and closes its own client with the current host and
                // message size.
                licensed = ls.Register_Equipment(String_Compoment_Name, String_Equipment_ID);
                ls.Close();

                // A false answer makes openXmlFromLocalStorage return -2 until a constructor sets
                // the flag back to true.
                cglobal_Parameters.bool_IsLicensed_Equipment = licensed;

                return licensed;

            }
            catch (Exception e)
            {
                log_To_Event_Viewer.Exception("Register_Equipment", "Register_Equipment", e, 1011);
            }
            return true;
        }

        /// <summary>
        /// Unregisters the equipment only when string_Password equals the fixed string in this
        /// method. Otherwise it writes an error entry and makes no service call. Service failures
        /// are logged and not thrown.
        /// </summary>
        public void UnRegister_Equipment(String String_Object_Tagname, String string_Password)
        {
            if (string_Password == "<unregister-password>")
            {
                try
                {
                    startLocalStorage(hostAddress, int_WebService_MsgSize);
                    // A fixed second argument is sent in place of the caller's password.
                    ls.UnRegister_Equipment(String_Object_Tagname, "not_needed_anymore");
                    ls.Close();
                }
                catch (Exception e)
                {
                    log_To_Event_Viewer.Exception("UnRegister_Equipment", "UnRegister_Equipment", e, 1010);
                }
            }
            else
            {
                // A wrong password only produces this log entry with event id 666, and the caller
                // gets no return value or exception.
                log_To_Event_Viewer.Error("Wrong string_Password !!! ", "UnRegister_Equipment", 666); 
            }
        }
    }
}
