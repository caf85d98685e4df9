using System.IO;
using System.Windows.Forms;
using B2MMLTreeControl;
using Project.Tests.SqlServer;
using Project.Tests.XMLServiceHost;
using Xunit;

namespace Project.Tests.Controls
{
    [Collection("Controls")]
    public class PerformanceTreeTests
    {
        internal static string[] Shown(PerformanceTree tree)
        {
            return Helpers.Texts(Helpers.Find<TreeView>(tree).Nodes);
        }

        internal static void AssertShowsDocument(PerformanceTree tree, string description)
        {
            string[] texts = Shown(tree);
            Assert.True(texts.Length > 0, "The tree is empty; status: " + Helpers.Find<StatusStrip>(tree).Items[0].Text);
            Assert.Equal("ProductionPerformance", texts[0]);
            Assert.Contains("ID : PP1", texts);
            Assert.Contains("Description : " + description, texts);
            Assert.Contains("ProductionResponse", texts);
            Assert.Contains("ID : PR1", texts);
            Assert.Contains("SegmentResponse", texts);
            Assert.Contains("ID : SR1", texts);
        }

        [Fact]
        public void ShowsDocumentFromFileAndTheTimerReloadsItWhenChanged()
        {
            string file = Path.Combine(Path.GetTempPath(), "pt_" + Path.GetRandomFileName() + ".xml");
            File.WriteAllText(file, Helpers.Document("First", "SR1"));
            try
            {
                using (PerformanceTree tree = new PerformanceTree())
                {
                    tree.setFileName(file);
                    tree.buildTree(true);
                    AssertShowsDocument(tree, "First");

                    tree.setTimerIntervall(100);
                    tree.setTimerState(true);
                    File.WriteAllText(file, Helpers.Document("Second", "SR2"));
                    Assert.True(Helpers.PumpUntil(() => System.Array.IndexOf(Shown(tree), "Description : Second") >= 0, 10000));
                    Assert.Contains("ID : SR2", Shown(tree));
                    tree.setTimerState(false);
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ShowsDocumentFromString()
        {
            using (PerformanceTree tree = new PerformanceTree())
            {
                tree.setXmlString(Helpers.Document("From a string", "SR1"));
                tree.buildTree(true);
                AssertShowsDocument(tree, "From a string");
            }
        }

        // The storage service on the test's own port: 008 takes "host:port" for the address.
        internal static string Address(int port)
        {
            return "127.0.0.1:" + port;
        }

        [Fact]
        public void MissingFileOrBadXmlLeaveTheTreeEmpty()
        {
            using (PerformanceTree tree = new PerformanceTree())
            {
                tree.setFileName(Path.Combine(Path.GetTempPath(), "pt_missing_" + Path.GetRandomFileName() + ".xml"));
                tree.buildTree(true);
                Assert.Empty(Shown(tree));

                tree.setXmlString("<ProductionPerformance><ID>");
                tree.buildTree(true);
                Assert.Empty(Shown(tree));
            }
        }

        [Fact]
        public void UnreachableServiceReportsTheDocumentErrorInTheStatusBar()
        {
            using (PerformanceTree tree = new PerformanceTree())
            {
                ToolStripItem status = Helpers.Find<StatusStrip>(tree).Items[0];
                // All trees share the last error and only a changed text is raised: clear one that
                // another test's tree left.
                cglobal_Parameters.string_Last_Error = null;
                tree.setLocalStorage("PP_" + Path.GetRandomFileName(), "XMLStorage", Address(XmlServiceHostRun.FreeTcpPort()), 8192);
                tree.buildTree(true);
                Assert.Empty(Shown(tree));
                Assert.Contains("Failed to connect to WEB service", status.Text);
            }
        }
    }

    /// <summary>
    /// The tree by ID from the XMLServiceHost's storage service on ObjectHost (documents in the SQL
    /// Server stand-in), in the XMLServiceHost tests' collection.
    /// </summary>
    [Collection("Licensing")]
    public class PerformanceTreeStorageTests : IClassFixture<XmlDbFixture>
    {
        readonly XmlDbFixture db;

        public PerformanceTreeStorageTests(XmlDbFixture db) { this.db = db; }

        [Fact]
        public void ShowsDocumentByIdFromStorage()
        {
            using (XmlServiceHostRun x = new XmlServiceHostRun())
            using (PerformanceTree tree = new PerformanceTree())
            {
                // The tree installed WinForms' context on this thread: Mono's HTTP client may post its
                // completions there, and this thread waits in the call, so a busy machine ran into
                // the 5 s timeouts.
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                x.StartOnDatabase(db);
                x.Client().SaveDocument("Tests", "PP1", "ProductionPerformance", "Running", "", "", Helpers.Document("Stored", "SR1"), "XMLStorage", "", "");
                tree.setLocalStorage("PP1", "XMLStorage", PerformanceTreeTests.Address(x.ServicePort), 65536);
                tree.buildTree(true);
                PerformanceTreeTests.AssertShowsDocument(tree, "Stored");
            }
        }
    }
}
