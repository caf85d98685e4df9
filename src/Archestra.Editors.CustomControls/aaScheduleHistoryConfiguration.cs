/*
 * Declares the child controls of a scheduler history configuration control derived from aaControl:
 * one aaGroupBox and one aaLockGroupIcon, then twelve blocks of fields, each for one scheduler
 * statistic and each starting with an aaCheckBox whose name ends in HistorizedCheckBox. Inside a
 * block, most settings are a lock icon, a text box and a label that share a name stem.
 * Interpolation type uses an aaComboBox, and swinging door uses a check box. Every block also has
 * two plain WinForms Panel fields. No methods appear, and components is the only field given an
 * explicit value.
 */
using System.ComponentModel;
using Archestra;
using ArchestraEditorFramework;
using StringFor = ArchestraEditorFramework.aaStringResourceHelper.StringFor;
using System.Windows.Forms;

namespace Archestra.Editors.CustomControls
{
    public partial class aaScheduleHistoryConfiguration : aaControl
    {
        /// <summary>
        /// The only aaGroupBox field. It is declared ahead of all twelve statistic blocks and is
        /// typed aaGroupBox, while the containers inside the blocks are plain Panel fields.
        /// </summary>
        private aaGroupBox scheduleHistoryGroupBox;
        /// <summary>
        /// Typed aaLockGroupIcon, unlike the per-setting aaLockIcon fields. It is the only
        /// lock-related field whose name is not tied to a statistic or a setting.
        /// </summary>
        private aaLockGroupIcon aaLockGroupIcon1;
        /// <summary>
        /// First statistic block, stem scheduleCheckpointPeriodAvg; later blocks use the prefix
        /// scheduler instead of schedule. The block has 34 fields: check box 1 + panel 1 + four
        /// trios 4×3 + four loose labels 4 + three more trios 3×3 + swinging door 2 + rate deadband
        /// 5 = 34. The next nine blocks repeat this layout and count. The InputMsgsQueuedAvg and
        /// ScanOverrunsCnt blocks have one loose label instead of four, which gives 31.
        /// </summary>
        private aaCheckBox scheduleCheckpointPeriodAvgHistorizedCheckBox;
        /// <summary>
        /// Panel declared directly after the historized check box. Every block puts a Panel in this
        /// position; in the ExecInterruptsTimeAvg block it is named panel1.
        /// </summary>
        private Panel scheduleCheckpointPeriodAvgHistorizedPanel;
        /// <summary>
        /// Value deadband trio in the order lock icon, text box, label. The same order is used for
        /// trend low, trend high and force storage period. Only the shared name stem links the
        /// three fields, so renaming one without the others hides which controls belong together.
        /// </summary>
        private aaLockIcon schedulerCheckpointPeriodAvgValueDeadbandLockIcon;
        private aaTextBox schedulerCheckpointPeriodAvgValueDeadbandTextBox;
        private aaLabel schedulerCheckpointPeriodAvgValueDeadbandLabel;
        /// <summary>
        /// Trend low and trend high each have their own trio, so the two limits are separate text
        /// boxes rather than one combined range control.
        /// </summary>
        private aaLockIcon schedulerCheckpointPeriodAvgTrendLowLockIcon;
        private aaTextBox schedulerCheckpointPeriodAvgTrendLowTextBox;
        private aaLabel schedulerCheckpointPeriodAvgTrendLowLabel;
        private aaLockIcon schedulerCheckpointPeriodAvgTrendHiLockIcon;
        private aaTextBox schedulerCheckpointPeriodAvgTrendHiTextBox;
        private aaLabel schedulerCheckpointPeriodAvgTrendHiLabel;
        /// <summary>
        /// Force storage period is the last trio before the loose labels, and the last one in lock
        /// icon, text box, label order.
        /// </summary>
        private aaLockIcon schedulerCheckpointPeriodAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerCheckpointPeriodAvgForceStoragePeriodTextBox;
        private aaLabel schedulerCheckpointPeriodAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four loose labels with no matching text box or lock icon. The first name does not follow
        /// the scheduleCheckpointPeriodAvg stem, and the three numbered names give no role, so
        /// nothing here ties any of them to a particular setting.
        /// </summary>
        private aaLabel schedulerScanPeriodUnitsLabel;
        private aaLabel aaLabel4;
        private aaLabel aaLabel22;
        private aaLabel aaLabel23;
        /// <summary>
        /// From here on, the trio order is label, input control, lock icon. Interpolation type is
        /// the one setting in every block whose input is an aaComboBox rather than an aaTextBox.
        /// </summary>
        private aaLabel scheduleCheckpointPeriodAvgInterpolationTypeLabel;
        private aaComboBox scheduleCheckpointPeriodAvgInterpolationTypeComboBox;
        private aaLockIcon scheduleCheckpointPeriodAvgInterpolationTypeLockIcon;
        /// <summary>
        /// Sample count trio, stored as a text box like the deadband and trend values.
        /// </summary>
        private aaLabel scheduleCheckpointPeriodAvgSampleCountLabel;
        private aaTextBox scheduleCheckpointPeriodAvgSampleCountTextBox;
        private aaLockIcon scheduleCheckpointPeriodAvgSampleCountLockIcon;
        /// <summary>
        /// Rollover value trio, the last three-field setting in the block.
        /// </summary>
        private aaLabel scheduleCheckpointPeriodAvgRolloverValueLabel;
        private aaTextBox scheduleCheckpointPeriodAvgRolloverValueTextBox;
        private aaLockIcon scheduleCheckpointPeriodAvgRolloverValueLockIcon;
        /// <summary>
        /// Swinging door has a check box and a lock icon but no label field. It is the second
        /// aaCheckBox in the block, after the historized one, and the same two-field shape repeats
        /// in every block.
        /// </summary>
        private aaCheckBox scheduleCheckpointPeriodAvgEnableSwingingDoorCheckBox;
        private aaLockIcon scheduleCheckpointPeriodAvgEnableSwingingDoorLockIcon;
        /// <summary>
        /// Rate deadband is the only setting with its own Panel and a second label for units. That
        /// makes five fields, panel, label, text box, units label and lock icon, instead of a trio.
        /// Every block ends with these five.
        /// </summary>
        private Panel scheduleCheckpointPeriodAvgRateDeadBandPanel;
        private aaLabel scheduleCheckpointPeriodAvgRateDeadBandLabel;
        private aaTextBox scheduleCheckpointPeriodAvgRateDeadBandTextBox;
        private aaLabel scheduleCheckpointPeriodAvgRateDeadBandUnitsLabel;
        private aaLockIcon scheduleCheckpointPeriodAvgRateDeadBandLockIcon;
        /// <summary>
        /// ExecutionTimeAvg block, a 34-field copy of the checkpoint block's layout under the stem
        /// schedulerExecutionTimeAvg.
        /// </summary>
        private aaCheckBox schedulerExecutionTimeAvgHistorizedCheckBox;
        private Panel schedulerExecutionTimeAvgHistorizedPanel;
        private aaLockIcon schedulerExecutionTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerExecutionTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerExecutionTimeAvgValueDeadbandLabel;
        private aaLockIcon schedulerExecutionTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerExecutionTimeAvgTrendLowTextBox;
        private aaLabel schedulerExecutionTimeAvgTrendLowLabel;
        private aaLockIcon schedulerExecutionTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerExecutionTimeAvgTrendHiTextBox;
        private aaLabel schedulerExecutionTimeAvgTrendHiLabel;
        private aaLockIcon schedulerExecutionTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerExecutionTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerExecutionTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Loose labels for this block. All four are numbered names, so none of them ties to a
        /// setting by name.
        /// </summary>
        private aaLabel aaLabel1;
        private aaLabel aaLabel12;
        private aaLabel aaLabel24;
        private aaLabel aaLabel25;
        private aaLabel schedulerExecutionTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerExecutionTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerExecutionTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerExecutionTimeAvgSampleCountLabel;
        private aaTextBox schedulerExecutionTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerExecutionTimeAvgSampleCountLockIcon;
        private aaLabel schedulerExecutionTimeAvgRolloverValueLabel;
        private aaTextBox schedulerExecutionTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerExecutionTimeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerExecutionTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerExecutionTimeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerExecutionTimeAvgRateDeadBandPanel;
        private aaLabel schedulerExecutionTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerExecutionTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerExecutionTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerExecutionTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// HousekeepingTimeAvg block, 34 fields in the same order as the two blocks above.
        /// </summary>
        private aaCheckBox schedulerHousekeepingTimeAvgHistorizedCheckBox;
        private Panel schedulerHousekeepingTimeAvgHistorizedPanel;
        private aaLockIcon schedulerHousekeepingTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerHousekeepingTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerHousekeepingTimeAvgValueDeadbandLabel;
        private aaLockIcon schedulerHousekeepingTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerHousekeepingTimeAvgTrendLowTextBox;
        private aaLabel schedulerHousekeepingTimeAvgTrendLowLabel;
        private aaLockIcon schedulerHousekeepingTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerHousekeepingTimeAvgTrendHiTextBox;
        private aaLabel schedulerHousekeepingTimeAvgTrendHiLabel;
        private aaLockIcon schedulerHousekeepingTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerHousekeepingTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerHousekeepingTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four numbered loose labels, as in the ExecutionTimeAvg block.
        /// </summary>
        private aaLabel aaLabel2;
        private aaLabel aaLabel13;
        private aaLabel aaLabel26;
        private aaLabel aaLabel27;
        private aaLabel schedulerHousekeepingTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerHousekeepingTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerHousekeepingTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerHousekeepingTimeAvgSampleCountLabel;
        private aaTextBox schedulerHousekeepingTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerHousekeepingTimeAvgSampleCountLockIcon;
        private aaLabel schedulerHousekeepingTimeAvgRolloverValueLabel;
        private aaTextBox schedulerHousekeepingTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerHousekeepingTimeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerHousekeepingTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerHousekeepingTimeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerHousekeepingTimeAvgRateDeadBandPanel;
        private aaLabel schedulerHousekeepingTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerHousekeepingTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerHousekeepingTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerHousekeepingTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// IdleTimeAvg block, 34 fields with the standard layout.
        /// </summary>
        private aaCheckBox schedulerIdleTimeAvgHistorizedCheckBox;
        private Panel schedulerIdleTimeAvgHistorizedPanel;
        private aaLockIcon schedulerIdleTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerIdleTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerIdleTimeAvgValueDeadbandLabel;
        private aaLockIcon schedulerIdleTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerIdleTimeAvgTrendLowTextBox;
        private aaLabel schedulerIdleTimeAvgTrendLowLabel;
        private aaLockIcon schedulerIdleTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerIdleTimeAvgTrendHiTextBox;
        private aaLabel schedulerIdleTimeAvgTrendHiLabel;
        private aaLockIcon schedulerIdleTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerIdleTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerIdleTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// This block's four loose labels. Their numbers do not follow the block order, so they
        /// cannot be matched to a block by number alone.
        /// </summary>
        private aaLabel aaLabel3;
        private aaLabel aaLabel14;
        private aaLabel aaLabel28;
        private aaLabel aaLabel29;
        private aaLabel schedulerIdleTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerIdleTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerIdleTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerIdleTimeAvgSampleCountLabel;
        private aaTextBox schedulerIdleTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerIdleTimeAvgSampleCountLockIcon;
        private aaLabel schedulerIdleTimeAvgRolloverValueLabel;
        private aaTextBox schedulerIdleTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerIdleTimeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerIdleTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerIdleTimeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerIdleTimeAvgRateDeadBandPanel;
        private aaLabel schedulerIdleTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerIdleTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerIdleTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerIdleTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// InputMsgSizeAvg block, 34 fields. The field order is the same as the other blocks, but
        /// the force storage names differ.
        /// </summary>
        private aaCheckBox schedulerInputMsgSizeAvgHistorizedCheckBox;
        private Panel schedulerInputMsgSizeAvgHistorizedPanel;
        private aaLockIcon schedulerInputMsgSizeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerInputMsgSizeAvgValueDeadbandTextBox;
        private aaLabel schedulerInputMsgSizeAvgValueDeadbandLabel;
        private aaLockIcon schedulerInputMsgSizeAvgTrendLowLockIcon;
        private aaTextBox schedulerInputMsgSizeAvgTrendLowTextBox;
        private aaLabel schedulerInputMsgSizeAvgTrendLowLabel;
        private aaLockIcon schedulerInputMsgSizeAvgTrendHiLockIcon;
        private aaTextBox schedulerInputMsgSizeAvgTrendHiTextBox;
        private aaLabel schedulerInputMsgSizeAvgTrendHiLabel;
        /// <summary>
        /// The force storage lock icon and text box drop the word Period from their names, while
        /// the matching label below keeps ForceStoragePeriod. A search for ForceStoragePeriod
        /// across blocks will miss these two fields.
        /// </summary>
        private aaLockIcon schedulerInputMsgSizeAvgForceStorageLockIcon;
        private aaTextBox schedulerInputMsgSizeAvgForceStorageTextBox;
        private aaLabel schedulerInputMsgSizeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four numbered loose labels for the message size block.
        /// </summary>
        private aaLabel aaLabel5;
        private aaLabel aaLabel15;
        private aaLabel aaLabel30;
        private aaLabel aaLabel31;
        private aaLabel schedulerInputMsgSizeAvgInterpolationTypeLabel;
        private aaComboBox schedulerInputMsgSizeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerInputMsgSizeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerInputMsgSizeAvgSampleCountLabel;
        private aaTextBox schedulerInputMsgSizeAvgSampleCountTextBox;
        private aaLockIcon schedulerInputMsgSizeAvgSampleCountLockIcon;
        private aaLabel schedulerInputMsgSizeAvgRolloverValueLabel;
        private aaTextBox schedulerInputMsgSizeAvgRolloverValueTextBox;
        private aaLockIcon schedulerInputMsgSizeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerInputMsgSizeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerInputMsgSizeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerInputMsgSizeAvgRateDeadBandPanel;
        private aaLabel schedulerInputMsgSizeAvgRateDeadBandLabel;
        private aaTextBox schedulerInputMsgSizeAvgRateDeadBandTextBox;
        private aaLabel schedulerInputMsgSizeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerInputMsgSizeAvgRateDeadBandLockIcon;
        /// <summary>
        /// InputMsgsProcessedAvg block, 34 fields in the standard order.
        /// </summary>
        private aaCheckBox schedulerInputMsgsProcessedAvgHistorizedCheckBox;
        private Panel schedulerInputMsgsProcessedAvgHistorizedPanel;
        private aaLockIcon schedulerInputMsgsProcessedAvgValueDeadbandLockIcon;
        private aaTextBox schedulerInputMsgsProcessedAvgValueDeadbandTextBox;
        private aaLabel schedulerInputMsgsProcessedAvgValueDeadbandLabel;
        private aaLockIcon schedulerInputMsgsProcessedAvgTrendLowLockIcon;
        private aaTextBox schedulerInputMsgsProcessedAvgTrendLowTextBox;
        private aaLabel schedulerInputMsgsProcessedAvgTrendLowLabel;
        private aaLockIcon schedulerInputMsgsProcessedAvgTrendHiLockIcon;
        private aaTextBox schedulerInputMsgsProcessedAvgTrendHiTextBox;
        private aaLabel schedulerInputMsgsProcessedAvgTrendHiLabel;
        private aaLockIcon schedulerInputMsgsProcessedAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerInputMsgsProcessedAvgForceStoragePeriodTextBox;
        private aaLabel schedulerInputMsgsProcessedAvgForceStoragePeriodLabel;
        /// <summary>
        /// Loose labels for this block, four numbered names again.
        /// </summary>
        private aaLabel aaLabel6;
        private aaLabel aaLabel16;
        private aaLabel aaLabel32;
        private aaLabel aaLabel33;
        private aaLabel schedulerInputMsgsProcessedAvgInterpolationTypeLabel;
        private aaComboBox schedulerInputMsgsProcessedAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerInputMsgsProcessedAvgInterpolationTypeLockIcon;
        private aaLabel schedulerInputMsgsProcessedAvgSampleCountLabel;
        private aaTextBox schedulerInputMsgsProcessedAvgSampleCountTextBox;
        private aaLockIcon schedulerInputMsgsProcessedAvgSampleCountLockIcon;
        private aaLabel schedulerInputMsgsProcessedAvgRolloverValueLabel;
        private aaTextBox schedulerInputMsgsProcessedAvgRolloverValueTextBox;
        private aaLockIcon schedulerInputMsgsProcessedAvgRolloverValueLockIcon;
        private aaCheckBox schedulerInputMsgsProcessedAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerInputMsgsProcessedAvgEnableSwingingDoorLockIcon;
        private Panel schedulerInputMsgsProcessedAvgRateDeadBandPanel;
        private aaLabel schedulerInputMsgsProcessedAvgRateDeadBandLabel;
        private aaTextBox schedulerInputMsgsProcessedAvgRateDeadBandTextBox;
        private aaLabel schedulerInputMsgsProcessedAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerInputMsgsProcessedAvgRateDeadBandLockIcon;
        /// <summary>
        /// InputMsgsQueuedAvg block. It has 31 fields because only one loose label sits between the
        /// force storage trio and the interpolation type fields: 1 + 1 + 12 + 1 + 9 + 2 + 5 = 31.
        /// </summary>
        private aaCheckBox schedulerInputMsgsQueuedAvgHistorizedCheckBox;
        private Panel schedulerInputMsgsQueuedAvgHistorizedPanel;
        private aaLockIcon schedulerInputMsgsQueuedAvgValueDeadbandLockIcon;
        private aaTextBox schedulerInputMsgsQueuedAvgValueDeadbandTextBox;
        private aaLabel schedulerInputMsgsQueuedAvgValueDeadbandLabel;
        private aaLockIcon schedulerInputMsgsQueuedAvgTrendLowLockIcon;
        private aaTextBox schedulerInputMsgsQueuedAvgTrendLowTextBox;
        private aaLabel schedulerInputMsgsQueuedAvgTrendLowLabel;
        private aaLockIcon schedulerInputMsgsQueuedAvgTrendHiLockIcon;
        private aaTextBox schedulerInputMsgsQueuedAvgTrendHiTextBox;
        private aaLabel schedulerInputMsgsQueuedAvgTrendHiLabel;
        private aaLockIcon schedulerInputMsgsQueuedAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerInputMsgsQueuedAvgForceStoragePeriodTextBox;
        private aaLabel schedulerInputMsgsQueuedAvgForceStoragePeriodLabel;
        /// <summary>
        /// The single loose label of the queued-messages block. Code that walks the blocks assuming
        /// four loose labels each would be off by three here.
        /// </summary>
        private aaLabel aaLabel7;
        private aaLabel schedulerInputMsgsQueuedAvgInterpolationTypeLabel;
        private aaComboBox schedulerInputMsgsQueuedAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerInputMsgsQueuedAvgInterpolationTypeLockIcon;
        private aaLabel schedulerInputMsgsQueuedAvgSampleCountLabel;
        private aaTextBox schedulerInputMsgsQueuedAvgSampleCountTextBox;
        private aaLockIcon schedulerInputMsgsQueuedAvgSampleCountLockIcon;
        private aaLabel schedulerInputMsgsQueuedAvgRolloverValueLabel;
        private aaTextBox schedulerInputMsgsQueuedAvgRolloverValueTextBox;
        private aaLockIcon schedulerInputMsgsQueuedAvgRolloverValueLockIcon;
        private aaCheckBox schedulerInputMsgsQueuedAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerInputMsgsQueuedAvgEnableSwingingDoorLockIcon;
        private Panel schedulerInputMsgsQueuedAvgRateDeadBandPanel;
        private aaLabel schedulerInputMsgsQueuedAvgRateDeadBandLabel;
        private aaTextBox schedulerInputMsgsQueuedAvgRateDeadBandTextBox;
        private aaLabel schedulerInputMsgsQueuedAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerInputMsgsQueuedAvgRateDeadBandLockIcon;
        /// <summary>
        /// InputQueueSizeAvg block, back to the 34-field layout with four loose labels.
        /// </summary>
        private aaCheckBox schedulerInputQueueSizeAvgHistorizedCheckBox;
        private Panel schedulerInputQueueSizeAvgHistorizedPanel;
        private aaLockIcon schedulerInputQueueSizeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerInputQueueSizeAvgValueDeadbandTextBox;
        private aaLabel schedulerInputQueueSizeAvgValueDeadbandLabel;
        private aaLockIcon schedulerInputQueueSizeAvgTrendLowLockIcon;
        private aaTextBox schedulerInputQueueSizeAvgTrendLowTextBox;
        private aaLabel schedulerInputQueueSizeAvgTrendLowLabel;
        private aaLockIcon schedulerInputQueueSizeAvgTrendHiLockIcon;
        private aaTextBox schedulerInputQueueSizeAvgTrendHiTextBox;
        private aaLabel schedulerInputQueueSizeAvgTrendHiLabel;
        private aaLockIcon schedulerInputQueueSizeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerInputQueueSizeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerInputQueueSizeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four numbered loose labels for the queue size block.
        /// </summary>
        private aaLabel aaLabel8;
        private aaLabel aaLabel18;
        private aaLabel aaLabel36;
        private aaLabel aaLabel37;
        private aaLabel schedulerInputQueueSizeAvgInterpolationTypeLabel;
        private aaComboBox schedulerInputQueueSizeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerInputQueueSizeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerInputQueueSizeAvgSampleCountLabel;
        private aaTextBox schedulerInputQueueSizeAvgSampleCountTextBox;
        private aaLockIcon schedulerInputQueueSizeAvgSampleCountLockIcon;
        private aaLabel schedulerInputQueueSizeAvgRolloverValueLabel;
        private aaTextBox schedulerInputQueueSizeAvgRolloverValueTextBox;
        private aaLockIcon schedulerInputQueueSizeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerInputQueueSizeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerInputQueueSizeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerInputQueueSizeAvgRateDeadBandPanel;
        private aaLabel schedulerInputQueueSizeAvgRateDeadBandLabel;
        private aaTextBox schedulerInputQueueSizeAvgRateDeadBandTextBox;
        private aaLabel schedulerInputQueueSizeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerInputQueueSizeAvgRateDeadBandLockIcon;
        /// <summary>
        /// InputTimeAvg block, 34 fields in the standard order.
        /// </summary>
        private aaCheckBox schedulerInputTimeAvgHistorizedCheckBox;
        private Panel schedulerInputTimeAvgHistorizedPanel;
        private aaLockIcon schedulerInputTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerInputTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerInputTimeAvgValueDeadbandLabel;
        private aaLockIcon schedulerInputTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerInputTimeAvgTrendLowTextBox;
        private aaLabel schedulerInputTimeAvgTrendLowLabel;
        private aaLockIcon schedulerInputTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerInputTimeAvgTrendHiTextBox;
        private aaLabel schedulerInputTimeAvgTrendHiLabel;
        private aaLockIcon schedulerInputTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerInputTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerInputTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four numbered loose labels for the input time block.
        /// </summary>
        private aaLabel aaLabel9;
        private aaLabel aaLabel19;
        private aaLabel aaLabel38;
        private aaLabel aaLabel39;
        private aaLabel schedulerInputTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerInputTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerInputTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerInputTimeAvgSampleCountLabel;
        private aaTextBox schedulerInputTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerInputTimeAvgSampleCountLockIcon;
        private aaLabel schedulerInputTimeAvgRolloverValueLabel;
        private aaTextBox schedulerInputTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerInputTimeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerInputTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerInputTimeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerInputTimeAvgRateDeadBandPanel;
        private aaLabel schedulerInputTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerInputTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerInputTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerInputTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// OutputTimeAvg block, 34 fields in the standard order.
        /// </summary>
        private aaCheckBox schedulerOutputTimeAvgHistorizedCheckBox;
        private Panel schedulerOutputTimeAvgHistorizedPanel;
        private aaLockIcon schedulerOutputTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerOutputTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerOutputTimeAvgValueDeadbandLabel;
        private aaLockIcon schedulerOutputTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerOutputTimeAvgTrendLowTextBox;
        private aaLabel schedulerOutputTimeAvgTrendLowLabel;
        private aaLockIcon schedulerOutputTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerOutputTimeAvgTrendHiTextBox;
        private aaLabel schedulerOutputTimeAvgTrendHiLabel;
        private aaLockIcon schedulerOutputTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerOutputTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerOutputTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Four numbered loose labels for the output time block.
        /// </summary>
        private aaLabel aaLabel10;
        private aaLabel aaLabel21;
        private aaLabel aaLabel40;
        private aaLabel aaLabel41;
        private aaLabel schedulerOutputTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerOutputTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerOutputTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerOutputTimeAvgSampleCountLabel;
        private aaTextBox schedulerOutputTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerOutputTimeAvgSampleCountLockIcon;
        private aaLabel schedulerOutputTimeAvgRolloverValueLabel;
        private aaTextBox schedulerOutputTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerOutputTimeAvgRolloverValueLockIcon;
        private aaCheckBox schedulerOutputTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerOutputTimeAvgEnableSwingingDoorLockIcon;
        private Panel schedulerOutputTimeAvgRateDeadBandPanel;
        private aaLabel schedulerOutputTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerOutputTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerOutputTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerOutputTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// ScanOverrunsCnt block, the only stem ending in Cnt instead of Avg. Like the
        /// queued-messages block, it has 31 fields because it has a single loose label.
        /// </summary>
        private aaCheckBox schedulerScanOverrunsCntHistorizedCheckBox;
        private Panel schedulerScanOverrunsCntHistorizedPanel;
        private aaLockIcon schedulerScanOverrunsCntValueDeadbandLockIcon;
        private aaTextBox schedulerScanOverrunsCntValueDeadbandTextBox;
        private aaLabel schedulerScanOverrunsCntValueDeadbandLabel;
        private aaLockIcon schedulerScanOverrunsCntTrendLowLockIcon;
        private aaTextBox schedulerScanOverrunsCntTrendLowTextBox;
        private aaLabel schedulerScanOverrunsCntTrendLowLabel;
        private aaLockIcon schedulerScanOverrunsCntTrendHiLockIcon;
        private aaTextBox schedulerScanOverrunsCntTrendHiTextBox;
        private aaLabel schedulerScanOverrunsCntTrendHiLabel;
        private aaLockIcon schedulerScanOverrunsCntForceStoragePeriodLockIcon;
        private aaTextBox schedulerScanOverrunsCntForceStoragePeriodTextBox;
        private aaLabel schedulerScanOverrunsCntForceStoragePeriodLabel;
        /// <summary>
        /// The single loose label of the scan overruns block.
        /// </summary>
        private aaLabel aaLabel11;
        private aaLabel schedulerScanOverrunsCntInterpolationTypeLabel;
        /// <summary>
        /// Interpolation type keeps its combo box in this count-based block too, so every block has
        /// the same set of settings.
        /// </summary>
        private aaComboBox schedulerScanOverrunsCntInterpolationTypeComboBox;
        private aaLockIcon schedulerScanOverrunsCntInterpolationTypeLockIcon;
        private aaLabel schedulerScanOverrunsCntSampleCountLabel;
        private aaTextBox schedulerScanOverrunsCntSampleCountTextBox;
        private aaLockIcon schedulerScanOverrunsCntSampleCountLockIcon;
        private aaLabel schedulerScanOverrunsCntRolloverValueLabel;
        private aaTextBox schedulerScanOverrunsCntRolloverValueTextBox;
        private aaLockIcon schedulerScanOverrunsCntRolloverValueLockIcon;
        private aaCheckBox schedulerScanOverrunsCntEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerScanOverrunsCntEnableSwingingDoorLockIcon;
        private Panel schedulerScanOverrunsCntRateDeadBandPanel;
        private aaLabel schedulerScanOverrunsCntRateDeadBandLabel;
        private aaTextBox schedulerScanOverrunsCntRateDeadBandTextBox;
        private aaLabel schedulerScanOverrunsCntRateDeadBandUnitsLabel;
        private aaLockIcon schedulerScanOverrunsCntRateDeadBandLockIcon;
        /// <summary>
        /// ExecInterruptsTimeAvg block, 34 fields. Its Panel is named panel1 rather than following
        /// the stem, and its trend low and trend high labels are declared after the force storage
        /// label instead of inside their trios.
        /// </summary>
        private aaCheckBox schedulerExecInterruptsTimeAvgHistorizedCheckBox;
        /// <summary>
        /// Position-wise this is the same Panel that follows the historized check box in every
        /// other block. Only its place in the declaration order, not its name, links it to this
        /// block.
        /// </summary>
        private Panel panel1;
        private aaLockIcon schedulerExecInterruptsTimeAvgValueDeadbandLockIcon;
        private aaTextBox schedulerExecInterruptsTimeAvgValueDeadbandTextBox;
        private aaLabel schedulerExecInterruptsTimeAvgValueDeadbandLabel;
        /// <summary>
        /// Trend low and trend high have only their lock icon and text box here. Their labels are
        /// declared a few fields further down.
        /// </summary>
        private aaLockIcon schedulerExecInterruptsTimeAvgTrendLowLockIcon;
        private aaTextBox schedulerExecInterruptsTimeAvgTrendLowTextBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgTrendHiLockIcon;
        private aaTextBox schedulerExecInterruptsTimeAvgTrendHiTextBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgForceStoragePeriodLockIcon;
        private aaTextBox schedulerExecInterruptsTimeAvgForceStoragePeriodTextBox;
        private aaLabel schedulerExecInterruptsTimeAvgForceStoragePeriodLabel;
        /// <summary>
        /// Trend low and trend high labels for this block, declared out of trio order after the
        /// force storage label. Pairing by position alone would match them wrongly.
        /// </summary>
        private aaLabel schedulerExecInterruptsTimeAvgTrendLowLabel;
        private aaLabel schedulerExecInterruptsTimeAvgTrendHiLabel;
        /// <summary>
        /// Four numbered loose labels for the last block.
        /// </summary>
        private aaLabel aaLabel17;
        private aaLabel aaLabel43;
        private aaLabel aaLabel44;
        private aaLabel aaLabel45;
        private aaLabel schedulerExecInterruptsTimeAvgInterpolationTypeLabel;
        private aaComboBox schedulerExecInterruptsTimeAvgInterpolationTypeComboBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgInterpolationTypeLockIcon;
        private aaLabel schedulerExecInterruptsTimeAvgSampleCountLabel;
        private aaTextBox schedulerExecInterruptsTimeAvgSampleCountTextBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgSampleCountLockIcon;
        private aaLabel schedulerExecInterruptsTimeAvgRolloverValueLabel;
        private aaTextBox schedulerExecInterruptsTimeAvgRolloverValueTextBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgRolloverValueLockIcon;
        /// <summary>
        /// Swinging door check box and lock icon, the same two-field shape as every other block.
        /// </summary>
        private aaCheckBox schedulerExecInterruptsTimeAvgEnableSwingingDoorCheckBox;
        private aaLockIcon schedulerExecInterruptsTimeAvgEnableSwingingDoorLockIcon;
        /// <summary>
        /// Rate deadband group of five fields, ending the last statistic block and the field list
        /// before components.
        /// </summary>
        private Panel schedulerExecInterruptsTimeAvgRateDeadBandPanel;
        private aaLabel schedulerExecInterruptsTimeAvgRateDeadBandLabel;
        private aaTextBox schedulerExecInterruptsTimeAvgRateDeadBandTextBox;
        private aaLabel schedulerExecInterruptsTimeAvgRateDeadBandUnitsLabel;
        private aaLockIcon schedulerExecInterruptsTimeAvgRateDeadBandLockIcon;
        /// <summary>
        /// A System.ComponentModel.Container, which can hold IComponent instances and dispose them
        /// together. It is explicitly set to null, so any call on it before something assigns it
        /// would throw a NullReferenceException.
        /// </summary>
        private System.ComponentModel.Container components = null;
    }
}
