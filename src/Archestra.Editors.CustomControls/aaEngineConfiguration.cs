/*
 * Builds the engine configuration editor page: startup and restart options, scan period, a History
 * group, a Scripts group and a misc settings panel. Each setting row binds a label, input, lock
 * icon and classification icon through one shared Attribute string. The constructor that takes a
 * flag stores it before InitializeComponent runs, because that designer code reads it to enable or
 * hide the late data section. AdjustPanels then runs once and, when the section is hidden, closes
 * the gap it leaves. The only runtime logic is the node browser button and the late data checkbox,
 * which gates the idle duration and process interval rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ArchestraEditorFramework;

namespace Archestra.Editors.CustomControls
{
	public class aaEngineConfiguration : aaControl
	{
		#region New Controls for Alarm Throttle Limit
		/// <summary>
		/// Rows from here on follow one pattern: a label, a text box, a lock icon, a classification
		/// icon and sometimes a units label, all carrying the same Attribute string.
		/// </summary>
		private ArchestraEditorFramework.aaLabel schedulerStatsAvgPeriodUnitsLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon schedulerStatsAvgPeriodSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon schedulerInputQueueSizeMaxAllowedLockIcon;
		private ArchestraEditorFramework.aaTextBox schedulerInputQueueSizeMaxAllowedTextBox;
		private ArchestraEditorFramework.aaLabel schedulerInputQueueSizeMaxAllowedLabel;
		private ArchestraEditorFramework.aaLockIcon schedulerStatsAvgPeriodLockIcon;
		private ArchestraEditorFramework.aaTextBox schedulerStatsAvgPeriodTextBox;
		private ArchestraEditorFramework.aaLabel schedulerStatsAvgPeriodLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon engineAlarmThrottleLimitSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon engineAlarmThrottleLimitLockIcon;
		private ArchestraEditorFramework.aaTextBox engineAlarmThrottleLimitTextBox;
		private ArchestraEditorFramework.aaLabel engineAlarmThrottleLimitLabel;
		#endregion
		#region New Controls for scripts section
		private ArchestraEditorFramework.aaLabel schedulerCheckpointPeriodUnitsLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon schedulerCheckpointPeriodSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon schedulerCheckpointPeriodLockIcon;
		private ArchestraEditorFramework.aaTextBox schedulerCheckpointPeriodTextBox;
		private ArchestraEditorFramework.aaLabel schedulerCheckpointPeriodLabel;
		private ArchestraEditorFramework.aaLockIcon engineAsynchScriptThreadMaxLockIcon;
		private ArchestraEditorFramework.aaTextBox engineAsynchScriptThreadMaxTextBox;
		private ArchestraEditorFramework.aaLabel engineAsynchScriptThreadMaxLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon engineScriptExecutionTimeoutLimitSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon engineScriptExecutionTimeoutLimitLockIcon;
		private ArchestraEditorFramework.aaTextBox engineScriptExecutionTimeoutLimitTextBox;
		private ArchestraEditorFramework.aaLabel engineScriptExecutionTimeoutLimitLabel;
		#endregion
		#region New Controls for History Section
		/// <summary>
		/// Placed at y 104 and 352 high, which is exactly enough to contain the late data panel at
		/// y 260 plus its 92 pixels (260 + 92 = 352).
		/// </summary>
		private ArchestraEditorFramework.aaGroupBox HistoryGroupBox;
		private ArchestraEditorFramework.aaLockGroupIcon HistoryLockGroupIcon;
		private ArchestraEditorFramework.aaSecurityClassificationIcon engineHistorianSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon engineHistorianLockIcon;
		private ArchestraEditorFramework.aaTextBox engineHistorianTextBox;
		private ArchestraEditorFramework.aaLabel engineHistorianLabel;
		#endregion
		private ArchestraEditorFramework.aaLabel schedulerScanPeriodUnitsLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon schedulerScanPeriodSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon schedulerScanPeriodLockIcon;
		private ArchestraEditorFramework.aaTextBox schedulerScanPeriodTextBox;
		private ArchestraEditorFramework.aaLabel schedulerScanPeriodLabel;
		/// <summary>
		/// Bound to Engine.Historian.Enabled, as is aaLockIcon1 below it.
		/// </summary>
		private ArchestraEditorFramework.aaCheckBox aaCheckBox1;
		private ArchestraEditorFramework.aaLockIcon aaLockIcon1;
		private ArchestraEditorFramework.aaCheckBox engineRestartOnFailureCheckBox;
		private ArchestraEditorFramework.aaSecurityClassificationIcon engineRestartOnFailureSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon engineRestartOnFailureLockIcon;
		private aaEngineTypeComboBox engineStartupTypeComboBox;
		private ArchestraEditorFramework.aaSecurityClassificationIcon engineStartupTypeSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon engineStartupTypeLockIcon;
		private ArchestraEditorFramework.aaLabel engineStartupTypeLabel;
		/// <summary>
		/// aaLabel1 to aaLabel4 are units captions: ms for script timeout, alarms/s for alarm
		/// throttle, threads for async thread max, MB for input queue size.
		/// </summary>
		private ArchestraEditorFramework.aaLabel aaLabel1;
		private ArchestraEditorFramework.aaLabel aaLabel2;
		private ArchestraEditorFramework.aaLabel aaLabel3;
		private ArchestraEditorFramework.aaLabel aaLabel4;
		/// <summary>
		/// Holds the Scripts rows at y 464; AdjustPanels moves it up when the late data section is
		/// hidden.
		/// </summary>
		private ArchestraEditorFramework.aaGroupBox aaGroupBox2;
		private ArchestraEditorFramework.aaLockGroupIcon aaLockGroupIcon2;
		private ArchestraEditorFramework.aaButton nodeBrowserButton;
		private ArchestraEditorFramework.aaLabel aaEngineFailoverTimeoutUnitsLabel;
		private ArchestraEditorFramework.aaSecurityClassificationIcon aaEngineFailureTimeoutSecurityClassificationIcon;
		private ArchestraEditorFramework.aaLockIcon aaEngineFailureTimeoutLockIcon;
		private ArchestraEditorFramework.aaTextBox aaEngineFailureTimeoutTextBox;
		private ArchestraEditorFramework.aaLabel aaEngineFailureTimeoutLabel;
		private ArchestraEditorFramework.aaLockIcon engineCheckpointPathLockIcon;
		private ArchestraEditorFramework.aaTextBox engineCheckpointPathTextBox;
		private ArchestraEditorFramework.aaLabel engineCheckpointPathLabel;
		private aaLabel aaEngineDataNotifyFailureConsecMaxLabel;
		private aaTextBox aaEngineDataNotifyFailureConsecMaxTextBox;
		private aaLockIcon aaEngineDataNotifyFailureConsecMaxLockIcon;
		private aaSecurityClassificationIcon aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon;
		private aaSecurityClassificationIcon EngineEnableTagHierarchySecurityClassificationIcon;
		private aaLabel engineHistorianStoreForwardMinDurationUnitsLabel;
		private aaTextBox engineHistorianStoreForwardMinDurationTextBox;
		private aaLabel engineHistorianStoreFwdMinDuration;
		private aaLabel engineHistorianStoreForwardDeletionThresholdUnitsLabel;
		private aaLockIcon engineHistorianStoreForwardDeletionThresholdLockIcon;
		private aaTextBox engineHistorianStoreForwardDeletionThresholdTextBox;
		private aaLabel engineHistorianStoreForwardDeletionThresholdLabel;
		private aaLockIcon engineHistorianStoreForwardMinDurationLockIcon;
		private aaLockIcon engineHistorianStoreForwardingChunkSizeLockIcon;
		private aaLabel engineHistorianForwardingDelay;
		private aaTextBox engineHistorianForwardingDelayTextBox;
		private aaTextBox engineHistorianForwardingChunkSizeTextBox;
		private aaLabel engineHistorianForwardingChunkSizeUnitsLabel;
		private aaLockIcon engineHistorianForwardingDelayLockIcon;
		private aaLabel engineHistorianForwardingChunkSize;
		private aaLabel engineHistorianForwardingDelayUnitsLabel;
		/// <summary>
		/// Bound to Engine.Historian.EnableTagHierarchy together with aaLockIcon2.
		/// </summary>
		private aaCheckBox aaCheckBox2;
		private aaLockIcon aaLockIcon2;
		private aaLabel engineHistorianBufferCount;
		private aaTextBox engineHistorianBufferCountTextBox;
		private aaLockIcon engineHistorianBufferCountLockIcon;
		private aaSecurityClassificationIcon engineHistorianBufferCountSecurityClassificationIcon;
		private aaCheckBox engineHistorianEnableLateDataCheckBox;
		private aaLockIcon engineHistorianEnableLateDataLockIcon;
		private aaSecurityClassificationIcon engineHistorianEnableLateDataSecurityClassificationIcon;
		/// <summary>
		/// Sits in HistoryGroupBox at y 260 and is 92 high; its Enabled and Visible come from
		/// m_bIsAppEngine, and its height is the amount AdjustPanels removes from the layout.
		/// </summary>
		private System.Windows.Forms.Panel engineHistorianEnableLateDataPanel;
		/// <summary>
		/// Nested in the late data panel and created disabled; only the late data checkbox handler
		/// enables it.
		/// </summary>
		private System.Windows.Forms.Panel engineHistorianLateDataPanel;
		/// <summary>
		/// InitializeComponent places this panel at y 544 and sets each row's y to its page
		/// position minus 544. For example, checkpoint period lands at 0 and alarm throttle at 608
		/// - 544 = 64 within the panel.
		/// </summary>
		private System.Windows.Forms.Panel engineMiscSettingsPanel;
		private aaLabel engineHistorianIdleDuration;
		private aaLabel engineHistorianIdleDurationUnitsLabel;
		private aaTextBox engineHistorianIdleDurationTextBox;
		private aaLockIcon engineHistorianIdleDurationLockIcon;
		private aaSecurityClassificationIcon engineHistorianIdleDurationSecurityClassificationIcon;
		private aaLabel engineHistorianProcessInterval;
		private aaLabel engineHistorianProcessIntervalUnitsLabel;
		private aaTextBox engineHistorianProcessIntervalTextBox;
		private aaLockIcon engineHistorianProcessIntervalLockIcon;
		private aaSecurityClassificationIcon engineHistorianProcessIntervalSecurityClassificationIcon;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// False unless the flag constructor sets it, so the parameterless constructor always gives
		/// the collapsed layout.
		/// </summary>
		private bool m_bIsAppEngine;

		/// <summary>
		/// The moves are relative, so a second call would shift the lower sections up again; only
		/// the constructors call it.
		/// </summary>
		private void AdjustPanels()
		{
			// Read before hiding, so it holds the designer height of 92.
			int PanelHeightIfDisabled = engineHistorianEnableLateDataPanel.Height;

			engineHistorianEnableLateDataPanel.Enabled = m_bIsAppEngine;
			engineHistorianEnableLateDataPanel.Visible = m_bIsAppEngine;

			if(m_bIsAppEngine == true)
			{
				// Do not need to reposition elements below Late Data Panel - it did not move
			}
			else
			{
				// Adjust controls below Late Data Panel
				this.HistoryGroupBox.Height = HistoryGroupBox.Height - PanelHeightIfDisabled;
				// For a non-app engine: History shrinks from 352 to 260, Scripts moves from 464 to
				// 372, and the misc panel moves from 544 to 452.
				this.aaGroupBox2.Top = aaGroupBox2.Top - PanelHeightIfDisabled;
				this.engineMiscSettingsPanel.Top = engineMiscSettingsPanel.Top - PanelHeightIfDisabled;
			}
		}

		/// <summary>
		/// Leaves m_bIsAppEngine false, so the late data section is hidden and the sections below
		/// it move up.
		/// </summary>
		public aaEngineConfiguration()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			AdjustPanels();
		}

		public aaEngineConfiguration(bool bIsAppEngine)
		{
			// Must come before InitializeComponent, which copies this flag into the Enabled and
			// Visible settings of the late data controls.
			m_bIsAppEngine = bIsAppEngine;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			AdjustPanels();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from finalization;
			// the base class is always released.
			if( disposing )
			{
				if(components != null)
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
			int shifted=544;
			const int HistoryGroupBoxHeightAsEnabled = 544;

			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aaEngineConfiguration));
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
			this.aaLockIcon2 = new ArchestraEditorFramework.aaLockIcon();
			this.aaCheckBox2 = new ArchestraEditorFramework.aaCheckBox();
			this.engineHistorianForwardingChunkSizeUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianStoreForwardingChunkSizeLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianForwardingChunkSizeTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianForwardingChunkSize = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianForwardingDelayUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianForwardingDelayLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianForwardingDelayTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianForwardingDelay = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianStoreForwardMinDurationUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianStoreForwardMinDurationLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianStoreForwardMinDurationTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianStoreFwdMinDuration = new ArchestraEditorFramework.aaLabel();
			this.nodeBrowserButton = new ArchestraEditorFramework.aaButton();
			this.aaLockIcon1 = new ArchestraEditorFramework.aaLockIcon();
			this.aaCheckBox1 = new ArchestraEditorFramework.aaCheckBox();
			this.HistoryLockGroupIcon = new ArchestraEditorFramework.aaLockGroupIcon();
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianStoreForwardDeletionThresholdLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianStoreForwardDeletionThresholdTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianStoreForwardDeletionThresholdLabel = new ArchestraEditorFramework.aaLabel();
			this.engineStartupTypeComboBox = new Archestra.Editors.CustomControls.aaEngineTypeComboBox();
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
			this.engineStartupTypeSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineStartupTypeLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineStartupTypeLabel = new ArchestraEditorFramework.aaLabel();
			this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel2 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
			this.aaLabel4 = new ArchestraEditorFramework.aaLabel();
			this.aaGroupBox2 = new ArchestraEditorFramework.aaGroupBox();
			this.aaLockGroupIcon2 = new ArchestraEditorFramework.aaLockGroupIcon();
			this.aaEngineFailoverTimeoutUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.aaEngineFailureTimeoutSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.aaEngineFailureTimeoutLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.aaEngineFailureTimeoutTextBox = new ArchestraEditorFramework.aaTextBox();
			this.aaEngineFailureTimeoutLabel = new ArchestraEditorFramework.aaLabel();
			this.engineCheckpointPathLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineCheckpointPathTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineCheckpointPathLabel = new ArchestraEditorFramework.aaLabel();
			this.aaEngineDataNotifyFailureConsecMaxLabel = new ArchestraEditorFramework.aaLabel();
			this.aaEngineDataNotifyFailureConsecMaxTextBox = new ArchestraEditorFramework.aaTextBox();
			this.aaEngineDataNotifyFailureConsecMaxLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.EngineEnableTagHierarchySecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineHistorianBufferCount = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianBufferCountTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianBufferCountLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianBufferCountSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineHistorianEnableLateDataLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianEnableLateDataCheckBox = new ArchestraEditorFramework.aaCheckBox();
			this.engineHistorianEnableLateDataSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineHistorianEnableLateDataPanel = new System.Windows.Forms.Panel();
			this.engineHistorianLateDataPanel = new System.Windows.Forms.Panel();
			this.engineMiscSettingsPanel = new System.Windows.Forms.Panel();
			this.engineHistorianIdleDuration = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianIdleDurationUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianIdleDurationTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianIdleDurationLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianIdleDurationSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.engineHistorianProcessInterval = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianProcessIntervalUnitsLabel = new ArchestraEditorFramework.aaLabel();
			this.engineHistorianProcessIntervalTextBox = new ArchestraEditorFramework.aaTextBox();
			this.engineHistorianProcessIntervalLockIcon = new ArchestraEditorFramework.aaLockIcon();
			this.engineHistorianProcessIntervalSecurityClassificationIcon = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.HistoryGroupBox.SuspendLayout();
			this.engineHistorianEnableLateDataPanel.SuspendLayout();
			this.engineHistorianLateDataPanel.SuspendLayout();
			this.engineMiscSettingsPanel.SuspendLayout();
			this.aaGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// schedulerStatsAvgPeriodUnitsLabel
			// 
			this.schedulerStatsAvgPeriodUnitsLabel.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerStatsAvgPeriodUnitsLabel.Location = new System.Drawing.Point(336, 640-shifted);
			this.schedulerStatsAvgPeriodUnitsLabel.Name = "schedulerStatsAvgPeriodUnitsLabel";
			this.schedulerStatsAvgPeriodUnitsLabel.PhraseID = "106";
			this.schedulerStatsAvgPeriodUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.schedulerStatsAvgPeriodUnitsLabel.TabIndex = 18;
			this.schedulerStatsAvgPeriodUnitsLabel.Text = "ms";
			this.schedulerStatsAvgPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerStatsAvgPeriodSecurityClassificationIcon
			// 
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerStatsAvgPeriodSecurityClassificationIcon.Image")));
			this.schedulerStatsAvgPeriodSecurityClassificationIcon.Location = new System.Drawing.Point(440, 640-shifted);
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
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Location = new System.Drawing.Point(416, 672-shifted);
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Name = "schedulerInputQueueSizeMaxAllowedLockIcon";
			this.schedulerInputQueueSizeMaxAllowedLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerInputQueueSizeMaxAllowedLockIcon.TabIndex = 272;
			this.schedulerInputQueueSizeMaxAllowedLockIcon.TabStop = false;
			// 
			// schedulerInputQueueSizeMaxAllowedTextBox
			// 
			this.schedulerInputQueueSizeMaxAllowedTextBox.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.schedulerInputQueueSizeMaxAllowedTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Location = new System.Drawing.Point(240, 672-shifted);
			this.schedulerInputQueueSizeMaxAllowedTextBox.MaxLength = 0;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Name = "schedulerInputQueueSizeMaxAllowedTextBox";
			this.schedulerInputQueueSizeMaxAllowedTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerInputQueueSizeMaxAllowedTextBox.TabIndex = 20;
			this.schedulerInputQueueSizeMaxAllowedTextBox.Text = "";
			// 
			// schedulerInputQueueSizeMaxAllowedLabel
			// 
			this.schedulerInputQueueSizeMaxAllowedLabel.AccessibleDescription = "";
			this.schedulerInputQueueSizeMaxAllowedLabel.Attribute = "Scheduler.InputQueueSizeMaxAllowed";
			this.schedulerInputQueueSizeMaxAllowedLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerInputQueueSizeMaxAllowedLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerInputQueueSizeMaxAllowedLabel.Location = new System.Drawing.Point(8, 672-shifted);
			this.schedulerInputQueueSizeMaxAllowedLabel.Name = "schedulerInputQueueSizeMaxAllowedLabel";
			this.schedulerInputQueueSizeMaxAllowedLabel.PhraseID = "164";
			this.schedulerInputQueueSizeMaxAllowedLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerInputQueueSizeMaxAllowedLabel.TabIndex = 19;
			this.schedulerInputQueueSizeMaxAllowedLabel.Text = "Maximum input queue size:";
			this.schedulerInputQueueSizeMaxAllowedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineMiscSettingsPanel
			// 
			this.engineMiscSettingsPanel.BackColor = System.Drawing.Color.Transparent;
			this.engineMiscSettingsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon,
																					   this.aaEngineDataNotifyFailureConsecMaxLockIcon,
																					   this.aaEngineDataNotifyFailureConsecMaxTextBox,
																					   this.aaEngineDataNotifyFailureConsecMaxLabel,
																					   this.aaEngineFailureTimeoutSecurityClassificationIcon,
																					   this.aaEngineFailureTimeoutLockIcon,
																					   this.aaEngineFailoverTimeoutUnitsLabel,
																					   this.aaEngineFailureTimeoutTextBox,
																					   this.aaEngineFailureTimeoutLabel,
																					   this.schedulerInputQueueSizeMaxAllowedLockIcon,
																					   this.aaLabel4,
																					   this.schedulerInputQueueSizeMaxAllowedTextBox,
																					   this.schedulerInputQueueSizeMaxAllowedLabel,
																					   this.schedulerStatsAvgPeriodSecurityClassificationIcon,
																					   this.schedulerStatsAvgPeriodLockIcon,
																					   this.schedulerStatsAvgPeriodUnitsLabel,
																					   this.schedulerStatsAvgPeriodTextBox,
																					   this.schedulerStatsAvgPeriodLabel,
																					   this.engineAlarmThrottleLimitSecurityClassificationIcon,
																					   this.engineAlarmThrottleLimitLockIcon,
																					   this.aaLabel2,
																					   this.engineAlarmThrottleLimitTextBox,
																					   this.engineAlarmThrottleLimitLabel,
																					   this.engineCheckpointPathLockIcon,
																					   this.engineCheckpointPathTextBox,
																					   this.engineCheckpointPathLabel,
																					   this.schedulerCheckpointPeriodSecurityClassificationIcon,
																					   this.schedulerCheckpointPeriodLockIcon,
																					   this.schedulerCheckpointPeriodUnitsLabel,
																					   this.schedulerCheckpointPeriodTextBox,
																					   this.schedulerCheckpointPeriodLabel});
			this.engineMiscSettingsPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.engineMiscSettingsPanel.Location = new System.Drawing.Point(0,HistoryGroupBoxHeightAsEnabled);
			this.engineMiscSettingsPanel.Name = "engineHistorianLateDataPanel";
			this.engineMiscSettingsPanel.Size = new System.Drawing.Size(480,231);
			this.engineMiscSettingsPanel.TabIndex = 150;
			this.engineMiscSettingsPanel.Enabled = true;
			this.engineMiscSettingsPanel.Visible = true;
			// 
			// schedulerStatsAvgPeriodLockIcon
			// 
			this.schedulerStatsAvgPeriodLockIcon.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerStatsAvgPeriodLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerStatsAvgPeriodLockIcon.Image")));
			this.schedulerStatsAvgPeriodLockIcon.Location = new System.Drawing.Point(416, 640-shifted);
			this.schedulerStatsAvgPeriodLockIcon.Name = "schedulerStatsAvgPeriodLockIcon";
			this.schedulerStatsAvgPeriodLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerStatsAvgPeriodLockIcon.TabIndex = 271;
			this.schedulerStatsAvgPeriodLockIcon.TabStop = false;
			// 
			// schedulerStatsAvgPeriodTextBox
			// 
			this.schedulerStatsAvgPeriodTextBox.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodTextBox.Location = new System.Drawing.Point(240, 640-shifted);
			this.schedulerStatsAvgPeriodTextBox.MaxLength = 0;
			this.schedulerStatsAvgPeriodTextBox.Name = "schedulerStatsAvgPeriodTextBox";
			this.schedulerStatsAvgPeriodTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerStatsAvgPeriodTextBox.TabIndex = 17;
			this.schedulerStatsAvgPeriodTextBox.Text = "";
			// 
			// schedulerStatsAvgPeriodLabel
			// 
			this.schedulerStatsAvgPeriodLabel.AccessibleDescription = "";
			this.schedulerStatsAvgPeriodLabel.Attribute = "Scheduler.StatsAvgPeriod";
			this.schedulerStatsAvgPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerStatsAvgPeriodLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerStatsAvgPeriodLabel.Location = new System.Drawing.Point(8, 640-shifted);
			this.schedulerStatsAvgPeriodLabel.Name = "schedulerStatsAvgPeriodLabel";
			this.schedulerStatsAvgPeriodLabel.PhraseID = "107";
			this.schedulerStatsAvgPeriodLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerStatsAvgPeriodLabel.TabIndex = 16;
			this.schedulerStatsAvgPeriodLabel.Text = "Statistics average period:";
			this.schedulerStatsAvgPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineAlarmThrottleLimitSecurityClassificationIcon
			// 
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineAlarmThrottleLimitSecurityClassificationIcon.Image")));
			this.engineAlarmThrottleLimitSecurityClassificationIcon.Location = new System.Drawing.Point(440, 608-shifted);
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
			this.engineAlarmThrottleLimitLockIcon.Location = new System.Drawing.Point(416, 608-shifted);
			this.engineAlarmThrottleLimitLockIcon.Name = "engineAlarmThrottleLimitLockIcon";
			this.engineAlarmThrottleLimitLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineAlarmThrottleLimitLockIcon.TabIndex = 269;
			this.engineAlarmThrottleLimitLockIcon.TabStop = false;
			// 
			// engineAlarmThrottleLimitTextBox
			// 
			this.engineAlarmThrottleLimitTextBox.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitTextBox.Location = new System.Drawing.Point(240, 608-shifted);
			this.engineAlarmThrottleLimitTextBox.MaxLength = 0;
			this.engineAlarmThrottleLimitTextBox.Name = "engineAlarmThrottleLimitTextBox";
			this.engineAlarmThrottleLimitTextBox.Size = new System.Drawing.Size(88, 21);
			this.engineAlarmThrottleLimitTextBox.TabIndex = 14;
			this.engineAlarmThrottleLimitTextBox.Text = "";
			// 
			// engineAlarmThrottleLimitLabel
			// 
			this.engineAlarmThrottleLimitLabel.AccessibleDescription = "";
			this.engineAlarmThrottleLimitLabel.Attribute = "Engine.AlarmThrottleLimit";
			this.engineAlarmThrottleLimitLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineAlarmThrottleLimitLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineAlarmThrottleLimitLabel.Location = new System.Drawing.Point(8, 608-shifted);
			this.engineAlarmThrottleLimitLabel.Name = "engineAlarmThrottleLimitLabel";
			this.engineAlarmThrottleLimitLabel.PhraseID = "155";
			this.engineAlarmThrottleLimitLabel.Size = new System.Drawing.Size(200, 20);
			this.engineAlarmThrottleLimitLabel.TabIndex = 13;
			this.engineAlarmThrottleLimitLabel.Text = "Alarm throttle limit:";
			this.engineAlarmThrottleLimitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerCheckpointPeriodUnitsLabel
			// 
			this.schedulerCheckpointPeriodUnitsLabel.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerCheckpointPeriodUnitsLabel.Location = new System.Drawing.Point(336, 544-shifted);
			this.schedulerCheckpointPeriodUnitsLabel.Name = "schedulerCheckpointPeriodUnitsLabel";
			this.schedulerCheckpointPeriodUnitsLabel.PhraseID = "106";
			this.schedulerCheckpointPeriodUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.schedulerCheckpointPeriodUnitsLabel.TabIndex = 10;
			this.schedulerCheckpointPeriodUnitsLabel.Text = "ms";
			this.schedulerCheckpointPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// schedulerCheckpointPeriodSecurityClassificationIcon
			// 
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("schedulerCheckpointPeriodSecurityClassificationIcon.Image")));
			this.schedulerCheckpointPeriodSecurityClassificationIcon.Location = new System.Drawing.Point(440, 544-shifted);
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
			this.schedulerCheckpointPeriodLockIcon.Location = new System.Drawing.Point(416, 544-shifted);
			this.schedulerCheckpointPeriodLockIcon.Name = "schedulerCheckpointPeriodLockIcon";
			this.schedulerCheckpointPeriodLockIcon.Size = new System.Drawing.Size(24, 24);
			this.schedulerCheckpointPeriodLockIcon.TabIndex = 267;
			this.schedulerCheckpointPeriodLockIcon.TabStop = false;
			// 
			// schedulerCheckpointPeriodTextBox
			// 
			this.schedulerCheckpointPeriodTextBox.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodTextBox.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodTextBox.Location = new System.Drawing.Point(240, 544-shifted);
			this.schedulerCheckpointPeriodTextBox.MaxLength = 0;
			this.schedulerCheckpointPeriodTextBox.Name = "schedulerCheckpointPeriodTextBox";
			this.schedulerCheckpointPeriodTextBox.Size = new System.Drawing.Size(88, 21);
			this.schedulerCheckpointPeriodTextBox.TabIndex = 9;
			this.schedulerCheckpointPeriodTextBox.Text = "";
			// 
			// schedulerCheckpointPeriodLabel
			// 
			this.schedulerCheckpointPeriodLabel.AccessibleDescription = "";
			this.schedulerCheckpointPeriodLabel.Attribute = "Scheduler.CheckpointPeriod";
			this.schedulerCheckpointPeriodLabel.BackColor = System.Drawing.Color.Transparent;
			this.schedulerCheckpointPeriodLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.schedulerCheckpointPeriodLabel.Location = new System.Drawing.Point(8, 544-shifted);
			this.schedulerCheckpointPeriodLabel.Name = "schedulerCheckpointPeriodLabel";
			this.schedulerCheckpointPeriodLabel.PhraseID = "191";
			this.schedulerCheckpointPeriodLabel.Size = new System.Drawing.Size(200, 20);
			this.schedulerCheckpointPeriodLabel.TabIndex = 8;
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
			this.HistoryGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.EngineEnableTagHierarchySecurityClassificationIcon,
																				this.aaLockIcon2,
																				this.aaCheckBox2,
																				this.engineHistorianForwardingChunkSizeUnitsLabel,
																				this.engineHistorianStoreForwardingChunkSizeLockIcon,
																				this.engineHistorianForwardingChunkSizeTextBox,
																				this.engineHistorianForwardingChunkSize,
																				this.engineHistorianForwardingDelayUnitsLabel,
																				this.engineHistorianForwardingDelayLockIcon,
																				this.engineHistorianForwardingDelayTextBox,
																				this.engineHistorianForwardingDelay,
																				this.engineHistorianStoreForwardMinDurationUnitsLabel,
																				this.engineHistorianStoreForwardMinDurationLockIcon,
																				this.engineHistorianStoreForwardMinDurationTextBox,
																				this.engineHistorianStoreFwdMinDuration,
																				this.nodeBrowserButton,
																				this.aaLockIcon1,
																				this.aaCheckBox1,
																				this.HistoryLockGroupIcon,
																				this.engineHistorianStoreForwardDeletionThresholdUnitsLabel,
																				this.engineHistorianStoreForwardDeletionThresholdLockIcon,
																				this.engineHistorianStoreForwardDeletionThresholdTextBox,
																				this.engineHistorianStoreForwardDeletionThresholdLabel,
																				this.engineHistorianSecurityClassificationIcon,
																				this.engineHistorianLockIcon,
																				this.engineHistorianTextBox,
																				this.engineHistorianLabel,
																				this.engineHistorianBufferCount,
																				this.engineHistorianBufferCountTextBox,
																				this.engineHistorianBufferCountLockIcon,
																				this.engineHistorianBufferCountSecurityClassificationIcon,
																				this.engineHistorianEnableLateDataPanel});
			this.HistoryGroupBox.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.HistoryGroupBox.Location = new System.Drawing.Point(8, 104);
			this.HistoryGroupBox.Name = "HistoryGroupBox";
			this.HistoryGroupBox.PhraseID = "165";
			this.HistoryGroupBox.Size = new System.Drawing.Size(496, 352);
			this.HistoryGroupBox.TabIndex = 6;
			this.HistoryGroupBox.TabStop = false;
			this.HistoryGroupBox.Text = "History";
			// 
			// aaLockIcon2
			// 
			this.aaLockIcon2.Attribute = "Engine.Historian.EnableTagHierarchy";
			this.aaLockIcon2.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon2.Image")));
			this.aaLockIcon2.Location = new System.Drawing.Point(424, 40);
			this.aaLockIcon2.Name = "aaLockIcon2";
			this.aaLockIcon2.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon2.TabIndex = 141;
			this.aaLockIcon2.TabStop = false;
			// 
			// aaCheckBox2
			// 
			this.aaCheckBox2.Attribute = "Engine.Historian.EnableTagHierarchy";
			this.aaCheckBox2.BackColor = System.Drawing.Color.Transparent;
			this.aaCheckBox2.Dictionary = "Archestra:NTPlatformPrimitive32.aaDCT";
			this.aaCheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aaCheckBox2.Location = new System.Drawing.Point(24, 40);
			this.aaCheckBox2.Name = "aaCheckBox2";
			this.aaCheckBox2.PhraseID = "601";
			this.aaCheckBox2.Size = new System.Drawing.Size(160, 20);
			this.aaCheckBox2.TabIndex = 1;
			this.aaCheckBox2.Text = "Enable Tag Hierarchy";
			// 
			// engineHistorianForwardingChunkSizeUnitsLabel
			// 
			this.engineHistorianForwardingChunkSizeUnitsLabel.Attribute = "Engine.Historian.ForwardingChunkSize";
			this.engineHistorianForwardingChunkSizeUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingChunkSizeUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianForwardingChunkSizeUnitsLabel.Location = new System.Drawing.Point(376, 160);
			this.engineHistorianForwardingChunkSizeUnitsLabel.Name = "engineHistorianForwardingChunkSizeUnitsLabel";
			this.engineHistorianForwardingChunkSizeUnitsLabel.PhraseID = "217";
			this.engineHistorianForwardingChunkSizeUnitsLabel.Size = new System.Drawing.Size(32, 16);
			this.engineHistorianForwardingChunkSizeUnitsLabel.TabIndex = 138;
			this.engineHistorianForwardingChunkSizeUnitsLabel.Text = "Bytes";
			this.engineHistorianForwardingChunkSizeUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianStoreForwardingChunkSizeLockIcon
			// 
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Attribute = "Engine.Historian.ForwardingChunkSize";
			this.engineHistorianStoreForwardingChunkSizeLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianStoreForwardingChunkSizeLockIcon.Image")));
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Location = new System.Drawing.Point(424, 160);
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Name = "engineHistorianStoreForwardingChunkSizeLockIcon";
			this.engineHistorianStoreForwardingChunkSizeLockIcon.Size = new System.Drawing.Size(16, 16);
			this.engineHistorianStoreForwardingChunkSizeLockIcon.TabIndex = 139;
			this.engineHistorianStoreForwardingChunkSizeLockIcon.TabStop = false;
			// 
			// engineHistorianForwardingChunkSizeTextBox
			// 
			this.engineHistorianForwardingChunkSizeTextBox.Attribute = "Engine.Historian.ForwardingChunkSize";
			this.engineHistorianForwardingChunkSizeTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingChunkSizeTextBox.Location = new System.Drawing.Point(232, 160);
			this.engineHistorianForwardingChunkSizeTextBox.MaxLength = 0;
			this.engineHistorianForwardingChunkSizeTextBox.Name = "engineHistorianForwardingChunkSizeTextBox";
			this.engineHistorianForwardingChunkSizeTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianForwardingChunkSizeTextBox.TabIndex = 137;
			this.engineHistorianForwardingChunkSizeTextBox.Text = "";
			// 
			// engineHistorianForwardingChunkSize
			// 
			this.engineHistorianForwardingChunkSize.AccessibleDescription = "";
			this.engineHistorianForwardingChunkSize.Attribute = "Engine.Historian.ForwardingChunkSize";
			this.engineHistorianForwardingChunkSize.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingChunkSize.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianForwardingChunkSize.Location = new System.Drawing.Point(24, 160);
			this.engineHistorianForwardingChunkSize.Name = "engineHistorianForwardingChunkSize";
			this.engineHistorianForwardingChunkSize.PhraseID = "216";
			this.engineHistorianForwardingChunkSize.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianForwardingChunkSize.TabIndex = 136;
			this.engineHistorianForwardingChunkSize.Text = "Forwarding chunk size:";
			this.engineHistorianForwardingChunkSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianForwardingDelayUnitsLabel
			// 
			this.engineHistorianForwardingDelayUnitsLabel.Attribute = "Engine.Historian.ForwardingDelay";
			this.engineHistorianForwardingDelayUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingDelayUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianForwardingDelayUnitsLabel.Location = new System.Drawing.Point(376, 192);
			this.engineHistorianForwardingDelayUnitsLabel.Name = "engineHistorianForwardingDelayUnitsLabel";
			this.engineHistorianForwardingDelayUnitsLabel.PhraseID = "106";
			this.engineHistorianForwardingDelayUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.engineHistorianForwardingDelayUnitsLabel.TabIndex = 134;
			this.engineHistorianForwardingDelayUnitsLabel.Text = "ms";
			this.engineHistorianForwardingDelayUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianForwardingDelayLockIcon
			// 
			this.engineHistorianForwardingDelayLockIcon.Attribute = "Engine.Historian.ForwardingDelay";
			this.engineHistorianForwardingDelayLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingDelayLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianForwardingDelayLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianForwardingDelayLockIcon.Image")));
			this.engineHistorianForwardingDelayLockIcon.Location = new System.Drawing.Point(424, 192);
			this.engineHistorianForwardingDelayLockIcon.Name = "engineHistorianForwardingDelayLockIcon";
			this.engineHistorianForwardingDelayLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianForwardingDelayLockIcon.TabIndex = 135;
			this.engineHistorianForwardingDelayLockIcon.TabStop = false;
			// 
			// engineHistorianForwardingDelayTextBox
			// 
			this.engineHistorianForwardingDelayTextBox.Attribute = "Engine.Historian.ForwardingDelay";
			this.engineHistorianForwardingDelayTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingDelayTextBox.Location = new System.Drawing.Point(232, 192);
			this.engineHistorianForwardingDelayTextBox.MaxLength = 0;
			this.engineHistorianForwardingDelayTextBox.Name = "engineHistorianForwardingDelayTextBox";
			this.engineHistorianForwardingDelayTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianForwardingDelayTextBox.TabIndex = 133;
			this.engineHistorianForwardingDelayTextBox.Text = "";
			// 
			// engineHistorianForwardingDelay
			// 
			this.engineHistorianForwardingDelay.AccessibleDescription = "";
			this.engineHistorianForwardingDelay.Attribute = "Engine.Historian.ForwardingDelay";
			this.engineHistorianForwardingDelay.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianForwardingDelay.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianForwardingDelay.Location = new System.Drawing.Point(24, 192);
			this.engineHistorianForwardingDelay.Name = "engineHistorianForwardingDelay";
			this.engineHistorianForwardingDelay.PhraseID = "215";
			this.engineHistorianForwardingDelay.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianForwardingDelay.TabIndex = 132;
			this.engineHistorianForwardingDelay.Text = "Forwarding delay:";
			this.engineHistorianForwardingDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianStoreForwardMinDurationUnitsLabel
			// 
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Attribute = "Engine.Historian.StoreForwardMinDuration";
			this.engineHistorianStoreForwardMinDurationUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Location = new System.Drawing.Point(376, 128);
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Name = "engineHistorianStoreForwardMinDurationUnitsLabel";
			this.engineHistorianStoreForwardMinDurationUnitsLabel.PhraseID = "108";
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.engineHistorianStoreForwardMinDurationUnitsLabel.TabIndex = 130;
			this.engineHistorianStoreForwardMinDurationUnitsLabel.Text = "s";
			this.engineHistorianStoreForwardMinDurationUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianStoreForwardMinDurationLockIcon
			// 
			this.engineHistorianStoreForwardMinDurationLockIcon.Attribute = "Engine.Historian.StoreForwardMinDuration";
			this.engineHistorianStoreForwardMinDurationLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardMinDurationLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianStoreForwardMinDurationLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianStoreForwardMinDurationLockIcon.Image")));
			this.engineHistorianStoreForwardMinDurationLockIcon.Location = new System.Drawing.Point(424, 128);
			this.engineHistorianStoreForwardMinDurationLockIcon.Name = "engineHistorianStoreForwardMinDurationLockIcon";
			this.engineHistorianStoreForwardMinDurationLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianStoreForwardMinDurationLockIcon.TabIndex = 131;
			this.engineHistorianStoreForwardMinDurationLockIcon.TabStop = false;
			// 
			// engineHistorianStoreForwardMinDurationTextBox
			// 
			this.engineHistorianStoreForwardMinDurationTextBox.Attribute = "Engine.Historian.StoreForwardMinDuration";
			this.engineHistorianStoreForwardMinDurationTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardMinDurationTextBox.Location = new System.Drawing.Point(232, 128);
			this.engineHistorianStoreForwardMinDurationTextBox.MaxLength = 0;
			this.engineHistorianStoreForwardMinDurationTextBox.Name = "engineHistorianStoreForwardMinDurationTextBox";
			this.engineHistorianStoreForwardMinDurationTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianStoreForwardMinDurationTextBox.TabIndex = 129;
			this.engineHistorianStoreForwardMinDurationTextBox.Text = "";
			// 
			// engineHistorianStoreFwdMinDuration
			// 
			this.engineHistorianStoreFwdMinDuration.AccessibleDescription = "";
			this.engineHistorianStoreFwdMinDuration.Attribute = "Engine.Historian.StoreForwardMinDuration";
			this.engineHistorianStoreFwdMinDuration.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreFwdMinDuration.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreFwdMinDuration.Location = new System.Drawing.Point(24, 128);
			this.engineHistorianStoreFwdMinDuration.Name = "engineHistorianStoreFwdMinDuration";
			this.engineHistorianStoreFwdMinDuration.PhraseID = "214";
			this.engineHistorianStoreFwdMinDuration.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianStoreFwdMinDuration.TabIndex = 128;
			this.engineHistorianStoreFwdMinDuration.Text = "Store forward minimum duration:";
			this.engineHistorianStoreFwdMinDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nodeBrowserButton
			// 
			this.nodeBrowserButton.Attribute = "Engine.Historian.Connection";
			this.nodeBrowserButton.BackColor = System.Drawing.SystemColors.Control;
			this.nodeBrowserButton.Dictionary = null;
			this.nodeBrowserButton.Location = new System.Drawing.Point(376, 64);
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
			this.aaLockIcon1.Location = new System.Drawing.Point(424, 16);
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
			// engineHistorianStoreForwardDeletionThresholdUnitsLabel
			// 
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Attribute = "Engine.Historian.StoreForwardDeletionThreshold";
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Location = new System.Drawing.Point(376, 96);
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Name = "engineHistorianStoreForwardDeletionThresholdUnitsLabel";
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.PhraseID = "104";
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.TabIndex = 8;
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.Text = "MB";
			this.engineHistorianStoreForwardDeletionThresholdUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// engineHistorianStoreForwardDeletionThresholdLockIcon
			// 
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Attribute = "Engine.Historian.StoreForwardDeletionThreshold";
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianStoreForwardDeletionThresholdLockIcon.Image")));
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Location = new System.Drawing.Point(424, 96);
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Name = "engineHistorianStoreForwardDeletionThresholdLockIcon";
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.TabIndex = 123;
			this.engineHistorianStoreForwardDeletionThresholdLockIcon.TabStop = false;
			// 
			// engineHistorianStoreForwardDeletionThresholdTextBox
			// 
			this.engineHistorianStoreForwardDeletionThresholdTextBox.Attribute = "Engine.Historian.StoreForwardDeletionThreshold";
			this.engineHistorianStoreForwardDeletionThresholdTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardDeletionThresholdTextBox.Location = new System.Drawing.Point(232, 96);
			this.engineHistorianStoreForwardDeletionThresholdTextBox.MaxLength = 0;
			this.engineHistorianStoreForwardDeletionThresholdTextBox.Name = "engineHistorianStoreForwardDeletionThresholdTextBox";
			this.engineHistorianStoreForwardDeletionThresholdTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianStoreForwardDeletionThresholdTextBox.TabIndex = 7;
			this.engineHistorianStoreForwardDeletionThresholdTextBox.Text = "";
			// 
			// engineHistorianStoreForwardDeletionThresholdLabel
			// 
			this.engineHistorianStoreForwardDeletionThresholdLabel.AccessibleDescription = "";
			this.engineHistorianStoreForwardDeletionThresholdLabel.Attribute = "Engine.Historian.StoreForwardDeletionThreshold";
			this.engineHistorianStoreForwardDeletionThresholdLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianStoreForwardDeletionThresholdLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianStoreForwardDeletionThresholdLabel.Location = new System.Drawing.Point(24, 96);
			this.engineHistorianStoreForwardDeletionThresholdLabel.Name = "engineHistorianStoreForwardDeletionThresholdLabel";
			this.engineHistorianStoreForwardDeletionThresholdLabel.PhraseID = "185";
			this.engineHistorianStoreForwardDeletionThresholdLabel.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianStoreForwardDeletionThresholdLabel.TabIndex = 6;
			this.engineHistorianStoreForwardDeletionThresholdLabel.Text = "Store forward deletion threshold:";
			this.engineHistorianStoreForwardDeletionThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianSecurityClassificationIcon
			// 
			this.engineHistorianSecurityClassificationIcon.Attribute = "Engine.Historian.Connection";
			this.engineHistorianSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianSecurityClassificationIcon.Image")));
			this.engineHistorianSecurityClassificationIcon.Location = new System.Drawing.Point(456, 64);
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
			this.engineHistorianLockIcon.Location = new System.Drawing.Point(424, 64);
			this.engineHistorianLockIcon.Name = "engineHistorianLockIcon";
			this.engineHistorianLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineHistorianLockIcon.TabIndex = 116;
			this.engineHistorianLockIcon.TabStop = false;
			// 
			// engineHistorianTextBox
			// 
			this.engineHistorianTextBox.Attribute = "Engine.Historian.Connection";
			this.engineHistorianTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianTextBox.Location = new System.Drawing.Point(232, 64);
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
			this.engineHistorianLabel.Location = new System.Drawing.Point(24, 64);
			this.engineHistorianLabel.Name = "engineHistorianLabel";
			this.engineHistorianLabel.PhraseID = "182";
			this.engineHistorianLabel.Size = new System.Drawing.Size(208, 20);
			this.engineHistorianLabel.TabIndex = 2;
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
			this.engineStartupTypeLabel.TabIndex = 1;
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
			this.aaLabel2.Location = new System.Drawing.Point(336, 608-shifted);
			this.aaLabel2.Name = "aaLabel2";
			this.aaLabel2.PhraseID = "193";
			this.aaLabel2.Size = new System.Drawing.Size(48, 20);
			this.aaLabel2.TabIndex = 15;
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
			this.aaLabel4.Location = new System.Drawing.Point(336, 672-shifted);
			this.aaLabel4.Name = "aaLabel4";
			this.aaLabel4.PhraseID = "104";
			this.aaLabel4.Size = new System.Drawing.Size(24, 20);
			this.aaLabel4.TabIndex = 21;
			this.aaLabel4.Text = "MB";
			this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaGroupBox2
			// 
			this.aaGroupBox2.Attribute = null;
			this.aaGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.aaGroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																			this.aaLockGroupIcon2,
																			this.aaLabel1,
																			this.engineAsynchScriptThreadMaxLockIcon,
																			this.engineAsynchScriptThreadMaxTextBox,
																			this.aaLabel3,
																			this.engineScriptExecutionTimeoutLimitLabel,
																			this.engineScriptExecutionTimeoutLimitSecurityClassificationIcon,
																			this.engineScriptExecutionTimeoutLimitLockIcon,
																			this.engineAsynchScriptThreadMaxLabel,
																			this.engineScriptExecutionTimeoutLimitTextBox});
			this.aaGroupBox2.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaGroupBox2.Location = new System.Drawing.Point(8, 464);
			this.aaGroupBox2.Name = "aaGroupBox2";
			this.aaGroupBox2.PhraseID = "158";
			this.aaGroupBox2.Size = new System.Drawing.Size(496, 72);
			this.aaGroupBox2.TabIndex = 7;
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
			// aaEngineFailoverTimeoutUnitsLabel
			// 
			this.aaEngineFailoverTimeoutUnitsLabel.Attribute = "Engine.EngineFailureTimeout";
			this.aaEngineFailoverTimeoutUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineFailoverTimeoutUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.aaEngineFailoverTimeoutUnitsLabel.Location = new System.Drawing.Point(336, 720-shifted);
			this.aaEngineFailoverTimeoutUnitsLabel.Name = "aaEngineFailoverTimeoutUnitsLabel";
			this.aaEngineFailoverTimeoutUnitsLabel.PhraseID = "106";
			this.aaEngineFailoverTimeoutUnitsLabel.Size = new System.Drawing.Size(24, 20);
			this.aaEngineFailoverTimeoutUnitsLabel.TabIndex = 0;
			this.aaEngineFailoverTimeoutUnitsLabel.Text = "ms";
			this.aaEngineFailoverTimeoutUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaEngineFailureTimeoutSecurityClassificationIcon
			// 
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Attribute = "Engine.EngineFailureTimeout";
			this.aaEngineFailureTimeoutSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaEngineFailureTimeoutSecurityClassificationIcon.Image")));
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Location = new System.Drawing.Point(440, 720-shifted);
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Name = "aaEngineFailureTimeoutSecurityClassificationIcon";
			this.aaEngineFailureTimeoutSecurityClassificationIcon.Size = new System.Drawing.Size(16, 20);
			this.aaEngineFailureTimeoutSecurityClassificationIcon.TabIndex = 287;
			this.aaEngineFailureTimeoutSecurityClassificationIcon.TabStop = false;
			// 
			// aaEngineFailureTimeoutLockIcon
			// 
			this.aaEngineFailureTimeoutLockIcon.Attribute = "Engine.EngineFailureTimeout";
			this.aaEngineFailureTimeoutLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineFailureTimeoutLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaEngineFailureTimeoutLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaEngineFailureTimeoutLockIcon.Image")));
			this.aaEngineFailureTimeoutLockIcon.Location = new System.Drawing.Point(416, 720-shifted);
			this.aaEngineFailureTimeoutLockIcon.Name = "aaEngineFailureTimeoutLockIcon";
			this.aaEngineFailureTimeoutLockIcon.Size = new System.Drawing.Size(24, 24);
			this.aaEngineFailureTimeoutLockIcon.TabIndex = 286;
			this.aaEngineFailureTimeoutLockIcon.TabStop = false;
			// 
			// aaEngineFailureTimeoutTextBox
			// 
			this.aaEngineFailureTimeoutTextBox.Attribute = "Engine.EngineFailureTimeout";
			this.aaEngineFailureTimeoutTextBox.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineFailureTimeoutTextBox.Location = new System.Drawing.Point(240, 720-shifted);
			this.aaEngineFailureTimeoutTextBox.MaxLength = 0;
			this.aaEngineFailureTimeoutTextBox.Name = "aaEngineFailureTimeoutTextBox";
			this.aaEngineFailureTimeoutTextBox.Size = new System.Drawing.Size(88, 21);
			this.aaEngineFailureTimeoutTextBox.TabIndex = 23;
			this.aaEngineFailureTimeoutTextBox.Text = "";
			// 
			// aaEngineFailureTimeoutLabel
			// 
			this.aaEngineFailureTimeoutLabel.AccessibleDescription = "";
			this.aaEngineFailureTimeoutLabel.Attribute = "Engine.EngineFailureTimeout";
			this.aaEngineFailureTimeoutLabel.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineFailureTimeoutLabel.Dictionary = null;
			this.aaEngineFailureTimeoutLabel.Location = new System.Drawing.Point(8, 720-shifted);
			this.aaEngineFailureTimeoutLabel.Name = "aaEngineFailureTimeoutLabel";
			this.aaEngineFailureTimeoutLabel.PhraseID = null;
			this.aaEngineFailureTimeoutLabel.Size = new System.Drawing.Size(200, 20);
			this.aaEngineFailureTimeoutLabel.TabIndex = 22;
			this.aaEngineFailureTimeoutLabel.Text = "Engine failure timeout:";
			this.aaEngineFailureTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineCheckpointPathLockIcon
			// 
			this.engineCheckpointPathLockIcon.Attribute = "Engine.CheckpointPath";
			this.engineCheckpointPathLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineCheckpointPathLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineCheckpointPathLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineCheckpointPathLockIcon.Image")));
			this.engineCheckpointPathLockIcon.Location = new System.Drawing.Point(416, 576-shifted);
			this.engineCheckpointPathLockIcon.Name = "engineCheckpointPathLockIcon";
			this.engineCheckpointPathLockIcon.Size = new System.Drawing.Size(24, 24);
			this.engineCheckpointPathLockIcon.TabIndex = 290;
			this.engineCheckpointPathLockIcon.TabStop = false;
			// 
			// engineCheckpointPathTextBox
			// 
			this.engineCheckpointPathTextBox.Attribute = "Engine.CheckpointPath";
			this.engineCheckpointPathTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineCheckpointPathTextBox.Location = new System.Drawing.Point(240, 576-shifted);
			this.engineCheckpointPathTextBox.MaxLength = 0;
			this.engineCheckpointPathTextBox.Name = "engineCheckpointPathTextBox";
			this.engineCheckpointPathTextBox.Size = new System.Drawing.Size(168, 21);
			this.engineCheckpointPathTextBox.TabIndex = 12;
			this.engineCheckpointPathTextBox.Text = "";
			// 
			// engineCheckpointPathLabel
			// 
			this.engineCheckpointPathLabel.AccessibleDescription = "";
			this.engineCheckpointPathLabel.Attribute = "Engine.CheckpointPath";
			this.engineCheckpointPathLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineCheckpointPathLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineCheckpointPathLabel.Location = new System.Drawing.Point(8, 576-shifted);
			this.engineCheckpointPathLabel.Name = "engineCheckpointPathLabel";
			this.engineCheckpointPathLabel.PhraseID = "204";
			this.engineCheckpointPathLabel.Size = new System.Drawing.Size(200, 20);
			this.engineCheckpointPathLabel.TabIndex = 11;
			this.engineCheckpointPathLabel.Text = "Checkpoint directory location:";
			this.engineCheckpointPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaEngineDataNotifyFailureConsecMaxLabel
			// 
			this.aaEngineDataNotifyFailureConsecMaxLabel.AccessibleDescription = "";
			this.aaEngineDataNotifyFailureConsecMaxLabel.Attribute = "Engine.DataNotifyFailureConsecMax";
			this.aaEngineDataNotifyFailureConsecMaxLabel.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineDataNotifyFailureConsecMaxLabel.Dictionary = null;
			this.aaEngineDataNotifyFailureConsecMaxLabel.Location = new System.Drawing.Point(8, 752-shifted);
			this.aaEngineDataNotifyFailureConsecMaxLabel.Name = "aaEngineDataNotifyFailureConsecMaxLabel";
			this.aaEngineDataNotifyFailureConsecMaxLabel.PhraseID = null;
			this.aaEngineDataNotifyFailureConsecMaxLabel.Size = new System.Drawing.Size(216, 24);
			this.aaEngineDataNotifyFailureConsecMaxLabel.TabIndex = 291;
			this.aaEngineDataNotifyFailureConsecMaxLabel.Text = "Maximum number of consecutive data notification failures allowed:";
			this.aaEngineDataNotifyFailureConsecMaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaEngineDataNotifyFailureConsecMaxTextBox
			// 
			this.aaEngineDataNotifyFailureConsecMaxTextBox.Attribute = "Engine.DataNotifyFailureConsecMax";
			this.aaEngineDataNotifyFailureConsecMaxTextBox.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineDataNotifyFailureConsecMaxTextBox.Location = new System.Drawing.Point(240, 752-shifted);
			this.aaEngineDataNotifyFailureConsecMaxTextBox.MaxLength = 0;
			this.aaEngineDataNotifyFailureConsecMaxTextBox.Name = "aaEngineDataNotifyFailureConsecMaxTextBox";
			this.aaEngineDataNotifyFailureConsecMaxTextBox.Size = new System.Drawing.Size(88, 21);
			this.aaEngineDataNotifyFailureConsecMaxTextBox.TabIndex = 292;
			this.aaEngineDataNotifyFailureConsecMaxTextBox.Text = "";
			// 
			// aaEngineDataNotifyFailureConsecMaxLockIcon
			// 
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Attribute = "Engine.DataNotifyFailureConsecMax";
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaEngineDataNotifyFailureConsecMaxLockIcon.Image")));
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Location = new System.Drawing.Point(416, 752-shifted);
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Name = "aaEngineDataNotifyFailureConsecMaxLockIcon";
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.Size = new System.Drawing.Size(24, 24);
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.TabIndex = 293;
			this.aaEngineDataNotifyFailureConsecMaxLockIcon.TabStop = false;
			// 
			// aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon
			// 
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Attribute = "Engine.DataNotifyFailureConsecMax";
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Image")));
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Location = new System.Drawing.Point(440, 752-shifted);
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Name = "aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon";
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Size = new System.Drawing.Size(16, 20);
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.TabIndex = 294;
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.TabStop = false;
			this.aaEngineDataNotifyFailureConsecMaxSecurityClassificationIcon.Click += new System.EventHandler(this.aaSecurityClassificationIcon1_Click);
			// 
			// EngineEnableTagHierarchySecurityClassificationIcon
			// 
			this.EngineEnableTagHierarchySecurityClassificationIcon.Attribute = "Engine.Historian.EnableTagHierarchy";
			this.EngineEnableTagHierarchySecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.EngineEnableTagHierarchySecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.EngineEnableTagHierarchySecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("EngineEnableTagHierarchySecurityClassificationIcon.Image")));
			this.EngineEnableTagHierarchySecurityClassificationIcon.Location = new System.Drawing.Point(456, 40);
			this.EngineEnableTagHierarchySecurityClassificationIcon.Name = "EngineEnableTagHierarchySecurityClassificationIcon";
			this.EngineEnableTagHierarchySecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.EngineEnableTagHierarchySecurityClassificationIcon.TabIndex = 142;
			this.EngineEnableTagHierarchySecurityClassificationIcon.TabStop = false;
			// 
			// engineHistorianBufferCount
			// 
			this.engineHistorianBufferCount.AccessibleDescription = "";
			this.engineHistorianBufferCount.Attribute = "Engine.Historian.BufferCount";
			this.engineHistorianBufferCount.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianBufferCount.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianBufferCount.Location = new System.Drawing.Point(24, 224);
			this.engineHistorianBufferCount.Name = "engineHistorianBufferCount";
			this.engineHistorianBufferCount.PhraseID = "700";
			this.engineHistorianBufferCount.Size = new System.Drawing.Size(200, 24);
			this.engineHistorianBufferCount.TabIndex = 143;
			this.engineHistorianBufferCount.Text = "Buffer count:";
			this.engineHistorianBufferCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianBufferCountTextBox
			// 
			this.engineHistorianBufferCountTextBox.Attribute = "Engine.Historian.BufferCount";
			this.engineHistorianBufferCountTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianBufferCountTextBox.Location = new System.Drawing.Point(232, 224);
			this.engineHistorianBufferCountTextBox.MaxLength = 0;
			this.engineHistorianBufferCountTextBox.Name = "engineHistorianBufferCountTextBox";
			this.engineHistorianBufferCountTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianBufferCountTextBox.TabIndex = 144;
			this.engineHistorianBufferCountTextBox.Text = "";
			// 
			// engineHistorianBufferCountLockIcon
			// 
			this.engineHistorianBufferCountLockIcon.Attribute = "Engine.Historian.BufferCount";
			this.engineHistorianBufferCountLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianBufferCountLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianBufferCountLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianBufferCountLockIcon.Image")));
			this.engineHistorianBufferCountLockIcon.Location = new System.Drawing.Point(424, 224);
			this.engineHistorianBufferCountLockIcon.Name = "engineHistorianBufferCountLockIcon";
			this.engineHistorianBufferCountLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianBufferCountLockIcon.TabIndex = 145;
			this.engineHistorianBufferCountLockIcon.TabStop = false;
			this.engineHistorianBufferCountLockIcon.Visible = true;
			// 
			// engineHistorianBufferCountSecurityClassificationIcon
			// 
			this.engineHistorianBufferCountSecurityClassificationIcon.Attribute = "Engine.Historian.BufferCount";
			this.engineHistorianBufferCountSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianBufferCountSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianBufferCountSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianBufferCountSecurityClassificationIcon.Image")));
			this.engineHistorianBufferCountSecurityClassificationIcon.Location = new System.Drawing.Point(456, 224);
			this.engineHistorianBufferCountSecurityClassificationIcon.Name = "engineHistorianBufferCountSecurityClassificationIcon";
			this.engineHistorianBufferCountSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianBufferCountSecurityClassificationIcon.TabIndex = 146;
			this.engineHistorianBufferCountSecurityClassificationIcon.TabStop = false;
			// 
			// engineHistorianEnableLateDataPanel
			// 
			this.engineHistorianEnableLateDataPanel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianEnableLateDataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																			this.engineHistorianEnableLateDataCheckBox,
																			this.engineHistorianEnableLateDataLockIcon,
																			this.engineHistorianEnableLateDataSecurityClassificationIcon,
																			this.engineHistorianLateDataPanel});
			this.engineHistorianEnableLateDataPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.engineHistorianEnableLateDataPanel.Location = new System.Drawing.Point(0, 260);
			this.engineHistorianEnableLateDataPanel.Name = "engineHistorianLateDataPanel";
			this.engineHistorianEnableLateDataPanel.Size = new System.Drawing.Size(480, 92);
			this.engineHistorianEnableLateDataPanel.TabIndex = 150;
			this.engineHistorianEnableLateDataPanel.Enabled = m_bIsAppEngine;
			this.engineHistorianEnableLateDataPanel.Visible = m_bIsAppEngine;
			// 
			// engineHistorianEnableLateDataLockIcon
			// 
			this.engineHistorianEnableLateDataLockIcon.Attribute = "Engine.Historian.LateDataEnabled";
			this.engineHistorianEnableLateDataLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianEnableLateDataLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianEnableLateDataLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianEnableLateDataLockIcon.Image")));
			this.engineHistorianEnableLateDataLockIcon.Location = new System.Drawing.Point(424, 0);
			this.engineHistorianEnableLateDataLockIcon.Name = "engineHistorianEnableLateDataLockIcon";
			this.engineHistorianEnableLateDataLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianEnableLateDataLockIcon.TabIndex = 147;
			this.engineHistorianEnableLateDataLockIcon.TabStop = false;
			this.engineHistorianEnableLateDataLockIcon.Visible = true;
			this.engineHistorianEnableLateDataLockIcon.Enabled = m_bIsAppEngine;
			// 
			// engineHistorianEnableLateDataCheckBox
			// 
			this.engineHistorianEnableLateDataCheckBox.Attribute = "Engine.Historian.LateDataEnabled";
			this.engineHistorianEnableLateDataCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianEnableLateDataCheckBox.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianEnableLateDataCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.engineHistorianEnableLateDataCheckBox.Location = new System.Drawing.Point(24, 0);
			this.engineHistorianEnableLateDataCheckBox.Name = "engineHistorianEnableLateDataCheckBox";
			this.engineHistorianEnableLateDataCheckBox.PhraseID = "701";
			this.engineHistorianEnableLateDataCheckBox.Size = new System.Drawing.Size(160, 20);
			this.engineHistorianEnableLateDataCheckBox.TabIndex = 148;
			this.engineHistorianEnableLateDataCheckBox.Text = "Enable Late Data";
			this.engineHistorianEnableLateDataCheckBox.CheckStateChanged += new System.EventHandler(this.engineHistorianEnableLateDataCheckBox_CheckStateChanged);
			this.engineHistorianEnableLateDataCheckBox.Enabled = m_bIsAppEngine;
			// 
			// engineHistorianEnableLateDataSecurityClassificationIcon
			// 
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Attribute = "Engine.Historian.LateDataEnabled";
			this.engineHistorianEnableLateDataSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianEnableLateDataSecurityClassificationIcon.Image")));
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Location = new System.Drawing.Point(456, 0);
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Name = "engineHistorianEnableLateDataSecurityClassificationIcon";
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianEnableLateDataSecurityClassificationIcon.TabIndex = 149;
			this.engineHistorianEnableLateDataSecurityClassificationIcon.TabStop = false;
			this.engineHistorianEnableLateDataSecurityClassificationIcon.Enabled = m_bIsAppEngine;
			// 
			// engineHistorianLateDataPanel
			// 
			this.engineHistorianLateDataPanel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianLateDataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																	   this.engineHistorianIdleDuration,
																	   this.engineHistorianIdleDurationUnitsLabel,
																	   this.engineHistorianIdleDurationTextBox,
																	   this.engineHistorianIdleDurationLockIcon,
																	   this.engineHistorianIdleDurationSecurityClassificationIcon,
																	   this.engineHistorianProcessInterval,
																	   this.engineHistorianProcessIntervalUnitsLabel,
																	   this.engineHistorianProcessIntervalLockIcon,
																	   this.engineHistorianProcessIntervalSecurityClassificationIcon,
																	   this.engineHistorianProcessIntervalTextBox});
			this.engineHistorianLateDataPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.engineHistorianLateDataPanel.Location = new System.Drawing.Point(0, 28);
			this.engineHistorianLateDataPanel.Name = "engineHistorianLateDataPanel";
			this.engineHistorianLateDataPanel.Size = new System.Drawing.Size(480, 64);
			this.engineHistorianLateDataPanel.TabIndex = 150;
			this.engineHistorianLateDataPanel.Enabled = false;
			this.engineHistorianLateDataPanel.Visible = true;
			// 
			// engineHistorianIdleDuration
			// 
			this.engineHistorianIdleDuration.AccessibleDescription = "";
			this.engineHistorianIdleDuration.Attribute = "Engine.Historian.IdleDuration";
			this.engineHistorianIdleDuration.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianIdleDuration.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianIdleDuration.Location = new System.Drawing.Point(48, 2);
			this.engineHistorianIdleDuration.Name = "engineHistorianIdleDuration";
			this.engineHistorianIdleDuration.PhraseID = "702";
			this.engineHistorianIdleDuration.Size = new System.Drawing.Size(160, 24);
			this.engineHistorianIdleDuration.TabIndex = 150;
			this.engineHistorianIdleDuration.Text = "Idle duration:";
			this.engineHistorianIdleDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianIdleDurationUnitsLabel
			// 
			this.engineHistorianIdleDurationUnitsLabel.AccessibleDescription = "";
			this.engineHistorianIdleDurationUnitsLabel.Attribute = "Engine.Historian.IdleDuration";
			this.engineHistorianIdleDurationUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianIdleDurationUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianIdleDurationUnitsLabel.Location = new System.Drawing.Point(376, 2);
			this.engineHistorianIdleDurationUnitsLabel.Name = "engineHistorianIdleDurationUnitsLabel";
			this.engineHistorianIdleDurationUnitsLabel.PhraseID = "108";
			this.engineHistorianIdleDurationUnitsLabel.Size = new System.Drawing.Size(32, 16);
			this.engineHistorianIdleDurationUnitsLabel.TabIndex = 151;
			this.engineHistorianIdleDurationUnitsLabel.Text = "s";
			this.engineHistorianIdleDurationUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianIdleDurationTextBox
			// 
			this.engineHistorianIdleDurationTextBox.Attribute = "Engine.Historian.IdleDuration";
			this.engineHistorianIdleDurationTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianIdleDurationTextBox.Location = new System.Drawing.Point(232, 2);
			this.engineHistorianIdleDurationTextBox.MaxLength = 0;
			this.engineHistorianIdleDurationTextBox.Name = "engineHistorianIdleDurationTextBox";
			this.engineHistorianIdleDurationTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianIdleDurationTextBox.TabIndex = 152;
			this.engineHistorianIdleDurationTextBox.Text = "";
			// 
			// engineHistorianIdleDurationLockIcon
			// 
			this.engineHistorianIdleDurationLockIcon.Attribute = "Engine.Historian.IdleDuration";
			this.engineHistorianIdleDurationLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianIdleDurationLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianIdleDurationLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianIdleDurationLockIcon.Image")));
			this.engineHistorianIdleDurationLockIcon.Location = new System.Drawing.Point(424, 2);
			this.engineHistorianIdleDurationLockIcon.Name = "engineHistorianIdleDurationLockIcon";
			this.engineHistorianIdleDurationLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianIdleDurationLockIcon.TabIndex = 153;
			this.engineHistorianIdleDurationLockIcon.TabStop = false;
			this.engineHistorianIdleDurationLockIcon.Visible = true;
			// 
			// engineHistorianIdleDurationSecurityClassificationIcon
			// 
			this.engineHistorianIdleDurationSecurityClassificationIcon.Attribute = "Engine.Historian.IdleDuration";
			this.engineHistorianIdleDurationSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianIdleDurationSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianIdleDurationSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianIdleDurationSecurityClassificationIcon.Image")));
			this.engineHistorianIdleDurationSecurityClassificationIcon.Location = new System.Drawing.Point(456, 2);
			this.engineHistorianIdleDurationSecurityClassificationIcon.Name = "engineHistorianIdleDurationSecurityClassificationIcon";
			this.engineHistorianIdleDurationSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianIdleDurationSecurityClassificationIcon.TabIndex = 154;
			this.engineHistorianIdleDurationSecurityClassificationIcon.TabStop = false;
			// 
			// engineHistorianProcessInterval
			// 
			this.engineHistorianProcessInterval.AccessibleDescription = "";
			this.engineHistorianProcessInterval.Attribute = "Engine.Historian.ProcessInterval";
			this.engineHistorianProcessInterval.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianProcessInterval.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianProcessInterval.Location = new System.Drawing.Point(48, 34);
			this.engineHistorianProcessInterval.Name = "engineHistorianProcessInterval";
			this.engineHistorianProcessInterval.PhraseID = "704";
			this.engineHistorianProcessInterval.Size = new System.Drawing.Size(160, 24);
			this.engineHistorianProcessInterval.TabIndex = 155;
			this.engineHistorianProcessInterval.Text = "Process Interval:";
			this.engineHistorianProcessInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianProcessIntervalUnitsLabel
			// 
			this.engineHistorianProcessIntervalUnitsLabel.AccessibleDescription = "";
			this.engineHistorianProcessIntervalUnitsLabel.Attribute = "Engine.Historian.ProcessInterval";
			this.engineHistorianProcessIntervalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianProcessIntervalUnitsLabel.Dictionary = "Archestra:NTPlatformPrimitive6.aaDCT";
			this.engineHistorianProcessIntervalUnitsLabel.Location = new System.Drawing.Point(376, 34);
			this.engineHistorianProcessIntervalUnitsLabel.Name = "engineHistorianProcessIntervalUnitsLabel";
			this.engineHistorianProcessIntervalUnitsLabel.PhraseID = "108";
			this.engineHistorianProcessIntervalUnitsLabel.Size = new System.Drawing.Size(32, 16);
			this.engineHistorianProcessIntervalUnitsLabel.TabIndex = 156;
			this.engineHistorianProcessIntervalUnitsLabel.Text = "s";
			this.engineHistorianProcessIntervalUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// engineHistorianProcessIntervalTextBox
			// 
			this.engineHistorianProcessIntervalTextBox.Attribute = "Engine.Historian.ProcessInterval";
			this.engineHistorianProcessIntervalTextBox.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianProcessIntervalTextBox.Location = new System.Drawing.Point(232, 34);
			this.engineHistorianProcessIntervalTextBox.MaxLength = 0;
			this.engineHistorianProcessIntervalTextBox.Name = "engineHistorianProcessIntervalTextBox";
			this.engineHistorianProcessIntervalTextBox.Size = new System.Drawing.Size(136, 21);
			this.engineHistorianProcessIntervalTextBox.TabIndex = 157;
			this.engineHistorianProcessIntervalTextBox.Text = "";
			// 
			// engineHistorianProcessIntervalLockIcon
			// 
			this.engineHistorianProcessIntervalLockIcon.Attribute = "Engine.Historian.ProcessInterval";
			this.engineHistorianProcessIntervalLockIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianProcessIntervalLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianProcessIntervalLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianProcessIntervalLockIcon.Image")));
			this.engineHistorianProcessIntervalLockIcon.Location = new System.Drawing.Point(424, 34);
			this.engineHistorianProcessIntervalLockIcon.Name = "engineHistorianProcessIntervalLockIcon";
			this.engineHistorianProcessIntervalLockIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianProcessIntervalLockIcon.TabIndex = 158;
			this.engineHistorianProcessIntervalLockIcon.TabStop = false;
			this.engineHistorianProcessIntervalLockIcon.Visible = true;
			// 
			// engineHistorianProcessIntervalSecurityClassificationIcon
			// 
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Attribute = "Engine.Historian.ProcessInterval";
			this.engineHistorianProcessIntervalSecurityClassificationIcon.BackColor = System.Drawing.Color.Transparent;
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("engineHistorianProcessIntervalSecurityClassificationIcon.Image")));
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Location = new System.Drawing.Point(456, 34);
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Name = "engineHistorianProcessIntervalSecurityClassificationIcon";
			this.engineHistorianProcessIntervalSecurityClassificationIcon.Size = new System.Drawing.Size(20, 20);
			this.engineHistorianProcessIntervalSecurityClassificationIcon.TabIndex = 159;
			this.engineHistorianProcessIntervalSecurityClassificationIcon.TabStop = false;
			// 
			// aaEngineConfiguration
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.engineMiscSettingsPanel,
																		   this.aaGroupBox2,
																		   this.HistoryGroupBox,
																		   this.engineStartupTypeComboBox,
																		   this.engineRestartOnFailureCheckBox,
																		   this.engineRestartOnFailureSecurityClassificationIcon,
																		   this.engineRestartOnFailureLockIcon,
																		   this.engineStartupTypeSecurityClassificationIcon,
																		   this.engineStartupTypeLockIcon,
																		   this.engineStartupTypeLabel,
																		   this.schedulerScanPeriodUnitsLabel,
																		   this.schedulerScanPeriodSecurityClassificationIcon,
																		   this.schedulerScanPeriodLockIcon,
																		   this.schedulerScanPeriodTextBox,
																		   this.schedulerScanPeriodLabel});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "aaEngineConfiguration";
			this.Size = new System.Drawing.Size(504, 720);
			this.HistoryGroupBox.ResumeLayout(false);
			this.engineHistorianEnableLateDataPanel.ResumeLayout(false);
			this.engineHistorianLateDataPanel.ResumeLayout(false);
			this.engineMiscSettingsPanel.ResumeLayout(false);
			this.aaGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region NodeBrowser
		private void nodeBrowserButton_Click(object sender, System.EventArgs e)
		{
			aaComputerBrowserControl cc = new aaComputerBrowserControl();
			// Opens the computer browser over the parent form and returns the chosen node name.
			string sNode = cc.GetComputer(m_ParentForm);

			// An empty result leaves the historian text as it was.
			if(sNode!="")
			{
				this.engineHistorianTextBox.Text = sNode;
			}
		}
		#endregion NodeBrowser

		private void aaSecurityClassificationIcon1_Click(object sender, System.EventArgs e)
		{
		}

		private void engineHistorianEnableLateDataCheckBox_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Only Checked enables the idle duration and process interval rows; Unchecked and
			// Indeterminate both keep them disabled.
			this.engineHistorianLateDataPanel.Enabled =  (engineHistorianEnableLateDataCheckBox.CheckState == CheckState.Checked);
		}
	}
}
