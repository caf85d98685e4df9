/*
 * Builds a Windows Forms control that lays out editable engine, scheduler, history and script
 * settings in rows. Each row has a caption label, an input, sometimes a units label, a lock icon
 * and a security classification icon, all set to the same Attribute string, such as
 * "Scheduler.ScanPeriod". The history and script rows sit inside their own group boxes, and the
 * other rows sit directly on the control. The constructor builds every child through
 * InitializeComponent. The only hand-written behaviour is the "..." button, which asks a computer
 * browser for a node name and puts the result into the historian text box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using ArchestraEditorFramework;

namespace Archestra.Editors.CustomControls
{
	public class aaViewEngineConfiguration : aaControl
	{
		#region Member Data
		// Engine Attributes
		private aaLabel schedulerStatsAvgPeriodUnitsLabel;
		private aaSecurityClassificationIcon schedulerStatsAvgPeriodSecurityClassificationIcon;
		private aaLockIcon schedulerInputQueueSizeMaxAllowedLockIcon;
		private aaTextBox schedulerInputQueueSizeMaxAllowedTextBox;
		private aaLabel schedulerInputQueueSizeMaxAllowedLabel;
		private aaLockIcon schedulerStatsAvgPeriodLockIcon;
		private aaTextBox schedulerStatsAvgPeriodTextBox;
		private aaLabel schedulerStatsAvgPeriodLabel;
		private aaSecurityClassificationIcon engineAlarmThrottleLimitSecurityClassificationIcon;
		private aaLockIcon engineAlarmThrottleLimitLockIcon;
		private aaTextBox engineAlarmThrottleLimitTextBox;
		private aaLabel engineAlarmThrottleLimitLabel;
		private aaLabel schedulerCheckpointPeriodUnitsLabel;
		private aaSecurityClassificationIcon schedulerCheckpointPeriodSecurityClassificationIcon;
		private aaLockIcon schedulerCheckpointPeriodLockIcon;
		private aaTextBox schedulerCheckpointPeriodTextBox;
		private aaLabel schedulerCheckpointPeriodLabel;
		private aaLockIcon engineAsynchScriptThreadMaxLockIcon;
		private aaTextBox engineAsynchScriptThreadMaxTextBox;
		private aaLabel engineAsynchScriptThreadMaxLabel;
		private aaSecurityClassificationIcon engineScriptExecutionTimeoutLimitSecurityClassificationIcon;
		private aaLockIcon engineScriptExecutionTimeoutLimitLockIcon;
		private aaTextBox engineScriptExecutionTimeoutLimitTextBox;
		private aaLabel engineScriptExecutionTimeoutLimitLabel;
		// History Attributes
		private aaGroupBox HistoryGroupBox;
		private aaLockGroupIcon HistoryLockGroupIcon;
		private aaLabel engineHistorianStoreFwdDeletionThresholdUnitsLabel;
		private aaLockIcon engineHistorianStoreFwdDeletionThresholdLockIcon;
		private aaTextBox engineHistorianStoreFwdDeletionThresholdTextBox;
		private aaLabel engineHistorianStoreFwdDeletionThresholdLabel;
		private aaSecurityClassificationIcon engineHistorianSecurityClassificationIcon;
		private aaLockIcon engineHistorianLockIcon;
		private aaTextBox engineHistorianTextBox;
		private aaLabel engineHistorianLabel;
		// Scheduler Attributes
		private aaLabel schedulerScanPeriodUnitsLabel;
		private aaSecurityClassificationIcon schedulerScanPeriodSecurityClassificationIcon;
		private aaLockIcon schedulerScanPeriodLockIcon;
		private aaTextBox schedulerScanPeriodTextBox;
		private aaLabel schedulerScanPeriodLabel;
		// Engine Attributes
		private aaCheckBox aaCheckBox1;
		private aaLockIcon aaLockIcon1;
		private aaCheckBox engineRestartOnFailureCheckBox;
		private aaSecurityClassificationIcon engineRestartOnFailureSecurityClassificationIcon;
		private aaLockIcon engineRestartOnFailureLockIcon;
		private aaEngineTypeComboBox engineStartupTypeComboBox;
		private aaSecurityClassificationIcon engineStartupTypeSecurityClassificationIcon;
		private aaLockIcon engineStartupTypeLockIcon;
		private aaLabel engineStartupTypeLabel;
		/// <summary>
		/// These four are units labels for script timeout (ms), alarm throttle (alarms/s), async
		/// thread count (threads) and input queue size (MB). The link comes from their Attribute
		/// values, not their names.
		/// </summary>
		private aaLabel aaLabel1;
		private aaLabel aaLabel2;
		private aaLabel aaLabel3;
		private aaLabel aaLabel4;
		private aaGroupBox aaGroupBox2;
		private aaLockGroupIcon aaLockGroupIcon2;
		private aaButton nodeBrowserButton;
		private System.ComponentModel.Container components;
		#endregion Member Data

		#region Constructor
		/// <summary>
		/// Every child field stays null until InitializeComponent runs, so any setup that touches
		/// controls must come after this call.
		/// </summary>
		public aaViewEngineConfiguration()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion Constructor

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on an explicit dispose, not during finalization,
			// while base.Dispose always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aaViewEngineConfiguration));
			this.schedulerStatsAvgPeriodUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerStatsAvgPeriodSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.schedulerInputQueueSizeMaxAllowedLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.schedulerInputQueueSizeMaxAllowedTextBox = new ArchestraEditorFramework.aaTextBox();
			this.schedulerInputQueueSizeMaxAllowedLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerStatsAvgPeriodLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.schedulerStatsAvgPeriodTextBox = new ArchestraEditorFramework.aaTextBox();
			this.schedulerStatsAvgPeriodLabel = new ArchestraEditorFramework.aaLabel();
			this.engineAlarmThrottleLimitSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineAlarmThrottleLimitLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineAlarmThrottleLimitTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineAlarmThrottleLimitLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerCheckpointPeriodUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerCheckpointPeriodSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.schedulerCheckpointPeriodLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.schedulerCheckpointPeriodTextBox = new ArchestraEditorFramework.aaTextBox();
			this.schedulerCheckpointPeriodLabel = new ArchestraEditorFramework.aaLabel();
			this.engineAsynchScriptThreadMaxLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineAsynchScriptThreadMaxTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineAsynchScriptThreadMaxLabel = new ArchestraEditorFramework.aaLabel();
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineScriptExecutionTimeoutLimitLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineScriptExecutionTimeoutLimitTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineScriptExecutionTimeoutLimitLabel = new ArchestraEditorFramework.aaLabel();
			this.HistoryGroupBox = new ArchestraEditorFramework.aaGroupBox();
			this.nodeBrowserButton = new ArchestraEditorFramework.aaButton();
			this.aaLockIcon1 = new ArchestraEditorFramework.aaLockIcon();
			this.aaCheckBox1 = new ArchestraEditorFramework.aaCheckBox();
			this.HistoryLockGroupIcon = new ArchestraEditorFramework.aaLockGroupIcon();
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianStoreFwdDeletionThresholdLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianStoreFwdDeletionThresholdTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianStoreFwdDeletionThresholdLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineHistorianLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerScanPeriodUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.schedulerScanPeriodSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.schedulerScanPeriodLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.schedulerScanPeriodTextBox = new ArchestraEditorFramework.aaTextBox();
			this.schedulerScanPeriodLabel = new ArchestraEditorFramework.aaLabel();
			this.engineRestartOnFailureCheckBox = new ArchestraEditorFramework.aaCheckBox();
			this.engineRestartOnFailureSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineRestartOnFailureLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineStartupTypeComboBox = new Archestra.Editors.CustomControls.aaEngineTypeComboBox();
			this.engineStartupTypeSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineStartupTypeLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineStartupTypeLabel = new ArchestraEditorFramework.aaLabel();
			this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel2 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel4 = new ArchestraEditorFramework.aaLabel();
			this.aaGroupBox2 = new ArchestraEditorFramework.aaGroupBox();
			this.aaLockGroupIcon2 = new ArchestraEditorFramework.aaLockGroupIcon();
			this.HistoryGroupBox.SuspendLayout();
			this.aaGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// schedulerStatsAvgPeriodUnitsLabel
			// 
			this.schedulerStatsAvgPeriodUnitsLabel.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerStatsAvgPeriodUnitsLabel.Location = new System.Drawing.Point(336, 360);
			this.schedulerStatsAvgPeriodUnitsLabel.Name = "schedulerStatsAvgPeriodUnitsLabel";
			this.schedulerStatsAvgPeriodUnitsLabel.PhraseID = "106";
			this.schedulerStatsAvgPeriodUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.schedulerStatsAvgPeriodUnitsLabel.TabIndex = 17;
			this.schedulerStatsAvgPeriodUnitsLabel.Text = "ms";
			this.schedulerStatsAvgPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerStatsAvgPeriodSecurityClassificationIcon
			// 
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerStatsAvgPeriodSecurityClassificationIcon.Image")));
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Location = new System.Drawing.Point(440, 360);
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Name = "schedulerStatsAvgPeriodSecurityClassificationIcon";
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Size = new System.Drawing.Size(16, 20);
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.TabIndex = 273;
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.TabStop = false;
			// 
			// schedulerInputQueueSizeMaxAllowedLockIcon
			// 
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.schedulerInputQueueSizeMaxAllowedLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerInputQueueSizeMaxAllowedLockIcon.Image")));
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Location = new System.Drawing.Point(416, 392);
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Name = "schedulerInputQueueSizeMaxAllowedLockIcon";
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerInputQueueSizeMaxAllowedLockIcon.TabIndex = 272;
			this.schedulerInputQueueSizeMaxAllowedLockIcon.TabStop = false;
			// 
			// schedulerInputQueueSizeMaxAllowedTextBox
			// 
			this.schedulerInputQueueSizeMaxAllowedTextBox.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.schedulerInputQueueSizeMaxAllowedTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Location = new System.Drawing.Point(240, 392);
			this.schedulerInputQueueSizeMaxAllowedTextBox.MaxLength = 0;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Name = "schedulerInputQueueSizeMaxAllowedTextBox";
			this.schedulerInputQueueSizeMaxAllowedTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerInputQueueSizeMaxAllowedTextBox.TabIndex = 19;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Text = "";
			// 
			// schedulerInputQueueSizeMaxAllowedLabel
			// 
			this.schedulerInputQueueSizeMaxAllowedLabel.AccessibleDescription = "";
			this.schedulerInputQueueSizeMaxAllowedLabel.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.schedulerInputQueueSizeMaxAllowedLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerInputQueueSizeMaxAllowedLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerInputQueueSizeMaxAllowedLabel.Location = new System.Drawing.Point(8, 392);
			this.schedulerInputQueueSizeMaxAllowedLabel.Name = "schedulerInputQueueSizeMaxAllowedLabel";
			this.schedulerInputQueueSizeMaxAllowedLabel.PhraseID = "164";
			this.schedulerInputQueueSizeMaxAllowedLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerInputQueueSizeMaxAllowedLabel.TabIndex = 18;
			this.schedulerInputQueueSizeMaxAllowedLabel.Text = "Maximum input queue size:";
			this.schedulerInputQueueSizeMaxAllowedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerStatsAvgPeriodLockIcon
			// 
			this.schedulerStatsAvgPeriodLockIcon.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerStatsAvgPeriodLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerStatsAvgPeriodLockIcon.Image")));
			this.schedulerStatsAvgPeriodLockIcon.Location = new System.Drawing.Point(416, 360);
			this.schedulerStatsAvgPeriodLockIcon.Name = "schedulerStatsAvgPeriodLockIcon";
			this.schedulerStatsAvgPeriodLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerStatsAvgPeriodLockIcon.TabIndex = 271;
			this.schedulerStatsAvgPeriodLockIcon.TabStop = false;
			// 
			// schedulerStatsAvgPeriodTextBox
			// 
			this.schedulerStatsAvgPeriodTextBox.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodTextBox.Location = new System.Drawing.Point(240, 360);
			this.schedulerStatsAvgPeriodTextBox.MaxLength = 0;
			this.schedulerStatsAvgPeriodTextBox.Name = "schedulerStatsAvgPeriodTextBox";
			this.schedulerStatsAvgPeriodTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerStatsAvgPeriodTextBox.TabIndex = 16;
			this.schedulerStatsAvgPeriodTextBox.Text = "";
			// 
			// schedulerStatsAvgPeriodLabel
			// 
			this.schedulerStatsAvgPeriodLabel.AccessibleDescription = "";
			this.schedulerStatsAvgPeriodLabel.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerStatsAvgPeriodLabel.Location = new System.Drawing.Point(8, 360);
			this.schedulerStatsAvgPeriodLabel.Name = "schedulerStatsAvgPeriodLabel";
			this.schedulerStatsAvgPeriodLabel.PhraseID = "107";
			this.schedulerStatsAvgPeriodLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerStatsAvgPeriodLabel.TabIndex = 15;
			this.schedulerStatsAvgPeriodLabel.Text = "Statistics average period:";
			this.schedulerStatsAvgPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineAlarmThrottleLimitSecurityClassificationIcon
			// 
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineAlarmThrottleLimitSecurityClassificationIcon.Image")));
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Location = new System.Drawing.Point(440, 328);
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Name = "engineAlarmThrottleLimitSecurityClassificationIcon";
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Size = new System.Drawing.Size(16, 20);
			this.engineAlarmThrottleLimitSecurityClassificationIcon.TabIndex = 270;
			this.engineAlarmThrottleLimitSecurityClassificationIcon.TabStop = false;
			// 
			// engineAlarmThrottleLimitLockIcon
			// 
			this.engineAlarmThrottleLimitLockIcon.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineAlarmThrottleLimitLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineAlarmThrottleLimitLockIcon.Image")));
			this.engineAlarmThrottleLimitLockIcon.Location = new System.Drawing.Point(416, 328);
			this.engineAlarmThrottleLimitLockIcon.Name = "engineAlarmThrottleLimitLockIcon";
			this.engineAlarmThrottleLimitLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineAlarmThrottleLimitLockIcon.TabIndex = 269;
			this.engineAlarmThrottleLimitLockIcon.TabStop = false;
			// 
			// engineAlarmThrottleLimitTextBox
			// 
			this.engineAlarmThrottleLimitTextBox.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitTextBox.Location = new System.Drawing.Point(240, 328);
			this.engineAlarmThrottleLimitTextBox.MaxLength = 0;
			this.engineAlarmThrottleLimitTextBox.Name = "engineAlarmThrottleLimitTextBox";
			this.engineAlarmThrottleLimitTextBox.Size = new System.Drawing.Size(88, 21);
			this.engineAlarmThrottleLimitTextBox.TabIndex = 13;
			this.engineAlarmThrottleLimitTextBox.Text = "";
			// 
			// engineAlarmThrottleLimitLabel
			// 
			this.engineAlarmThrottleLimitLabel.AccessibleDescription = "";
			this.engineAlarmThrottleLimitLabel.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineAlarmThrottleLimitLabel.Location = new System.Drawing.Point(8, 328);
			this.engineAlarmThrottleLimitLabel.Name = "engineAlarmThrottleLimitLabel";
			this.engineAlarmThrottleLimitLabel.PhraseID = "155";
			this.engineAlarmThrottleLimitLabel.Size = new System.Drawing.Size(200, 20);
			this.engineAlarmThrottleLimitLabel.TabIndex = 12;
			this.engineAlarmThrottleLimitLabel.Text = "Alarm throttle limit:";
			this.engineAlarmThrottleLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerCheckpointPeriodUnitsLabel
			// 
			this.schedulerCheckpointPeriodUnitsLabel.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerCheckpointPeriodUnitsLabel.Location = new System.Drawing.Point(336, 296);
			this.schedulerCheckpointPeriodUnitsLabel.Name = "schedulerCheckpointPeriodUnitsLabel";
			this.schedulerCheckpointPeriodUnitsLabel.PhraseID = "106";
			this.schedulerCheckpointPeriodUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.schedulerCheckpointPeriodUnitsLabel.TabIndex = 11;
			this.schedulerCheckpointPeriodUnitsLabel.Text = "ms";
			this.schedulerCheckpointPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerCheckpointPeriodSecurityClassificationIcon
			// 
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerCheckpointPeriodSecurityClassificationIcon.Image")));
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Location = new System.Drawing.Point(440, 296);
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Name = "schedulerCheckpointPeriodSecurityClassificationIcon";
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Size = new System.Drawing.Size(16, 20);
			this.schedulerCheckpointPeriodSecurityClassificationIcon.TabIndex = 268;
			this.schedulerCheckpointPeriodSecurityClassificationIcon.TabStop = false;
			// 
			// schedulerCheckpointPeriodLockIcon
			// 
			this.schedulerCheckpointPeriodLockIcon.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerCheckpointPeriodLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerCheckpointPeriodLockIcon.Image")));
			this.schedulerCheckpointPeriodLockIcon.Location = new System.Drawing.Point(416, 296);
			this.schedulerCheckpointPeriodLockIcon.Name = "schedulerCheckpointPeriodLockIcon";
			this.schedulerCheckpointPeriodLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerCheckpointPeriodLockIcon.TabIndex = 267;
			this.schedulerCheckpointPeriodLockIcon.TabStop = false;
			// 
			// schedulerCheckpointPeriodTextBox
			// 
			this.schedulerCheckpointPeriodTextBox.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodTextBox.Location = new System.Drawing.Point(240, 296);
			this.schedulerCheckpointPeriodTextBox.MaxLength = 0;
			this.schedulerCheckpointPeriodTextBox.Name = "schedulerCheckpointPeriodTextBox";
			this.schedulerCheckpointPeriodTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerCheckpointPeriodTextBox.TabIndex = 10;
			this.schedulerCheckpointPeriodTextBox.Text = "";
			// 
			// schedulerCheckpointPeriodLabel
			// 
			this.schedulerCheckpointPeriodLabel.AccessibleDescription = "";
			this.schedulerCheckpointPeriodLabel.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerCheckpointPeriodLabel.Location = new System.Drawing.Point(8, 296);
			this.schedulerCheckpointPeriodLabel.Name = "schedulerCheckpointPeriodLabel";
			this.schedulerCheckpointPeriodLabel.PhraseID = "191";
			this.schedulerCheckpointPeriodLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerCheckpointPeriodLabel.TabIndex = 9;
			this.schedulerCheckpointPeriodLabel.Text = "Checkpoint period:";
			this.schedulerCheckpointPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineAsynchScriptThreadMaxLockIcon
			// 
			this.engineAsynchScriptThreadMaxLockIcon.Attribute = "Engine.AsyncScriptThreadMax";
			this.engineAsynchScriptThreadMaxLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineAsynchScriptThreadMaxLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineAsynchScriptThreadMaxLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineAsynchScriptThreadMaxLockIcon.Image")));
			this.engineAsynchScriptThreadMaxLockIcon.Location = new System.Drawing.Point(408, 40);
			this.engineAsynchScriptThreadMaxLockIcon.Name = "engineAsynchScriptThreadMaxLockIcon";
			this.engineAsynchScriptThreadMaxLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineAsynchScriptThreadMaxLockIcon.TabIndex = 266;
			this.engineAsynchScriptThreadMaxLockIcon.TabStop = false;
			// 
			// engineAsynchScriptThreadMaxTextBox
			// 
			this.engineAsynchScriptThreadMaxTextBox.Attribute = "Engine.AsyncScriptThreadMax";
			this.engineAsynchScriptThreadMaxTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineAsynchScriptThreadMaxTextBox.Location = new System.Drawing.Point(232, 40);
			this.engineAsynchScriptThreadMaxTextBox.MaxLength = 0;
			this.engineAsynchScriptThreadMaxTextBox.Name = "engineAsynchScriptThreadMaxTextBox";
			this.engineAsynchScriptThreadMaxTextBox.Size = new System.Drawing.Size(88, 21);
			this.engineAsynchScriptThreadMaxTextBox.TabIndex = 10;
			this.engineAsynchScriptThreadMaxTextBox.Text = "";
			// 
			// engineAsynchScriptThreadMaxLabel
			// 
			this.engineAsynchScriptThreadMaxLabel.AccessibleDescription = "";
			this.engineAsynchScriptThreadMaxLabel.Attribute = "Engine.AsyncScriptThreadMax";
			this.engineAsynchScriptThreadMaxLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineAsynchScriptThreadMaxLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineAsynchScriptThreadMaxLabel.Location = new System.Drawing.Point(16, 40);
			this.engineAsynchScriptThreadMaxLabel.Name = "engineAsynchScriptThreadMaxLabel";
			this.engineAsynchScriptThreadMaxLabel.PhraseID = "190";
			this.engineAsynchScriptThreadMaxLabel.Size = new System.Drawing.Size(208, 20);
			this.engineAsynchScriptThreadMaxLabel.TabIndex = 9;
			this.engineAsynchScriptThreadMaxLabel.Text = "Maximum asynchronous thread count:";
			this.engineAsynchScriptThreadMaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineScriptExecutionTimeoutLimitSecurityClassificationIcon
			// 
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Attribute = "Engine.ScriptExecuteTimeout.Limit";
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Image")));
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Location = new System.Drawing.Point(432, 16);
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Name = "engineScriptExecutionTimeoutLimitSecurityClassificationIcon";
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.TabIndex = 265;
			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon.TabStop = false;
			// 
			// engineScriptExecutionTimeoutLimitLockIcon
			// 
			this.engineScriptExecutionTimeoutLimitLockIcon.Attribute = "Engine.ScriptExecuteTimeout.Limit";
			this.engineScriptExecutionTimeoutLimitLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineScriptExecutionTimeoutLimitLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineScriptExecutionTimeoutLimitLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineScriptExecutionTimeoutLimitLockIcon.Image")));
			this.engineScriptExecutionTimeoutLimitLockIcon.Location = new System.Drawing.Point(408, 16);
			this.engineScriptExecutionTimeoutLimitLockIcon.Name = "engineScriptExecutionTimeoutLimitLockIcon";
			this.engineScriptExecutionTimeoutLimitLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineScriptExecutionTimeoutLimitLockIcon.TabIndex = 264;
			this.engineScriptExecutionTimeoutLimitLockIcon.TabStop = false;
			// 
			// engineScriptExecutionTimeoutLimitTextBox
			// 
			this.engineScriptExecutionTimeoutLimitTextBox.Attribute = "Engine.ScriptExecuteTimeout.Limit";
			this.engineScriptExecutionTimeoutLimitTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineScriptExecutionTimeoutLimitTextBox.Location = new System.Drawing.Point(232, 16);
			this.engineScriptExecutionTimeoutLimitTextBox.MaxLength = 0;
			this.engineScriptExecutionTimeoutLimitTextBox.Name = "engineScriptExecutionTimeoutLimitTextBox";
			this.engineScriptExecutionTimeoutLimitTextBox.Size = new System.Drawing.Size(88, 21);
			this.engineScriptExecutionTimeoutLimitTextBox.TabIndex = 1;
			this.engineScriptExecutionTimeoutLimitTextBox.Text = "";
			// 
			// engineScriptExecutionTimeoutLimitLabel
			// 
			this.engineScriptExecutionTimeoutLimitLabel.AccessibleDescription = "";
			this.engineScriptExecutionTimeoutLimitLabel.Attribute = "Engine.ScriptExecuteTimeout.Limit";
			this.engineScriptExecutionTimeoutLimitLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineScriptExecutionTimeoutLimitLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineScriptExecutionTimeoutLimitLabel.Location = new System.Drawing.Point(16, 16);
			this.engineScriptExecutionTimeoutLimitLabel.Name = "engineScriptExecutionTimeoutLimitLabel";
			this.engineScriptExecutionTimeoutLimitLabel.PhraseID = "159";
			this.engineScriptExecutionTimeoutLimitLabel.Size = new System.Drawing.Size(200, 20);
			this.engineScriptExecutionTimeoutLimitLabel.TabIndex = 0;
			this.engineScriptExecutionTimeoutLimitLabel.Text = "Maximum time for scripts to execute:";
			this.engineScriptExecutionTimeoutLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HistoryGroupBox
			// 
			this.HistoryGroupBox.Attribute = null;
			this.HistoryGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.HistoryGroupBox.Controls.Add(this.nodeBrowserButton);
			this.HistoryGroupBox.Controls.Add(this.aaLockIcon1);
			this.HistoryGroupBox.Controls.Add(this.aaCheckBox1);
			this.HistoryGroupBox.Controls.Add(this.HistoryLockGroupIcon);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianStoreFwdDeletionThresholdUnitsLabel);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianStoreFwdDeletionThresholdLockIcon);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianStoreFwdDeletionThresholdTextBox);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianStoreFwdDeletionThresholdLabel);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianSecurityClassificationIcon);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianLockIcon);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianTextBox);
			this.HistoryGroupBox.Controls.Add(this.engineHistorianLabel);
			this.HistoryGroupBox.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.HistoryGroupBox.Location = new System.Drawing.Point(8, 104);
			this.HistoryGroupBox.Name = "HistoryGroupBox";
			this.HistoryGroupBox.PhraseID = "165";
			this.HistoryGroupBox.Size = new System.Drawing.Size(496, 104);
			this.HistoryGroupBox.TabIndex = 7;
			this.HistoryGroupBox.TabStop = false;
			this.HistoryGroupBox.Text = "History";
			// 
			// nodeBrowserButton
			// 
			this.nodeBrowserButton.Attribute = "Engine.Historian.Connection";
			this.nodeBrowserButton.BackColor = System.Drawing.SystemColors.Control;
			this.nodeBrowserButton.Dictionary = null;
			this.nodeBrowserButton.Location = new System.Drawing.Point(376, 40);
			this.nodeBrowserButton.Name = "nodeBrowserButton";
			this.nodeBrowserButton.PhraseID = null;
			this.nodeBrowserButton.Size = new System.Drawing.Size(24, 21);
			this.nodeBrowserButton.TabIndex = 3;
			this.nodeBrowserButton.Text = "...";
			this.nodeBrowserButton.Click += new System.EventHandler(this.nodeBrowserButton_Click);
			// 
			// aaLockIcon1
			// 
			this.aaLockIcon1.Attribute = "Engine.Historian.Enabled";
			this.aaLockIcon1.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon1.Image")));
			this.aaLockIcon1.Location = new System.Drawing.Point(408, 16);
			this.aaLockIcon1.Name = "aaLockIcon1";
			this.aaLockIcon1.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon1.TabIndex = 127;
			this.aaLockIcon1.TabStop = false;
			// 
			// aaCheckBox1
			// 
			this.aaCheckBox1.Attribute = "Engine.Historian.Enabled";
			this.aaCheckBox1.BackColor = System.Drawing.Color.Transparent;
			this.aaCheckBox1.Dictionary = null;
			this.aaCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aaCheckBox1.Location = new System.Drawing.Point(8, 16);
			this.aaCheckBox1.Name = "aaCheckBox1";
			this.aaCheckBox1.PhraseID = null;
			this.aaCheckBox1.Size = new System.Drawing.Size(160, 20);
			this.aaCheckBox1.TabIndex = 0;
			this.aaCheckBox1.Text = "Enable storage to historian";
			// 
			// HistoryLockGroupIcon
			// 
			this.HistoryLockGroupIcon.BackColor = System.Drawing.Color.Transparent;
			this.HistoryLockGroupIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.HistoryLockGroupIcon.Image = ((System.Drawing.Image)(resources.GetObject("HistoryLockGroupIcon.Image")));
			this.HistoryLockGroupIcon.Location = new System.Drawing.Point(43, -3);
			this.HistoryLockGroupIcon.Name = "HistoryLockGroupIcon";
			this.HistoryLockGroupIcon.Size = new System.Drawing.Size(20, 20);
			this.HistoryLockGroupIcon.TabIndex = 125;
			this.HistoryLockGroupIcon.TabStop = false;
			// 
			// engineHistorianStoreFwdDeletionThresholdUnitsLabel
			// 
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Attribute = "Engine.Historian.StoreFwdDeletionThreshold";
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Location = new System.Drawing.Point(376, 72);
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Name = "engineHistorianStoreFwdDeletionThresholdUnitsLabel";
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.PhraseID = "104";
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.TabIndex = 8;
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.Text = "MB";
			this.engineHistorianStoreFwdDeletionThresholdUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianStoreFwdDeletionThresholdLockIcon
			// 
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Attribute = "Engine.Historian.StoreFwdDeletionThreshold";
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianStoreFwdDeletionThresholdLockIcon.Image")));
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Location = new System.Drawing.Point(408, 72);
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Name = "engineHistorianStoreFwdDeletionThresholdLockIcon";
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.TabIndex = 123;
			this.engineHistorianStoreFwdDeletionThresholdLockIcon.TabStop = false;
			// 
			// engineHistorianStoreFwdDeletionThresholdTextBox
			// 
			this.engineHistorianStoreFwdDeletionThresholdTextBox.Attribute = "Engine.Historian.StoreFwdDeletionThreshold";
			this.engineHistorianStoreFwdDeletionThresholdTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreFwdDeletionThresholdTextBox.Location = new System.Drawing.Point(232, 72);
			this.engineHistorianStoreFwdDeletionThresholdTextBox.MaxLength = 0;
			this.engineHistorianStoreFwdDeletionThresholdTextBox.Name = "engineHistorianStoreFwdDeletionThresholdTextBox";
			this.engineHistorianStoreFwdDeletionThresholdTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianStoreFwdDeletionThresholdTextBox.TabIndex = 7;
			this.engineHistorianStoreFwdDeletionThresholdTextBox.Text = "";
			// 
			// engineHistorianStoreFwdDeletionThresholdLabel
			// 
			this.engineHistorianStoreFwdDeletionThresholdLabel.AccessibleDescription = "";
			this.engineHistorianStoreFwdDeletionThresholdLabel.Attribute = "Engine.Historian.StoreFwdDeletionThreshold";
			this.engineHistorianStoreFwdDeletionThresholdLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreFwdDeletionThresholdLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreFwdDeletionThresholdLabel.Location = new System.Drawing.Point(24, 72);
			this.engineHistorianStoreFwdDeletionThresholdLabel.Name = "engineHistorianStoreFwdDeletionThresholdLabel";
			this.engineHistorianStoreFwdDeletionThresholdLabel.PhraseID = "185";
			this.engineHistorianStoreFwdDeletionThresholdLabel.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianStoreFwdDeletionThresholdLabel.TabIndex = 6;
			this.engineHistorianStoreFwdDeletionThresholdLabel.Text = "Store forward deletion threshold:";
			this.engineHistorianStoreFwdDeletionThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianSecurityClassificationIcon
			// 
			this.engineHistorianSecurityClassificationIcon.Attribute = "Engine.Historian.Connection";
			this.engineHistorianSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianSecurityClassificationIcon.Image")));
			this.engineHistorianSecurityClassificationIcon.Location = new System.Drawing.Point(432, 40);
			this.engineHistorianSecurityClassificationIcon.Name = "engineHistorianSecurityClassificationIcon";
			this.engineHistorianSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianSecurityClassificationIcon.TabIndex = 117;
			this.engineHistorianSecurityClassificationIcon.TabStop = false;
			// 
			// engineHistorianLockIcon
			// 
			this.engineHistorianLockIcon.Attribute = "Engine.Historian.Connection";
			this.engineHistorianLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianLockIcon.Image")));
			this.engineHistorianLockIcon.Location = new System.Drawing.Point(408, 40);
			this.engineHistorianLockIcon.Name = "engineHistorianLockIcon";
			this.engineHistorianLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianLockIcon.TabIndex = 116;
			this.engineHistorianLockIcon.TabStop = false;
			// 
			// engineHistorianTextBox
			// 
			this.engineHistorianTextBox.Attribute = "Engine.Historian.Connection";
			this.engineHistorianTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianTextBox.Location = new System.Drawing.Point(232, 40);
			this.engineHistorianTextBox.MaxLength = 0;
			this.engineHistorianTextBox.Name = "engineHistorianTextBox";
			this.engineHistorianTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianTextBox.TabIndex = 2;
			this.engineHistorianTextBox.Text = "";
			// 
			// engineHistorianLabel
			// 
			this.engineHistorianLabel.AccessibleDescription = "";
			this.engineHistorianLabel.Attribute = "Engine.Historian.Connection";
			this.engineHistorianLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianLabel.Location = new System.Drawing.Point(24, 40);
			this.engineHistorianLabel.Name = "engineHistorianLabel";
			this.engineHistorianLabel.PhraseID = "182";
			this.engineHistorianLabel.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianLabel.TabIndex = 1;
			this.engineHistorianLabel.Text = "Historian:";
			this.engineHistorianLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerScanPeriodUnitsLabel
			// 
			this.schedulerScanPeriodUnitsLabel.Attribute = "Scheduler.ScanPeriod";
			this.schedulerScanPeriodUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerScanPeriodUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerScanPeriodUnitsLabel.Location = new System.Drawing.Point(232, 72);
			this.schedulerScanPeriodUnitsLabel.Name = "schedulerScanPeriodUnitsLabel";
			this.schedulerScanPeriodUnitsLabel.PhraseID = "106";
			this.schedulerScanPeriodUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.schedulerScanPeriodUnitsLabel.TabIndex = 5;
			this.schedulerScanPeriodUnitsLabel.Text = "ms";
			this.schedulerScanPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerScanPeriodSecurityClassificationIcon
			// 
			this.schedulerScanPeriodSecurityClassificationIcon.Attribute = "Scheduler.ScanPeriod";
			this.schedulerScanPeriodSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerScanPeriodSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerScanPeriodSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerScanPeriodSecurityClassificationIcon.Image")));
			this.schedulerScanPeriodSecurityClassificationIcon.Location = new System.Drawing.Point(304, 72);
			this.schedulerScanPeriodSecurityClassificationIcon.Name = "schedulerScanPeriodSecurityClassificationIcon";
			this.schedulerScanPeriodSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.schedulerScanPeriodSecurityClassificationIcon.TabIndex = 259;
			this.schedulerScanPeriodSecurityClassificationIcon.TabStop = false;
			// 
			// schedulerScanPeriodLockIcon
			// 
			this.schedulerScanPeriodLockIcon.Attribute = "Scheduler.ScanPeriod";
			this.schedulerScanPeriodLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerScanPeriodLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerScanPeriodLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerScanPeriodLockIcon.Image")));
			this.schedulerScanPeriodLockIcon.Location = new System.Drawing.Point(280, 72);
			this.schedulerScanPeriodLockIcon.Name = "schedulerScanPeriodLockIcon";
			this.schedulerScanPeriodLockIcon.Size = new System.Drawing.Size(20, 20);
			this.schedulerScanPeriodLockIcon.TabIndex = 258;
			this.schedulerScanPeriodLockIcon.TabStop = false;
			// 
			// schedulerScanPeriodTextBox
			// 
			this.schedulerScanPeriodTextBox.Attribute = "Scheduler.ScanPeriod";
			this.schedulerScanPeriodTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerScanPeriodTextBox.Location = new System.Drawing.Point(128, 72);
			this.schedulerScanPeriodTextBox.MaxLength = 0;
			this.schedulerScanPeriodTextBox.Name = "schedulerScanPeriodTextBox";
			this.schedulerScanPeriodTextBox.Size = new System.Drawing.Size(96, 21);
			this.schedulerScanPeriodTextBox.TabIndex = 4;
			this.schedulerScanPeriodTextBox.Text = "";
			// 
			// schedulerScanPeriodLabel
			// 
			this.schedulerScanPeriodLabel.Attribute = "Scheduler.ScanPeriod";
			this.schedulerScanPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerScanPeriodLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerScanPeriodLabel.Location = new System.Drawing.Point(8, 72);
			this.schedulerScanPeriodLabel.Name = "schedulerScanPeriodLabel";
			this.schedulerScanPeriodLabel.PhraseID = "163";
			this.schedulerScanPeriodLabel.Size = new System.Drawing.Size(100, 20);
			this.schedulerScanPeriodLabel.TabIndex = 3;
			this.schedulerScanPeriodLabel.Text = "Scan period:";
			this.schedulerScanPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineRestartOnFailureCheckBox
			// 
			this.engineRestartOnFailureCheckBox.Attribute = "Engine.RestartOnFailure";
			this.engineRestartOnFailureCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.engineRestartOnFailureCheckBox.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineRestartOnFailureCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.engineRestartOnFailureCheckBox.Location = new System.Drawing.Point(8, 40);
			this.engineRestartOnFailureCheckBox.Name = "engineRestartOnFailureCheckBox";
			this.engineRestartOnFailureCheckBox.PhraseID = "157";
			this.engineRestartOnFailureCheckBox.Size = new System.Drawing.Size(232, 20);
			this.engineRestartOnFailureCheckBox.TabIndex = 2;
			this.engineRestartOnFailureCheckBox.Text = "Restart the engine when it fails";
			// 
			// engineRestartOnFailureSecurityClassificationIcon
			// 
			this.engineRestartOnFailureSecurityClassificationIcon.Attribute = "Engine.RestartOnFailure";
			this.engineRestartOnFailureSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineRestartOnFailureSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineRestartOnFailureSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineRestartOnFailureSecurityClassificationIcon.Image")));
			this.engineRestartOnFailureSecurityClassificationIcon.Location = new System.Drawing.Point(304, 40);
			this.engineRestartOnFailureSecurityClassificationIcon.Name = "engineRestartOnFailureSecurityClassificationIcon";
			this.engineRestartOnFailureSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineRestartOnFailureSecurityClassificationIcon.TabIndex = 282;
			this.engineRestartOnFailureSecurityClassificationIcon.TabStop = false;
			// 
			// engineRestartOnFailureLockIcon
			// 
			this.engineRestartOnFailureLockIcon.Attribute = "Engine.RestartOnFailure";
			this.engineRestartOnFailureLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineRestartOnFailureLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineRestartOnFailureLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineRestartOnFailureLockIcon.Image")));
			this.engineRestartOnFailureLockIcon.Location = new System.Drawing.Point(280, 40);
			this.engineRestartOnFailureLockIcon.Name = "engineRestartOnFailureLockIcon";
			this.engineRestartOnFailureLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineRestartOnFailureLockIcon.TabIndex = 281;
			this.engineRestartOnFailureLockIcon.TabStop = false;
			// 
			// engineStartupTypeComboBox
			// 
			this.engineStartupTypeComboBox.Attribute = "Engine.StartupType";
			this.engineStartupTypeComboBox.BackColor = System.Drawing.Color.Transparent;
			this.engineStartupTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.engineStartupTypeComboBox.Location = new System.Drawing.Point(128, 8);
			this.engineStartupTypeComboBox.Name = "engineStartupTypeComboBox";
			this.engineStartupTypeComboBox.Size = new System.Drawing.Size(100, 21);
			this.engineStartupTypeComboBox.TabIndex = 1;
			// 
			// engineStartupTypeSecurityClassificationIcon
			// 
			this.engineStartupTypeSecurityClassificationIcon.Attribute = "Engine.StartupType";
			this.engineStartupTypeSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineStartupTypeSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineStartupTypeSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineStartupTypeSecurityClassificationIcon.Image")));
			this.engineStartupTypeSecurityClassificationIcon.Location = new System.Drawing.Point(304, 8);
			this.engineStartupTypeSecurityClassificationIcon.Name = "engineStartupTypeSecurityClassificationIcon";
			this.engineStartupTypeSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineStartupTypeSecurityClassificationIcon.TabIndex = 280;
			this.engineStartupTypeSecurityClassificationIcon.TabStop = false;
			// 
			// engineStartupTypeLockIcon
			// 
			this.engineStartupTypeLockIcon.Attribute = "Engine.StartupType";
			this.engineStartupTypeLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineStartupTypeLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineStartupTypeLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineStartupTypeLockIcon.Image")));
			this.engineStartupTypeLockIcon.Location = new System.Drawing.Point(280, 8);
			this.engineStartupTypeLockIcon.Name = "engineStartupTypeLockIcon";
			this.engineStartupTypeLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineStartupTypeLockIcon.TabIndex = 279;
			this.engineStartupTypeLockIcon.TabStop = false;
			// 
			// engineStartupTypeLabel
			// 
			this.engineStartupTypeLabel.Attribute = "Engine.StartupType";
			this.engineStartupTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineStartupTypeLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineStartupTypeLabel.Location = new System.Drawing.Point(8, 8);
			this.engineStartupTypeLabel.Name = "engineStartupTypeLabel";
			this.engineStartupTypeLabel.PhraseID = "156";
			this.engineStartupTypeLabel.Size = new System.Drawing.Size(112, 20);
			this.engineStartupTypeLabel.TabIndex = 0;
			this.engineStartupTypeLabel.Text = "Engine startup type:";
			this.engineStartupTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaLabel1
			// 
			this.aaLabel1.Attribute = "Engine.ScriptExecuteTimeout.Limit";
			this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel1.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaLabel1.Location = new System.Drawing.Point(328, 16);
			this.aaLabel1.Name = "aaLabel1";
			this.aaLabel1.PhraseID = "106";
			this.aaLabel1.Size = new System.Drawing.Size(24, 20);
			this.aaLabel1.TabIndex = 2;
			this.aaLabel1.Text = "ms";
			this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaLabel2
			// 
			this.aaLabel2.Attribute = "Engine.AlarmThrottleLimit";
			this.aaLabel2.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel2.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaLabel2.Location = new System.Drawing.Point(336, 328);
			this.aaLabel2.Name = "aaLabel2";
			this.aaLabel2.PhraseID = "193";
			this.aaLabel2.Size = new System.Drawing.Size(48, 20);
			this.aaLabel2.TabIndex = 14;
			this.aaLabel2.Text = "alarms/s";
			this.aaLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaLabel3
			// 
			this.aaLabel3.Attribute = "Engine.AsyncScriptThreadMax";
			this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel3.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaLabel3.Location = new System.Drawing.Point(328, 40);
			this.aaLabel3.Name = "aaLabel3";
			this.aaLabel3.PhraseID = "192";
			this.aaLabel3.Size = new System.Drawing.Size(48, 20);
			this.aaLabel3.TabIndex = 11;
			this.aaLabel3.Text = "threads";
			this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaLabel4
			// 
			this.aaLabel4.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.aaLabel4.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel4.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaLabel4.Location = new System.Drawing.Point(336, 392);
			this.aaLabel4.Name = "aaLabel4";
			this.aaLabel4.PhraseID = "104";
			this.aaLabel4.Size = new System.Drawing.Size(24, 20);
			this.aaLabel4.TabIndex = 20;
			this.aaLabel4.Text = "MB";
			this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaGroupBox2
			// 
			this.aaGroupBox2.Attribute = null;
			this.aaGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.aaGroupBox2.Controls.Add(this.aaLockGroupIcon2);
			this.aaGroupBox2.Controls.Add(this.aaLabel1);
			this.aaGroupBox2.Controls.Add(this.engineAsynchScriptThreadMaxLockIcon);
			this.aaGroupBox2.Controls.Add(this.engineAsynchScriptThreadMaxTextBox);
			this.aaGroupBox2.Controls.Add(this.aaLabel3);
			this.aaGroupBox2.Controls.Add(this.engineScriptExecutionTimeoutLimitLabel);
			this.aaGroupBox2.Controls.Add(this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon);
			this.aaGroupBox2.Controls.Add(this.engineScriptExecutionTimeoutLimitLockIcon);
			this.aaGroupBox2.Controls.Add(this.engineAsynchScriptThreadMaxLabel);
			this.aaGroupBox2.Controls.Add(this.engineScriptExecutionTimeoutLimitTextBox);
			this.aaGroupBox2.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaGroupBox2.Location = new System.Drawing.Point(8, 216);
			this.aaGroupBox2.Name = "aaGroupBox2";
			this.aaGroupBox2.PhraseID = "158";
			this.aaGroupBox2.Size = new System.Drawing.Size(496, 72);
			this.aaGroupBox2.TabIndex = 8;
			this.aaGroupBox2.TabStop = false;
			this.aaGroupBox2.Text = "Scripts";
			// 
			// aaLockGroupIcon2
			// 
			this.aaLockGroupIcon2.BackColor = System.Drawing.Color.Transparent;
			this.aaLockGroupIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockGroupIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaLockGroupIcon2.Image")));
			this.aaLockGroupIcon2.Location = new System.Drawing.Point(43, -3);
			this.aaLockGroupIcon2.Name = "aaLockGroupIcon2";
			this.aaLockGroupIcon2.Size = new System.Drawing.Size(20, 20);
			this.aaLockGroupIcon2.TabIndex = 125;
			this.aaLockGroupIcon2.TabStop = false;
			// 
			// aaViewEngineConfiguration
			// 
			this.Controls.Add(this.aaGroupBox2);
			this.Controls.Add(this.aaLabel4);
			this.Controls.Add(this.aaLabel2);
			this.Controls.Add(this.engineRestartOnFailureCheckBox);
			this.Controls.Add(this.engineRestartOnFailureSecurityClassificationIcon);
			this.Controls.Add(this.engineRestartOnFailureLockIcon);
			this.Controls.Add(this.engineStartupTypeComboBox);
			this.Controls.Add(this.engineStartupTypeSecurityClassificationIcon);
			this.Controls.Add(this.engineStartupTypeLockIcon);
			this.Controls.Add(this.engineStartupTypeLabel);
			this.Controls.Add(this.schedulerStatsAvgPeriodUnitsLabel);
			this.Controls.Add(this.schedulerStatsAvgPeriodSecurityClassificationIcon);
			this.Controls.Add(this.schedulerInputQueueSizeMaxAllowedLockIcon);
			this.Controls.Add(this.schedulerInputQueueSizeMaxAllowedTextBox);
			this.Controls.Add(this.schedulerInputQueueSizeMaxAllowedLabel);
			this.Controls.Add(this.schedulerStatsAvgPeriodLockIcon);
			this.Controls.Add(this.schedulerStatsAvgPeriodTextBox);
			this.Controls.Add(this.schedulerStatsAvgPeriodLabel);
			this.Controls.Add(this.engineAlarmThrottleLimitSecurityClassificationIcon);
			this.Controls.Add(this.engineAlarmThrottleLimitLockIcon);
			this.Controls.Add(this.engineAlarmThrottleLimitTextBox);
			this.Controls.Add(this.engineAlarmThrottleLimitLabel);
			this.Controls.Add(this.schedulerCheckpointPeriodUnitsLabel);
			this.Controls.Add(this.schedulerCheckpointPeriodSecurityClassificationIcon);
			this.Controls.Add(this.schedulerCheckpointPeriodLockIcon);
			this.Controls.Add(this.schedulerCheckpointPeriodTextBox);
			this.Controls.Add(this.schedulerCheckpointPeriodLabel);
			this.Controls.Add(this.HistoryGroupBox);
			this.Controls.Add(this.schedulerScanPeriodUnitsLabel);
			this.Controls.Add(this.schedulerScanPeriodSecurityClassificationIcon);
			this.Controls.Add(this.schedulerScanPeriodLockIcon);
			this.Controls.Add(this.schedulerScanPeriodTextBox);
			this.Controls.Add(this.schedulerScanPeriodLabel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "aaViewEngineConfiguration";
			this.Size = new System.Drawing.Size(504, 512);
			this.HistoryGroupBox.ResumeLayout(false);
			this.aaGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Event Handlers

		/// <summary>
		/// InitializeComponent attaches this handler to nodeBrowserButton.Click. The button and
		/// engineHistorianTextBox share the "Engine.Historian.Connection" attribute.
		/// </summary>
		private void nodeBrowserButton_Click(object sender, EventArgs e)
		{
			/******************/

			/* Browse and set */

			/******************/
			aaComputerBrowserControl browser = new aaComputerBrowserControl() ;
			// The m_ParentForm field is inherited from aaControl and is passed straight to
			// GetComputer.
			string node = browser.GetComputer(this.m_ParentForm) ;

			// An empty result leaves the current historian text as it was. For example, if ""
			// comes back, nothing is written.
			if (node != "")
			{
				this.engineHistorianTextBox.Text = node ;
			}

		}
		#endregion Event Handlers
	}
}
