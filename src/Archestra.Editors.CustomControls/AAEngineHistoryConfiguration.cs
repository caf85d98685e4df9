/*
 * Declares, as private fields of a partial class deriving from aaControl, the widgets of a history
 * settings panel whose fields are named for engine counters. One aaGroupBox and one
 * aaLockGroupIcon come first. Eleven sections follow, each opened by an aaCheckBox and a Panel.
 * Most sections then repeat the same set of settings, each made of a label, an input (aaTextBox,
 * aaComboBox, or aaCheckBox for the swinging-door flag) and an aaLockIcon, with the rate-deadband
 * controls in a nested Panel of their own. Every field is null until something assigns it.
 */
namespace Archestra.Editors.CustomControls
{
    using System.Windows.Forms;
    using ArchestraEditorFramework;
    public partial class aaEngineHistoryConfiguration : aaControl
    {
        /// <summary>
        /// This is the only aaGroupBox field. In WinForms a container's Visible and Enabled
        /// settings pass down to the controls it hosts, so if the sections below are added to it,
        /// hiding or disabling this box affects all of them together.
        /// </summary>
        private aaGroupBox engineHistoryGroupBox;

        /// <summary>
        /// This is the only aaLockGroupIcon field. Every other lock field in the class is an
        /// aaLockIcon, declared beside a single label and input.
        /// </summary>
        private aaLockGroupIcon aaLockGroupIcon1;

        /// <summary>
        /// This check box opens the first of eleven sections. Each of them starts with an
        /// aaCheckBox and is followed by a Panel field. The fields are independent, so nothing in
        /// these declarations keeps a section's panel in step with its check box. The panel's
        /// Enabled or Visible state has to be set explicitly from Checked.
        /// </summary>
        private aaCheckBox engineExtRefCountHistorizeCheckBox;

        /// <summary>
        /// The section panel is typed as Panel through the using directive. Other fields spell the
        /// same type as System.Windows.Forms.Panel, and both spellings name one type, so the two
        /// forms behave identically.
        /// </summary>
        private Panel extRefCountGroupPanel;

        /// <summary>
        /// In each section the force storage period setting uses four fields: a lock icon, a text
        /// box, a label and a units label. Here the lock is declared before its text box and label.
        /// Field order has no effect on screen order, tab order or parent; WinForms takes those
        /// from the Controls collection, TabIndex and layout properties.
        /// </summary>
        private aaLockIcon extRefCountFSTLock;

        /// <summary>
        /// All numeric settings in this section are entered through aaTextBox fields. None of them
        /// is declared with a numeric type, so any value read from them is text until it is parsed.
        /// </summary>
        private aaTextBox extRefCountForceStoragePeriodTextBox;

        private aaLabel extRefCountForceStoragePeriodLabel;

        private aaLabel extRefCountValueDeadBandLabel;

        private aaLabel extRefCountTrendLoLabel;

        private aaLabel extRefCountTrendHiLabel;

        private aaLockIcon extRefCountValueDeadbandLock;

        private aaLockIcon extRefCountTrendHiLock;

        private aaLockIcon extRefCountTrendLowLock;

        /// <summary>
        /// The units label for the force storage period is declared apart from its label and text
        /// box, with lock fields in between. The groups are found by their shared name stem, not by
        /// their position in the list.
        /// </summary>
        private aaLabel extRefCountForceStoragePeriodUnitsLabel;

        private aaTextBox extRefCountValueDeadBandTextBox;

        private aaTextBox extRefCountTrendLoTextBox;

        private aaTextBox extRefCountTrendHiTextBox;

        /// <summary>
        /// The interpolation type setting follows the same pattern in every section that has it: an
        /// aaLabel, then an aaComboBox, then an aaLockIcon.
        /// </summary>
        private aaLabel extRefCountInterpolationTypeLabel;

        /// <summary>
        /// There are ten aaComboBox fields, one interpolation type box in each section except the
        /// alarms-throttled one. The selectable items are not part of these declarations.
        /// </summary>
        private aaComboBox extRefCountInterpolationTypeComboBox;

        private aaLockIcon extRefCountInterpolationTypeLockIcon;

