using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.AppDomainTest;
using Project.Tests.Licensing;
using Xunit;

namespace Project.Tests.XMLServiceHost
{
    /// <summary>
    /// One XMLServiceHost object driven through ObjectHost, with its log lines, its own tag name,
    /// free ports for its WCF service and an unreachable database, and the licence client's HKLM
    /// values cleared (and put back afterwards). The object's runtime keeps process-wide state
    /// (AppDomain data, static counters) and reads HKLM, so these tests run in the "Licensing"
    /// collection, one at a time.
    /// </summary>
    sealed class XmlServiceHostRun : IDisposable
    {
        public readonly ObjectHost.Host Host;
        public readonly RegistrySandbox Registry = new RegistrySandbox();
        public readonly int ServicePort = FreeTcpPort();
        public readonly List<string> Log = new List<string>();
        readonly string m_tag;

        public XmlServiceHostRun()
        {
            Registry.Set(RegistrySandbox.ClientKey, "Host", null);
            Registry.Set(RegistrySandbox.ClientKey, "Port", null);
            Registry.Set(RegistrySandbox.ClientKey, "CustomerID", null);
            m_tag = "XSH" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Host = new ObjectHost.Host(typeof(AppDomainTestRuntime).Assembly.Location, "XMLServiceHost");
            Host.Tagname = m_tag;
            // Messages an earlier (failed) test left in the process-wide queue are not ours.
            Queue<string> queue = AppDomain.CurrentDomain.GetData("MessageQueue") as Queue<string>;
            if (queue != null)
                lock (queue) queue.Clear();
            AObjectSupport.Logged += OnLogged;
        }

        void OnLogged(string line)
        {
            if (line.Contains(m_tag))
                lock (Log) Log.Add(line);
        }

        public string LogText
        {
            get { lock (Log) return string.Join("\n", Log); }
        }

        public string Run(string command)
        {
            string r = Host.Execute(command);
            Assert.DoesNotContain("error:", r);
            return r;
        }

        public string Get(string attribute)
        {
            return Run("get " + attribute).Substring(attribute.Length + 3);
        }

        /// <summary>Configtime with the service on a free port and the database on a closed one, then start.</summary>
        public void ConfigureAndStart(params string[] settings)
        {
            Run("configtime");
            Run("set Cfg.Service.Port " + ServicePort);
            Run("set Cfg.DBServerName 127.0.0.1," + FreeTcpPort());
            foreach (string s in settings)
                Run("set " + s);
            // The service host takes the starting thread's synchronization context: a WinForms one
            // (a control made on this thread) would leave its calls waiting for this blocked thread.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { Run("start"); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>ConfigureAndStart with the database on the SQL stand-in of the fixture, SQL login unless integrated.</summary>
        public void StartOnDatabase(Project.Tests.SqlServer.XmlDbFixture db, bool integrated = false, params string[] settings)
        {
            // Mono's WCF client leaves an ambient transaction on its thread, a pool thread the service
            // may run on later; its connections would enlist in it, which the stand-in doesn't take.
            List<string> all = new List<string> { "Cfg.DBServerName 127.0.0.1," + db.Port + ";Enlist=false" };
            if (!integrated)
                all.AddRange(new[] { "Cfg.UseIntegratedSecurity false", "Cfg.DBUser sa", "Cfg.DBPassword pw" });
            all.AddRange(settings);
            ConfigureAndStart(all.ToArray());
        }

        public ILocalStorage Client()
        {
            WSHttpBinding b = new WSHttpBinding(SecurityMode.None);
            b.SendTimeout = b.ReceiveTimeout = b.OpenTimeout = TimeSpan.FromSeconds(15);
            ChannelFactory<ILocalStorage> f = new ChannelFactory<ILocalStorage>(b,
                new EndpointAddress("http://localhost:" + ServicePort + "/LocalStorage/LocalStorageService"));
            return f.CreateChannel();
        }

        static readonly Random random = new Random();

        /// <summary>A free loopback port below 32768: XMLAccess keeps the service port in an Int16.</summary>
        public static int FreeTcpPort()
        {
            while (true)
            {
                TcpListener l;
                lock (random) l = new TcpListener(IPAddress.Loopback, random.Next(20000, 32768));
                try { l.Start(); } catch (SocketException) { continue; }
                int p = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return p;
            }
        }

        public void Dispose()
        {
            Host.Execute("stop");
            AObjectSupport.Logged -= OnLogged;
            Registry.Dispose();
        }
    }
}
