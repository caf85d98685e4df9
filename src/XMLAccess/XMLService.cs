/*
 * Wraps a client for a remote local-storage web service together with a set of XML helpers. The
 * fetch methods each build a fresh client, pass the filters held in LoadParam, and parse the
 * returned Rows/Row XML into Doc or Docs, while saveDoc sends Doc's fields back. The XPath pair
 * list, kept by addXPathPair and removeXPathPair, drives getInnerXMLList, which flattens repeated
 * nodes of a document into a List of rows, and setInnerXMLFromList, which merges such a list back
 * into Doc.XML. Doc.userDefinedColumnList names extra values pulled out of each fetched document.
 * Most methods catch their own errors, log them and report them through LastErrorMsg and an empty,
 * null or -1 result, so callers must check those rather than expect exceptions.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using XMLAccess.LocalStorage;
using System.Linq;
using System.Collections.Generic;

namespace XMLAccess
{
    public class XMLService 
    {
        /// <summary>
        /// Service client, replaced by startLocalStorage on every fetch, save or delete and closed
        /// after a successful call; the fetch and delete methods abort it when the call fails, so
        /// no connection stays open between calls.
        /// </summary>
        private LocalStorageClient ls;
        /// <summary>
        /// Source document of the row last read by getdoc; user-defined column XPaths are evaluated
        /// against it, and its OuterXml is what getDocument returns.
        /// </summary>
        private XmlDocument xSourceDoc;
        /// <summary>
        /// Rows XML of the last successful fetch, exposed through xSourceString; getdoc stores the
        /// response with user-defined column elements appended to the first row, while getdocs and
        /// getdocsList store the raw response.
        /// </summary>
        private String xDocumentsSourceString = "";
        private Log_To_Event_Viewer log_To_Event_Viewer;

        /// <summary>
        /// Connection settings: address, port, storage name and message size come from the
        /// constructor, while the timeouts and the file location are read from it but not set in
        /// this class.
        /// </summary>
        public XMLServiceInfo Service = new XMLServiceInfo();
        /// <summary>
        /// Current single document: filled by getdoc, sent by the save methods, read by
        /// getXMLAsDataset(), saveToFile and setInnerXMLFromList; its userDefinedColumnList also
        /// defines the extra columns that every fetch extracts.
        /// </summary>
        public XMLDocInfo Doc = new XMLDocInfo();
        /// <summary>
        /// Filter values passed on each fetch; the constructor sets the defaults, and getDocuments,
        /// getDocumentList and getDocument overwrite only ID.
        /// </summary>
        public XMLDocInfo LoadParam = new XMLDocInfo();
        /// <summary>
        /// Result rows of getdocs or getdocsList; cleared only when a non-empty response arrives,
        /// so an empty or failed fetch leaves the previous rows in place.
        /// </summary>
        public List<XMLDocInfo> Docs = new List<XMLDocInfo>();
        /// <summary>
        /// Pairs of Name, relative XPath and an optional Value filter; Name is the key addXPathPair
        /// uses to decide between update and add, and list order sets the column order in
        /// getInnerXMLList.
        /// </summary>
        private List<XMLXpathPair> xPairList = new List<XMLXpathPair>(); 

        /// <summary>
        /// Reset to an empty string at the start of most methods and set on failure, so it reflects
        /// only the most recent call.
        /// </summary>
        public String LastErrorMsg = "";

        public XMLService(String String_Client_Name, String Address, String Storage, Int16 port, Int32 MsgSize )
        {
            Service.String_Client_name = String_Client_Name;
            Service.Address = Address;
            Service.Storage = Storage;
            Service.port = port;
            Service.MsgSize = MsgSize;
            
            xSourceDoc = new XmlDocument();
            // A null resolver keeps the parser from loading external DTDs or entities; each
            // document in this class that parses input is set up the same way.
            xSourceDoc.XmlResolver = null;

            // Default filters: ID, Type, Spare1, State and FilterField share one value, while
            // WriterID starts empty.
            LoadParam.ID = "%";
            LoadParam.Type = "%";
            LoadParam.Spare1 = "%";
            LoadParam.State = "%";
            LoadParam.FilterField = "%";
            LoadParam.WriterID = "";

            log_To_Event_Viewer = new Log_To_Event_Viewer(cglobal_Parameters.string_ProductName, String_Client_Name);
            DateTime releaseDate;
            string version;
            var start = new DateTime(2000, 1, 1);
            // Derives a build timestamp from the assembly version: Build counts days after the
            // start date and Revision counts two-second units after midnight, so Build 100 with
            // Revision 3600 gives the day 100 days after the start at 02:00:00.
            var compileDate = start.AddDays(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build).AddSeconds((System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision*2));
            releaseDate = compileDate;
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            version = "Release: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " Build date: " + releaseDate.ToShortDateString() + " : " + releaseDate.ToShortTimeString();
            // The version line is logged once per instance, with event ID 1001.
            log_To_Event_Viewer.Info(version, "Version", 1001);

        }

        /// <summary>
        /// Adds a pair or, when a pair with the same Name already exists (ordinal, case-sensitive
        /// match), changes only its XPath and keeps its Value and its position in the list.
        /// </summary>
        public void addXPathPair(String Name, String xPath)
        {
            LastErrorMsg = "";
            XMLXpathPair lXpath = new XMLXpathPair();
            lXpath.Name = Name;
            lXpath.XPath = xPath;
            Boolean update = false;
            foreach (XMLXpathPair xValue in xPairList)
            {
                if (xValue.Name == Name) 
                {
                    update = true;
                    xValue.XPath = xPath;
                    break;
                }
            }
            if (!update)
            {
                xPairList.Add(lXpath);
            }
        }

        /// <summary>
        /// Same update-or-add as the two-argument overload, but also sets Value, which
        /// getInnerXMLList uses as a substring filter on that column; on update both XPath and
        /// Value are replaced.
        /// </summary>
        public void addXPathPair(String Name, String xPath, String Value)
        {
            LastErrorMsg = "";
            XMLXpathPair lXpath = new XMLXpathPair();
            lXpath.Name = Name;
            lXpath.XPath = xPath;
            lXpath.Value = Value;
            Boolean update = false;
            foreach (XMLXpathPair xValue in xPairList)
            {
                if (xValue.Name == Name)
                {
                    update = true;
                    xValue.XPath = xPath;
                    xValue.Value = Value;
                    break;
                }
            }
            if (!update)
            {
                xPairList.Add(lXpath);
            }
        }

        /// <summary>
        /// Removes the first pair with this Name; when nothing matches, the list is unchanged.
        /// </summary>
        public void removeXPathPair(String Name)
        {
            LastErrorMsg = "";
            foreach (XMLXpathPair xValue in xPairList)
            {
                if (xValue.Name == Name)
                {
                    xPairList.Remove(xValue);
                    // The break right after Remove matters: continuing a foreach over a list that
                    // was just changed would throw InvalidOperationException.
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the other pair methods, this does not reset LastErrorMsg.
        /// </summary>
        public void clearXPairList()
        {
            xPairList.Clear();
        }

        public String xSourceString
        {
            get { return xDocumentsSourceString; }
        }

        public Int16 ServicePort
        {
            get { return Service.port; }
            set { Service.port = value; }
        }

        public String ServiceAddress
        {
            get { return Service.Address; }
            set { Service.Address = value; }
        }

        /// <summary>
        /// Pretty-prints an XML string by loading it and writing it back with indentation in
        /// UTF-16; null or empty input gives an empty string, and unparsable input gives an empty
        /// string with LastErrorMsg set.
        /// </summary>
        public String FormattedXML(String tXMLString)
        {
            LastErrorMsg = "";
            try
            {
                MemoryStream mStream = new MemoryStream();
                XmlDocument tempDoc = new XmlDocument();
                tempDoc.XmlResolver = null;
                if ((tXMLString != "" && tXMLString != null))
                {
                    tempDoc.LoadXml(tXMLString);
                    XmlTextWriter writer = new XmlTextWriter(mStream, System.Text.Encoding.Unicode);
                    writer.Formatting = System.Xml.Formatting.Indented;
                    tempDoc.WriteContentTo(writer);
                    writer.Flush();
                    // The writer leaves the stream positioned at its end, so it is rewound before
                    // the text is read back.
                    mStream.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader sr = new StreamReader(mStream);
                    return sr.ReadToEnd();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess FormattedXML " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("deleteFromXML", "deleteFromXML", ex, 1003);

                return "";
            }

        }

        private void startLocalStorage(String Address)
        {
            try
            {
                String tString = "";
                tString = "http://" + Address + ":" + Service.port.ToString() + "/LocalStorage/LocalStorageService";
                System.ServiceModel.EndpointAddress addr = new System.ServiceModel.EndpointAddress(tString);

                System.ServiceModel.WSHttpBinding wsBind = new System.ServiceModel.WSHttpBinding(System.ServiceModel.SecurityMode.None);
                wsBind.ReceiveTimeout = Service.ReceiveTimeout;
                wsBind.SendTimeout = Service.SendTimeout;
                System.Xml.XmlDictionaryReaderQuotas myReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
                myReaderQuotas.MaxStringContentLength = Service.MsgSize;
                wsBind.ReaderQuotas = myReaderQuotas;
                ls = new LocalStorageClient(wsBind, addr);
            }
            catch (Exception ex)
            {
                // On failure ls keeps its earlier value and only LastErrorMsg records the problem;
                // the caller's next call on ls then fails inside the caller's own try, whose catch
                // overwrites the message.
                LastErrorMsg = "XMLAccess startLocalStorage " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("startLocalStorage", "startLocalStorage", ex, 1005);
           }

        }

        /***
         * Public function for retrieving multiple documents 
         * 
         * **/
        public String getDocuments()
        {
            // Resets ID to the default so every document matching the remaining LoadParam filters
            // is fetched into Docs; the overloads below set a specific ID, which stays in
            // LoadParam for later calls.
            LoadParam.ID = "%";
            return getdocs(Service.Storage);
        }

        public String getDocuments(String ID)
        {
            LoadParam.ID = ID;
            return getdocs(Service.Storage);
        }

        public String getDocuments(String ID, String Storage)
        {
            LoadParam.ID = ID;
            // An empty or null Storage falls back to Service.Storage inside getdocs.
            return getdocs(Storage);
        }

        /***
         * Public function for retrieving multiple documents 
         * without the source XML 
         * 
         * **/
        public String getDocumentList()
        {
            // Same filtering as getDocuments, but the service also receives the user-defined
            // column names and XPaths and returns their values per row, so the source XML need not
            // come back (see getdocsList).
            LoadParam.ID = "%";
            return getdocsList(Service.Storage);
        }

        public String getDocumentList(String ID)
        {
            LoadParam.ID = ID;
            return getdocsList(Service.Storage);
        }

        public String getDocumentList(String ID, String Storage)
        {
            LoadParam.ID = ID;
            return getdocsList(Storage);
        }


        /***
         * Public function for retrieving document,
         * retrieves 1st document returned based on other criteria (type, status)
         * 
         * **/
        public String getDocument()
        {
            // Uses whatever ID an earlier call left in LoadParam; the empty Storage makes getdoc
            // use Service.Storage.
            return getdoc("");
        }

        public String getDocument(String ID)
        {
            LoadParam.ID = ID;
            return getdoc("");
        }

        public String getDocument(String ID, String Storage)
        {
            LoadParam.ID = ID;
            return getdoc(Storage);
        }

        public DataSet getXMLAsDataset()
        {
            // Converts the current Doc.XML; returns null when it is empty.
            return getXMLAsDataset(Doc.XML);
        }

        /// <summary>
        /// Re-serializes the XML without indentation into a UTF-16 memory stream and lets
        /// DataSet.ReadXml infer tables from it; null or empty input returns null without setting
        /// LastErrorMsg, and a parse or load error returns null with it set.
        /// </summary>
        public DataSet getXMLAsDataset(String XMLString)
        {
            LastErrorMsg = "";
            MemoryStream mStream = new MemoryStream();
            XmlDocument tempDoc = new XmlDocument();
            tempDoc.XmlResolver = null;
            DataSet ds1 = new DataSet();
            try
            {
                if ((XMLString != "" && XMLString != null))
                {
                    tempDoc.LoadXml(XMLString);

                    XmlTextWriter writer = new XmlTextWriter(mStream, System.Text.Encoding.Unicode);
                    writer.Formatting = System.Xml.Formatting.None;

                    tempDoc.WriteContentTo(writer);
                    writer.Flush();
                    mStream.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader sr = new StreamReader(mStream);
                    if (ds1.Tables.Count > 0)
                    {
                        ds1.Tables[0].Constraints.Clear();
                        ds1.Relations.Clear();
                        ds1.Tables.Clear();
                        ds1.Clear();
                    }
                    // ReadXml reads from the stream's current position, which is why the stream
                    // was rewound above.
                    ds1.ReadXml(mStream);
                    return ds1;
                }
            } 
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess getXMLasDataSet " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("getXMLAsDataset", "getXMLAsDataset", ex, 1006);
            }
            return null;
        }

        /// <summary>
        /// Replaces the children of the node at xPath with the children of xmlToInsert's first node
        /// or, when xPath selects nothing, appends a copy of that first node under xPath's parent;
        /// returns the updated source XML, or an empty string on empty input or error.
        /// </summary>
        public String writeXMLToDocument(String sourceDocXMLString, String xmlToInsert, String xPath)
        {
            LastErrorMsg = "";
            try
            {
                XmlDocument sourceDoc = new XmlDocument();
                XmlDocument newXmlDoc = new XmlDocument();
                sourceDoc.XmlResolver = null;
                newXmlDoc.XmlResolver = null;
                String tempStr = "";
                
                if ((sourceDocXMLString != "" && sourceDocXMLString != null && xmlToInsert != "" && xmlToInsert != null))
                {
                    sourceDoc.LoadXml(sourceDocXMLString);
                    newXmlDoc.LoadXml(xmlToInsert);
                    if (sourceDoc.SelectSingleNode(xPath) == null)
                    {
                        /* create new element with data */
                        XmlElement newDocNode = null;
                        // Equivalent to Substring(0, index of the last slash), so /Root/Items/Item
                        // gives /Root/Items; a path with no slash makes the length -1, which
                        // throws into the catch, and a parent path that selects nothing makes the
                        // AppendChild below throw the same way.
                        tempStr = xPath.Substring(0, xPath.Length - (xPath.Length - xPath.LastIndexOf("/", StringComparison.CurrentCulture)));
                        newDocNode = sourceDoc.CreateElement(newXmlDoc.FirstChild.Name);
                        // The new element takes the name of the inserted document's first node and
                        // receives only its inner XML, so attributes of that node are not carried
                        // over.
                        newDocNode.InnerXml = newXmlDoc.FirstChild.InnerXml;
                        sourceDoc.SelectSingleNode(tempStr).AppendChild(newDocNode);
                    }
                    else
                    {
                        // Only the content is replaced; the existing node keeps its own name and
                        // attributes.
                        sourceDoc.SelectSingleNode(xPath).InnerXml = newXmlDoc.FirstChild.InnerXml;
                    }
                }
                else
                {
                    LastErrorMsg = "Empty XMLString";
                    return "";
                }
                return sourceDoc.OuterXml.ToString();
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess writeXMLToDocument " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("writeXMLToDocument", "writeXMLToDocument", ex, 1040);
                return "";
            }
        }

        /// <summary>
        /// Removes the node at xPath from the node its parent path selects and returns the changed
        /// XML; when xPath matches nothing, the parent path is empty or the source is empty, the
        /// input comes back unchanged, and on error the result is an empty string.
        /// </summary>
        public String deleteFromXML(String sourceDocXMLString, String xPath)
        {
            LastErrorMsg = "";
            try
            {
                XmlDocument sourceDoc = new XmlDocument();
                sourceDoc.XmlResolver = null;
                // Same parent-path derivation as in writeXMLToDocument, done before the empty
                // checks, so a path without any slash throws here and yields an empty string even
                // when the source is empty; a path like /Root gives an empty parent path and
                // returns the source unchanged.
                String tempStr = xPath.Substring(0, xPath.Length - (xPath.Length - xPath.LastIndexOf("/", StringComparison.CurrentCulture)));
                if ((sourceDocXMLString != "" && sourceDocXMLString != null && tempStr != ""))
                {
                    sourceDoc.LoadXml(sourceDocXMLString);
                    if (sourceDoc.SelectSingleNode(xPath) != null)
                    {
                        // RemoveChild needs the match to be a direct child of the node the parent
                        // path selects; otherwise it throws and the catch returns an empty string.
                        sourceDoc.SelectSingleNode(tempStr).RemoveChild(sourceDoc.SelectSingleNode(xPath));
                        return sourceDoc.OuterXml.ToString();
                    }
                }
                else
                {
                    return sourceDocXMLString;
                }
                return sourceDocXMLString;
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess deleteFromXML " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("deleteFromXML", "deleteFromXML", ex, 1077);
                return "";
            }
        }

        /// <summary>
        /// Returns 0 on success and -1 after a failed call. Like the fetch and save methods, it
        /// builds a new client first.
        /// </summary>
        public Int16 deleteDocument(String ID, String tType, String Storage, String WriterID)
        {
            LastErrorMsg = "";
            try
            {
                startLocalStorage(Service.Address);
                ls.deleteDocument(Service.String_Client_name, ID, tType, Storage, WriterID);
                ls.Close();
            }
            catch (Exception ex)
            {
                // Abort rather than Close, because a failed call can leave the channel faulted and
                // Abort releases it without another round trip.
                if (ls != null) ls.Abort();
                LastErrorMsg = "XMLAccess deleteFromXML " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("deleteDocument", "deleteDocument", ex, 1078);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Flattens each node matched by parentXPath/RowNode into a row element of a new List
        /// document, with one child per pair in xPairList, named after the pair and holding the
        /// text its relative XPath selects in that node, or N/A when it selects nothing.
        /// </summary>
        public String getInnerXMLList(String XMLString, String RowNode, String parentXPath)
        {
            LastErrorMsg = "";
            XmlDocument tempDoc = new XmlDocument();
            tempDoc.XmlResolver = null;
            XmlDocument nDoc = new XmlDocument();
            XmlElement newDocNode = null;
            XmlNode newDocParatNode = null;
            XmlNode sourceNode = null;
            XmlNode newDocNListNode = null;
            Boolean Rejected1 = false;
            // Rejected1 marks the current row for removal and is reset after each row;
            // ColumnFallthrough1 is set once any column in any row passes its check and is never
            // reset.
            Boolean ColumnFallthrough1 = false;
            Boolean gotOne;
            Boolean columnOne;
            try
            {
                if ((XMLString != "" && XMLString != null))
                {
                    tempDoc.LoadXml(XMLString);
                    newDocNode = nDoc.CreateElement("List");
                    newDocNListNode = nDoc.AppendChild(newDocNode);

                    if (tempDoc.SelectNodes(parentXPath + "/" + RowNode) == null)
                    {
                        return "<List><ErrorMessage>Xpath + RowNode: " + parentXPath + "+" + RowNode + " does not return nodeset</ErrorMessage></List>";
                    }

                    foreach (XmlNode baseNode in tempDoc.SelectNodes(parentXPath + "/" + RowNode))
                    {
                        gotOne = false;
                        columnOne = false;
                        /* create new row node */
                        newDocNode = nDoc.CreateElement(RowNode);
                        newDocParatNode = newDocNListNode.AppendChild(newDocNode);
                        foreach (XMLXpathPair xID in xPairList)
                        {
                            sourceNode = baseNode.SelectSingleNode(xID.XPath);
                            gotOne = true;
                            newDocNode = nDoc.CreateElement(xID.Name);
                            if (sourceNode != null)
                            {
                                newDocNode.InnerText = sourceNode.InnerText;
                            }
                            else
                            {
                                newDocNode.InnerText = "N/A";
                            }
                            newDocParatNode.AppendChild(newDocNode);
                            // A column with a non-empty Value rejects the row when the selected
                            // text does not contain it (ordinal, case-sensitive), while a column
                            // whose XPath selects nothing never rejects; with Value Ber a row
                            // whose text is Berlin is kept and one with Paris is dropped.
                            if (sourceNode != null && xID.Value != "" && !(newDocNode.InnerText.Contains(xID.Value)))
                            {
                                columnOne = true;
                                Rejected1 = true;
                            }
                            // gotOne is true on every pass here, so this sets ColumnFallthrough1
                            // whenever the current column did not reject.
                            if (gotOne && !columnOne)
                            {
                                ColumnFallthrough1 = true;
                            }
                            gotOne = false;
                            columnOne = false;
                        }
                        // A row is kept only when none of its columns rejected it.
                        if (Rejected1)
                        {
                            newDocNListNode.RemoveChild(newDocParatNode);
                            Rejected1 = false;
                        }
                    }

                    // Reached only when no column in any row passed its check: no rows matched,
                    // xPairList is empty, or every row was rejected; the result then holds just
                    // this one row with an empty element per pair, so callers still receive the
                    // column layout.
                    if (!ColumnFallthrough1)
                    {
                        /* Create a blank one if fell thought without a column match */
                        newDocNode = nDoc.CreateElement(RowNode);
                        newDocParatNode = newDocNListNode.AppendChild(newDocNode);
                        foreach (XMLXpathPair xBlank in xPairList)
                        {
                            newDocNode = nDoc.CreateElement(xBlank.Name);
                            newDocNode.InnerText = "";
                            newDocParatNode.AppendChild(newDocNode);
                        }

                    }

                }
                else
                {
                    // Empty input returns an empty string rather than an empty List.
                    LastErrorMsg = "Empty XMLString";
                    return "";
                }
                return nDoc.OuterXml.ToString();
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess getInnerXMLList " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("getInnerXMLList", "getInnerXMLList", ex, 1079);
                return "";
            }
       }

        /// <summary>
        /// Merges a List document in the shape getInnerXMLList produces back into Doc.XML: rows are
        /// matched through the pair named ListIDColumn, matched rows get every pair's value
        /// overwritten, and unmatched rows are appended under parentXPath and built from the pairs'
        /// XPaths. Doc.XML itself is not changed; the merged XML is returned.
        /// </summary>
        public String setInnerXMLFromList(String XMLListString, String RowNode, String parentXPath, String ListIDColumn)
        {
            LastErrorMsg = "";
            try
            {
                String doc = "";
                String IDPath = "";
                Boolean found = false;
                XmlDocument tempDoc = new XmlDocument();
                XmlDocument ListDoc = new XmlDocument();
                tempDoc.XmlResolver = null;
                ListDoc.XmlResolver = null;
                XmlElement newDocNode = null;
                XmlNode newDocRowNode = null;
                XmlNode baseNode = null;

                // Works on the current document rather than a parameter, so Doc.XML must have been
                // loaded or set first.
                doc = Doc.XML;
                // IDPath becomes the XPath of the pair whose Name equals ListIDColumn; without
                // such a pair nothing is merged.
                foreach (XMLXpathPair xp in xPairList)
                {
                    if (xp.Name == ListIDColumn)
                    {
                        IDPath = xp.XPath;
                        break;
                    }
                }

                // When any input is empty or no ID pair exists, tempDoc is never loaded, and the
                // serialization returned at the end is empty.
                if (doc != "" && doc != null && XMLListString != "" && XMLListString != null && IDPath != "")
                {
                    tempDoc.LoadXml(doc);
                    ListDoc.LoadXml(XMLListString);

                    // The list is read under the fixed root List, matching getInnerXMLList's
                    // output.
                    foreach (XmlNode lNode in ListDoc.SelectNodes("List/" + RowNode))
                    {
                        found = false;

                        /* check to see if node already exists */
                        foreach (XmlNode xNode in tempDoc.SelectNodes(parentXPath + "/" + RowNode))
                        {
                            // Every existing row must contain IDPath and every list row a child
                            // named ListIDColumn; a missing one makes SelectSingleNode return
                            // null, which throws and sends the method to its catch.
                            if (xNode.SelectSingleNode(IDPath).InnerText == lNode.SelectSingleNode(ListIDColumn).InnerText)
                            {
                                found = true;
                                // Climbs from the ID node's parent to the nearest ancestor named
                                // RowNode; with IDPath ID that is the row itself, and with Info/ID
                                // it moves up one step from Info.
                                baseNode = xNode.SelectSingleNode(IDPath).ParentNode;
                                while (baseNode.Name != RowNode)
                                {
                                    baseNode = baseNode.ParentNode;
                                }
                                break;
                            }
                        }

                        if (found)
                        {
                            /* set values as new */
                            foreach (XMLXpathPair xp in xPairList)
                            {
                                // Both the target path in the row and a list child named after
                                // each pair must exist, or the call throws into the catch.
                                baseNode.SelectSingleNode(xp.XPath).InnerText = lNode.SelectSingleNode(xp.Name).InnerText;
                            }
                        }
                        else
                        {
                            /* add new node */
                            
                            newDocNode = tempDoc.CreateElement(RowNode);
                            // parentXPath must already select a node in the document; new rows are
                            // appended at its end.
                            newDocRowNode = tempDoc.SelectSingleNode(parentXPath).AppendChild(newDocNode);
                            foreach (XMLXpathPair xp in xPairList)
                            {
                                // A pair whose XPath has a predicate is built in two steps: first
                                // a node that satisfies the predicate, then the last step inside
                                // it.
                                if (xp.XPath.ToCharArray().Contains('['))
                                {
                                    XmlNode xNode = null;
                                    // Checks whether the new row already has a node matching the
                                    // part before the last slash; for the path
                                    // Attr[Key='Color']/Value that is Attr[Key='Color'].
                                    xNode = newDocRowNode.SelectSingleNode(xp.XPath.Substring(0, xp.XPath.LastIndexOf('/')));
                                    String vPath = "";
                                    String xPath = "";
                                    String cValue = "";
                                    String nodePath = "";
                                    String newNodeName = "";
                                    int pStart = 0;
                                    int pEnd = 0;
                                    
                                    pStart = xp.XPath.IndexOf('[');
                                    pEnd = xp.XPath.IndexOf(']');
                                    nodePath = xp.XPath.Substring(0, pStart);
                                    // For Attr[Key='Color']/Value, pStart and pEnd mark the
                                    // brackets, nodePath becomes Attr and newNodeName becomes
                                    // Value.
                                    newNodeName = xp.XPath.Substring(xp.XPath.LastIndexOf('/') + 1);

                                    if (xNode != null)
                                    {
                                        createNode(newNodeName, xNode, tempDoc, lNode.SelectSingleNode(xp.Name).InnerText);
                                    }
                                    else
                                    {
                                        // vPath runs from after the opening bracket through the
                                        // closing one, here Key='Color'], and xPath takes the text
                                        // before the equals sign, here Key.
                                        vPath = xp.XPath.Substring(pStart + 1, pEnd - pStart);
                                        xPath = vPath.Substring(0, vPath.IndexOf('='));

                                        if (vPath.ToCharArray().Contains('"'))
                                        {
                                            // pStart and pEnd are reused for the first and last
                                            // quote inside vPath, with double quotes taking
                                            // precedence over single ones.
                                            pStart = vPath.IndexOf('"');
                                            pEnd = vPath.LastIndexOf('"');
                                        }
                                        else if (vPath.ToCharArray().Contains('\''))
                                        {
                                            pStart = vPath.IndexOf('\'');
                                            pEnd = vPath.LastIndexOf('\'');
                                        }

                                        // cValue is the text between the quotes, here Color;
                                        // createNode builds Attr/Key holding it, which makes the
                                        // predicate match, so the second lookup finds Attr and
                                        // Value is created inside it, giving
                                        // <Attr><Key>Color</Key><Value>text</Value></Attr>.
                                        cValue = vPath.Substring(pStart + 1, pEnd - pStart - 1);
                                        createNode(nodePath + "/" + xPath, newDocRowNode, tempDoc, cValue);
                                        xNode = newDocRowNode.SelectSingleNode(xp.XPath.Substring(0, xp.XPath.LastIndexOf('/')));
                                        if (xNode != null)
                                        {
                                            createNode(newNodeName, xNode, tempDoc, lNode.SelectSingleNode(xp.Name).InnerText);
                                        }
                                    }

                                }
                                else
                                {
                                    // Plain paths are built segment by segment by createNode,
                                    // reusing any segment element the row already has.
                                    createNode(xp.XPath, newDocRowNode, tempDoc, lNode.SelectSingleNode(xp.Name).InnerText);
                                }
                            }                          
                        }
                    }
                }
                return tempDoc.OuterXml.ToString();
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess getInnerXMLList " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("setInnerXMLFromList", "setInnerXMLFromList", ex, 1080);
                return "";
            }

        }

        /// <summary>
        /// Creates the element path xPath, with segments separated by slashes, under parentNode and
        /// puts vValue in the last segment; an existing child with the first segment's name is
        /// reused, while a missing one is created, filled recursively and only then appended. For
        /// A/B/C with value 1 on an empty row the result is
        /// &lt;A&gt;&lt;B&gt;&lt;C&gt;1&lt;/C&gt;&lt;/B&gt;&lt;/A&gt;, and a later call with A/D
        /// adds D inside the same A.
        /// </summary>
        private XmlNode createNode(String xPath, XmlNode parentNode, XmlDocument baseDoc, String vValue)
        {

            LastErrorMsg = "";
            XmlElement Node = null;
            XmlNode feedNode = null;
            String lPath = "";

            try
            {
                if (xPath.ToCharArray().Contains('/'))
                {
                    // Splits at the first slash: lPath takes the first segment and xPath keeps the
                    // rest.
                    lPath = xPath.Substring(0, xPath.IndexOf('/'));
                    xPath = xPath.Substring(lPath.Length + 1);
                    if (parentNode.SelectSingleNode(lPath) == null)
                    {
                        Node = baseDoc.CreateElement(lPath);
                        createNode(xPath, Node, baseDoc, vValue);
                        parentNode.AppendChild(Node);
                    }
                    else
                    {
                        feedNode = parentNode.SelectSingleNode(lPath);
                        createNode(xPath, feedNode, baseDoc, vValue);
                    }
                }
                else
                {
                    Node = baseDoc.CreateElement(xPath);
                    Node.InnerText = vValue;
                    parentNode.AppendChild(Node);
                }

                // Returns the newly created top element, or null when an existing element was
                // reused at this level or on error.
                return Node;
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess createNode " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("createNode", "createNode", ex, 1081);
                return null;
            }
        }

        /// <summary>
        /// Fetches with the LoadParam filters and keeps only the first returned row: its metadata
        /// goes into Doc, its SourceXml content into both xSourceDoc and Doc.XML, and the source
        /// document's OuterXml is returned. An empty response returns an empty string with
        /// LastErrorMsg set; a missing required element or unparsable SourceXml content throws and
        /// also returns an empty string.
        /// </summary>
        private String getdoc(String Storage)
        {
        String lString = "";
        LastErrorMsg = "";
            XmlDocument tempDoc = new XmlDocument();
            tempDoc.XmlResolver = null;
            try
            {
                if (Storage == "" || Storage == null)
                {
                    Storage = Service.Storage;
                }
                // A new client is created for every call and closed as soon as the response is in.
                startLocalStorage(Service.Address);

                lString = ls.GetDocuments(Service.String_Client_name, LoadParam.ID, LoadParam.Type, LoadParam.State, LoadParam.FilterField, Storage, LoadParam.WriterID);
                ls.Close();

                if (lString != "" && lString != null)
                {
                    tempDoc.LoadXml(lString);
                    Doc.ID = tempDoc.SelectSingleNode("/Rows/Row[1]/ID").InnerText;
                    Doc.Type = tempDoc.SelectSingleNode("/Rows/Row[1]/Type").InnerText;
                    Doc.State = tempDoc.SelectSingleNode("/Rows/Row[1]/Status").InnerText;
                    // The inner XML of SourceXml is loaded as a document of its own, so it must
                    // hold exactly one root element for LoadXml to accept it.
                    xSourceDoc.LoadXml(tempDoc.SelectSingleNode("/Rows/Row[1]/SourceXml").InnerXml.ToString());
                    Doc.XML = tempDoc.SelectSingleNode("/Rows/Row[1]/SourceXml").InnerXml.ToString();
                    Doc.Spare1 = tempDoc.SelectSingleNode("/Rows/Row[1]/Spare1").InnerText;
                    Doc.FilterField = tempDoc.SelectSingleNode("/Rows/Row[1]/FilterField").InnerText;
                    Doc.Created = tempDoc.SelectSingleNode("/Rows/Row[1]/created").InnerText;
                    Doc.LastUpdated = tempDoc.SelectSingleNode("/Rows/Row[1]/lastUpdated").InnerText;
                    Doc.LastUpdatedUser = tempDoc.SelectSingleNode("/Rows/Row[1]/lastUpdatedUser").InnerText;
                    Doc.RowID = tempDoc.SelectSingleNode("/Rows/Row[1]/RowID").InnerText;

                    try
                    {
                        // WriterID and SubKey are read apart from the rest so rows without them
                        // still load; if WriterID is missing, SubKey is skipped too, and both keep
                        // their earlier values in Doc.
                        Doc.WriterID = tempDoc.SelectSingleNode("/Rows/Row[1]/WriterID").InnerText;
                        Doc.SubKey = tempDoc.SelectSingleNode("/Rows/Row[1]/SubKey").InnerText;
                    }
                    catch
                    {
                        //ignore version error if could not read WriterID
                    }

                    // Each user-defined column with a Name is evaluated against the source
                    // document; its text is stored in the column entry and appended to the first
                    // row as an element named after the column, which is why
                    // xDocumentsSourceString differs from the raw response here. Columns that
                    // match nothing keep their earlier Value.
                    for (Int16 i=0; i < Doc.userDefinedColumnList.Count; i++)
                    {
                        if (Doc.userDefinedColumnList[i].Name != "" && Doc.userDefinedColumnList[i].Name != null)
                        {
                            XmlNode tNode = xSourceDoc.SelectSingleNode(Doc.userDefinedColumnList[i].XPath);
                            if (tNode != null)
                            {
                                Doc.userDefinedColumnList[i].Value = tNode.InnerText;
                                XmlNode newDocNode = tempDoc.CreateElement(Doc.userDefinedColumnList[i].Name);
                                newDocNode.InnerText = tNode.InnerText;
                                tempDoc.SelectSingleNode("/Rows/Row[1]").AppendChild(newDocNode);
                            }
                        }
                    }
                    xDocumentsSourceString = tempDoc.OuterXml.ToString();

                    return xSourceDoc.OuterXml.ToString();
                }
                else
                {
                    LastErrorMsg = "XMLString empty";
                    return "";
                }
            }
            catch (Exception ex)
            {
                // Abort releases the channel after a failed call, since the Close above is
                // skipped.
                if (ls != null) ls.Abort();
                LastErrorMsg = "XMLAccess GetDocument " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("getdoc", "getdoc", ex, 1830);
                return "";
            }
        }

        /// <summary>
        /// Fetches every row matching LoadParam into Docs, one XMLDocInfo per row, and returns the
        /// raw response, which is also stored in xDocumentsSourceString. Unlike getdoc, Doc is only
        /// read here, as the source of the user-defined column definitions.
        /// </summary>
        private String getdocs(String Storage)
        {
            String lString = "";
            XMLDocInfo docinfo = null;
            XmlNodeList xnodeList = null;
            LastErrorMsg = "";
            XmlDocument tempDoc = new XmlDocument();
            tempDoc.XmlResolver = null;
            
            try
            {
                if (Storage == "" || Storage == null)
                {
                    Storage = Service.Storage;
                }
                startLocalStorage(Service.Address);

                lString = ls.GetDocuments(Service.String_Client_name, LoadParam.ID, LoadParam.Type, LoadParam.State, LoadParam.FilterField, Storage, LoadParam.WriterID);
                ls.Close();

                if (lString != "" && lString != null)
                {
                    // Docs is cleared only after a non-empty response; a missing required element
                    // in any row throws and leaves Docs holding the rows read before it.
                    Docs.Clear();
                    tempDoc.LoadXml(lString);
                    xnodeList = tempDoc.SelectNodes("/Rows/Row");

                    foreach (XmlNode lNode in xnodeList)
                    {
                        docinfo = new XMLDocInfo();

                        docinfo.ID = lNode.SelectSingleNode("ID").InnerText;
                        docinfo.RowID = lNode.SelectSingleNode("RowID").InnerText;
                        docinfo.Type = lNode.SelectSingleNode("Type").InnerText;
                        docinfo.State = lNode.SelectSingleNode("Status").InnerText;
                        docinfo.XML = lNode.SelectSingleNode("SourceXml").InnerXml.ToString();
                        docinfo.Spare1 = lNode.SelectSingleNode("Spare1").InnerText;
                        docinfo.FilterField = lNode.SelectSingleNode("FilterField").InnerText;
                        docinfo.Created = lNode.SelectSingleNode("created").InnerText;
                        docinfo.LastUpdated = lNode.SelectSingleNode("lastUpdated").InnerText;
                        docinfo.LastUpdatedUser = lNode.SelectSingleNode("lastUpdatedUser").InnerText;
                        try
                        {
                            docinfo.WriterID = lNode.SelectSingleNode("WriterID").InnerText;
                            docinfo.SubKey = lNode.SelectSingleNode("SubKey").InnerText;
                        }
                        catch
                        {
                            //ignore version error if could not read WriterID
                        }

                        XmlDocument rowDoc = null;
                        for (Int16 i = 0; i < Doc.userDefinedColumnList.Count; i++)
                        {
                            if (Doc.userDefinedColumnList[i].Name != "" && Doc.userDefinedColumnList[i].Name != null)
                            {
                                // The row's SourceXml is parsed at most once, and only if at least
                                // one named user-defined column exists.
                                if (rowDoc == null)
                                {
                                    rowDoc = new XmlDocument();
                                    rowDoc.XmlResolver = null;
                                    rowDoc.LoadXml(docinfo.XML);
                                }
                                XmlNode tNode = rowDoc.SelectSingleNode(Doc.userDefinedColumnList[i].XPath);
                                // Only columns whose XPath matches get an entry, so
                                // docinfo.userDefinedColumnList can be shorter than Doc's list and
                                // its indexes need not line up with it.
                                if (tNode != null)
                                {
                                    XMLXpathPair lXpath = new XMLXpathPair();
                                    lXpath.Value = tNode.InnerText;
                                    lXpath.XPath = Doc.userDefinedColumnList[i].XPath;
                                    lXpath.Name = Doc.userDefinedColumnList[i].Name;
                                    docinfo.userDefinedColumnList.Add(lXpath);
                                }
                            }
                        }
                        Docs.Add(docinfo);
                    }
                    xDocumentsSourceString = lString;

                    return lString;
                }
                else
                {
                    LastErrorMsg = "XMLString empty";
                    return "";
                }
            }
            catch (Exception ex)
            {
                if (ls != null) ls.Abort();
                LastErrorMsg = "XMLAccess GetDocuments " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("getdocs", "getdocs", ex, 1831);
                return "";
            }
        }

        /// <summary>
        /// Like getdocs, but the column names and XPaths from Doc.userDefinedColumnList are sent to
        /// the service, and each column's value is read from a child element of the row named after
        /// the column; SourceXml is optional in this response.
        /// </summary>
        private String getdocsList(String Storage)
        {
            String lString = "";
            XMLDocInfo docinfo = null;
            XmlNodeList xnodeList = null;
            LastErrorMsg = "";
            XmlDocument tempDoc = new XmlDocument();
            tempDoc.XmlResolver = null;
            xArrays xElements;
            
            try
            {

                if (Storage == "" || Storage == null)
                {
                    Storage = Service.Storage;
                }
                startLocalStorage(Service.Address);

                // The arrays are sized to the full column count, so unnamed columns are sent too,
                // with whatever Name they hold.
                xElements = new xArrays((Int16)Doc.userDefinedColumnList.Count);
                for (Int16 i = 0; i < Doc.userDefinedColumnList.Count; i++)
                {
                    xElements.Name[i] = Doc.userDefinedColumnList[i].Name;
                    xElements.XPath[i] = Doc.userDefinedColumnList[i].XPath;
                }

                lString = ls.GetDocumentsList(Service.String_Client_name, LoadParam.ID, LoadParam.Type, LoadParam.State, LoadParam.FilterField, Storage, LoadParam.WriterID, xElements.Name, xElements.XPath);
                ls.Close();

                if (lString != "" && lString != null)
                {
                    Docs.Clear();
                    tempDoc.LoadXml(lString);
                    xnodeList = tempDoc.SelectNodes("/Rows/Row");

                    foreach (XmlNode lNode in xnodeList)
                    {
                        docinfo = new XMLDocInfo();

                        docinfo.ID = lNode.SelectSingleNode("ID").InnerText;
                        docinfo.RowID = lNode.SelectSingleNode("RowID").InnerText;
                        docinfo.Type = lNode.SelectSingleNode("Type").InnerText;
                        docinfo.State = lNode.SelectSingleNode("Status").InnerText;
                        try
                        {
                            // A row without SourceXml leaves docinfo.XML unset instead of failing
                            // the whole row.
                            docinfo.XML = lNode.SelectSingleNode("SourceXml").InnerXml.ToString();
                        }
                        catch
                        {
                        }
                         
                        docinfo.Spare1 = lNode.SelectSingleNode("Spare1").InnerText;
                        docinfo.FilterField = lNode.SelectSingleNode("FilterField").InnerText;
                        docinfo.Created = lNode.SelectSingleNode("created").InnerText;
                        docinfo.LastUpdated = lNode.SelectSingleNode("lastUpdated").InnerText;
                        docinfo.LastUpdatedUser = lNode.SelectSingleNode("lastUpdatedUser").InnerText;
                        try
                        {
                            docinfo.WriterID = lNode.SelectSingleNode("WriterID").InnerText;
                            docinfo.SubKey = lNode.SelectSingleNode("SubKey").InnerText;
                        }
                        catch
                        {
                            //ignore version error if could not read WriterID
                        }

                        for (Int16 i = 0; i < Doc.userDefinedColumnList.Count; i++)
                        {
                            if (Doc.userDefinedColumnList[i].Name != "" && Doc.userDefinedColumnList[i].Name != null)
                            {
                                // The value is read from the row element named after the column,
                                // not by evaluating the XPath locally; rows lacking that element
                                // get no entry for the column.
                                XmlNode tNode = lNode.SelectSingleNode(Doc.userDefinedColumnList[i].Name);
                                if (tNode != null)
                                {
                                    XMLXpathPair lXpath = new XMLXpathPair();
                                    lXpath.Value = tNode.InnerText;
                                    lXpath.XPath = Doc.userDefinedColumnList[i].XPath;
                                    lXpath.Name = Doc.userDefinedColumnList[i].Name;
                                    docinfo.userDefinedColumnList.Add(lXpath);
                                }
                            }
                        }
                        Docs.Add(docinfo);
                    }
                    xDocumentsSourceString = lString;

                    return lString;
                }
                else
                {
                    // Unlike getdoc and getdocs, an empty response here leaves LastErrorMsg empty.
                    return "";
                }
            }
            catch (Exception ex)
            {
                if (ls != null) ls.Abort();
                log_To_Event_Viewer.Exception("XMLAccess GetDocumentsList", "getdocsList", ex, 1001);
                LastErrorMsg = "XMLAccess GetDocumentsList " + ex.Source + " " + ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Writes Doc.XML to FileName inside FileFolder, replacing any existing file; returns 0 on
        /// success and -1 with LastErrorMsg set on failure.
        /// </summary>
        public Int16 saveToFile()
        {
            LastErrorMsg = "";
            try
            {
                File.WriteAllText(Path.Combine(Service.FileFolder, Service.FileName), Doc.XML);
                return 0;
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess saveToFile " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("saveToFile", "saveToFile", ex, 1004);
                return -1;
            }
        }

        public Int16 saveDocument()
        {
            // Saves under the current Doc.ID; the overloads below override the ID, and an empty or
            // null Storage falls back to Service.Storage in saveDoc.
            return saveDoc(Doc.ID, Service.Storage);
        }

        public Int16 saveDocument(String ID)
        {
            return saveDoc(ID, Service.Storage);
        }

        public Int16 saveDocument(String ID, String Storage)
        {
            return saveDoc(ID, Storage);
        }

        /// <summary>
        /// Sends Doc's fields under the given ID through a new client; optional string fields that
        /// are null are sent as empty strings, while Type and XML go as they are. Returns 0 on
        /// success and -1 with LastErrorMsg set on failure.
        /// </summary>
        private Int16 saveDoc(String ID, String Storage)
        {
            LastErrorMsg = "";
            try
            {
                if (Storage == "" || Storage == null)
                {
                    Storage = Service.Storage;
                }
                startLocalStorage(Service.Address);
                if (Doc.State == null)
                {
                    Doc.State = "";
                }
                if (Doc.Spare1 == null)
                {
                    Doc.Spare1 = "";
                }
                if (Doc.FilterField == null)
                {
                    Doc.FilterField = "";
                }
                if (Doc.WriterID == null)
                {
                    Doc.WriterID = "";
                }
                if (Doc.SubKey == null || Doc.SubKey == "")
                {
                    Doc.SubKey = "";
                }
                ls.SaveDocument(Service.String_Client_name, ID, Doc.Type, Doc.State, Doc.Spare1, Doc.FilterField, Doc.XML, Storage, Doc.WriterID, Doc.SubKey);
                ls.Close();

                return 0;
            }
            catch (Exception ex)
            {
                LastErrorMsg = "XMLAccess SaveDocument " + ex.Source + " " + ex.Message;
                log_To_Event_Viewer.Exception("SaveDocument", "SaveDocument", ex, 1002);
                return -1;
            }
        }


    }
}