        private aaLabel extRefCountSampleCountLabel;

        private aaTextBox extRefCountSampleCountTextBox;

        private aaLockIcon extRefCountSampleCountLockIcon;

        private aaLabel extRefCountRolloverValueLabel;

        private aaTextBox extRefCountRolloverValueTextBox;

        private aaLockIcon extRefCountRolloverValueLockIcon;

        /// <summary>
        /// The swinging-door setting uses an aaCheckBox rather than a text box and has no label
        /// field of its own. Ten sections carry one; the alarms-throttled section does not.
        /// </summary>
        private aaCheckBox extRefCountEnableSwingingDoorCheckBox;

        private aaLockIcon extRefCountEnableSwingingDoorLockIcon;

        /// <summary>
        /// This nested panel groups the rate deadband label, text box, units label and lock. If it
        /// is made a child of the section panel, hiding it hides those four controls without
        /// touching the rest of the section.
        /// </summary>
        private System.Windows.Forms.Panel extRefCountRateDeadBandPanel;

        private aaLabel extRefCountRateDeadBandLabel;

        private aaTextBox extRefCountRateDeadBandTextBox;

        private aaLabel extRefCountRateDeadBandUnitsLabel;

        private aaLockIcon extRefCountRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the second section. Its fields mirror the first section's field for
        /// field, with Unbound added to each name. A change to one section's set of settings
        /// usually has to be repeated in the other sections to keep them alike.
        /// </summary>
        private aaCheckBox engineExternalReferenceCntUnboundHistorizedCheckBox;

        /// <summary>
        /// Here the force storage period fields use the abbreviation FST (Lock, Textbox, Label,
        /// UnitsLabel) where the first section spells out ForceStoragePeriod. Searches by name need
        /// both forms.
        /// </summary>
        private Panel extRefCountUnboundGroupPanel;

        private aaLockIcon extRefCountUnboundFSTLock;

        /// <summary>
        /// Note the lowercase b in Textbox, unlike the aaTextBox fields around it. The type is the
        /// same; only the name differs.
        /// </summary>
        private aaTextBox extRefCountUnboundFSTTextbox;

        private aaLabel extRefCountUnboundFSTLabel;

        private aaLabel extRefCountUnboundValueDeadbandLabel;

        private aaLabel extRefCountUnboundTrendLoLabel;

        private aaLabel extRefCountUnboundTrendHiLabel;

        private aaTextBox extRefCountUnboundValueDeadBandTextBox;

        private aaTextBox extRefCountUnboundTrendHiTextBox;

        private aaLockIcon extRefCountUnboundValueDeadbandLock;

        private aaLockIcon extRefCountUnboundTrendHiLock;

        private aaLockIcon extRefCountUnboundTrendLoLock;

        private aaLabel extRefCountUnboundFSTUnitsLabel;

        private aaTextBox extRefCountUnboundTrendLoTextBox;

        private aaLabel extRefCountUnboundInterpolationTypeLabel;

        private aaComboBox extRefCountUnboundInterpolationTypeComboBox;

        private aaLockIcon extRefCountUnboundInterpolationTypeLockIcon;

        private aaLabel extRefCountUnboundSampleCountLabel;

        private aaTextBox extRefCountUnboundSampleCountTextBox;

        private aaLockIcon extRefCountUnboundSampleCountLockIcon;

        private aaLabel extRefCountUnboundRolloverValueLabel;

        private aaTextBox extRefCountUnboundRolloverValueTextBox;

        private aaLockIcon extRefCountUnboundRolloverValueLockIcon;

        private aaCheckBox extRefCountUnboundEnableSwingingDoorCheckBox;

        private aaLockIcon extRefCountUnboundEnableSwingingDoorLockIcon;

        /// <summary>
        /// This is the rate deadband panel for the second section. Like the others, it is declared
        /// with the fully qualified Panel type, while the section panels use the short form.
        /// </summary>
        private System.Windows.Forms.Panel extRefCountUnboundRateDeadBandPanel;

        private aaLabel extRefCountUnboundRateDeadBandLabel;

