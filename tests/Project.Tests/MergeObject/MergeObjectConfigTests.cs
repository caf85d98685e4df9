using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ArchestraEditorFramework;
using ObjectHost;
using Xunit;

namespace Project.Tests.MergeObject
{
    [Collection("MergeObject")]
    public class MergeObjectConfigTests
    {
        private static Host NewHost()
        {
            return new Host(typeof(ArchestrA.Toolkit.MergeObject.MergeObjectRuntime).Assembly.Location, "MergeObject");
        }

        [Fact]
        public void Editor_shows_the_settings_and_writes_an_edit_back()
        {
            Host host = NewHost();
            host.Execute("configtime");
            host.Execute("set Cfg.Db.Table Fragments");
            Form window;
            aaBaseEditorForm editor = host.OpenEditor(out window);
            try
            {
                Assert.Equal(new[] { "Database Cfg", "Merging" }, editor.MainTabControl.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                aaTextBox table = Find<aaTextBox>(editor).Single(t => t.Attribute == "Cfg.Db.Table");
                Assert.Equal("Fragments", table.Text);
                table.Text = "Pieces";
                Assert.Equal("Cfg.Db.Table = Pieces", host.Execute("get Cfg.Db.Table"));
                Assert.True(editor.IsDirty);
                // Stored bytes give back only the object's own types.
                ArchestrA.Toolkit.MergeObject.MergeObjectEditor moEditor = (ArchestrA.Toolkit.MergeObject.MergeObjectEditor)editor;
                Assert.Throws<System.Runtime.Serialization.SerializationException>(() => moEditor.GetObject(moEditor.StoreObject(new System.Version(1, 2))));
                Assert.Contains("Cfg.Db.Table = Pieces", host.EditorWrites);
            }
            finally { window.Close(); window.Dispose(); }
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T d in Find<T>(c)) yield return d;
            }
        }
    }
}
