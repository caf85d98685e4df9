using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace XMLTree
{
    /// <summary>
    /// Tree view of an XML definition, as the editor's "XML Definition" tab shows it: one tree
    /// node per element, its XML attributes (the _I, _Alias, _Array and _ID markers) as
    /// "@name = value" nodes below it and text as a quoted node. A label edit renames an element
    /// or changes an attribute ("@name = value") or a text; Insert adds a child element to the
    /// selected element and Delete removes the selected node. getXML returns the edited XML.
    /// </summary>
    public class XMLTree : UserControl
    {
        private TreeView treeView;
        private XmlDocument xDoc;
        private string sUnparsedXML = "";

        public XMLTree()
        {
            treeView = new TreeView();
            treeView.Dock = DockStyle.Fill;
            treeView.LabelEdit = true;
            treeView.HideSelection = false;
            treeView.BeforeLabelEdit += new NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
            treeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            treeView.KeyDown += new KeyEventHandler(this.treeView1_KeyDown);
            this.Controls.Add(treeView);
        }

        /// <summary>
        /// Shows the XML as a tree. Text that is not well-formed XML is shown as one node and
        /// handed back unchanged by getXML.
        /// </summary>
        public void setXML(string XMLString)
        {
            xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            sUnparsedXML = XMLString ?? "";
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            try
            {
                xDoc.LoadXml(sUnparsedXML);
                sUnparsedXML = null;
                foreach (XmlNode xNode in xDoc.ChildNodes)
                {
                    if (xNode.NodeType == XmlNodeType.Element)
                    {
                        treeView.Nodes.Add(this.makeNode(xNode));
                    }
                }
                treeView.ExpandAll();
            }
            catch (XmlException ex)
            {
                xDoc = null;
                TreeNode errNode = new TreeNode("Not well-formed XML: " + ex.Message);
                errNode.ForeColor = Color.Red;
                treeView.Nodes.Add(errNode);
            }
            treeView.EndUpdate();
        }

        /// <summary>
        /// The XML shown, with the edits made in the tree.
        /// </summary>
        public string getXML()
        {
            if (xDoc == null)
            {
                return sUnparsedXML;
            }
            return xDoc.OuterXml;
        }

        private TreeNode makeNode(XmlNode xNode)
        {
            TreeNode tNode = new TreeNode(this.nodeText(xNode));
            tNode.Tag = xNode;
            if (xNode.NodeType != XmlNodeType.Element)
            {
                return tNode;
            }
            tNode.NodeFont = new Font(treeView.Font, FontStyle.Bold);
            foreach (XmlAttribute xAttr in xNode.Attributes)
            {
                TreeNode aNode = new TreeNode(this.nodeText(xAttr));
                aNode.Tag = xAttr;
                aNode.ForeColor = Color.Blue;
                tNode.Nodes.Add(aNode);
            }
            foreach (XmlNode xChild in xNode.ChildNodes)
            {
                if (xChild.NodeType == XmlNodeType.Element || xChild.NodeType == XmlNodeType.Text || xChild.NodeType == XmlNodeType.CDATA)
                {
                    tNode.Nodes.Add(this.makeNode(xChild));
                }
            }
            return tNode;
        }

        private string nodeText(XmlNode xNode)
        {
            if (xNode is XmlAttribute)
            {
                return "@" + xNode.Name + " = " + xNode.Value;
            }
            if (xNode is XmlElement)
            {
                return xNode.Name;
            }
            return "\"" + xNode.Value + "\"";
        }

        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (!(e.Node.Tag is XmlNode))
            {
                e.CancelEdit = true;
            }
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit was left unchanged.
            if (e.Label == null)
            {
                return;
            }
            e.CancelEdit = true;
            try
            {
                this.applyLabel(e.Node, e.Label.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "XML Definition");
            }
        }

        /// <summary>
        /// Writes an edited label into the XML: a new element name, "@name = value" for an
        /// attribute, the text for a text node.
        /// </summary>
        private void applyLabel(TreeNode tNode, string sLabel)
        {
            XmlNode xNode = (XmlNode)tNode.Tag;
            if (xNode is XmlAttribute)
            {
                XmlAttribute xAttr = (XmlAttribute)xNode;
                XmlElement xOwner = xAttr.OwnerElement;
                string sName = sLabel.TrimStart('@');
                string sValue = "";
                int iEq = sName.IndexOf('=');
                if (iEq >= 0)
                {
                    sValue = sName.Substring(iEq + 1).Trim();
                    sName = sName.Substring(0, iEq).Trim();
                }
                if (sName != xAttr.Name)
                {
                    xOwner.RemoveAttributeNode(xAttr);
                    xAttr = xOwner.SetAttributeNode(XmlConvert.VerifyName(sName), "");
                }
                xAttr.Value = sValue;
                tNode.Tag = xAttr;
            }
            else if (xNode is XmlElement)
            {
                // Element names can't change: the element is rebuilt under the new name.
                XmlElement xNew = xDoc.CreateElement(XmlConvert.VerifyName(sLabel));
                while (xNode.Attributes.Count > 0)
                {
                    xNew.Attributes.Append(xNode.Attributes[0]);
                }
                while (xNode.HasChildNodes)
                {
                    xNew.AppendChild(xNode.FirstChild);
                }
                xNode.ParentNode.ReplaceChild(xNew, xNode);
                tNode.Tag = xNew;
            }
            else
            {
                xNode.Value = sLabel.Trim('"');
            }
            tNode.Text = this.nodeText((XmlNode)tNode.Tag);
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode tNode = treeView.SelectedNode;
            if (tNode == null || !(tNode.Tag is XmlNode) || tNode.IsEditing)
            {
                return;
            }
            XmlNode xNode = (XmlNode)tNode.Tag;
            if (e.KeyCode == Keys.Insert && xNode is XmlElement)
            {
                TreeNode tNew = this.makeNode(xNode.AppendChild(xDoc.CreateElement("NewNode")));
                tNode.Nodes.Add(tNew);
                treeView.SelectedNode = tNew;
                tNew.BeginEdit();
            }
            else if (e.KeyCode == Keys.Delete && xNode != xDoc.DocumentElement)
            {
                if (xNode is XmlAttribute)
                {
                    ((XmlAttribute)xNode).OwnerElement.Attributes.Remove((XmlAttribute)xNode);
                }
                else
                {
                    xNode.ParentNode.RemoveChild(xNode);
                }
                tNode.Remove();
            }
        }
    }
}