        private aaTextBox extRefCountUnboundRateDeadBandTextBox;

        private aaLabel extRefCountUnboundRateDeadBandUnitsLabel;

        private aaLockIcon extRefCountUnboundRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the third section. Its force storage period and value deadband
        /// fields carry the prefix issuedExtGetsCount, while the other settings in the section use
        /// extGetsCount. Both prefixes belong to the same section.
        /// </summary>
        private aaCheckBox engineIssuedExtGetsCountCheckBox;

        /// <summary>
        /// This is the section panel for the third section. Its settings follow the same label,
        /// input and lock pattern as the first section.
        /// </summary>
        private Panel extGetsCountGroupPanel;

        private aaLockIcon issuedExtGetsCountFSTLock;

        private aaTextBox issuedExtGetsCountFSTTextBox;

        private aaLabel issuedExtGetsCountFSTLabel;

        private aaLabel issuedExtGetsCountFSTUnitsLabel;

        private aaLabel issuedExtGetsCountValueDeadBandLabel;

        private aaLabel issuedExtGetsCountTrendLoLabel;

        private aaLabel issuedExtGetsCountTrendHiLabel;

        private aaTextBox issuedExtGetsCountValueDeadbandTextBox;

        private aaTextBox issuedExtGetsCountTrendLoTextBox;

        private aaTextBox issuedExtGetsCountTrendHiTextBox;

        private aaLockIcon issuedExtGetsCountValueDeadbandLock;

        private aaLockIcon issuedExtGetsCountTrendHiLock;

        private aaLockIcon issuedExtGetsCountTrendLoLock;

        private aaLabel extGetsCountInterpolationTypeLabel;

        private aaComboBox extGetsCountInterpolationTypeComboBox;

        private aaLockIcon extGetsCountInterpolationTypeLockIcon;

        private aaLabel extGetsCountSampleCountLabel;

        private aaTextBox extGetsCountSampleCountTextBox;

        private aaLockIcon extGetsCountSampleCountLockIcon;

        private aaLabel extGetsCountRolloverValueLabel;

        private aaTextBox extGetsCountRolloverValueTextBox;

        private aaLockIcon extGetsCountRolloverValueLockIcon;

        private aaCheckBox extGetsCountEnableSwingingDoorCheckBox;

        private aaLockIcon extGetsCountEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel extGetsCountRateDeadBandPanel;

        private aaLabel extGetsCountRateDeadBandLabel;

        private aaTextBox extGetsCountRateDeadBandTextBox;

        private aaLabel extGetsCountRateDeadBandUnitsLabel;

        private aaLockIcon extGetsCountRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the fourth section. Its section panel and most of its setting
        /// fields use the extSetsCount stem, but several fields in this section have generic names.
        /// </summary>
        private aaCheckBox engineIssuedExternalSetsCntHistorizedCheckBox;

        private Panel extSetsCountGroupPanel;

        /// <summary>
        /// This is a force storage period label named for issued external sets. Its units label,
        /// text box and lock icon are declared further down, after the fifth section's check box
        /// and panel, so they are found by name rather than by position.
        /// </summary>
        private aaLabel engineIssuedExternalSetsCntForceStoragePeriodLabel;

        /// <summary>
        /// aaLabel28, aaLabel3, aaLabel4 and aaLabel5 are labels in the fourth section. Their names
        /// do not say which setting each one belongs to.
        /// </summary>
        private aaLabel aaLabel28;

        private aaLockIcon aaLockIcon1;

        /// <summary>
        /// aaTextBox4 through aaTextBox7 are text boxes declared among the fourth section's fields.
        /// Which setting each one holds can only be told from how it is used, not from its name.
        /// </summary>
        private aaTextBox aaTextBox4;

        private aaLabel aaLabel3;

        private aaLabel aaLabel4;

        private aaLabel aaLabel5;

        private aaTextBox aaTextBox5;

        private aaTextBox aaTextBox6;

        private aaTextBox aaTextBox7;

        /// <summary>
        /// aaLockIcon1 through aaLockIcon4 are lock icons in the fourth section, with generic
        /// names. They are aaLockIcon fields, unlike the group-level aaLockGroupIcon1.
        /// </summary>
        private aaLockIcon aaLockIcon2;

