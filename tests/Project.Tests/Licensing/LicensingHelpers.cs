using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BelroLix;
using Microsoft.Win32;
using Xunit;

namespace Project.Tests.Licensing
{
    // The licensing tests share HKLM values, the process's current directory (the code logs to
    // LicenseServer.log there) and the server's named mutex, so they run one at a time.
    [CollectionDefinition("Licensing", DisableParallelization = true)]
    public class LicensingCollection { }

    /// <summary>
    /// Sets HKLM values for one test and puts back what was there (or removes them) afterwards.
    /// HKLM is Mono's file store: $MONO_REGISTRY_PATH when set, else /etc/mono/registry. When the
    /// variable is unset it is pointed at a folder of the test run, which takes effect if this is
    /// the process's first registry use.
    /// </summary>
    sealed class RegistrySandbox : IDisposable
    {
        public const string ClientKey = @"SOFTWARE\Taldalia Automation\LicenseServer";
        public const string ServerKey = @"SOFTWARE\Taldalia Automation\SoftwareKeys\LicenseServer";

        readonly List<Tuple<string, string, object>> m_saved = new List<Tuple<string, string, object>>();

        static RegistrySandbox()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "Project.Tests.registry." + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", dir);
            }
        }

        /// <summary>Sets a value; null removes it.</summary>
        public void Set(string key, string name, object value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                m_saved.Add(Tuple.Create(key, name, k.GetValue(name)));
                if (value == null)
                    k.DeleteValue(name, false);
                else
                    k.SetValue(name, value);
            }
        }

        public static object Get(string key, string name)
        {
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key))
            {
                return k == null ? null : k.GetValue(name);
            }
        }

        public void Dispose()
        {
            for (int i = m_saved.Count - 1; i >= 0; i--)
            {
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(m_saved[i].Item1))
                {
                    if (m_saved[i].Item3 == null)
                        k.DeleteValue(m_saved[i].Item2, false);
                    else
                        k.SetValue(m_saved[i].Item2, m_saved[i].Item3);
                }
            }
        }
    }

    static class LicensingHelpers
    {
        static readonly object s_cwd = new object();

        /// <summary>A fresh temp folder of this test.</summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "Project.Tests.Licensing." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs create with dir as the current directory, so the LoggerClass it makes writes
        /// dir/LicenseServer.log.
        /// </summary>
        public static T InDir<T>(string dir, Func<T> create)
        {
            lock (s_cwd)
            {
                string old = Environment.CurrentDirectory;
                Environment.CurrentDirectory = dir;
                try
                {
                    return create();
                }
                finally
                {
                    Environment.CurrentDirectory = old;
                }
            }
        }

        public static string ReadLog(string dir)
        {
            string f = Path.Combine(dir, "LicenseServer.log");
            if (!File.Exists(f))
                return "";
            using (FileStream fs = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader r = new StreamReader(fs))
            {
                return r.ReadToEnd();
            }
        }

        /// <summary>A free loopback UDP port p whose neighbour p + 1 (the client's port) is free too.</summary>
        public static int FreePortPair()
        {
            for (int i = 0; i < 20; i++)
            {
                int p;
                using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    p = ((IPEndPoint)u.Client.LocalEndPoint).Port;
                }
                if (p >= 65535)
                    continue;
                try
                {
                    using (Socket s1 = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    using (Socket s2 = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        s1.ExclusiveAddressUse = true;
                        s2.ExclusiveAddressUse = true;
                        s1.Bind(new IPEndPoint(IPAddress.Any, p));
                        s2.Bind(new IPEndPoint(IPAddress.Any, p + 1));
                    }
                    return p;
                }
                catch (SocketException)
                {
                }
            }
            throw new InvalidOperationException("No free UDP port pair");
        }

        /// <summary>Polls cond every 50 ms; false after timeout.</summary>
        public static bool WaitFor(Func<bool> cond, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < end)
            {
                if (cond())
                    return true;
                Thread.Sleep(50);
            }
            return cond();
        }

        /// <summary>Stops a worker thread (UdpComm waits for its pending receive) without hanging the test.</summary>
        public static void Stop(CTh th)
        {
            if (th != null)
                Task.Run(() => th.ShutdownThread()).Wait(5000);
        }
    }
}
