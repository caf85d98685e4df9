using System;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace InTouchProxyEditor
{
	public partial class InTouchProxyEditor
	{
		#region Component Designer generated code
		/// <summary>
		/// Creates the two tab pages and their controls, binds them to the proxy's attributes and
		/// wires the handlers of the editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.generalTabPage = new ArchestraEditorFramework.aaTabPage();
			this.InTouchNodeLabel = new ArchestraEditorFramework.aaLabel();
			this.InTouchNodeTextBox = new ArchestraEditorFramework.aaTextBox();
			this.ITRuntimeNodeBrowseButton = new ArchestraEditorFramework.aaButton();
			this.InTouchNodeLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.InTouchNodeSecurityIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.InTouchApplicationLabel = new ArchestraEditorFramework.aaLabel();
			this.InTouchApplicationTextBox = new ArchestraEditorFramework.aaTextBox();
			this.ITAppFolderBrowseButton = new ArchestraEditorFramework.aaButton();
			this.InTouchApplicationLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.ITAppFolderBrowser = new ArchestraEditorFramework.FolderBrowser();
			this.connectionAlarmCheckBox = new ArchestraEditorFramework.aaCheckBox();
			this.connectionAlarmLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.connectionAlarmGroupPanel = new System.Windows.Forms.Panel();
			this.connectionAlarmPriorityLabel = new ArchestraEditorFramework.aaLabel();
			this.connectionAlarmPriorityTextBox = new ArchestraEditorFramework.aaTextBox();
			this.connectionAlarmPriorityLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.reconnectSecurityLabel = new ArchestraEditorFramework.aaLabel();
			this.reconnectSecuritySecurityIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.ScanModeLabel = new ArchestraEditorFramework.aaLabel();
			this.scanModeComboBox = new ArchestraEditorFramework.aaComboBox();
			this.itemsConfigurationTabPage = new ArchestraEditorFramework.aaTabPage();
			this.InTouchTagHeadLabel = new ArchestraEditorFramework.aaLabel();
			this.AttrListLock = new ArchestraEditorFramework.aaLockIcon();
			this.InTouchTagConfigList = new ArchestraEditorFramework.aaDynamicAttributeList();
			this.browseTagButton = new ArchestraEditorFramework.aaButton();
			this.addTagButton = new ArchestraEditorFramework.aaButton();
			this.removeTagButton = new ArchestraEditorFramework.aaButton();
			this.generalTabPage.SuspendLayout();
			this.connectionAlarmGroupPanel.SuspendLayout();
			this.itemsConfigurationTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// InTouchNodeLabel
			// 
			this.InTouchNodeLabel.Attribute = "InTouchNode";
			this.InTouchNodeLabel.Location = new System.Drawing.Point(8, 16);
			this.InTouchNodeLabel.Name = "InTouchNodeLabel";
			this.InTouchNodeLabel.Size = new System.Drawing.Size(144, 20);
			this.InTouchNodeLabel.Text = "InTouch node:";
			this.InTouchNodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InTouchNodeTextBox
			// 
			this.InTouchNodeTextBox.Attribute = "InTouchNode";
			this.InTouchNodeTextBox.Location = new System.Drawing.Point(160, 16);
			this.InTouchNodeTextBox.Name = "InTouchNodeTextBox";
			this.InTouchNodeTextBox.Size = new System.Drawing.Size(200, 21);
			this.InTouchNodeTextBox.TabIndex = 0;
			// 
			// ITRuntimeNodeBrowseButton
			// 
			this.ITRuntimeNodeBrowseButton.Location = new System.Drawing.Point(364, 16);
			this.ITRuntimeNodeBrowseButton.Name = "ITRuntimeNodeBrowseButton";
			this.ITRuntimeNodeBrowseButton.Size = new System.Drawing.Size(24, 21);
			this.ITRuntimeNodeBrowseButton.TabIndex = 1;
			this.ITRuntimeNodeBrowseButton.Text = "...";
			this.ITRuntimeNodeBrowseButton.Click += new System.EventHandler(this.ITRuntimeNodeBrowseButton_Click);
			// 
			// InTouchNodeLockIcon
			// 
			this.InTouchNodeLockIcon.Attribute = "InTouchNode";
			this.InTouchNodeLockIcon.Location = new System.Drawing.Point(392, 16);
			this.InTouchNodeLockIcon.Name = "InTouchNodeLockIcon";
			this.InTouchNodeLockIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// InTouchNodeSecurityIcon
			// 
			this.InTouchNodeSecurityIcon.Attribute = "InTouchNode";
			this.InTouchNodeSecurityIcon.Location = new System.Drawing.Point(416, 16);
			this.InTouchNodeSecurityIcon.Name = "InTouchNodeSecurityIcon";
			this.InTouchNodeSecurityIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// InTouchApplicationLabel
			// 
			this.InTouchApplicationLabel.Attribute = "InTouchApplication";
			this.InTouchApplicationLabel.Location = new System.Drawing.Point(8, 48);
			this.InTouchApplicationLabel.Name = "InTouchApplicationLabel";
			this.InTouchApplicationLabel.Size = new System.Drawing.Size(144, 20);
			this.InTouchApplicationLabel.Text = "Application folder:";
			this.InTouchApplicationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InTouchApplicationTextBox
			// 
			this.InTouchApplicationTextBox.Attribute = "InTouchApplication";
			this.InTouchApplicationTextBox.Location = new System.Drawing.Point(160, 48);
			this.InTouchApplicationTextBox.Name = "InTouchApplicationTextBox";
			this.InTouchApplicationTextBox.Size = new System.Drawing.Size(200, 21);
			this.InTouchApplicationTextBox.TabIndex = 2;
			// 
			// ITAppFolderBrowseButton
			// 
			this.ITAppFolderBrowseButton.Location = new System.Drawing.Point(364, 48);
			this.ITAppFolderBrowseButton.Name = "ITAppFolderBrowseButton";
			this.ITAppFolderBrowseButton.Size = new System.Drawing.Size(24, 21);
			this.ITAppFolderBrowseButton.TabIndex = 3;
			this.ITAppFolderBrowseButton.Text = "...";
			this.ITAppFolderBrowseButton.Click += new System.EventHandler(this.ITAppFolderBrowseButton_Click);
			// 
			// InTouchApplicationLockIcon
			// 
			this.InTouchApplicationLockIcon.Attribute = "InTouchApplication";
			this.InTouchApplicationLockIcon.Location = new System.Drawing.Point(392, 48);
			this.InTouchApplicationLockIcon.Name = "InTouchApplicationLockIcon";
			this.InTouchApplicationLockIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// connectionAlarmCheckBox
			// 
			this.connectionAlarmCheckBox.Attribute = "ConnectionAlarm";
			this.connectionAlarmCheckBox.Location = new System.Drawing.Point(8, 80);
			this.connectionAlarmCheckBox.Name = "connectionAlarmCheckBox";
			this.connectionAlarmCheckBox.Size = new System.Drawing.Size(200, 20);
			this.connectionAlarmCheckBox.TabIndex = 4;
			this.connectionAlarmCheckBox.Text = "Enable connection alarm";
			this.connectionAlarmCheckBox.CheckStateChanged += new System.EventHandler(this.connectionAlarmCheckBox_CheckStateChanged);
			// 
			// connectionAlarmLockIcon
			// 
			this.connectionAlarmLockIcon.Attribute = "ConnectionAlarm";
			this.connectionAlarmLockIcon.Location = new System.Drawing.Point(392, 80);
			this.connectionAlarmLockIcon.Name = "connectionAlarmLockIcon";
			this.connectionAlarmLockIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// connectionAlarmPriorityLabel
			// 
			this.connectionAlarmPriorityLabel.Attribute = "ConnectionAlarmPriority";
			this.connectionAlarmPriorityLabel.Location = new System.Drawing.Point(0, 4);
			this.connectionAlarmPriorityLabel.Name = "connectionAlarmPriorityLabel";
			this.connectionAlarmPriorityLabel.Size = new System.Drawing.Size(128, 20);
			this.connectionAlarmPriorityLabel.Text = "Priority:";
			this.connectionAlarmPriorityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// connectionAlarmPriorityTextBox
			// 
			this.connectionAlarmPriorityTextBox.Attribute = "ConnectionAlarmPriority";
			this.connectionAlarmPriorityTextBox.Location = new System.Drawing.Point(136, 4);
			this.connectionAlarmPriorityTextBox.Name = "connectionAlarmPriorityTextBox";
			this.connectionAlarmPriorityTextBox.Size = new System.Drawing.Size(80, 21);
			this.connectionAlarmPriorityTextBox.TabIndex = 0;
			// 
			// connectionAlarmPriorityLockIcon
			// 
			this.connectionAlarmPriorityLockIcon.Attribute = "ConnectionAlarmPriority";
			this.connectionAlarmPriorityLockIcon.Location = new System.Drawing.Point(368, 4);
			this.connectionAlarmPriorityLockIcon.Name = "connectionAlarmPriorityLockIcon";
			this.connectionAlarmPriorityLockIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// connectionAlarmGroupPanel
			// 
			this.connectionAlarmGroupPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.connectionAlarmPriorityLabel,
																									this.connectionAlarmPriorityTextBox,
																									this.connectionAlarmPriorityLockIcon});
			this.connectionAlarmGroupPanel.Enabled = false;
			this.connectionAlarmGroupPanel.Location = new System.Drawing.Point(24, 104);
			this.connectionAlarmGroupPanel.Name = "connectionAlarmGroupPanel";
			this.connectionAlarmGroupPanel.Size = new System.Drawing.Size(392, 28);
			this.connectionAlarmGroupPanel.TabIndex = 5;
			// 
			// reconnectSecurityLabel
			// 
			this.reconnectSecurityLabel.Location = new System.Drawing.Point(8, 144);
			this.reconnectSecurityLabel.Name = "reconnectSecurityLabel";
			this.reconnectSecurityLabel.Size = new System.Drawing.Size(144, 20);
			this.reconnectSecurityLabel.Text = "Reconnect:";
			this.reconnectSecurityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// reconnectSecuritySecurityIcon
			// 
			this.reconnectSecuritySecurityIcon.Location = new System.Drawing.Point(416, 144);
			this.reconnectSecuritySecurityIcon.Name = "reconnectSecuritySecurityIcon";
			this.reconnectSecuritySecurityIcon.Size = new System.Drawing.Size(20, 20);
			// 
			// ScanModeLabel
			// 
			this.ScanModeLabel.Location = new System.Drawing.Point(8, 176);
			this.ScanModeLabel.Name = "ScanModeLabel";
			this.ScanModeLabel.Size = new System.Drawing.Size(144, 20);
			this.ScanModeLabel.Text = "Scan mode:";
			this.ScanModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// scanModeComboBox
			// 
			this.scanModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.scanModeComboBox.Location = new System.Drawing.Point(160, 176);
			this.scanModeComboBox.Name = "scanModeComboBox";
			this.scanModeComboBox.Size = new System.Drawing.Size(200, 21);
			this.scanModeComboBox.TabIndex = 6;
			this.scanModeComboBox.DropDown += new System.EventHandler(this.scanModeComboBox_DropDown);
			this.scanModeComboBox.SelectedIndexChanged += new System.EventHandler(this.scanModeComboBox_SelectedIndexChanged);
			// 
			// generalTabPage
			// 
			this.generalTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.InTouchNodeLabel,
																						 this.InTouchNodeTextBox,
																						 this.ITRuntimeNodeBrowseButton,
																						 this.InTouchNodeLockIcon,
																						 this.InTouchNodeSecurityIcon,
																						 this.InTouchApplicationLabel,
																						 this.InTouchApplicationTextBox,
																						 this.ITAppFolderBrowseButton,
																						 this.InTouchApplicationLockIcon,
																						 this.connectionAlarmCheckBox,
																						 this.connectionAlarmLockIcon,
																						 this.connectionAlarmGroupPanel,
																						 this.reconnectSecurityLabel,
																						 this.reconnectSecuritySecurityIcon,
																						 this.ScanModeLabel,
																						 this.scanModeComboBox});
			this.generalTabPage.Name = "generalTabPage";
			this.generalTabPage.Text = "General";
			// 
			// InTouchTagHeadLabel
			// 
			this.InTouchTagHeadLabel.Location = new System.Drawing.Point(8, 8);
			this.InTouchTagHeadLabel.Name = "InTouchTagHeadLabel";
			this.InTouchTagHeadLabel.Size = new System.Drawing.Size(200, 20);
			this.InTouchTagHeadLabel.Text = "InTouch tags:";
			this.InTouchTagHeadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AttrListLock
			// 
			this.AttrListLock.Attribute = "ItemList";
			this.AttrListLock.Location = new System.Drawing.Point(344, 8);
			this.AttrListLock.Name = "AttrListLock";
			this.AttrListLock.Size = new System.Drawing.Size(20, 20);
			// 
			// InTouchTagConfigList
			// 
			this.InTouchTagConfigList.Attribute = "ItemList";
			this.InTouchTagConfigList.Location = new System.Drawing.Point(8, 32);
			this.InTouchTagConfigList.Name = "InTouchTagConfigList";
			this.InTouchTagConfigList.Size = new System.Drawing.Size(356, 240);
			this.InTouchTagConfigList.TabIndex = 0;
			this.InTouchTagConfigList.SelectedIndexChanged += new System.EventHandler(this.InTouchTagConfigList_SelectedIndexChanged);
			this.InTouchTagConfigList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.InTouchTagConfigList_AfterLabelEdit);
			// 
			// browseTagButton
			// 
			this.browseTagButton.Name = "browseTagButton";
			this.browseTagButton.Size = new System.Drawing.Size(24, 18);
			this.browseTagButton.Text = "...";
			this.browseTagButton.Visible = false;
			this.browseTagButton.Click += new System.EventHandler(this.browseTagButton_Click);
			this.browseTagButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.browseTagButton_MouseMove);
			this.browseTagButton.MouseLeave += new System.EventHandler(this.browseTagButton_MouseLeave);
			// 
			// addTagButton
			// 
			this.addTagButton.Location = new System.Drawing.Point(372, 32);
			this.addTagButton.Name = "addTagButton";
			this.addTagButton.Size = new System.Drawing.Size(72, 23);
			this.addTagButton.TabIndex = 1;
			this.addTagButton.Text = "Add";
			this.addTagButton.Click += new System.EventHandler(this.addTagButton_Click);
			// 
			// removeTagButton
			// 
			this.removeTagButton.Location = new System.Drawing.Point(372, 64);
			this.removeTagButton.Name = "removeTagButton";
			this.removeTagButton.Size = new System.Drawing.Size(72, 23);
			this.removeTagButton.TabIndex = 2;
			this.removeTagButton.Text = "Remove";
			this.removeTagButton.Click += new System.EventHandler(this.removeTagButton_Click);
			// 
			// itemsConfigurationTabPage
			// 
			this.itemsConfigurationTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.browseTagButton,
																									this.InTouchTagHeadLabel,
																									this.AttrListLock,
																									this.InTouchTagConfigList,
																									this.addTagButton,
																									this.removeTagButton});
			this.itemsConfigurationTabPage.Name = "itemsConfigurationTabPage";
			this.itemsConfigurationTabPage.Text = "Items Configuration";
			// 
			// InTouchProxyEditor
			// 
			this.MainTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.generalTabPage,
																						 this.itemsConfigurationTabPage});
			this.Name = "InTouchProxyEditor";
			this.Size = new System.Drawing.Size(480, 360);
			this.EditorLoaded += new System.EventHandler(this.InTouchProxyEditor_EditorLoaded);
			this.generalTabPage.ResumeLayout(false);
			this.connectionAlarmGroupPanel.ResumeLayout(false);
			this.itemsConfigurationTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