        private aaLockIcon aaLockIcon3;

        private aaLockIcon aaLockIcon4;

        /// <summary>
        /// From here the fourth section returns to named fields: interpolation type, sample count,
        /// rollover value, swinging door and the rate deadband panel, in the same order as the
        /// earlier sections.
        /// </summary>
        private aaLabel extSetsCountInterpolationTypeLabel;

        private aaComboBox extSetsCountInterpolationTypeComboBox;

        private aaLockIcon extSetsCountInterpolationTypeLockIcon;

        private aaLabel extSetsCountSampleCountLabel;

        private aaTextBox extSetsCountSampleCountTextBox;

        private aaLockIcon extSetsCountSampleCountLockIcon;

        private aaLabel extSetsCountRolloverValueLabel;

        private aaTextBox extSetsCountRolloverValueTextBox;

        private aaLockIcon extSetsCountRolloverValueLockIcon;

        private aaCheckBox extSetsCountEnableSwingingDoorCheckBox;

        private aaLockIcon extSetsCountEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel extSetsCountRateDeadBandPanel;

        private aaLabel extSetsCountRateDeadBandLabel;

        private aaTextBox extSetsCountRateDeadBandTextBox;

        private aaLabel extSetsCountRateDeadBandUnitsLabel;

        private aaLockIcon extSetsCountRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the fifth section, for issued internal gets. The three force
        /// storage period fields that follow its panel carry the external-sets name, not
        /// internal-gets.
        /// </summary>
        private aaCheckBox engineIssuedInternalGetsCntHistorizedCheckBox;

        private Panel issuedInternalGetsCountGroupPanel;

        /// <summary>
        /// The units label, text box and lock icon named for the issued external sets force storage
        /// period are declared here. They are grouped by their name with the label declared in the
        /// fourth section, not with the fields around them.
        /// </summary>
        private aaLabel engineIssuedExternalSetsCntForceStoragePeriodUnitsLabel;

        private aaTextBox engineIssuedExternalSetsCntForceStoragePeriodTextBox;

        private aaLockIcon engineIssuedExternalSetsCntForceStoragePeriodLockIcon;

        private aaLabel engineIssuedInternalGetsCntValueDeadbandLabel;

        private aaLabel engineIssuedInternalGetsCntTrendLoLabel;

        private aaLabel engineIssuedInternalGetsCntTrendHiLabel;

        private aaTextBox engineIssuedInternalGetsCntValueDeadbandTextBox;

        private aaTextBox engineIssuedInternalGetsCntTrendLoTextBox;

        private aaTextBox engineIssuedInternalGetsCntTrendHiTextBox;

        private aaLockIcon engineIssuedInternalGetsCntValueDeadbandLockIcon;

        private aaLockIcon engineIssuedInternalGetsCntTrendHiLockIcon;

        private aaLockIcon engineIssuedInternalGetsCntTrendLoLockIcon;

        /// <summary>
        /// aaLabel6 is a generically named label among the fifth section's fields. No other field
        /// in the class shares its name stem.
        /// </summary>
        private aaLabel aaLabel6;

        private aaLabel engineIssuedInternalGetsCntInterpolationTypeLabel;

        private aaComboBox engineIssuedInternalGetsCntInterpolationTypeComboBox;

        private aaLockIcon engineIssuedInternalGetsCntInterpolationTypeLockIcon;

        private aaLabel engineIssuedInternalGetsCntSampleCountLabel;

        private aaTextBox engineIssuedInternalGetsCntSampleCountTextBox;

        private aaLockIcon engineIssuedInternalGetsCntSampleCountLockIcon;

        private aaLabel engineIssuedInternalGetsCntRolloverValueLabel;

        private aaTextBox engineIssuedInternalGetsCntRolloverValueTextBox;

        private aaLockIcon engineIssuedInternalGetsCntRolloverValueLockIcon;

        private aaCheckBox engineIssuedInternalGetsCntEnableSwingingDoorCheckBox;

