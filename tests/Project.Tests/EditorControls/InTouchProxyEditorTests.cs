using System;
using System.Linq;
using System.Windows.Forms;
using ArchestraEditorFramework;
using DeviceIntegration;
using Xunit;
using static Project.Tests.EditorControls.EditorHelpers;

namespace Project.Tests.EditorControls
{
    /// <summary>InTouchProxyEditor (tabs, tag list, scan mode) and aaComboTextBox on an editor form.</summary>
    [Collection("EditorControls")]
    public class InTouchProxyEditorTests
    {
        static TableHost ProxyHost(params string[] tags)
        {
            TableHost host = new TableHost();
            host.Values["ScanGroup"] = new string[] { "S1" };
            host.Values["_SGAttributes"] = "ItemList,ScanGroup,ScanMode";
            host.Values["_ScanModeEnum"] = new string[] { "ActiveAlways", "ActiveOnDemand" };
            host.Values["ScanMode"] = "ActiveOnDemand";
            host.Values["ItemList"] = tags;
            return host;
        }

        [Fact]
        public void EditorOpensWithBothTabsAndTagListEditsWriteItemList()
        {
            TableHost host = ProxyHost("Tag1", "Tag2");
            Show(host, () => new InTouchProxyEditor.InTouchProxyEditor(), f =>
            {
                Assert.Equal(new[] { "generalTabPage", "itemsConfigurationTabPage" }, f.MainTabControl.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
                ListView list = Find<ListView>(f, "InTouchTagConfigList");
                Button add = Find<Button>(f, "addTagButton"), remove = Find<Button>(f, "removeTagButton");
                Assert.True(add.Enabled);
                Assert.True(remove.Enabled);
                Assert.True(list.Items[0].Selected);

                f.MainTabControl.SelectedIndex = 1;
                Pump();
                remove.PerformClick();
                Assert.Equal("Tag2", host.Text("ItemList"));
                Assert.True(f.IsDirty);
            });
        }

        [Fact]
        public void ScanModeComboOffersTheModesAndWritesTheChoice()
        {
            TableHost host = ProxyHost("Tag1");
            Show(host, () => new InTouchProxyEditor.InTouchProxyEditor(), f =>
            {
                ComboBox mode = Find<ComboBox>(f, "scanModeComboBox");
                Raise(mode, "OnDropDown", EventArgs.Empty);
                Assert.Equal(new[] { "ActiveAlways", "ActiveOnDemand" }, mode.Items.Cast<string>().ToArray());
                Assert.Equal("ActiveOnDemand", mode.Text);
                Raise(mode, "OnDropDown", EventArgs.Empty);   // opening again keeps one copy of each and the value
                Assert.Equal(2, mode.Items.Count);
                Assert.Empty(host.Writes);

                mode.SelectedIndex = 0;
                Assert.Equal("ActiveAlways", host.Text("ScanMode"));
                Assert.True(f.IsDirty);
            });
        }

        [Fact]
        public void ConnectionAlarmPriorityIsEditableOnlyWhenTheAlarmIsChecked()
        {
            TableHost host = ProxyHost();
            host.Values["ConnectionAlarm"] = true;
            Show(host, () => new InTouchProxyEditor.InTouchProxyEditor(), f =>
            {
                CheckBox alarm = Find<CheckBox>(f, "connectionAlarmCheckBox");
                Panel priority = Find<Panel>(f, "connectionAlarmGroupPanel");
                Assert.True(priority.Enabled);
                alarm.CheckState = CheckState.Indeterminate;
                Assert.False(priority.Enabled);
                alarm.CheckState = CheckState.Checked;
                Assert.True(priority.Enabled);
            });
        }

        [Fact]
        public void ComboTextBoxOffersTheScanModesAndWritesOrRestoresItsText()
        {
            TableHost host = ProxyHost();
            aaComboTextBox box = null;
            Show(host, () => FormWith(box = new aaComboTextBox { Name = "scanMode" }), f =>
            {
                Assert.Equal("ScanMode", box.Attribute);
                Assert.Equal(new[] { "ActiveAlways", "ActiveOnDemand" }, box.Items.Cast<string>().ToArray());
                Assert.Equal("ActiveOnDemand", box.Text);

                box.Text = "Custom";
                Assert.True(f.IsDirty);
                Assert.Empty(host.Writes);
                Raise(box, "ProcessDialogKey", Keys.Escape);   // Esc: back to the stored value
                Assert.Equal("ActiveOnDemand", box.Text);

                box.Text = "ActiveAlways";
                f.HostApply();
                Assert.Equal("ActiveAlways", host.Text("ScanMode"));
            });
        }

        [Fact]
        public void ComboTextBoxWithoutScanModesStaysUnboundButInitialized()
        {
            TableHost host = ProxyHost();
            host.Values.Remove("_ScanModeEnum");
            aaComboTextBox box = null;
            bool initialized = false;
            Show(host, () => { box = new aaComboTextBox(); box.Initialized += (s, e) => initialized = true; return FormWith(box); }, f =>
            {
                Assert.True(initialized);
                Assert.Null(box.Attribute);
                Assert.Empty(box.Items);
                box.Text = "x";
                f.HostApply();
                Assert.Empty(host.Writes);
            });
        }
    }
}
