using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.XMLSimpleWrapper;
using ObjectHost;
using Xunit;

namespace Project.Tests.XMLSimpleWrapper
{
    /// <summary>
    /// The XMLSimpleWrapper object driven through the host stand-in: attributes created from an
    /// XML definition, the document mapped onto them, one element moved, queries, file mode, the
    /// editor's XML Definition tab, and the error paths the runtime checks.
    /// </summary>
    [Collection("XMLSimpleWrapper")]
    public class XMLSimpleWrapperTests
    {
        // An XML declaration as "Open From File" keeps it; single quotes as the configtime takes them.
        const string Definition = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Order _I=''><OrderNo _ID=''/><Customer _Alias='Cust'/>"
            + "<Line _I=''><LineID _ID=''/><Qty/><Price _Array='' _ID=''/></Line></Order>";

        internal const string Document = "<Order><OrderNo>A1</OrderNo><Customer>ACME</Customer>"
            + "<Line><LineID>1</LineID><Qty>5</Qty><Price>10</Price></Line>"
            + "<Line><LineID>2</LineID><Qty>7</Qty><Price>20</Price></Line></Order>";

        /// <summary>A host with the object configured from Definition (attributes created), not started.</summary>
        internal static Host Configured(int servicePort = 0, string definition = Definition)
        {
            Host host = new Host(typeof(XMLSimpleWrapperRuntime).Assembly.Location, "XMLSimpleWrapper");
            host.Tagname = "XSW_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            host.Execute("configtime");
            host.Execute("set Cfg.XMLDefinition " + definition);
            host.Execute("set _Cfg.CreateAttributes true");
            // Without a service port: registrations go to a port where nothing listens.
            host.Execute("set Cfg.ServiceHostPort " + (servicePort != 0 ? servicePort : FreePort()));
            return host;
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        internal static string Get(Host host, string name)
        {
            AObjectSupport o = host.Runtime ?? (AObjectSupport)host.Configtime;
            object v = o.Attributes.Find(name).Holder.Data;
            return v is Array ? string.Join(",", ((Array)v).Cast<object>()) : Convert.ToString(v);
        }

        /// <summary>Runs the commands and returns the object's log lines they produced.</summary>
        internal static List<string> Logged(Host host, params string[] commands)
        {
            List<string> lines = new List<string>();
            Action<string> h = l => { if (l.Contains(host.Tagname)) lock (lines) lines.Add(l); };
            AObjectSupport.Logged += h;
            try
            {
                foreach (string c in commands)
                    host.Execute(c);
            }
            finally { AObjectSupport.Logged -= h; }
            return lines;
        }

        /// <summary>
        /// Runs body on a thread of its own and rethrows what it threw. Mono's WCF client
        /// (WSHttpBinding) leaves an ambient transaction on the calling thread, which a SqlClient
        /// connection opened later on that thread would try to enlist in.
        /// </summary>
        internal static void OnOwnThread(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(60000), "test body hung");
            if (error != null)
                throw new Exception("test body failed", error);
        }

        internal static Host StartedWithDocument(string definition = Definition)
        {
            Host host = Configured(0, definition);
            host.Execute("set Cfg.Use.LocalStorage false");
            host.Execute("start");
            host.Execute("scan 1");
            host.Execute("set Doc.XML " + Document);
            host.Execute("set Doc.UpdateAttributesFromXML true");
            return host;
        }

