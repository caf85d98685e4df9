using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.ProductionPerformance;
using ArchestraEditorFramework;
using ObjectHost;
using Xunit;

namespace Project.Tests.ProductionPerformanceObject
{
    // The object keeps its tag name, diagnostic level and last error in statics: one test at a time.
    [CollectionDefinition("ProductionPerformance", DisableParallelization = true)]
    public class ProductionPerformanceCollection { }

    /// <summary>
    /// The ProductionPerformance object (022-025) driven through ObjectHost: configtime, the runtime
    /// triggers in file mode (Cfg.FileFolder a temp folder of the test), the editor under Xvfb.
    /// Paths are built with "\\" by the object: run with MONO_IOMAP=all, as the README says.
    /// </summary>
    [Collection("ProductionPerformance")]
    public class ProductionPerformanceTests : IDisposable
    {
        const string B2MML = "http://www.wbf.org/xml/b2mml-v02";
        static int s_count;

        readonly string m_dir;
        readonly string m_tag;
        readonly List<string> m_log = new List<string>();
        readonly Action<string> m_listener;
        Host m_host;

        public ProductionPerformanceTests()
        {
            m_dir = Path.Combine(Path.GetTempPath(), "pp-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
            m_tag = "PP_T" + Interlocked.Increment(ref s_count);
            m_listener = line => { if (line.Contains(" " + m_tag + ":")) lock (m_log) m_log.Add(line); };
            AObjectSupport.Logged += m_listener;
        }

        public void Dispose()
        {
            if (m_host != null) m_host.Execute("stop");
            AObjectSupport.Logged -= m_listener;
            try { Directory.Delete(m_dir, true); } catch (IOException) { }
        }

        Host NewHost()
        {
            m_host = new Host(typeof(ProductionPerformanceRuntime).Assembly.Location, "ProductionPerformance");
            m_host.Tagname = m_tag;
            return m_host;
        }

        string Run(string command)
        {
            string r = m_host.Execute(command);
            Assert.False(r.StartsWith("error"), command + " -> " + r);
            return r;
        }

        string Get(string attribute)
        {
            string r = Run("get " + attribute);
            return r.Substring(r.IndexOf(" = ") + 3);
        }

        /// <summary>Configures file mode in the test's folder and starts the runtime.</summary>
        void StartFileMode(params string[] configure)
        {
            NewHost();
            Run("configtime");
            Run("set Cfg.UseLocalStorage false");
            Run("set Cfg.FileFolder " + m_dir);
            foreach (string c in configure) Run(c);
            Run("start");
        }

        void SavePerformance(string id, string description)
        {
            Run("set PP.ID " + id);
            Run("set PP.Description " + description);
            Run("set PP.Trigg.SaveProductionPerformance true");
            Run("scan");
        }

        void SaveResponse(string id, string request, string state)
        {
            Run("set PR.ID " + id);
            Run("set PR.ProductionRequestID " + request);
            Run("set PR.Use.ResponseState true");
            Run("set PR.ResponseState " + state);
            Run("set PR.Trigg.SaveProductionResponse true");
            Run("scan");
        }

        XmlNodeList Select(string id, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(m_dir, id + ".xml"));
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("b", B2MML);
            return doc.SelectNodes(xpath, ns);
        }

        string Text(string id, string xpath)
        {
            XmlNodeList l = Select(id, xpath);
            Assert.Equal(1, l.Count);
            return l[0].InnerText.Trim();
        }

