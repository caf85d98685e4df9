using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ObjectHost;
using Project.Tests.SqlServer;
using Xunit;

namespace Project.Tests.MergeObject
{
    /// <summary>The SQL Server stand-in with XMLDB, and this port's service principal in the Kerberos realm (the object logs in with Integrated Security only).</summary>
    public sealed class MergeDbFixture : IDisposable
    {
        public readonly XmlDbFixture Db = new XmlDbFixture();

        public MergeDbFixture()
        {
            string config = Environment.GetEnvironmentVariable("KRB5_CONFIG");
            Assert.True(config != null, "run stubs/SqlServer/krb5-realm.sh and export KRB5_CONFIG and KRB5CCNAME as the README says");
            ProcessStartInfo realm = new ProcessStartInfo("bash", "\"" + Path.Combine(Db.Root, "stubs/SqlServer/krb5-realm.sh") + "\" " + Db.Port) { UseShellExecute = false };
            realm.EnvironmentVariables["KRBDIR"] = Path.GetDirectoryName(config);
            using (Process p = Process.Start(realm)) { Assert.True(p.WaitForExit(60000)); Assert.Equal(0, p.ExitCode); }
        }

        /// <summary>A row as the LocalStorage service's SaveDocument inserts it.</summary>
        public void Save(string table, string id, string xml, string subKey, string spare1)
        {
            using (SqlConnection c = new SqlConnection(Db.Service))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.CommandText = "INSERT INTO " + table + " ([ID],[Type],[Status],[WriterID],[SourceXml], [Spare1],[FilterField],[lastUpdated],[created],[checkedOut],[SubKey])VALUES (@ID,@type,'','W',@SourceXml,@Spare1,'','','','',@SubKey)";
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.VarChar, 50) { Value = id });
                cmd.Parameters.Add(new SqlParameter("@type", SqlDbType.VarChar, 50) { Value = "Order" });
                cmd.Parameters.Add(new SqlParameter("@SourceXml", SqlDbType.Xml, xml.Length) { Value = xml });
                cmd.Parameters.Add(new SqlParameter("@Spare1", SqlDbType.VarChar, 800) { Value = spare1 });
                cmd.Parameters.Add(new SqlParameter("@SubKey", SqlDbType.VarChar, 200) { Value = subKey });
                cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, string id, string spare1 = null)
        {
            using (SqlConnection c = new SqlConnection(Db.Service))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.VarChar, 50) { Value = id });
                if (spare1 != null) cmd.Parameters.Add(new SqlParameter("@Spare1", SqlDbType.VarChar, 800) { Value = spare1 });
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose() { Db.Dispose(); }
    }

    [Collection("MergeObject")]
    public class MergeObjectRuntimeTests : IClassFixture<MergeDbFixture>
    {
        private readonly MergeDbFixture db;

        public MergeObjectRuntimeTests(MergeDbFixture db) { this.db = db; }

        private Host Start(string id, string node = null, string extra = null)
        {
            Host host = new Host(typeof(ArchestrA.Toolkit.MergeObject.MergeObjectRuntime).Assembly.Location, "MergeObject");
            host.Execute("configtime");
            host.Execute("set Cfg.Db.Node " + (node ?? "127.0.0.1," + db.Db.Port));
            host.Execute("set Cfg.XMLID " + id);
            host.Execute("set Cfg.XMLType Order");
            if (extra != null) foreach (string line in extra.Split('\n')) host.Execute(line);
            Assert.Contains("on scan", host.Execute("start"));
            return host;
        }

        /// <summary>Scans until the attribute shows what is expected (at most 15 s).</summary>
        private static string ScanUntil(Host host, string attribute, Func<string, bool> done)
        {
            string v = null;
            for (int i = 0; i < 75; i++)
            {
                host.Execute("scan 1");
                v = host.Execute("get " + attribute).Substring(attribute.Length + 3);
                if (done(v)) break;
                Thread.Sleep(200);
            }
            return v;
        }

        [Fact]
        public void MergeNow_merges_the_fragments_marks_them_and_updates_the_master()
        {
            db.Save("ActiveXML", "M1", "<Order><Head>h</Head><Line>0</Line><Qty>0</Qty></Order>", "/", "");
            db.Save("XMLStorage", "M1", "<Line>5</Line>", "/Order/Line", "New");
            db.Save("XMLStorage", "M1", "<Qty>7</Qty>", "/Order/Qty", "New");
            Host host = Start("M1");
            try
            {
                host.Execute("set MergeNow true");
                string xml = ScanUntil(host, "CurrentXml", v => v.Contains("<Qty>7</Qty>"));
                Assert.Equal("<Order><Head>h</Head><Line>5</Line><Qty>7</Qty></Order>", xml);
                Assert.Equal("Status = True", host.Execute("get Status"));
                Assert.Equal(2L, Convert.ToInt64(db.Scalar("select count(*) from XMLStorage where ID=@ID and Spare1=@Spare1", "M1", "Merged")));
                Assert.Equal(xml, Convert.ToString(db.Scalar("select SourceXml from ActiveXML where ID=@ID", "M1")));

                ScanUntil(host, "MergeNow", v => v == "False");
                host.Execute("set MergeNow true");
                ScanUntil(host, "MergeNow", v => v == "False");
                Assert.Equal("CurrentXml = " + xml, host.Execute("get CurrentXml"));
            }
            finally { host.Execute("stop"); }
        }

        [Fact]
        public void AutoMerge_merges_a_fragment_saved_later()
        {
            db.Save("ActiveXML", "A1", "<Order><Line>0</Line></Order>", "/", "");
            Host host = Start("A1", null, "set Cfg.AutoMerge true\nset Cfg.MergeInterval 1");
            try
            {
                ScanUntil(host, "CurrentXml", v => v.Length > 0);
                db.Save("XMLStorage", "A1", "<Line>9</Line>", "/Order/Line", "New");
                Assert.Equal("<Order><Line>9</Line></Order>", ScanUntil(host, "CurrentXml", v => v.Contains("9")));
            }
            finally { host.Execute("stop"); }
        }

        [Fact]
        public void AutoMerge_tries_an_unreachable_database_once_an_interval()
        {
            System.Net.Sockets.TcpListener refusing = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            refusing.Start();
            int tries = 0;
            new Thread(() =>
            {
                try { while (true) { refusing.AcceptSocket().Close(); Interlocked.Increment(ref tries); } }
                catch (System.Net.Sockets.SocketException) { }
            }) { IsBackground = true }.Start();
            Host host = Start("T1", "127.0.0.1," + ((System.Net.IPEndPoint)refusing.LocalEndpoint).Port + ";Pooling=false", "set Cfg.AutoMerge true\nset Cfg.MergeInterval 60");
            try
            {
                Action scanTwoSeconds = () => { for (int i = 0; i < 10; i++) { host.Execute("scan 1"); Thread.Sleep(200); } };
                ScanUntil(host, "LastError", v => v.Length > 0);
                scanTwoSeconds();
                int settled = tries;
                scanTwoSeconds();
                Assert.Equal(settled, tries);
            }
            finally { host.Execute("stop"); refusing.Stop(); }
        }

        [Fact]
        public void Without_a_master_row_nothing_is_merged_or_marked()
        {
            db.Save("XMLStorage", "N1", "<Line>1</Line>", "/Order/Line", "New");
            Host host = Start("N1");
            try
            {
                host.Execute("set MergeNow true");
                ScanUntil(host, "MergeNow", v => v == "False");
                Assert.Equal("CurrentXml = ", host.Execute("get CurrentXml"));
                Assert.Equal("New", db.Scalar("select Spare1 from XMLStorage where ID=@ID", "N1"));
            }
            finally { host.Execute("stop"); }
        }

        [Fact]
        public void A_fragment_at_an_XPath_the_master_lacks_is_reported_and_left_unmarked()
        {
            db.Save("ActiveXML", "X1", "<Order><Line>0</Line></Order>", "/", "");
            db.Save("XMLStorage", "X1", "<Note>n</Note>", "/Order/Note", "New");
            Host host = Start("X1");
            try
            {
                host.Execute("set MergeNow true");
                Assert.StartsWith("Failed find XPath /Order/Note", ScanUntil(host, "LastError", v => v.Length > 0));
                Assert.Equal("New", db.Scalar("select Spare1 from XMLStorage where ID=@ID", "X1"));
            }
            finally { host.Execute("stop"); }
        }

        [Fact]
        public void An_unreachable_database_is_reported_in_LastError()
        {
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Host host = Start("U1", "127.0.0.1," + port);
            try
            {
                host.Execute("set MergeNow true");
                Assert.StartsWith("Failed connect to Integrated Security=SSPI;database=XMLDB;server=127.0.0.1," + port,
                    ScanUntil(host, "LastError", v => v.Length > 0));
            }
            finally { host.Execute("stop"); }
        }
    }
}
