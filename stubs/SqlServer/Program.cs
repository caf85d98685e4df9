// Stand-in for SQL Server: the program that starts the TDS listener (TdsServer), and with -run sends
// a T-SQL script through System.Data.SqlClient batch by batch ("GO" lines), as sqlcmd would.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 1433;
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), run = null, connect = null;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				switch (args[i].ToLowerInvariant())
				{
					case "-port": port = int.Parse(args[i + 1]); break;
					case "-data": data = args[i + 1]; break;
					case "-run": run = args[i + 1]; break;
					case "-connect": connect = args[i + 1]; break;
					default: Console.Error.WriteLine("usage: SqlServer.exe [-port 1433] [-data folder] | -run script.sql [-connect \"connection string\"]"); return 2;
				}
			}
			if (run != null)
			{
				try
				{
					RunScript(run, connect ?? "server=127.0.0.1," + port + ";User=sa;PWD=sa");
					return 0;
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e.Message);
					return 1;
				}
			}
			TdsServer server = new TdsServer(port, data);
			server.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port + ", databases in " + Path.GetFullPath(data));
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		/// <summary>Sends each batch of the script (batches end at a line "GO") on one connection; stops at the first error.</summary>
		public static void RunScript(string file, string connectionString)
		{
			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				conn.Open();
				foreach (string batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
				{
					string sql = Regex.Replace(batch, @"^\s*--.*$", "", RegexOptions.Multiline).Trim();
					if (sql == "") continue;
					using (SqlCommand cmd = new SqlCommand(sql, conn))
						cmd.ExecuteNonQuery();
				}
			}
		}
	}
}
