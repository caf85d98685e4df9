using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ArchestraEditorFramework;
using ObjectHost;
using Xunit;

namespace Project.Tests.SegmentResponse
{
    [Collection("Licensing")]
    public class SegmentResponseConfigTests
    {
        internal static Host NewHost()
        {
            return new Host(typeof(ArchestrA.Toolkit.SegmentResponse.SegmentResponseRuntime).Assembly.Location, "SegmentResponse");
        }

        [Fact]
        public void Use_handlers_add_and_delete_the_primitives()
        {
            Host host = NewHost();
            Assert.Contains("validate OK", host.Execute("configtime"));
            string[] uses = { "Any", "Location", "ProductionData", "MaterialProducedActual", "MaterialConsumedActual", "MaterialActual", "PersonnelActual", "EquipmentActual", "CunsumableActual" };
            string[] probes = { "Any.AnyString", "Location.EquipmentID", "PD.Value_Key", "MPA.Use_Location", "MCA.Property_Value_Key", "MA.Quantity_Key", "PA.PersonellClassID", "EA.EquipmentClassID", "CA.Childs_Count" };
            foreach (string u in uses) host.Execute("set Use." + u + " true");
            foreach (string p in probes) Assert.NotNull(host.Configtime.Attributes.Find(p));
            foreach (string u in uses) host.Execute("set Use." + u + " false");
            foreach (string p in probes) Assert.Null(host.Configtime.Attributes.Find(p));
        }

        [Fact]
        public void Editor_shows_eleven_tabs_with_MCA_populated_and_writes_an_edit_back()
        {
            Host host = NewHost();
            host.Execute("configtime");
            host.Execute("set Use.MaterialConsumedActual true");
            host.Execute("set MCA.MaterialDefinitionID Flour");
            host.Execute("set MCA.Property_Value_Key K1");
            Form window;
            aaBaseEditorForm editor = host.OpenEditor(out window);
            try
            {
                TabPage[] tabs = editor.MainTabControl.TabPages.Cast<TabPage>().ToArray();
                Assert.Equal(11, tabs.Length);
                // Stored bytes give back only the object's own types.
                ArchestrA.Toolkit.SegmentResponse.SegmentResponseEditor srEditor = (ArchestrA.Toolkit.SegmentResponse.SegmentResponseEditor)editor;
                Assert.Throws<System.Runtime.Serialization.SerializationException>(() => srEditor.GetObject(srEditor.StoreObject(new System.Version(1, 2))));
                TabPage mca = tabs.Single(t => t.Name == "MCA");
                Assert.Equal("MCA", mca.Text);
                Assert.Equal(4, Find<GroupBox>(mca).Count());
                editor.MainTabControl.Focus();
                editor.MainTabControl.SelectedTab = mca;
                Application.DoEvents();
                aaTextBox material = Find<aaTextBox>(mca).Single(t => t.Attribute == "MCA.MaterialDefinitionID");
                Assert.Equal("Flour", material.Text);
                Assert.Equal("K1", Find<aaTextBox>(mca).Single(t => t.Attribute == "MCA.Property_Value_Key").Text);
                material.Text = "Rye";
                Assert.Equal("MCA.MaterialDefinitionID = Rye", host.Execute("get MCA.MaterialDefinitionID"));
                Assert.Contains("MCA.MaterialDefinitionID = Rye", host.EditorWrites);
            }
            finally { window.Close(); window.Dispose(); }
        }

        internal static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T d in Find<T>(c)) yield return d;
            }
        }
    }
}