        private aaLockIcon engineIssuedInternalGetsCntEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel engineIssuedInternalGetsCntRateDeadBandPanel;

        private aaLabel engineIssuedInternalGetsCntRateDeadBandLabel;

        private aaTextBox engineIssuedInternalGetsCntRateDeadBandTextBox;

        private aaLabel engineIssuedInternalGetsCntRateDeadBandUnitsLabel;

        private aaLockIcon engineIssuedInternalGetsCntRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the sixth section, for issued internal sets. It has the full set of
        /// settings: force storage period, value deadband, trend high and low, interpolation type,
        /// sample count, rollover value, swinging door and rate deadband.
        /// </summary>
        private aaCheckBox engineIssuedInternalSetsCntHistorizedCheckBox;

        private Panel issuedInternalSetsCountGroupPanel;

        private aaLabel engineIssuedInternalSetsCntForceStoragePeriodUnitsLabel;

        private aaLockIcon engineIssuedInternalSetsCntForceStoragePeriodLockIcon;

        private aaTextBox engineIssuedInternalSetsCntForceStoragePeriodTextBox;

        private aaLabel engineIssuedInternalSetsCntForceStoragePeriodLabel;

        private aaLabel engineIssuedInternalSetsCntValueDeadbandLabel;

        private aaLabel engineIssuedInternalSetsCntTrendLoLabel;

        private aaLabel engineIssuedInternalSetsCntTrendHiLabel;

        private aaTextBox engineIssuedInternalSetsCntValueDeadbandTextBox;

        private aaTextBox engineIssuedInternalSetsCntTrendLoTextBox;

        private aaTextBox engineIssuedInternalSetsCntTrendHiTextBox;

        private aaLockIcon engineIssuedInternalSetsCntValueDeadbandLockIcon;

        private aaLockIcon engineIssuedInternalSetsCntTrendHiLockIcon;

        private aaLockIcon engineIssuedInternalSetsCntTrendLoLockIcon;

        private aaLabel engineIssuedInternalSetsCntInterpolationTypeLabel;

        private aaComboBox engineIssuedInternalSetsCntInterpolationTypeComboBox;

        private aaLockIcon engineIssuedInternalSetsCntInterpolationTypeLockIcon;

        private aaLabel engineIssuedInternalSetsCntSampleCountLabel;

        private aaTextBox engineIssuedInternalSetsCntSampleCountTextBox;

        private aaLockIcon engineIssuedInternalSetsCntSampleCountLockIcon;

        private aaLabel engineIssuedInternalSetsCntRolloverValueLabel;

        private aaTextBox engineIssuedInternalSetsCntRolloverValueTextBox;

        private aaLockIcon engineIssuedInternalSetsCntRolloverValueLockIcon;

        private aaCheckBox engineIssuedInternalSetsCntEnableSwingingDoorCheckBox;

        private aaLockIcon engineIssuedInternalSetsCntEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel engineIssuedInternalSetsCntRateDeadBandPanel;

        private aaLabel engineIssuedInternalSetsCntRateDeadBandLabel;

        private aaTextBox engineIssuedInternalSetsCntRateDeadBandTextBox;

        private aaLabel engineIssuedInternalSetsCntRateDeadBandUnitsLabel;

        private aaLockIcon engineIssuedInternalSetsCntRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the seventh section, for received external gets. Its fields use the
        /// Rcvd abbreviation with an engine prefix and follow the sixth section's order.
        /// </summary>
        private aaCheckBox engineRcvdExternalGetsCntHistorizedCheckBox;

        private Panel receivedExternalGetsCountGroupPanel;

        private aaLabel engineRcvdExternalGetsCntForceStoragePeriodUnitsLabel;

        private aaLockIcon engineRcvdExternalGetsCntForceStoragePeriodLockIcon;

        private aaTextBox engineRcvdExternalGetsCntForceStoragePeriodTextBox;

        private aaLabel engineRcvdExternalGetsCntForceStoragePeriodLabel;

        private aaLabel engineRcvdExternalGetsCntValueDeadbandLabel;

        private aaLabel engineRcvdExternalGetsCntTrendLoLabel;

