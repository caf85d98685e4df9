/*
 * Shows a production performance document as an expandable WinForms tree and keeps it refreshed.
 * The caller first picks a source with setFileName, setXmlString or setLocalStorage; each sets one
 * source flag and clears the others. Then buildTree, called directly or by timer1, fills the tree.
 * buildTree loads the source into a new ProductionPerformance object and walks it level by level.
 * At each level it turns the returned name/value pairs into child nodes through
 * getNodesAsTreeNodes, and uses the returned counts to decide how many children to fetch. Clicking
 * the tree pauses timer1, and timer2 restarts it. Errors go to log_To_Event_Viewer, and the last
 * global error is mirrored on the status strip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Reflection;
using B2MMLDocument;

namespace B2MMLTreeControl
{
    /// <summary>
    /// User control holding a TreeView over a status strip. The tree shows the document; the strip
    /// shows the latest message and the assembly version.
    /// </summary>
    public class PerformanceTree : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_CurrentMsg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Version;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Created in the constructor after InitializeComponent. buildTree and setLocalStorage call
        /// it without a null check, so neither may run before construction finishes.
        /// </summary>
        private Log_To_Event_Viewer log_To_Event_Viewer;

        /// <summary>
        /// Path used when useFile is true. setXmlString resets it to empty, but setLocalStorage
        /// leaves it as it is, because the flags alone select the source.
        /// </summary>
        private string fileName = "";
        private string xmlString = "";
        /// <summary>
        /// The three use flags choose the document source. The set methods leave at most one of
        /// them true. buildTree tests each one on its own, so after construction, with none set, no
        /// document is loaded before the tree is walked.
        /// </summary>
        private bool useXMLString = false;
        private bool useFile = false;
        /// <summary>
        /// Storage ID passed to openXmlFromLocalStorage. Inside buildTree a local array with the
        /// same name hides it, so that method reads this field as this.mID.
        /// </summary>
        public string mID = "";
        private bool useLocalStorage = false;
        /// <summary>
        /// Storage name, host and message size for the local-storage source. setLocalStorage
        /// overwrites all three, so these defaults only show through the service_ properties until
        /// it is called.
        /// </summary>
        private string _string_Storage = "XMLStorage";
        private string _string_WCFSrv_HostName = "localhost";
        private int _int_service_msgSize = 8192;

        //Reports Last error in ProductionPerformanceManager to Status bar.
        private void Subscribe_To_Last_Error()
        {
            // Adds get_Error_From_Global_Logger to the last-error event so each reported error
            // string also appears on the status bar. The constructor calls this right after
            // InitializeComponent.
            cglobal_Parameters.Eventstring_Last_Error += new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }
        //Gets latest error from the global logger
        public void get_Error_From_Global_Logger(object o, string_Last_Error_EventArgs e)
        {
            // Shows the error text in the status label with the timestamp prefix added by
            // toolStripStatusLabel_CurrentMsg_text.
            toolStripStatusLabel_CurrentMsg_text(e.string_Last_Error);
        }
        private void UnSubscribe_To_Last_Error()
        {
            // Removing with a new delegate instance works because delegate equality compares the
            // target object and the method, not the delegate reference.
            cglobal_Parameters.Eventstring_Last_Error -= new string_Last_Error_Handler(get_Error_From_Global_Logger);
        }
        
        /// <summary>
        /// Rebuilds the whole tree from the current source. The structure is ProductionPerformance,
        /// then ProductionResponse entries, then SegmentResponse nodes nested up to three deep,
        /// then sections, data and level-2 data. At each node the count lists returned by the
        /// performanceManager calls decide how many children to request by 1-based index. When
        /// expanded is true, the root, each ProductionResponse and each SegmentResponse node are
        /// expanded.
        /// </summary>
        public void buildTree(bool expanded)
        {
            string strLogRoutineName = "buildTree";

            try
            {
                TreeNode pNode;
                TreeNode rNode;
                TreeNode srNode;
                TreeNode pNode1;
                TreeNode pNode2;
                TreeNode pNode2b;
                TreeNode pNode3;
                TreeNode pNode4;

                // A fresh ProductionPerformance per build means each rebuild reloads the source
                // from scratch. No parsed state is kept between timer ticks.
                ProductionPerformance performanceManager = new ProductionPerformance(int_Loglevel, cglobal_Parameters.string_ProductName);

                // The ID path handed to every performanceManager call. Slot 0 holds the
                // ProductionPerformance ID and slot 1 the current ProductionResponse ID. Slots 2
                // to 4 are cleared per count entry. Slot 5 receives the IDs read at deeper levels.
                string[] mID = { "", "", "", "", "", "" };
                List<xValuePair> nodeList;
                xLocation Location;
                List<xNodeCount> nodeCountList;
                List<xNodeCount> nodeCountList1;
                List<xNodeCount> nodeCountList2;
                List<xNodeCount> nodeCountList3;
                List<xNodeCount> nodeCountList4;
                List<xNodeCount> nodeCountList5;

                int i, j, k, l, m, n, o;

                // Position path used with mID. Slot 1 is the 1-based ProductionResponse index.
                // Slots 2, 3 and 4 are the SegmentResponse indexes at nesting depth 1, 2 and 3.
                // Slot 0 is never assigned here and stays 0.
                int[] levels = { 0, 0, 0, 0, 0 };

                int returnvalue = 0;

                // Clears before loading, so an early return on a load or connection failure leaves
                // the tree empty rather than showing stale data.
                treeView1.Nodes.Clear();

                //Open file situation
                if (fileName != null & fileName != "" && useFile)
                {
                    // Any nonzero result from opening the file ends the build without a status
                    // message. The same holds for loadXml below.
                    if (performanceManager.openXmlFromLocalFile(fileName) != 0) return;
                }
                if (xmlString != null && xmlString != "" && useXMLString)
                {
                    if (performanceManager.loadXml(xmlString) != 0) return;
                }
                if (useLocalStorage)
                {
                    // Logs the host and storage being contacted only when Log_This_Diagnostic(1)
                    // allows it.
                    if (log_To_Event_Viewer.Log_This_Diagnostic(1)) log_To_Event_Viewer.Info("Connecting to WEB service HostName = " + service_HostName + " service_Storage = " + service_Storage, strLogRoutineName, 10001);

                    // The remote address must be set before openXmlFromLocalStorage, which
                    // receives the product name, the storage ID field, the storage name and the
                    // message size.
                    performanceManager.setRemoteAddress(service_HostName);
                    returnvalue = performanceManager.openXmlFromLocalStorage(cglobal_Parameters.string_ProductName, this.mID, service_Storage, service_msgSize);
                    // A result of -2 or -1 is logged as an error and stops the build with an empty
                    // tree. Any other value lets the build go on.
                    if (returnvalue == -2)
                    {
                       log_To_Event_Viewer.Error("Equipment limit exceeded. Please, check SMC console logs on platform were XMLHostObject is deployed for details.", strLogRoutineName, 4012);
                        return;
                    }
                    
                    if (returnvalue == -1)
                    { log_To_Event_Viewer.Error(" Failed to connect to WEB service status == -1", strLogRoutineName, 4012);
                    return;}

                    // This success message is gated on int_Loglevel above 1, not on
                    // Log_This_Diagnostic(1) as the connect message above is.
                    if (int_Loglevel > 1)
                    {
                        log_To_Event_Viewer.Info("Connected to Web service successfully.", strLogRoutineName, 4019);
                    }                      
                }

                // Fetches the root element's pairs, location and child counts with all levels
                // still 0. nodeCountList drives the rest of the walk.
                performanceManager.getProductionPerformance(mID, levels, out nodeList, out Location, out nodeCountList);
                // Nodes added with image indexes 1 and 2 show the folder icons, using index 2 when
                // selected. Value nodes made by getNodesAsTreeNodes keep the tree's default image
                // 0.
                pNode = treeView1.Nodes.Add("", "ProductionPerformance", 1, 2);


                try
                {
                    // Stores the root's ID in mID[0]. A null nodeList makes getNodesAsTreeNodes
                    // throw; that throw is caught and logged here, and the walk continues. Each
                    // later AddRange is wrapped the same way.
                    pNode.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[0]).ToArray());
                }
                catch (Exception exception)
                {
                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4016);
                }
                i = 1;
                if (nodeCountList != null)
                {
                    foreach (xNodeCount node1 in nodeCountList)
                    {
                        // Each top-level count is first shown as a plain "name : count" line, for
                        // example "ProductionResponse : 3". Then responses 1 to that count are
                        // requested.
                        pNode.Nodes.Add(node1.mName + " : " + node1.mValue.ToString());
                        i = 1;
                        for (; i <= node1.mValue; i++)
                        {
                            levels[1] = i;
                            mID[1] = "";
                            // getProductionResponse returns the response ID for index levels[1]. A
                            // null or empty result means no response there, so no node is added
                            // for that index.
                            mID[1] = performanceManager.getProductionResponse(mID, levels, out nodeList, out Location, out nodeCountList1);
                            if (mID[1] != null && mID[1] != "")
                            {
                                rNode = pNode.Nodes.Add("", "ProductionResponse", 1, 2);

                                try
                                {
                                    // The ID pair read from the response's own values overwrites
                                    // mID[1]. Because out writes straight into the array slot,
                                    // mID[1] is already reset to "" when getNodesAsTreeNodes
                                    // starts, even if it then throws.
                                    rNode.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[1]).ToArray());
                                }
                                catch (Exception exception)
                                {
                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4013);
                                }
                                if (nodeCountList1 != null)
                                {

                                    // Only "Any" counts are shown as a text line here. The other
                                    // counts become child nodes in the loop below.
                                    foreach (xNodeCount node in nodeCountList1)
                                    {
                                        if (node.mName == "Any")
                                            rNode.Nodes.Add(node.mName + " : " + node.mValue.ToString());
                                    }
                                }
                                if (expanded) 
                                {
                                rNode.Expand();}

                                if (nodeCountList1 != null)
                                {
                                    foreach (xNodeCount node in nodeCountList1)
                                    {
                                        // Clears the deeper ID slots before each count entry so
                                        // IDs from a previous SegmentResponse branch are not
                                        // passed into the next one.
                                        mID[2] = "";
                                        mID[3] = "";
                                        mID[4] = "";
                                        for (j = 1; j <= node.mValue; j++)
                                        {
                                            // Only SegmentResponse entries create nodes at this
                                            // level. For other names the j loop runs its count but
                                            // adds nothing.
                                            if (node.mName == "SegmentResponse")
                                            {
                                                srNode = rNode.Nodes.Add("", "SegmentResponse", 1, 2);
                                                levels[2] = j;
                                                // Depth argument 1 with levels[2] = j selects the
                                                // j-th top-level SegmentResponse of the current
                                                // ProductionResponse. With levels[1] = 2 and j = 3,
                                                // it asks for segment 3 of response 2.
                                                performanceManager.getSegmentResponse(mID, levels, 1, out nodeList, out Location, out nodeCountList2);

                                                try
                                                {
                                                    // IDs below the ProductionResponse level all go into
                                                    // mID[5]. Slots 2 to 4 keep the values cleared
                                                    // above.
                                                    srNode.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                }
                                                catch (Exception exception)
                                                {
                                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4014);
                                                }
                                                if (nodeCountList2 != null)
                                                {
                                                    foreach (xNodeCount node2 in nodeCountList2)
                                                    {
                                                        if (node2.mName == "Any") srNode.Nodes.Add(node2.mName + " : " + node2.mValue.ToString());
                                                    }
                                                }
                                                if (expanded)
                                                {
                                                    srNode.Expand();}

                                                if (nodeCountList2 != null)
                                                {
                                                    foreach (xNodeCount node2 in nodeCountList2)
                                                    {
                                                        // Each count entry in the segment response is
                                                        // handled k times. The two if blocks below are
                                                        // exclusive on the name: any name other than
                                                        // SegmentResponse becomes a section, and
                                                        // SegmentResponse nests one level deeper.
                                                        for (k = 1; k <= node2.mValue; k++)
                                                        {
                                                            if (node2.mName != "SegmentResponse")
                                                            {
                                                                pNode1 = srNode.Nodes.Add("", node2.mName, 1, 2);
                                                                // Asks for the k-th section with this name inside
                                                                // the depth-1 segment response. Its counts list the
                                                                // data children to fetch next.
                                                                performanceManager.getSegmentSection(mID, levels, 1, node2.mName, k, out nodeList, out Location, out nodeCountList3);

                                                                try
                                                                {
                                                                    pNode1.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                }
                                                                catch (Exception exception)
                                                                {
                                                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4015);
                                                                }
                                                                if (nodeCountList3 != null)
                                                                {
                                                                    foreach (xNodeCount node3 in nodeCountList3)
                                                                    {
                                                                        for (l = 1; l <= node3.mValue; l++)
                                                                        {
                                                                            pNode2 = pNode1.Nodes.Add("", node3.mName, 1, 2);
                                                                            // Each data child is found by section name and index
                                                                            // plus data name and index l. Its own counts give
                                                                            // the level-2 entries below it.
                                                                            performanceManager.getSegmentSectionData(mID, levels, 1, node2.mName, k, node3.mName, l, out nodeList, out Location, out nodeCountList4);

                                                                            try
                                                                            {
                                                                                pNode2.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                            }
                                                                            catch (Exception exception)
                                                                            {
                                                                                log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4017);
                                                                            }
                                                                            if (nodeCountList4 != null)
                                                                            {
                                                                                foreach (xNodeCount node4 in nodeCountList4)
                                                                                {
                                                                                    for (m = 1; m <= node4.mValue; m++)
                                                                                    {
                                                                                        pNode3 = pNode2.Nodes.Add("", node4.mName, 1, 2);
                                                                                        // Level-2 data is the deepest level shown.
                                                                                        // nodeCountList5 is filled but not followed, so
                                                                                        // anything further down is not displayed.
                                                                                        performanceManager.getSegmentSectionDataLevel2(mID, levels, 1, node2.mName, k, node3.mName, l, node4.mName, m, out nodeList, out Location, out nodeCountList5);

                                                                                        try
                                                                                        {
                                                                                            pNode3.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                        }
                                                                                        catch { ;}
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // A SegmentResponse nested inside a SegmentResponse.
                                                            // It is addressed at depth 2, with its 1-based
                                                            // position in levels[3].
                                                            if (node2.mName == "SegmentResponse")
                                                            {
                                                                pNode2b = srNode.Nodes.Add("", node2.mName, 1, 2);
                                                                levels[3] = k;
                                                                // This reassigns nodeCountList2 while the foreach
                                                                // above is still running over it. The foreach keeps
                                                                // enumerating the list it started with, and the
                                                                // checks below read the new list of the nested
                                                                // response.
                                                                performanceManager.getSegmentResponse(mID, levels, 2, out nodeList, out Location, out nodeCountList2);
                                                                try
                                                                {
                                                                    pNode2b.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                }
                                                                catch (Exception exception)
                                                                {
                                                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4017);
                                                                }
                                                                if (nodeCountList2 != null)
                                                                {
                                                                    foreach (xNodeCount node2b in nodeCountList2)
                                                                    {
                                                                        if (node2b.mName == "Any") pNode2b.Nodes.Add(node2b.mName + " : " + node2b.mValue.ToString());
                                                                    }
                                                                }
                                                                if (expanded) {
                                                                pNode2b.Expand();}

                                                                if (nodeCountList2 != null)
                                                                {
                                                                    foreach (xNodeCount node2b in nodeCountList2)
                                                                    {
                                                                        for (n = 1; n <= node2b.mValue; n++)
                                                                        {
                                                                            if (node2b.mName != "SegmentResponse")
                                                                            {
                                                                                pNode1 = pNode2b.Nodes.Add("", node2b.mName, 1, 2);
                                                                                // Same section, data and level-2 walk as at depth 1,
                                                                                // but with depth argument 2 so performanceManager
                                                                                // resolves names inside the nested segment response
                                                                                // selected by levels[3].
                                                                                performanceManager.getSegmentSection(mID, levels, 2, node2b.mName, n, out nodeList, out Location, out nodeCountList3);
                                                                                try
                                                                                {
                                                                                    pNode1.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                }
                                                                                catch (Exception exception)
                                                                                {
                                                                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4018);
                                                                                }
                                                                                if (nodeCountList3 != null)
                                                                                {
                                                                                    foreach (xNodeCount node3 in nodeCountList3)
                                                                                    {
                                                                                        for (l = 1; l <= node3.mValue; l++)
                                                                                        {
                                                                                            pNode2 = pNode1.Nodes.Add("", node3.mName, 1, 2);
                                                                                            performanceManager.getSegmentSectionData(mID, levels, 2, node2b.mName, n, node3.mName, l, out nodeList, out Location, out nodeCountList4);
                                                                                            try
                                                                                            {
                                                                                                pNode2.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                            }
                                                                                            catch (Exception exception)
                                                                                            {
                                                                                                log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4019);
                                                                                            }
                                                                                            if (nodeCountList4 != null)
                                                                                            {
                                                                                                foreach (xNodeCount node4 in nodeCountList4)
                                                                                                {
                                                                                                    for (m = 1; m <= node4.mValue; m++)
                                                                                                    {
                                                                                                        pNode3 = pNode2.Nodes.Add("", node4.mName, 1, 2);
                                                                                                        performanceManager.getSegmentSectionDataLevel2(mID, levels, 2, node2b.mName, n, node3.mName, l, node4.mName, m, out nodeList, out Location, out nodeCountList5);
                                                                                                        try
                                                                                                        {
                                                                                                            pNode3.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                                        }
                                                                                                        catch (Exception exception)
                                                                                                        {
                                                                                                            log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4023);
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Third and last nesting depth, with the position
                                                                            // stored in levels[4]. Again this reassigns
                                                                            // nodeCountList2 inside a foreach over the depth-2
                                                                            // list, and that loop keeps its original
                                                                            // enumeration.
                                                                            if (node2b.mName == "SegmentResponse")
                                                                            {
                                                                                pNode4 = pNode2b.Nodes.Add("", node2b.mName, 1, 2);
                                                                                levels[4] = n;
                                                                                performanceManager.getSegmentResponse(mID, levels, 3, out nodeList, out Location, out nodeCountList2);
                                                                                try
                                                                                {
                                                                                    pNode4.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                }
                                                                                catch (Exception exception)
                                                                                {
                                                                                    log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4024);
                                                                                }
                                                                                if (nodeCountList2 != null)
                                                                                {
                                                                                    foreach (xNodeCount node2c in nodeCountList2)
                                                                                    {
                                                                                        if (node2c.mName == "Any") pNode4.Nodes.Add(node2c.mName + " : " + node2c.mValue.ToString());
                                                                                    }
                                                                                }
                                                                                if (expanded) 
                                                                                pNode4.Expand();
                                                                                if (nodeCountList2 != null)
                                                                                {
                                                                                    foreach (xNodeCount node2c in nodeCountList2)
                                                                                    {
                                                                                        // At depth 3 every count entry is expanded as a
                                                                                        // section through getSegmentSection, whatever its
                                                                                        // name, including SegmentResponse. No fourth nesting
                                                                                        // level is followed.
                                                                                        for (o = 1; o <= node2c.mValue; o++)
                                                                                        {
                                                                                            pNode1 = pNode4.Nodes.Add("", node2c.mName, 1, 2);
                                                                                            performanceManager.getSegmentSection(mID, levels, 3, node2c.mName, o, out nodeList, out Location, out nodeCountList3);
                                                                                            try
                                                                                            {
                                                                                                pNode1.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                            }
                                                                                            catch(Exception exception)
                                                                                            {
                                                                                                log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4016);
                                                                                            }
                                                                                            if (nodeCountList3 != null)
                                                                                            {
                                                                                                foreach (xNodeCount node3 in nodeCountList3)
                                                                                                {
                                                                                                    for (l = 1; l <= node3.mValue; l++)
                                                                                                    {
                                                                                                        pNode2 = pNode1.Nodes.Add("", node3.mName, 1, 2);
                                                                                                        // Data and level-2 lookups here pass depth 3 and
                                                                                                        // index o, so they resolve inside the third-level
                                                                                                        // segment response.
                                                                                                        performanceManager.getSegmentSectionData(mID, levels, 3, node2c.mName, o, node3.mName, l, out nodeList, out Location, out nodeCountList4);

                                                                                                        try
                                                                                                        {
                                                                                                            pNode2.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                                        }
                                                                                                        catch (Exception exception)
                                                                                                        {
                                                                                                            log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4079);
                                                                                                        }
                                                                                                        if (nodeCountList4 != null)
                                                                                                        {
                                                                                                            foreach (xNodeCount node4 in nodeCountList4)
                                                                                                            {
                                                                                                                for (m = 1; m <= node4.mValue; m++)
                                                                                                                {
                                                                                                                    pNode3 = pNode2.Nodes.Add("", node4.mName, 1, 2);
                                                                                                                    performanceManager.getSegmentSectionDataLevel2(mID, levels, 3, node2c.mName, o, node3.mName, l, node4.mName, m, out nodeList, out Location, out nodeCountList5);

                                                                                                                    try
                                                                                                                    {
                                                                                                                        pNode3.Nodes.AddRange(getNodesAsTreeNodes(nodeList, Location, out mID[5]).ToArray());
                                                                                                                    }
                                                                                                                    catch (Exception exception)
                                                                                                                    {
                                                                                                                        log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4063);
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the root returns no counts, the root node and its own values stay in
                    // the tree, and only this error is logged.
                    log_To_Event_Viewer.Error("Failed to build Perormance tree. nodeCountList == null)", strLogRoutineName,4063 );
 

                }
                // The root is expanded last so it opens over the filled subtree. The success
                // message is shown even if inner calls logged exceptions; only the early returns
                // and the outer catch skip it.
                if (expanded) pNode.Expand();
                toolStripStatusLabel_CurrentMsg_text("Performance tree loaded successfully...");
            }
            catch (Exception exception)
            {
                // Catches anything thrown outside the per-node try blocks, such as a failing
                // performanceManager call. The nodes added so far stay in the tree.
                log_To_Event_Viewer.Exception("", strLogRoutineName, exception, 4099);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and both timers, since InitializeComponent passes it
            // to their constructors, so disposing it also stops and releases the timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceTree));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_CurrentMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip_Main.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(411, 484);
            this.treeView1.TabIndex = 0;
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "XAML_file.ico");
            this.imageList1.Images.SetKeyName(1, "Folder_Back.ico");
            this.imageList1.Images.SetKeyName(2, "folder_open.ico");
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_CurrentMsg,
            this.toolStripStatusLabel_Version});
            this.statusStrip_Main.Location = new System.Drawing.Point(0, 490);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(417, 20);
            this.statusStrip_Main.TabIndex = 1;
            this.statusStrip_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_CurrentMsg
            // 
            this.toolStripStatusLabel_CurrentMsg.Name = "toolStripStatusLabel_CurrentMsg";
            this.toolStripStatusLabel_CurrentMsg.Size = new System.Drawing.Size(26, 17);
            this.toolStripStatusLabel_CurrentMsg.Text = "Idle";
            // 
            // toolStripStatusLabel_Version
            // 
            this.toolStripStatusLabel_Version.Name = "toolStripStatusLabel_Version";
            this.toolStripStatusLabel_Version.Size = new System.Drawing.Size(46, 17);
            this.toolStripStatusLabel_Version.Text = "Version";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip_Main, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.treeView1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(417, 510);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // PerformanceTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PerformanceTree";
            this.Size = new System.Drawing.Size(417, 510);
            this.SizeChanged += new System.EventHandler(this.PerformanceTree_SizeChanged);
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        [Description("storage"), Category("Appearance")]
        public string service_Storage
        {
            // The value is only stored. Nothing reconnects or rebuilds, so a change takes effect
            // at the next buildTree while local storage is the source.
            get { return _string_Storage; }
            set
            {
                if (_string_Storage != value)
                {
                    _string_Storage = value;
                }
            }
        }

        [Description("web service name"), Category("Appearance")]
        public string service_HostName
        {
            // Host passed to setRemoteAddress at the start of each local-storage build. Changing
            // it does not reconnect by itself.
            get { return _string_WCFSrv_HostName; }
            set
            {
                if (_string_WCFSrv_HostName != value)
                {
                    _string_WCFSrv_HostName = value;
                }
            }
        }
        [Description("web service message size"), Category("Appearance")]
        public int service_msgSize
        {
            // Message size passed to openXmlFromLocalStorage on each local-storage build.
            get { return _int_service_msgSize; }
            set
            {
                if (_int_service_msgSize != value)
                {
                    _int_service_msgSize = value;
                }
            }
        }
        /// <summary>
        /// 0 = none;
        /// 1 = diagnostic,
        /// 2 = debug,
        /// 3 = test.
        /// </summary>
        [Description("Diagnostic logging. if > 0 logs additional messages info Windows Event viewer.")]
        [Category("Appearance")]
        public int int_Loglevel
        {
            // Reads and writes cglobal_Parameters.int_DiagnosticLogging instead of a field of this
            // control, so the level is held outside the instance. buildTree passes the same value
            // to ProductionPerformance.
            get { return cglobal_Parameters.int_DiagnosticLogging; }
            set
            {
                if (cglobal_Parameters.int_DiagnosticLogging != value)
                {
                    cglobal_Parameters.int_DiagnosticLogging = value;
                }
            }
        }

        /// <summary>
        /// Constructor for the PerformanceTree control
        /// </summary>
        public PerformanceTree()
        {
            
            // Must run first, because it creates the status labels and timers that the next lines
            // use.
            InitializeComponent();

            //Make sure errors are reported in Runtime
            Subscribe_To_Last_Error();
            // Uses the product name from cglobal_Parameters as the logger's source. The same name
            // is passed to ProductionPerformance in buildTree.
            log_To_Event_Viewer = new Log_To_Event_Viewer(cglobal_Parameters.string_ProductName);
            toolStripStatusLabel_Version.Text = "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Publishes the version string through cglobal_Parameters, besides showing it in the
            // status strip.
            cglobal_Parameters.string_Product_Version = "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();


            // The version is written to the event log only when Log_This_Diagnostic(1) is true.
            if (log_To_Event_Viewer.Log_This_Diagnostic(1))
                log_To_Event_Viewer.Info("Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString(), "Ini", 101);
 
        }

        /// <summary>
        /// Text form of getNodesAsTreeNodes. It builds one "name : value" line per pair and returns
        /// the last ID value through ID ("" if none). Location lines are inserted directly after
        /// the ID pair, indented with " - ". A null nodeList throws from the foreach.
        /// </summary>
        public List<string> getNodesAsStrings(List<xValuePair> nodeList, xLocation Location, out string ID)
        {

            ID = "";

            List<string> strings = new List<string>();

            foreach (xValuePair node in nodeList)
            {
                strings.Add(node.mName + " : " + node.mValue);
                if (node.mName == "ID")
                {
                    ID = node.mValue;
                    if (Location != null)
                    {
                        strings.Add("Location");
                        strings.Add(" - EquipmentID : " + Location.mEquipmentID);
                        strings.Add(" - EquipmentElementLevel : " + Location.mEquipmentElementLevel);
                    }
                }
            }
            return strings; ;
        }

        /// <summary>
        /// Turns one element's pairs into sibling tree nodes in the order given. For example, pairs
        /// ID = "R1" and Description = "x" with a Location of E1 give "ID : R1", then a Location
        /// folder node with "EquipmentID : E1" and "EquipmentElementLevel" children, then
        /// "Description : x". ID returns "R1". If several pairs are named ID, the last one wins and
        /// a Location node follows each of them.
        /// </summary>
        public List<TreeNode> getNodesAsTreeNodes(List<xValuePair> nodeList, xLocation Location, out string ID)
        {

            ID = "";

            List<TreeNode> t_nodes = new List<TreeNode>();
            TreeNode sNode = null;

            foreach (xValuePair node in nodeList)
            {
                t_nodes.Add(new TreeNode(node.mName + " : " + node.mValue));
                if (node.mName == "ID")
                {
                    ID = node.mValue;
                    if (Location != null)
                    {
                        // The Location node is added to the list before its two children are
                        // attached. Both end up in the tree together when the caller runs
                        // AddRange.
                        sNode = new TreeNode("Location", 1, 2);
                        t_nodes.Add(sNode);

                        sNode.Nodes.Add(new TreeNode("EquipmentID : " + Location.mEquipmentID));
                        sNode.Nodes.Add(new TreeNode("EquipmentElementLevel : " + Location.mEquipmentElementLevel));
                    }
                }
            }
            return t_nodes; 
        }

        public void setFileName(string newFileName)
        {
            // Selects the file source and clears the other two flags. buildTree still has to be
            // called, or the timer started, to show it.
            fileName = newFileName;
            useFile = true;
            useLocalStorage = false;
            useXMLString = false;
        }

        public void setXmlString(string newXmlString)
        {
            // Also clears fileName, so only xmlString stays in use until another set method is
            // called.
            fileName = "";
            xmlString = newXmlString;
            useFile = false;
            useLocalStorage = false;
            useXMLString = true;
        }

        public void setLocalStorage(string ID, string String_Storage, string String_address, int WebService_MsgSize)
        {

            // Logs all four parameters when Log_This_Diagnostic(1) is true, before any of them is
            // stored.
            if( log_To_Event_Viewer.Log_This_Diagnostic(1))
            log_To_Event_Viewer.Info("setLocalStorage( ID = " + ID + ", String_Storage " + String_Storage + ", String_address = " + String_address + " WebService_MsgSize = " + WebService_MsgSize,
                "setLocalStorage",1010);
            // Stores through the public properties and the mID field that buildTree reads when
            // useLocalStorage is set. No connection is made here.
            service_msgSize = WebService_MsgSize;
            service_HostName = String_address;
            mID = ID;
            service_Storage = String_Storage;


            useFile = false;
            useLocalStorage = true;
            useXMLString = false;
        }

        public void setTimerState(bool newState)
        {
            // Enabling timer1 makes buildTree(true) run at each interval. The designer default is
            // 2000 ms.
            timer1.Enabled = newState;
        }

        public bool getTimerState()
        {
            return timer1.Enabled;
        }

        public void setTimerIntervall(int mSec)
        {
            // WinForms Timer.Interval rejects values below 1 with ArgumentOutOfRangeException, so
            // mSec must be at least 1.
            timer1.Interval = mSec;
        }

        public int getTimerIntervall()
        {
            return timer1.Interval;
        }
        //Timer event for refreshing the tree on a given interval
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The WinForms timer ticks on the UI thread, so the rebuild blocks the UI while it
            // runs. Each rebuild clears the tree, which drops the selection and resets all nodes
            // to fully expanded.
            buildTree(true);
        }
        //Adjust size of user control with window
        private void PerformanceTree_SizeChanged(object sender, EventArgs e)
        {
            // Sizes the tree to the control's full outer size, including the part used by the
            // status strip row.
            treeView1.Height = this.Size.Height;
            treeView1.Width = this.Size.Width;
        }
        //Stop refreshing when user clicks tree (to be able to do cut and copy)
        private void treeView1_Click(object sender, EventArgs e)
        {
            // Pausing keeps the tree from being rebuilt under the user's selection, and timer2
            // resumes refresh after 5000 ms. Nothing is done while refresh is off.
            if (!timer1.Enabled && !timer2.Enabled) return;
            timer1.Enabled = false;
            timer2.Enabled = true;
            timer2.Interval = 5000;
        }
        // Delay restart of timer after timer has been stopped by user
        private void timer2_Tick(object sender, EventArgs e)
        {
            // This turns the refresh timer back on after a pause made by a click, then stops
            // itself so it fires only once.
            timer1.Enabled = true;
            timer2.Enabled = false;
        }
        private void toolStripStatusLabel_CurrentMsg_text(string string_Msg)
        {

            // Prefixes the message with the current date and time in the culture's short date and
            // long time formats, for example "date time: Performance tree loaded successfully...".
            toolStripStatusLabel_CurrentMsg.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ": " + string_Msg;


        }
    }
}
