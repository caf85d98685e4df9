using System;
using System.Linq;
using System.Windows.Forms;
using Archestra.Editors.CustomControls;
using ArchestraEditorFramework;
using Xunit;
using static Project.Tests.EditorControls.EditorHelpers;

namespace Project.Tests.EditorControls
{
    /// <summary>The engine and view engine settings pages on an editor form: bound, edits written back.</summary>
    [Collection("EditorControls")]
    public class EngineConfigurationTests
    {
        static TableHost EngineHost()
        {
            TableHost host = new TableHost();
            host.Values["Engine.StartupType"] = "SemiAutomatic";
            host.Values["Engine.RestartOnFailure"] = true;
            host.Values["Scheduler.ScanPeriod"] = 1000;
            host.Values["Engine.Historian.Enabled"] = false;
            host.Values["Engine.Historian.Connection"] = "HISTNODE";
            host.Values["Engine.ScriptExecuteTimeout.Limit"] = 5000;
            host.Values["Engine.Historian.LateDataEnabled"] = true;
            return host;
        }

        [Theory]
        [InlineData("engine")]
        [InlineData("viewengine")]
        public void PageShowsItsAttributesAndWritesEditsBack(string page)
        {
            TableHost host = EngineHost();
            Show(host, () => FormWith(page == "engine" ? (Control)new aaEngineConfiguration(true) : new aaViewEngineConfiguration()), f =>
            {
                ComboBox startup = Find<ComboBox>(f, "engineStartupTypeComboBox");
                Assert.Equal(aaEngineTypeComboBox.StartupTypes, startup.Items.Cast<string>().ToArray());
                Assert.Equal("SemiAutomatic", startup.Text);
                Assert.True(Find<CheckBox>(f, "engineRestartOnFailureCheckBox").Checked);
                Assert.Equal("1000", Find<TextBox>(f, "schedulerScanPeriodTextBox").Text);
                Assert.Equal("HISTNODE", Find<TextBox>(f, "engineHistorianTextBox").Text);
                Assert.Equal("5000", Find<TextBox>(f, "engineScriptExecutionTimeoutLimitTextBox").Text);
                Assert.Empty(host.Writes);
                Assert.False(f.IsDirty);

                Find<TextBox>(f, "engineHistorianTextBox").Text = "HIST2";
                startup.SelectedIndex = 2;
                Find<CheckBox>(f, "aaCheckBox1").Checked = true;

                Assert.Equal("HIST2", host.Text("Engine.Historian.Connection"));
                Assert.Equal("Manual", host.Text("Engine.StartupType"));
                Assert.Equal(true, host.Values["Engine.Historian.Enabled"]);
                Assert.True(f.IsDirty);
            });
        }

        [Fact]
        public void LateDataSectionOnlyOnAppEnginesAndEnabledOnlyWhenChecked()
        {
            TableHost host = EngineHost();
            Show(host, () => FormWith(new aaEngineConfiguration()), f =>
            {
                // not an app engine: the late data panel is hidden and the groups below move up
                Assert.False(Find<CheckBox>(f, "engineHistorianEnableLateDataCheckBox").Parent.Visible);
                Assert.Equal(260, Find<GroupBox>(f, "HistoryGroupBox").Height);
            });
            Show(host, () => FormWith(new aaEngineConfiguration(true)), f =>
            {
                Assert.Equal(352, Find<GroupBox>(f, "HistoryGroupBox").Height);
                CheckBox late = Find<CheckBox>(f, "engineHistorianEnableLateDataCheckBox");
                Control fields = Find<TextBox>(f, "engineHistorianIdleDurationTextBox").Parent;
                Assert.True(late.Parent.Visible);
                Assert.True(late.Checked);
                Assert.True(fields.Enabled);
                late.CheckState = CheckState.Indeterminate;
                Assert.False(fields.Enabled);
                late.CheckState = CheckState.Unchecked;
                Assert.False(fields.Enabled);
                Assert.Equal(false, host.Values["Engine.Historian.LateDataEnabled"]);
            });
        }
    }
}