        private aaLabel engineRcvdExternalGetsCntTrendHiLabel;

        private aaTextBox engineRcvdExternalGetsCntValueDeadbandTextBox;

        private aaTextBox engineRcvdExternalGetsCntTrendLoTextBox;

        private aaTextBox engineRcvdExternalGetsCntTrendHiTextBox;

        private aaLockIcon engineRcvdExternalGetsCntValueDeadbandLockIcon;

        private aaLockIcon engineRcvdExternalGetsCntTrendHiLockIcon;

        private aaLockIcon engineRcvdExternalGetsCntTrendLoLockIcon;

        private aaLabel engineRcvdExternalGetsCntInterpolationTypeLabel;

        private aaComboBox engineRcvdExternalGetsCntInterpolationTypeComboBox;

        private aaLockIcon engineRcvdExternalGetsCntInterpolationTypeLockIcon;

        private aaLabel engineRcvdExternalGetsCntSampleCountLabel;

        private aaTextBox engineRcvdExternalGetsCntSampleCountTextBox;

        private aaLockIcon engineRcvdExternalGetsCntSampleCountLockIcon;

        private aaLabel engineRcvdExternalGetsCntRolloverValueLabel;

        private aaTextBox engineRcvdExternalGetsCntRolloverValueTextBox;

        private aaLockIcon engineRcvdExternalGetsCntRolloverValueLockIcon;

        private aaCheckBox engineRcvdExternalGetsCntEnableSwingingDoorCheckBox;

        private aaLockIcon engineRcvdExternalGetsCntEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel engineRcvdExternalGetsCntRateDeadBandPanel;

        private aaLabel engineRcvdExternalGetsCntRateDeadBandLabel;

        private aaTextBox engineRcvdExternalGetsCntRateDeadBandTextBox;

        private aaLabel engineRcvdExternalGetsCntRateDeadBandUnitsLabel;

        private aaLockIcon engineRcvdExternalGetsCntRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the eighth section, for received external sets. It is laid out
        /// field for field like the seventh section.
        /// </summary>
        private aaCheckBox engineRcvdExternalSetsCntHistorizedCheckBox;

        private Panel receivedExternalSetsCountGroupPanel;

        private aaLabel engineRcvdExternalSetsCntForceStoragePeriodUnitsLabel;

        private aaLockIcon engineRcvdExternalSetsCntForceStoragePeriodLockIcon;

        private aaTextBox engineRcvdExternalSetsCntForceStoragePeriodTextBox;

        private aaLabel engineRcvdExternalSetsCntForceStoragePeriodLabel;

        private aaLabel engineRcvdExternalSetsCntValueDeadbandLabel;

        private aaLabel engineRcvdExternalSetsCntTrendLoLabel;

        private aaLabel engineRcvdExternalSetsCntTrendHiLabel;

        private aaTextBox engineRcvdExternalSetsCntValueDeadbandTextBox;

        private aaTextBox engineRcvdExternalSetsCntTrendLoTextBox;

        private aaTextBox engineRcvdExternalSetsCntTrendHiTextBox;

        private aaLockIcon engineRcvdExternalSetsCntValueDeadbandLockIcon;

        private aaLockIcon engineRcvdExternalSetsCntTrendHiLockIcon;

        private aaLockIcon engineRcvdExternalSetsCntTrendLoLockIcon;

        private aaLabel engineRcvdExternalSetsCntInterpolationTypeLabel;

        private aaComboBox engineRcvdExternalSetsCntInterpolationTypeComboBox;

        private aaLockIcon engineRcvdExternalSetsCntInterpolationTypeLockIcon;

        private aaLabel engineRcvdExternalSetsCntSampleCountLabel;

        private aaTextBox engineRcvdExternalSetsCntSampleCountTextBox;

        private aaLockIcon engineRcvdExternalSetsCntSampleCountLockIcon;

        private aaLabel engineRcvdExternalSetsCntRolloverValueLabel;

        private aaTextBox engineRcvdExternalSetsCntRolloverValueTextBox;

        private aaLockIcon engineRcvdExternalSetsCntRolloverValueLockIcon;