        [Fact]
        public void SavePerformanceAndResponseWriteTheDocumentAndTheTriggersResetOnTheNextScan()
        {
            // LogLevel 1 (the default): the response save also logs its trigger value.
            StartFileMode("set PP.ProductionScheduleID SCH1", "set PP.Use.PerformanceState true", "set PP.PerformanceState Running");
            Run("set PP.ID PP1");
            Run("set PP.Trigg.SaveProductionPerformance false");
            Assert.Empty(Directory.GetFiles(m_dir));
            SavePerformance("PP1", "First run");
            Assert.Equal("False", Get("PP.Trigg.SaveProductionPerformance"));
            Assert.Equal("PP1", Text("PP1", "/b:ProductionPerformance/b:ID"));
            Assert.Equal("First run", Text("PP1", "/b:ProductionPerformance/b:Description"));
            Assert.Equal("SCH1", Text("PP1", "/b:ProductionPerformance/b:ProductionScheduleID"));
            Assert.Equal("Running", Text("PP1", "/b:ProductionPerformance/b:PerformanceState"));
            Assert.NotEqual("", Text("PP1", "/b:ProductionPerformance/b:PublishedDate"));

            SaveResponse("PR1", "REQ1", "Done");
            Assert.Equal("False", Get("PR.Trigg.SaveProductionResponse"));
            Assert.Equal("REQ1", Text("PP1", "/b:ProductionPerformance/b:ProductionResponse[b:ID='PR1']/b:ProductionRequestID"));
            Assert.Equal("Done", Text("PP1", "/b:ProductionPerformance/b:ProductionResponse[b:ID='PR1']/b:ResponseState"));
            Assert.Contains(m_log, l => l.Contains("PR_Trigg_SaveProductionResponse = True"));
        }

        [Fact]
        public void ASecondSaveUpdatesTheSameDocument()
        {
            StartFileMode();
            SavePerformance("PP2", "First");
            SaveResponse("PR1", "REQ1", "Running");
            SaveResponse("PR2", "REQ2", "Running");
            SavePerformance("PP2", "Second");

            Assert.Single(Directory.GetFiles(m_dir));
            Assert.Equal(1, Select("PP2", "/b:ProductionPerformance").Count);
            Assert.Equal("Second", Text("PP2", "/b:ProductionPerformance/b:Description"));
            Assert.Equal(2, Select("PP2", "/b:ProductionPerformance/b:ProductionResponse").Count);
        }

        [Fact]
        public void GetSavedByIdReadsThePerformanceBackWithItsChildCounts()
        {
            StartFileMode("set PP.Use.Any true", "set PP.Any <Note>n</Note>");
            SavePerformance("PP3", "Stored");
            SaveResponse("PR1", "REQ1", "Done");
            SaveResponse("PR2", "REQ2", "Done");
            Run("set PP.Description changed");
            Run("set PP.Use.Any false");

            Run("set PP.Trigg.GetSavedByID true");
            Assert.Equal("Stored", Get("PP.Description"));
            Assert.Equal("PP3", Get("PP.ID"));
            Assert.NotEqual("", Get("PP.PublishedDate"));
            Assert.Equal("True", Get("PP.Use.Any"));
            Assert.StartsWith("[ProductionResponse, ", Get("PP.Childs.Type"));
            Assert.StartsWith("[2, 0", Get("PP.Childs.Count"));
            Run("scan");
            Assert.Equal("False", Get("PP.Trigg.GetSavedByID"));
        }

        [Fact]
        public void GetSavedResponseByIdAndByIndexReadTheRightResponse()
        {
            StartFileMode();
            SavePerformance("PP4", "x");
            SaveResponse("PR1", "REQ1", "Done");
            SaveResponse("PR2", "REQ2", "Running");

            Run("set PR.ID PR1");
            Run("set PR.ResponseState other");
            Run("set PR.Trigg.GetSavedByID true");
            Assert.Equal("REQ1", Get("PR.ProductionRequestID"));
            Assert.Equal("Done", Get("PR.ResponseState"));
            Assert.NotEqual("", Get("PR_StartTime"));

            Run("set PR.ProductionResponseIndex 2");
            Run("set PR.Trigg.GetSavedByIndex true");
            Assert.Equal("PR2", Get("PR.ID"));
            Assert.Equal("REQ2", Get("PR.ProductionRequestID"));
            Assert.Equal("Running", Get("PR.ResponseState"));
        }

        [Fact]
        public void ReadingAnIdWithNoDocumentClearsTheAttributes()
        {
            StartFileMode();
            Run("set PP.ID NONE");
            Run("set PP.Description stale");
            Run("set PR.ID PRX");
            Run("set PR.ProductionRequestID stale");
            Run("set PR.Trigg.GetSavedByID true");
            Assert.Equal("", Get("PR.ProductionRequestID"));
            Assert.Equal("", Get("PR.ID"));

            Run("set PP.ID NONE");
            Run("set PP.Trigg.GetSavedByID true");
            Assert.Equal("", Get("PP.Description"));
            Assert.Equal("", Get("PP.ID"));
        }