        [Fact]
        public void ConfigtimeCreatesTheDefinedAttributesAndDeletesThem()
        {
            Host host = Configured();
            string first = Get(host, "_Cfg.CreatedAttributes");
            string[] created = first.Split(',').Where(s => s != "").ToArray();

            Assert.Equal("True", Get(host, "Cfg.AttributesCreated"));
            Assert.Equal(30, created.Length);
            foreach (string name in new[] { "Order.Load.ByIndex", "Order.OrderNo", "Order.Cust", "Order.IChild.List", "Order.Line.Qty",
                "Order.Line.Price.ValueArray", "Order.Line.Save.ArrayValues", "Order.Line.ArrayValues.Length", "_Order.IChild.LastID" })
            {
                Assert.Contains(name, created);
                Assert.NotNull(host.Configtime.Attributes.Find(name));
            }
            Assert.StartsWith("Order,", Get(host, "Doc.IChild.List"));
            Assert.StartsWith("OrderNo,Cust,,", Get(host, "Order.VChild.List"));

            host.Execute("set _Cfg.DeleteAttributes true");
            Assert.Equal("False", Get(host, "Cfg.AttributesCreated"));
            Assert.Null(host.Configtime.Attributes.Find("Order.Line.Qty"));
            Assert.DoesNotContain(Get(host, "_Cfg.CreatedAttributes").Split(','), s => s != "");

            // Created again from slot 1, with a comment and text content in the definition.
            host.Execute("set Cfg.XMLDefinition " + Definition.Replace("<Qty/>", "<!-- count --><Qty>5</Qty>"));
            host.Execute("set _Cfg.CreateAttributes true");
            Assert.Equal(first, Get(host, "_Cfg.CreatedAttributes"));
        }