        private aaCheckBox engineRcvdExternalSetsCntEnableSwingingDoorCheckBox;

        private aaLockIcon engineRcvdExternalSetsCntEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel engineRcvdExternalSetsCntRateDeadBandPanel;

        private aaLabel engineRcvdExternalSetsCntRateDeadBandLabel;

        private aaTextBox engineRcvdExternalSetsCntRateDeadBandTextBox;

        private aaLabel engineRcvdExternalSetsCntRateDeadBandUnitsLabel;

        private aaLockIcon engineRcvdExternalSetsCntRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the ninth section, the smallest one. It has only a force storage
        /// period and a sample count, with no deadband, trend, interpolation, rollover, swinging
        /// door or rate deadband fields.
        /// </summary>
        private aaCheckBox engineAlarmsThrottledHistorizedCheckBox;

        private Panel alarmsThrottledGroupPanel;

        private aaLabel engineAlarmsThrottledForceStoragePeriodUnitsLabel;

        private aaLockIcon engineAlarmsThrottledForceStoragePeriodLockIcon;

        private aaTextBox engineAlarmsThrottledForceStoragePeriodTextBox;

        private aaLabel engineAlarmsThrottledForceStoragePeriodLabel;

        /// <summary>
        /// The sample count setting here follows the same label, text box and lock pattern as in
        /// the other ten sections. Every section has one.
        /// </summary>
        private aaLabel engineAlarmsThrottledSampleCountLabel;

        private aaTextBox engineAlarmsThrottledSampleCountTextBox;

        private aaLockIcon engineAlarmsThrottledSampleCountLockIcon;

        /// <summary>
        /// This check box opens the tenth section. Its panel is named with a Panel suffix after the
        /// check box stem, rather than the GroupPanel form used in most earlier sections.
        /// </summary>
        private aaCheckBox enginePublishPacketsRcvdCntHistorizedCheckBox;

        /// <summary>
        /// This is the tenth section's panel. Within it, each setting is declared as its label,
        /// input and lock together, in that order, which differs from the earlier sections where
        /// labels, inputs and locks are grouped by kind.
        /// </summary>
        private Panel enginePublishPacketsRcvdCntHistorizedPanel;

        private aaLabel enginePublishPacketsRcvdCntForceStoragePeriodUnitsLabel;

        private aaLockIcon enginePublishPacketsRcvdCntForceStoragePeriodLockIcon;

        private aaTextBox enginePublishPacketsRcvdCntForceStoragePeriodTextBox;

        private aaLabel enginePublishPacketsRcvdCntForceStoragePeriodLabel;

        private aaLabel enginePublishPacketsRcvdCntValueDeadbandLabel;

        private aaTextBox enginePublishPacketsRcvdCntValueDeadbandTextBox;

        private aaLockIcon enginePublishPacketsRcvdCntValueDeadbandLockIcon;

        /// <summary>
        /// The trend high fields are declared before trend low here, the reverse of the first
        /// section, where the low label comes first. As with all fields, this ordering has no
        /// effect at run time.
        /// </summary>
        private aaLabel enginePublishPacketsRcvdCntTrendHiLabel;

        private aaTextBox enginePublishPacketsRcvdCntTrendHiTextBox;

        private aaLockIcon enginePublishPacketsRcvdCntTrendHiLockIcon;

        private aaLabel enginePublishPacketsRcvdCntTrendLoLabel;

        private aaTextBox enginePublishPacketsRcvdCntTrendLoTextBox;

        private aaLockIcon enginePublishPacketsRcvdCntTrendLoLockIcon;

        private aaLabel enginePublishPacketsRcvdCntInterpolationTypeLabel;

        private aaComboBox enginePublishPacketsRcvdCntInterpolationTypeComboBox;

        private aaLockIcon enginePublishPacketsRcvdCntInterpolationTypeLockIcon;

        private aaLabel enginePublishPacketsRcvdCntSampleCountLabel;

        private aaTextBox enginePublishPacketsRcvdCntSampleCountTextBox;

        private aaLockIcon enginePublishPacketsRcvdCntSampleCountLockIcon;