        [Fact]
        public void AnIdOutsideTheFileFolderWritesNothingAndShowsInLastError()
        {
            StartFileMode();
            Assert.Equal("", Get("LastError"));
            Run("set PP.ID ../outside");
            Run("set PP.Trigg.SaveProductionPerformance true");
            Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(m_dir), "outside.xml"));
            Assert.Empty(Directory.GetFiles(m_dir));
            Assert.Contains("does not name a file inside the configured file folder", Get("LastError"));
        }

        [Fact]
        public void TheConfiguredLogLevelSetsTheDiagnosticLevelAtStartup()
        {
            StartFileMode("set LogLevel 1");
            Assert.Contains(m_log, l => l.Contains("Object runtime version"));
            Run("stop");

            m_log.Clear();
            StartFileMode("set LogLevel 0");
            Assert.DoesNotContain(m_log, l => l.Contains("Object runtime version"));
            Run("set PP.ID quiet");
            Assert.DoesNotContain(m_log, l => l.Contains("PP_ID = quiet"));
            Run("set LogLevel 1");
            Run("set PP.ID loud");
            Assert.Contains(m_log, l => l.Contains("PP_ID = loud"));
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        [Fact]
        public void EditorShowsEveryTabWithTheObjectsValuesAndWritesEditsBack()
        {
            NewHost();
            Run("configtime");
            Run("set PP.ID PP-ED");
            Run("set PR.ProductionResponseIndex 3");
            Run("set Cfg.FileFolder " + m_dir);
            Exception error = null;
            List<string> tabs = null, shown = new List<string>();
            Thread t = new Thread(() =>
            {
                try
                {
                    Form window;
                    aaBaseEditorForm editor = m_host.OpenEditor(out window);
                    using (window)
                    {
                        tabs = editor.MainTabControl.TabPages.Cast<TabPage>().Select(p => p.Text).ToList();
                        // Stored bytes give back only the object's own types.
                        ProductionPerformanceEditor ppEditor = (ProductionPerformanceEditor)editor;
                        Assert.Throws<System.Runtime.Serialization.SerializationException>(() => ppEditor.GetObject(ppEditor.StoreObject(new Version(1, 2))));
                        foreach (TabPage page in editor.MainTabControl.TabPages)
                        {
                            editor.MainTabControl.SelectedTab = page;
                            Application.DoEvents();
                            foreach (Control c in All(page))
                            {
                                string attr = c is IAttributeBound ? ((IAttributeBound)c).Attribute : null;
                                if (attr == null) continue;
                                object value = m_host.Configtime.GetValue(attr);
                                if (c is aaTextBox) Assert.Equal(Convert.ToString(value), c.Text);
                                else if (c is aaCheckBox) Assert.Equal((bool)value, ((CheckBox)c).Checked);
                                else if (c is aaCustomUpDown) Assert.Equal((int)value, (int)((aaCustomUpDown)c).Value);
                                else continue;
                                shown.Add(attr);
                            }
                        }
                        All(editor).OfType<aaTextBox>().Single(c => c.Attribute == "PR.ProductionRequestID").Text = "REQ-ED";
                        All(editor).OfType<aaCheckBox>().Single(c => c.Attribute == "PR.Use.ResponseState").Checked = true;
                        All(editor).OfType<aaCustomUpDown>().Single().Value = 5;
                        Application.DoEvents();
                        window.Close();
                    }
                }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(30000), "editor test hung");
            if (error != null) throw new Exception("editor failed", error);

            Assert.Equal(new[] { "ProductionPerformance", "ProductionResponse", "General", "About" }, tabs);
            Assert.Contains("PP.ID", shown);
            Assert.Contains("PR.ProductionResponseIndex", shown);
            Assert.Contains("Cfg.FileFolder", shown);
            Assert.Equal(29, shown.Distinct().Count());
            Assert.Equal("REQ-ED", m_host.Configtime.GetValue("PR.ProductionRequestID"));
            Assert.Equal(true, m_host.Configtime.GetValue("PR.Use.ResponseState"));
            Assert.Equal(5, m_host.Configtime.GetValue("PR.ProductionResponseIndex"));
        }
    }
}