        [Fact]
        public void DocumentMapsOntoTheAttributesAndInstanceTriggersMoveOneElement()
        {
            OnOwnThread(() =>
            {
                Host host = StartedWithDocument();
                Assert.Equal("A1", Get(host, "Order.OrderNo"));
                Assert.Equal("ACME", Get(host, "Order.Cust"));
                Assert.Equal("1", Get(host, "Order.Line.LineID"));
                Assert.Equal("10,20", Get(host, "Order.Line.Price.ValueArray"));
                Assert.StartsWith("2,", Get(host, "Order.IChild.Count"));

                host.Execute("set Order.Line.Index 2");
                host.Execute("set Order.Line.Load.ByIndex true");
                Assert.Equal("7", Get(host, "Order.Line.Qty"));
                Assert.Equal("Order[1]/Line[2]", Get(host, "Order.Line.XPath"));

                host.Execute("set Order.Line.LineID 2");
                host.Execute("set Order.Line.Load.ByID true");
                Assert.Equal("2", Get(host, "Order.Line.Index"));
                host.Execute("scan 1");

                host.Execute("set Order.Line.LineID 1");
                host.Execute("set Order.Line.Load.ByID true");
                Assert.Equal("5", Get(host, "Order.Line.Qty"));
                Assert.Equal("1", Get(host, "Order.Line.Index"));

                host.Execute("set Order.Line.Qty 99");
                host.Execute("set Order.Line.Save true");
                Assert.Contains("<Line><LineID>1</LineID><Qty>99</Qty>", Get(host, "Doc.XML"));
                host.Execute("scan 1");
                Assert.Equal("False", Get(host, "Order.Line.Save"));

                // A new ID saves a new element.
                host.Execute("set Order.Line.LineID 3");
                host.Execute("set Order.Line.Save true");
                Assert.Contains("<Line><LineID>3</LineID><Qty>99</Qty><Price>10</Price></Line></Order>", Get(host, "Doc.XML"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void LastListSlotLoadsAndSavesAndAMissingElementClearsEachInstanceChild()
        {
            OnOwnThread(() =>
            {
                // Line in the last (20th) slot of Order's instance list.
                string others = string.Concat(Enumerable.Range(1, 19).Select(i => "<I" + i + " _I=''><K _ID=''/></I" + i + ">"));
                Host host = StartedWithDocument("<Order _I=''>" + others + "<Line _I=''><LineID _ID='' _Array=''/><Price _Array=''/></Line></Order>");
                Assert.Equal("10,20", Get(host, "Order.Line.Price.ValueArray"));
                host.Execute("set Order.Line.Price.ValueArray 11,21");
                host.Execute("set Order.Line.Save.ArrayValues true");
                Assert.Contains("<LineID>2</LineID><Qty>7</Qty><Price>21</Price>", Get(host, "Doc.XML"));
                host.Execute("stop");

                host = Configured(0, "<Order _I=''><OrderNo _ID=''/><Line _I=''><LineID _ID=''/><A _I=''><AID _ID=''/></A>"
                    + "<B _I=''><BID _ID=''/><Val/></B></Line></Order>");
                host.Execute("set Cfg.Use.LocalStorage false");
                host.Execute("start");
                host.Execute("set Doc.XML <Order><OrderNo>1</OrderNo><Line><LineID>L1</LineID><A><AID>a</AID></A><B><BID>b</BID><Val>x</Val></B></Line></Order>");
                host.Execute("set Doc.UpdateAttributesFromXML true");
                Assert.Equal("x", Get(host, "Order.Line.B.Val"));
                host.Execute("scan 1");
                host.Execute("set Doc.XML <Order><OrderNo>2</OrderNo></Order>");
                host.Execute("set Doc.UpdateAttributesFromXML true");
                Assert.Equal("", Get(host, "Order.Line.A.AID"));
                Assert.Equal("", Get(host, "Order.Line.B.Val"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void RootInstanceTriggersMoveTheRootElement()
        {
            OnOwnThread(() =>
            {
                Host host = StartedWithDocument();
                host.Execute("set Order.Cust X");
                List<string> log = Logged(host, "set Order.Load.ByID true");
                Assert.DoesNotContain(log, l => l.Contains("Dynamic attribute"));
                Assert.Equal("ACME", Get(host, "Order.Cust"));
                Assert.Equal("1", Get(host, "Order.Index"));
                Assert.Equal("/Order[OrderNo=\"A1\"]", Get(host, "Order.XPath"));

                host.Execute("set Order.Cust Y");
                host.Execute("set Order.Load.ByIndex true");
                Assert.Equal("ACME", Get(host, "Order.Cust"));
                Assert.Equal("/Order[1]", Get(host, "Order.XPath"));

                host.Execute("set Order.Cust BETA");
                host.Execute("set Order.Save true");
                Assert.Contains("<Customer>BETA</Customer>", Get(host, "Doc.XML"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void RootDefaultIdSelectsTheRootByItsId()
        {
            OnOwnThread(() =>
            {
                Host host = StartedWithDocument();
                List<string> log = Logged(host, "scan 1", "set Doc.IChild.DefaultID A1", "set Doc.UpdateAttributesFromXML true");
                Assert.DoesNotContain(log, l => l.Contains("updateAttributesFromXml"));
                Assert.Equal("Order[OrderNo=\"A1\"]", Get(host, "Order.XPath"));
                Assert.Equal("Order[OrderNo=\"A1\"]/Line[1]", Get(host, "Order.Line.XPath"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void XmlCommandAndStatisticsEvaluateTheirQueries()
        {
            OnOwnThread(() =>
            {
                Host host = StartedWithDocument();
                host.Execute("set XMLCmd.XQuery count(//Line)");
                host.Execute("set XMLCmd.Trigg true");
                Assert.Equal("2", Get(host, "XMLCmd.XResult"));
                host.Execute("scan 1");
                host.Execute("set XMLCmd.XQuery count(//Line[Qty>6])");
                host.Execute("set XMLCmd.Trigg true");
                Assert.Equal("1", Get(host, "XMLCmd.XResult"));

                host.Execute("set Stats.Count 2");
                host.Execute("set Stats.XQuery sum(//Qty),string(/Order/Customer)");
                host.Execute("set Stats.CalcNow true");
                Assert.StartsWith("12,ACME,", Get(host, "Stats.XResult"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void FileModeSavesAndLoadsTheDocumentInItsFolder()
        {
            OnOwnThread(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), "Project.Tests.XMLSimpleWrapper." + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                try
                {
                    Host host = StartedWithDocument();
                    host.Execute("set Cfg.FileFolder " + dir + "/");
                    host.Execute("set Cfg.FileName order.xml");
                    host.Execute("set Cfg_GenSaveFileName false");
                    host.Execute("set Doc.SaveToFile true");
                    Assert.True(File.Exists(Path.Combine(dir, "order.xml")));
                    host.Execute("stop");

                    Host other = Configured();
                    other.Execute("set Cfg.Use.LocalStorage false");
                    other.Execute("set Cfg.FileFolder " + dir + "/");
                    other.Execute("set Cfg.FileName order.xml");
                    other.Execute("start");
                    other.Execute("set Doc.LoadFromFile true");
                    Assert.Equal("order.xml", Get(other, "Doc.ID"));
                    Assert.Equal("Order", Get(other, "Doc.Type"));
                    Assert.Equal("ACME", Get(other, "Order.Cust"));
                    Assert.Equal("20", Get(other, "Order.Line.Price.ValueArray").Split(',')[1]);
                    other.Execute("stop");
                }
                finally { Directory.Delete(dir, true); }
            });
        }

        [Fact]
        public void LoadWithoutDocIdOrCreatedAttributesIsRefused()
        {
            OnOwnThread(() =>
            {
                Host host = Configured();
                host.Execute("set Cfg.Use.LocalStorage false");
                host.Execute("start");
                List<string> log = Logged(host, "scan 1");
                Assert.Contains(log, l => l.Contains("3-(11)") && l.Contains("invalid Doc_ID"));

                Host bare = new Host(typeof(XMLSimpleWrapperRuntime).Assembly.Location, "XMLSimpleWrapper");
                bare.Tagname = "XSW_" + Guid.NewGuid().ToString("N").Substring(0, 8);
                bare.Execute("configtime");
                bare.Execute("set Cfg.ServiceHostPort " + FreePort());
                bare.Execute("set Doc.ID PO1");
                bare.Execute("start");
                log = Logged(bare, "scan 1");
                Assert.Contains(log, l => l.Contains("3-(12)") && l.Contains("no definition"));
                host.Execute("stop");
                bare.Execute("stop");
            });
        }

        [Fact]
        public void UnreachableServiceIsLoggedForLoadSaveAndMessage()
        {
            OnOwnThread(() =>
            {
                Host host = Configured();
                host.Execute("set Doc.ID PO1");
                host.Execute("start");
                List<string> log = Logged(host, "scan 1", "set Doc.Save true", "set Msg.Send true");
                Assert.Contains(log, l => l.Contains("DocLoad ()"));
                Assert.Contains(log, l => l.Contains("XMLSimplewrapper Save"));
                Assert.Contains(log, l => l.Contains("XMLSimpleWrapper Send"));
                host.Execute("scan 1");
                Assert.Equal("False", Get(host, "Msg.Send"));
                host.Execute("stop");
            });
        }

        [Fact]
        public void EditorShowsTheDefinitionAsATreeAndSavesItBack()
        {
            Host host = Configured();
            string saved = null, root = null;
            string[] tabs = null;
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    Form window;
                    ArchestraEditorFramework.aaBaseEditorForm editor = host.OpenEditor(out window);
                    TabControl tc = editor.MainTabControl;
                    tabs = tc.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                    // Stored bytes give back only the object's own types.
                    XMLSimpleWrapperEditor xswEditor = (XMLSimpleWrapperEditor)editor;
                    Assert.Throws<System.Runtime.Serialization.SerializationException>(() => xswEditor.GetObject(xswEditor.StoreObject(new Version(1, 2))));
                    tc.SelectedTab = tc.TabPages.Cast<TabPage>().Single(p => p.Text == "XML Definition");
                    Application.DoEvents();
                    Control tree = editor.Controls.Find("xmlTree2", true).Single();
                    root = tree.Controls.OfType<TreeView>().Single().Nodes[0].Text;
                    ((Button)editor.Controls.Find("SaveDoc", true).Single()).PerformClick();
                    saved = Get(host, "Cfg.XMLDefinition");
                    window.Close();
                }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(30000), "editor test hung");
            Assert.Null(error);
            Assert.Equal(new[] { "General", "XML Definition", "Created Attributes", "Message", "XMLCmd", "Statistics", "Service Settings", "About" }, tabs);
            Assert.Equal("Order", root);
            Assert.Contains("<Customer _Alias=\"Cust\" />", saved);
            Assert.Contains("<Price _Array=\"\" _ID=\"\" />", saved);
        }
    }
}