        private aaLabel enginePublishPacketsRcvdCntRolloverValueLabel;

        private aaTextBox enginePublishPacketsRcvdCntRolloverValueTextBox;

        private aaLockIcon enginePublishPacketsRcvdCntRolloverValueLockIcon;

        private aaCheckBox enginePublishPacketsRcvdCntEnableSwingingDoorCheckBox;

        private aaLockIcon enginePublishPacketsRcvdCntEnableSwingingDoorLockIcon;

        private System.Windows.Forms.Panel enginePublishPacketsRcvdCntRateDeadBandPanel;

        private aaLabel enginePublishPacketsRcvdCntRateDeadBandLabel;

        private aaTextBox enginePublishPacketsRcvdCntRateDeadBandTextBox;

        private aaLabel enginePublishPacketsRcvdCntRateDeadBandUnitsLabel;

        private aaLockIcon enginePublishPacketsRcvdCntRateDeadBandLockIcon;

        /// <summary>
        /// This check box opens the eleventh and last section. It is declared with the same
        /// per-setting order as the tenth section, so the two can be compared line by line.
        /// </summary>
        private aaCheckBox enginePublishPacketsSentCntHistorizedCheckBox;

        private Panel enginePublishPacketsSentCntHistorizedPanel;

        private aaLabel enginePublishPacketsSentCntForceStoragePeriodUnitsLabel;

        private aaLockIcon enginePublishPacketsSentCntForceStoragePeriodLockIcon;

        private aaTextBox enginePublishPacketsSentCntForceStoragePeriodTextBox;

        private aaLabel enginePublishPacketsSentCntForceStoragePeriodLabel;

        private aaLabel enginePublishPacketsSentCntValueDeadbandLabel;

        private aaTextBox enginePublishPacketsSentCntValueDeadbandTextBox;

        private aaLockIcon enginePublishPacketsSentCntValueDeadbandLockIcon;

        private aaLabel enginePublishPacketsSentCntTrendHiLabel;

        private aaTextBox enginePublishPacketsSentCntTrendHiTextBox;

        private aaLockIcon enginePublishPacketsSentCntTrendHiLockIcon;

        private aaLabel enginePublishPacketsSentCntTrendLoLabel;

        private aaTextBox enginePublishPacketsSentCntTrendLoTextBox;

        private aaLockIcon enginePublishPacketsSentCntTrendLoLockIcon;

        private aaLabel enginePublishPacketsSentCntInterpolationTypeLabel;

        private aaComboBox enginePublishPacketsSentCntInterpolationTypeComboBox;

        private aaLockIcon enginePublishPacketsSentCntInterpolationTypeLockIcon;

        private aaLabel enginePublishPacketsSentCntSampleCountLabel;

        private aaTextBox enginePublishPacketsSentCntSampleCountTextBox;

        private aaLockIcon enginePublishPacketsSentCntSampleCountLockIcon;

        private aaLabel enginePublishPacketsSentCntRolloverValueLabel;

        private aaTextBox enginePublishPacketsSentCntRolloverValueTextBox;

        private aaLockIcon enginePublishPacketsSentCntRolloverValueLockIcon;

        private aaCheckBox enginePublishPacketsSentCntEnableSwingingDoorCheckBox;

        private aaLockIcon enginePublishPacketsSentCntEnableSwingingDoorLockIcon;

        /// <summary>
        /// This is the rate deadband panel of the last section. Like every rate deadband panel in
        /// the class, it holds a label, a text box, a units label and a lock icon.
        /// </summary>
        private System.Windows.Forms.Panel enginePublishPacketsSentCntRateDeadBandPanel;

        private aaLabel enginePublishPacketsSentCntRateDeadBandLabel;

        private aaTextBox enginePublishPacketsSentCntRateDeadBandTextBox;

        private aaLabel enginePublishPacketsSentCntRateDeadBandUnitsLabel;

        private aaLockIcon enginePublishPacketsSentCntRateDeadBandLockIcon;

        /// <summary>
        /// The components field is typed as IContainer, which extends IDisposable. With a
        /// System.ComponentModel.Container assigned, disposing it disposes every component added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
