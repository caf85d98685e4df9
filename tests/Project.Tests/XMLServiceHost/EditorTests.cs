using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ArchestrA.Toolkit.AppDomainTest;
using ArchestraEditorFramework;
using Xunit;

namespace Project.Tests.XMLServiceHost
{
    /// <summary>The XMLServiceHost editor opened by ObjectHost under Xvfb.</summary>
    [Collection("Licensing")]
    public class EditorTests
    {
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        static string BoxText(Control editor, string attribute)
        {
            return All(editor).OfType<aaTextBox>().Single(b => b.Attribute == attribute).Text;
        }

        [Fact]
        public void EditorShowsTheObjectsValuesOnItsTabsAndWritesAnEditBack()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            {
                x.Run("configtime");
                x.Run("set Cfg.Service.Port 18123");
                x.Run("set LicenseServer.IP 127.0.0.1");
                x.Run("set LicenseServer.Port 18124");

                string[] tabs = null;
                string name = null, port = null, ip = null, licPort = null, about = null, result = null;
                Exception error = null, refused = null;
                Thread t = new Thread(() =>
                {
                    try
                    {
                        System.Windows.Forms.Timer probe = new System.Windows.Forms.Timer();
                        probe.Interval = 200;
                        probe.Tick += (s, e) =>
                        {
                            AppDomainTestEditor ed = Application.OpenForms.Cast<Form>()
                                .SelectMany(f => f.Controls.OfType<AppDomainTestEditor>()).FirstOrDefault();
                            if (ed == null || !ed.EditorReady)
                                return;
                            probe.Stop();
                            tabs = ed.MainTabControl.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                            name = BoxText(ed, "Cfg.Service.Name");
                            port = BoxText(ed, "Cfg.Service.Port");
                            ip = ed.Controls.Find("edIPAddr", true).Single().Text;
                            licPort = ed.Controls.Find("edPort", true).Single().Text;
                            about = ed.Controls.Find("richTextBox_About", true).Single().Text;
                            refused = Record.Exception(() => ed.GetObject(ed.StoreObject(new Version(1, 2))));
                            All(ed).OfType<aaTextBox>().Single(b => b.Attribute == "Cfg.Service.Name").Text = "Storage2";
                        };
                        probe.Start();
                        result = x.Host.Execute("editor 4");
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                });
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                Assert.True(t.Join(30000), "editor hung");
                Assert.Null(error);

                Assert.Equal(new[] { "General", "About", "License Server" }, tabs);
                Assert.Equal("LocalStorage", name);
                Assert.Equal("18123", port);
                Assert.Equal("127.0.0.1", ip);
                Assert.Equal("18124", licPort);
                Assert.Contains("Object XMLServiceHost Version: 1.0.", about);
                // Stored bytes give back only the object's own types.
                Assert.IsType<System.Runtime.Serialization.SerializationException>(refused);
                // Only the edit is written: opening the licence tab writes nothing.
                Assert.Equal("editor closed; wrote: Cfg.Service.Name = Storage2", result);
                Assert.Equal("Storage2", x.Get("Cfg.Service.Name"));
                Assert.Equal("127.0.0.1", x.Get("LicenseServer.IP"));
            }
        }
    }
}
