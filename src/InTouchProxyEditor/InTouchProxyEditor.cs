/*
 * Backs the InTouch proxy editor form: each handler keeps the tag list, the scan mode choices and
 * the node and application fields in step with the data the base editor form serves through
 * GetData. Opening the scan mode drop-down reloads its choices from "_ScanModeEnum" and binds the
 * combo to the third name in "_SGAttributes". Adding a tag shows the list's add box and, when an
 * application path is set, places the browse button on the last row. That button appends the tags
 * picked in an external browser, keyed by the application path. The folder and computer browsers
 * write their picks into the application and node text boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Runtime.InteropServices;
using ArchestraEditorFramework;

namespace InTouchProxyEditor
{
	/// <summary>
	/// Custom attribute editor for an InTouchProxy object.
	/// </summary>
	/// <remarks>
	/// This class defines a custom attribute editor for a InTouchProxy object.
	/// </remarks>
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("E25971C7-A5D0-4963-A743-B62ADA9E08F6"), ProgId("Archestra.InTouchProxy.4")]
	public partial class InTouchProxyEditor : aaBaseEditorForm
	{  
		private const char DILIMITER = ',';

		#region Window and Designer generated code
		/// <summary>
		/// Constructor, does the window initialization.
		/// </summary>
		public InTouchProxyEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base form is
			// disposed on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Window and control references
		private ArchestraEditorFramework.aaTabPage generalTabPage;
		private ArchestraEditorFramework.aaLabel InTouchApplicationLabel;
		private ArchestraEditorFramework.aaTextBox InTouchApplicationTextBox;
		private ArchestraEditorFramework.aaTextBox InTouchNodeTextBox;
		private ArchestraEditorFramework.aaLabel InTouchNodeLabel;
		private ArchestraEditorFramework.aaCheckBox connectionAlarmCheckBox;
		private ArchestraEditorFramework.aaLockIcon InTouchNodeLockIcon;
		private ArchestraEditorFramework.aaLockIcon InTouchApplicationLockIcon;
		private ArchestraEditorFramework.aaTabPage itemsConfigurationTabPage;
		private System.Windows.Forms.Panel connectionAlarmGroupPanel;
		private ArchestraEditorFramework.aaLockIcon connectionAlarmPriorityLockIcon;
		private ArchestraEditorFramework.aaTextBox connectionAlarmPriorityTextBox;
		private ArchestraEditorFramework.aaLabel connectionAlarmPriorityLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon InTouchNodeSecurityIcon;
		private ArchestraEditorFramework.aaLabel ScanModeLabel;
		private ArchestraEditorFramework.aaComboBox scanModeComboBox;

		private ArchestraEditorFramework.aaDynamicAttributeList InTouchTagConfigList;
		private ArchestraEditorFramework.aaButton removeTagButton;
		private ArchestraEditorFramework.aaButton addTagButton;
		private ArchestraEditorFramework.aaLabel InTouchTagHeadLabel;
		private ArchestraEditorFramework.aaButton browseTagButton;
		private ArchestraEditorFramework.aaLabel reconnectSecurityLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon reconnectSecuritySecurityIcon;
		private ArchestraEditorFramework.aaLockIcon connectionAlarmLockIcon;
		private ArchestraEditorFramework.aaButton ITAppFolderBrowseButton;
		private ArchestraEditorFramework.FolderBrowser ITAppFolderBrowser;
		/// <summary>
		/// Set while the pointer moves over the browse tag button and cleared when it leaves;
		/// InTouchTagConfigList_AfterLabelEdit reads it so the button stays visible if label
		/// editing ends with the pointer on it.
		/// </summary>
		private bool m_bMouseOnbrowseTagButton = false;
		private ArchestraEditorFramework.aaButton ITRuntimeNodeBrowseButton;
		private ArchestraEditorFramework.aaLockIcon AttrListLock;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#endregion

		private void scanModeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Runs each time the list opens, so the choices always reflect the current data rather
		/// than a copy taken at load.
		/// </summary>
		private void scanModeComboBox_DropDown(object sender, System.EventArgs e)
		{
            string[] SGAttributeArray;
            string[] SGAttributeEnumArray;
            string scanGroupName = "";
            string sAttrList = "";

            Array sItems = this.GetData("ScanGroup", "value") as Array;
            if (sItems != null)
            {
                foreach (Object item in sItems)
                {
                    scanGroupName = item.ToString();
                    if (scanGroupName != "")
                    {
                        scanGroupName += ".";
                    }
                    break;
                }
            }

            scanGroupName = "";
            sAttrList = this.GetData(scanGroupName + "_SGAttributes", "value") as string;
			
            this.GetData(scanGroupName + "_SGAttributesEnum", "value");
            this.GetData(scanGroupName + "_SGHeaderPhraseIds", "value");
            this.GetData(scanGroupName + "_SGDictionary", "value");

            {
                Array array = this.GetData(scanGroupName + "_ScanModeEnum", "value") as Array;
                {
                    int indx;
                    // Sizes the copy as upper bound plus one and writes each element at its own
                    // index; a zero-based array of three modes has upper bound 2 and gives a
                    // three-slot array.
                    int upIndOutValue = array.GetUpperBound(0);
                    SGAttributeEnumArray = new string[upIndOutValue+1];
                    for (indx = array.GetLowerBound(0); indx <= upIndOutValue; indx++)
                    {
                        SGAttributeEnumArray[indx] = Convert.ToString(array.GetValue(indx));
                    }
                    // The modes are the drop-down's choices, and the third scan group attribute is
                    // the one the choice is written to (as in aaComboTextBox).
                    this.scanModeComboBox.Items.Clear();
                    this.scanModeComboBox.Items.AddRange(SGAttributeEnumArray);
                    // Splitting "A,B,C" gives three names, and the combo is bound to "C"; the list
                    // must hold at least three comma-separated names or the index throws. A null
                    // or empty list leaves the current binding as it is.
                    if (sAttrList != null && sAttrList.Length > 0)
                    {
                        SGAttributeArray = sAttrList.Split(new char[] { ',' });
                        this.scanModeComboBox.Attribute = SGAttributeArray[2];
                    }

                }
            }
		}
	
		private void connectionAlarmCheckBox_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Only a fully checked box enables the alarm settings; Unchecked and Indeterminate
			// both disable the panel.
			this.connectionAlarmGroupPanel.Enabled = 
				(this.connectionAlarmCheckBox.CheckState == System.Windows.Forms.CheckState.Checked);
		}

		private void addTagButton_Click(object sender, System.EventArgs e)
		{
            // The add box opens first so the row the browse button is placed against already
            // exists.
            this.InTouchTagConfigList.ShowAddBox();

			if (this.InTouchApplicationTextBox.Text != "")
			{
				// showing the Browser Button
                int X = this.InTouchTagConfigList.Bounds.X +
                        this.InTouchTagConfigList.ClientSize.Width - this.browseTagButton.Width;
                int Y = this.InTouchTagConfigList.Bounds.Y +
                        this.InTouchTagConfigList.Items[this.InTouchTagConfigList.Items.Count - 1].Bounds.Y;
				this.browseTagButton.Location = new System.Drawing.Point(X, Y);

				this.browseTagButton.Show();
			}
		}

		private void removeTagButton_Click(object sender, System.EventArgs e)
		{
            // The Remove button is disabled only when an item was actually removed and no
            // selection is left.
            if(this.InTouchTagConfigList.RemoveItem())
                if (this.InTouchTagConfigList.SelectedItems.Count == 0)
                {
                    // Make sure that the Remove button is disabled when no items are selected
                    this.removeTagButton.Enabled = false;
                }
		}

		/// <summary>
		/// Hidden first, so the button disappears whether or not the browser returns tags.
		/// </summary>
		private void browseTagButton_Click(object sender, System.EventArgs e)
		{
			// Hiding the Browser Button
			this.browseTagButton.Hide();

			// Get the tag list from the browser
			Array tagList = GetData("IExternalBrowser:InTouchTagBrowser.ITTagBrowserControl", this.InTouchApplicationTextBox.Text) as Array;
			// A null or empty result leaves the list unchanged; otherwise the tags are copied into
			// an object array for AddList.
			if (tagList != null && tagList.Length > 0)
			{
				object[] o = new object[tagList.Length];
				tagList.CopyTo(o, 0);
				// Repaints before the wait cursor so the form is not left half drawn while a long
				// list is added.
				this.Refresh();
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				this.InTouchTagConfigList.AddList(o);
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		private void InTouchTagConfigList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Update the enabling of the Remove button based on the tag list item count
			this.removeTagButton.Enabled = !ReadOnly && this.InTouchTagConfigList.SelectedItems.Count > 0;
		}

		private void browseTagButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_bMouseOnbrowseTagButton = true;
		}

		private void browseTagButton_MouseLeave(object sender, System.EventArgs e)
		{
			m_bMouseOnbrowseTagButton = false;
		}

		private void InTouchTagConfigList_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// Editing a label ends the add flow, so the button hides unless the pointer is on it,
			// which keeps a pending click usable.
			if (!m_bMouseOnbrowseTagButton)
				this.browseTagButton.Hide();
		}

		private void InTouchProxyEditor_EditorLoaded(object sender, System.EventArgs e)
		{
			// Label texts come from the form's dictionary by phrase id; Convert.ToString turns a
			// null result into an empty label.
			this.ScanModeLabel.Text = Convert.ToString(
				this.GetLocalizedText("4008",
				this.Dictionary));

            this.InTouchTagHeadLabel.Text = Convert.ToString(
                this.GetLocalizedText("4005",
                this.Dictionary));

			// Adjust the tag buttons to the state of the item list
			this.addTagButton.Enabled = !ReadOnly;
			// With no items there is nothing to remove; otherwise the first item is selected so
			// Remove has a target.
			if (this.ReadOnly || this.InTouchTagConfigList.Items.Count == 0)
			{
				this.removeTagButton.Enabled = false;
			}
			else
			{
				this.InTouchTagConfigList.SelectFirstItem();
				this.removeTagButton.Enabled = true;
			}

			// Unboxes the readonly state of the ItemList attribute, so the data must come back as
			// a boxed bool.
			this.InTouchTagConfigList.ReadOnly =
				(bool)GetData("ItemList", "valuereadonly");
		}

		private void ITAppFolderBrowseButton_Click(object sender, System.EventArgs e)
		{
			// With a node name such as "NODE1" the browser starts at "\\NODE1" and shows network
			// shares only; with no node it starts at "\" with any folder.
			if (this.InTouchNodeTextBox.Text != "")
			{
				this.ITAppFolderBrowser.InitFolder = @"\\" + this.InTouchNodeTextBox.Text;
				this.ITAppFolderBrowser.NetShareOnly = true;
			}
			else
			{
				this.ITAppFolderBrowser.InitFolder = @"\";
				this.ITAppFolderBrowser.NetShareOnly = false;
			}

			// Only an OK result writes the chosen path; a cancel leaves the application text
			// untouched.
			if (ITAppFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.InTouchApplicationTextBox.Text = ITAppFolderBrowser.DirectoryPath;
			}
		}

		private void ITRuntimeNodeBrowseButton_Click(object sender, System.EventArgs e)
		{
            aaComputerBrowserControl currentComputerBrowser = new aaComputerBrowserControl();
			string strComputer = currentComputerBrowser.GetComputer(this);
			// An empty string means no computer was chosen, so the node text is kept.
			if (strComputer != "")
				this.InTouchNodeTextBox.Text = strComputer;
		}
	}
}
