using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using BelroLix;
using UDPTalk;
using Xunit;

namespace Project.Tests.Licensing
{
    /// <summary>
    /// A licence client (set up from the registry, as the toolkit object does) reporting to the
    /// licence server over loopback UDP.
    /// </summary>
    [Collection("Licensing")]
    public class LicenseServerTests : IDisposable
    {
        readonly RegistrySandbox m_reg = new RegistrySandbox();
        readonly string m_dir = LicensingHelpers.TempDir();
        readonly int m_port = LicensingHelpers.FreePortPair();
        LicenseServer m_server;
        LicenseClient m_client;

        public LicenseServerTests()
        {
            m_reg.Set(RegistrySandbox.ClientKey, "Host", "127.0.0.1");
            m_reg.Set(RegistrySandbox.ClientKey, "Port", m_port);
            m_reg.Set(RegistrySandbox.ClientKey, "CustomerID", "");
            m_reg.Set(RegistrySandbox.ClientKey, "ClientSendInterval", 1);
            m_reg.Set(RegistrySandbox.ClientKey, "DemoDuration", null);
            m_reg.Set(RegistrySandbox.ClientKey, "QuietTime", null);
        }

        public void Dispose()
        {
            LicensingHelpers.Stop(m_client);
            LicensingHelpers.Stop(m_server);
            m_reg.Dispose();
            System.IO.Directory.Delete(m_dir, true);
        }

        void StartServer()
        {
            LoggerClass log = LicensingHelpers.InDir(m_dir, () => new LoggerClass());
            m_server = new LicenseServer(log, false);
            m_server.SetPort(m_port);
            m_server.SetSendInterval(1);
            m_server.StartThread();
        }

        void StartClient()
        {
            string ip = "", cust_id = "", cfg = "";
            int port = 0, send_interval = 0, demo_duration = 0, quiet_time = 0;
            Assert.True(LicenseClientCfg.GetConfig(ref ip, ref port, ref cust_id, ref cfg, ref send_interval, ref demo_duration, ref quiet_time));
            m_client = new LicenseClient(port + 1, ip, port, "PR 001 95", StrEnc.VersionFromString("1.1"), cust_id,
                send_interval, demo_duration, quiet_time);
            m_client.StartThread();
        }

        List<Product> DownloadProducts()
        {
            List<Product> ps = m_server.GetProducts(new Guid(StrEnc.DefaultClientID));
            lock (ps)
            {
                return ps.ToList();
            }
        }

        [Fact]
        public void ShutdownMessageFreesTheConnection()
        {
            StartServer();
            StartClient();
            Assert.True(LicensingHelpers.WaitFor(() => m_server.GetConnections().Count == 1, 10000), "client not seen");

            m_client.SendDisconnect();

            Assert.True(LicensingHelpers.WaitFor(() => m_server.GetConnections().Count == 0, 5000), "connection not freed");
            Assert.Equal("0/0", Assert.Single(DownloadProducts()).GetInstanceCount());
        }

        [Fact]
        public void UndecodableDatagramIsLoggedAndDropped()
        {
            StartServer();
            Assert.True(LicensingHelpers.WaitFor(() => m_server.IsStarted(), 5000));

            using (UdpClient u = new UdpClient())
            {
                byte[] b = Encoding.ASCII.GetBytes("not an encrypted client message");
                // The server may still be binding its port: send until the log shows the drop.
                Assert.True(LicensingHelpers.WaitFor(() =>
                {
                    u.Send(b, b.Length, "127.0.0.1", m_port);
                    return LicensingHelpers.ReadLog(m_dir).Contains("Failed extract data from received UDP message!");
                }, 5000), "not logged");
            }

            Assert.Empty(m_server.GetConnections());
            Assert.Empty(DownloadProducts());
            Assert.True(m_server.IsStarted());
        }
    }
}
