using System;
using System.IO;
using Xunit;

namespace Project.Tests.SqlServer
{
	/// <summary>
	/// The SQL stand-in on its own free port and temp data folder, with the shipped XMLDB.sql loaded.
	/// </summary>
	public sealed class XmlDbFixture : IDisposable
	{
		readonly global::SqlServer.TdsServer server;
		readonly string folder = Path.Combine(Path.GetTempPath(), "xmldb-" + Guid.NewGuid().ToString("N"));
		public readonly int Port;

		public XmlDbFixture()
		{
			server = new global::SqlServer.TdsServer(0, folder);
			server.Start();
			Port = server.Port;
			Root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(Root, "Project.sln"))) Root = Path.GetDirectoryName(Root.TrimEnd('/'));
			global::SqlServer.Program.RunScript(Path.Combine(Root, "src/XMLServiceHost/XMLDB.sql"),
				"server=127.0.0.1," + Port + ";User=sa;PWD=pw;Pooling=false;Enlist=false");
		}

		/// <summary>
		/// The connection string LocalStorageService.openCon builds for a SQL login, not enlisted: Mono's WCF
		/// leaves an ambient transaction on a test thread that opened a WSHttpBinding host or channel.
		/// </summary>
		public string Service { get { return "User=sa;PWD=pw;database=XMLDB;server=127.0.0.1," + Port + ";Enlist=false"; } }

		public readonly string Root;

		/// <summary>
		/// The Kerberos realm of stubs/SqlServer/krb5-realm.sh with this port's SPN, for Integrated
		/// Security; needs KRB5_CONFIG and KRB5CCNAME exported (README, .ci/run).
		/// </summary>
		public void Realm()
		{
			string config = Environment.GetEnvironmentVariable("KRB5_CONFIG");
			Assert.True(config != null && Environment.GetEnvironmentVariable("KRB5CCNAME") != null,
				"run stubs/SqlServer/krb5-realm.sh and export KRB5_CONFIG and KRB5CCNAME as the README says");
			System.Diagnostics.ProcessStartInfo realm = new System.Diagnostics.ProcessStartInfo("bash",
				"\"" + Path.Combine(Root, "stubs/SqlServer/krb5-realm.sh") + "\" " + Port) { UseShellExecute = false };
			realm.EnvironmentVariables["KRBDIR"] = Path.GetDirectoryName(config);
			using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(realm))
			{
				Assert.True(p.WaitForExit(60000));
				Assert.Equal(0, p.ExitCode);
			}
		}

		public void Dispose()
		{
			server.Stop();
			try { Directory.Delete(folder, true); } catch (IOException) { }
		}
	}
}
