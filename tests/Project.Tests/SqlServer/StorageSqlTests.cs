using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Xml;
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
			global::SqlServer.Program.RunScript(Path.Combine(Root, "005_ArchestrA/src/ArchestrA/Toolkit/AppDomainTest/XMLDB.sql"),
				"server=127.0.0.1," + Port + ";User=sa;PWD=pw;Pooling=false;Enlist=false");
		}

		/// <summary>
		/// The connection string LocalStorageService.openCon builds for a SQL login, not enlisted: Mono's WCF
		/// leaves an ambient transaction on a test thread that opened a WSHttpBinding host or channel.
		/// </summary>
		public string Service { get { return "User=sa;PWD=pw;database=XMLDB;server=127.0.0.1," + Port + ";Enlist=false"; } }

		public string DataFile { get { return Path.Combine(folder, "XMLDB.db"); } }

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

	public class StorageSqlTests : IClassFixture<XmlDbFixture>
	{
		readonly XmlDbFixture db;
		const SqlDbType V = SqlDbType.VarChar;

		public StorageSqlTests(XmlDbFixture db) { this.db = db; }

		/// <summary>A command built as SQLComm builds it: SqlParameter(name, type, size) and Value.</summary>
		static SqlCommand Cmd(SqlConnection c, string sql, params object[] p)
		{
			SqlCommand cmd = c.CreateCommand();
			cmd.CommandText = sql;
			for (int i = 0; i < p.Length; i += 4)
				cmd.Parameters.Add(new SqlParameter((string)p[i], (SqlDbType)p[i + 1], (int)p[i + 2]) { Value = p[i + 3] });
			return cmd;
		}

		SqlConnection Open()
		{
			SqlConnection c = new SqlConnection(db.Service);
			c.Open();
			return c;
		}

		/// <summary>LocalStorageService.SaveDocument's insert (service:946), '' into the datetime columns.</summary>
		static void Insert(SqlConnection c, string storage, string id, string type, string status, string writer, string xml, string filter = "F", string subKey = "/")
		{
			Cmd(c, "INSERT INTO " + storage + " ([ID],[Type],[Status],[WriterID],[SourceXml], [Spare1],[FilterField],[lastUpdated],[created],[checkedOut],[SubKey])VALUES (@ID,@type,@Status,@WriterID,@SourceXml,@Spare1,@FilterField,'','','',@SubKey)",
				"@ID", V, 50, id, "@type", V, 50, type, "@Status", V, 50, status, "@WriterID", V, 50, writer,
				"@SourceXml", SqlDbType.Xml, xml.Length, xml, "@Spare1", V, 800, "", "@FilterField", V, 15, filter, "@SubKey", V, 200, subKey).ExecuteNonQuery();
		}

		/// <summary>GetDocuments' select (service:477) read as the service reads it: ExecuteXmlReader, ReadInnerXml per row.</summary>
		static List<XmlElement> GetDocuments(SqlConnection c, string storage, string id, string type, string writer)
		{
			XmlReader r = Cmd(c, "select * from " + storage + " where ID like @ID and type like @Type and WriterID like  @WriterID and Status like @Status and filterfield like @FilterField FOR XML PATH",
				"@ID", V, 50, id, "@Type", V, 50, type, "@Status", V, 50, "%", "@FilterField", V, 15, "%", "@WriterID", V, 50, writer).ExecuteXmlReader();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Rows></Rows>");
			List<XmlElement> rows = new List<XmlElement>();
			r.Read();
			while (!r.EOF)
			{
				XmlElement row = doc.CreateElement("Row");
				row.InnerXml = r.ReadInnerXml();
				doc.DocumentElement.AppendChild(row);
				rows.Add(row);
			}
			r.Close();
			return rows;
		}

		[Fact]
		public void SaveDocument_inserts_a_new_document_and_GetDocuments_reads_it_back()
		{
			using (SqlConnection c = Open())
			{
				// the existence check finds nothing, then the licence count and the new row
				XmlReader check = Cmd(c, "select * from XMLStorage where ID like @ID and type like @Type and WriterID like  @WriterID FOR XML PATH",
					"@ID", V, 50, "Doc1", "@type", V, 50, "Recipe", "@WriterID", V, 50, "W1").ExecuteXmlReader();
				check.Read();
				Assert.True(check.EOF);
				check.Close();
				object before = Cmd(c, "select count (distinct Type) from XMLStorage").ExecuteScalar();
				Insert(c, "XMLStorage", "Doc1", "Recipe", "New", "W1", "<recipe><step n=\"1\">heat &amp; stir</step></recipe>");
				Assert.Equal((int)before + 1, (int)Cmd(c, "select count (distinct Type) from XMLStorage").ExecuteScalar());

				XmlElement row = Assert.Single(GetDocuments(c, "XMLStorage", "Doc1", "Recipe", "W1"));
				Assert.Equal("<recipe><step n=\"1\">heat &amp; stir</step></recipe>", row.SelectSingleNode("SourceXml").InnerXml);
				Assert.Equal("New", row.SelectSingleNode("Status").InnerText);
				// '' in a datetime column reads back as SQL Server's zero date
				Assert.Equal("1900-01-01T00:00:00", row.SelectSingleNode("created").InnerText);
				Assert.Equal("1900-01-01T00:00:00", row.SelectSingleNode("lastUpdated").InnerText);
				// the column nobody writes has its default, as 037 and 042 read it
				Assert.Equal("sa", row.SelectSingleNode("lastUpdatedUser").InnerText);
				Assert.NotNull(row.SelectSingleNode("RowID"));
			}
			Assert.True(File.Exists(db.DataFile));
		}

		[Fact]
		public void Type_check_is_case_insensitive_and_a_missing_type_gives_null()
		{
			using (SqlConnection c = Open())
			{
				Insert(c, "XMLStorage", "TypeDoc", "Batch", "New", "W1", "<b/>");
				// check_Is_This_New_XMLDefinition (service:144)
				const string sql = "select distinct Type from  XMLStorage where Type = @Type";
				Assert.Equal("Batch", Cmd(c, sql, "@Type", V, 50, "BATCH").ExecuteScalar());
				Assert.Null(Cmd(c, sql, "@Type", V, 50, "NoSuchType").ExecuteScalar());
			}
		}

		[Fact]
		public void SaveDocument_updates_only_the_given_fields_and_an_empty_update_is_refused()
		{
			using (SqlConnection c = Open())
			{
				Insert(c, "ActiveXML", "Upd1", "Order", "New", "W7", "<order/>", "F1", "/a");
				// the dynamic update (service:970-1031) with Status, SourceXML and WriterID given
				int n = Cmd(c, "Update ActiveXML set  Status = @Status , SourceXML = @SourceXML , WriterID = @WriterID  where ID like @ID and type like @Type and WriterID like @WriterID ",
					"@Status", V, 50, "Done", "@SourceXML", SqlDbType.Xml, 19, "<order><q/></order>", "@WriterID", V, 50, "W7", "@ID", V, 50, "Upd1", "@Type", V, 50, "Order").ExecuteNonQuery();
				Assert.Equal(1, n);
				XmlElement row = Assert.Single(GetDocuments(c, "ActiveXML", "Upd1", "Order", "%"));
				Assert.Equal("Done", row.SelectSingleNode("Status").InnerText);
				Assert.Equal("<order><q /></order>", row.SelectSingleNode("SourceXml").InnerXml);
				Assert.Equal("F1", row.SelectSingleNode("FilterField").InnerText);
				Assert.Equal("/a", row.SelectSingleNode("SubKey").InnerText);

				// with no field given the text reads "set  where", which SQL Server refuses
				SqlException e = Assert.Throws<SqlException>(() => Cmd(c, "Update ActiveXML set  where ID like @ID and type like @Type ",
					"@ID", V, 50, "Upd1", "@Type", V, 50, "Order").ExecuteNonQuery());
				Assert.Equal(102, e.Number);
			}
		}

		[Fact]
		public void deleteDocument_removes_the_rows_its_LIKE_filters_match()
		{
			using (SqlConnection c = Open())
			{
				Insert(c, "XMLStorage", "Del_1", "Log", "New", "A", "<l/>");
				Insert(c, "XMLStorage", "Del_2", "Log", "New", "B", "<l/>");
				Insert(c, "XMLStorage", "Keep", "Log", "New", "A", "<l/>");
				// service:206, with a WriterID
				Assert.Equal(1, Cmd(c, "delete XMLStorage where ID like @ID and type like @Type and WriterID like @WriterID",
					"@ID", V, 50, "Del%", "@Type", V, 50, "Log", "@WriterID", V, 50, "A").ExecuteNonQuery());
				// service:230, without
				Assert.Equal(1, Cmd(c, "delete XMLStorage where ID like @ID and type like @Type",
					"@ID", V, 50, "Del%", "@Type", V, 50, "Log").ExecuteNonQuery());
				Assert.Empty(GetDocuments(c, "XMLStorage", "Del%", "Log", "%"));
				Assert.Single(GetDocuments(c, "XMLStorage", "Keep", "Log", "%"));
			}
		}

		[Fact]
		public void MergeObject_reads_master_and_fragments_with_SqlTypes_and_writes_them_back()
		{
			using (SqlConnection c = Open())
			{
				Insert(c, "ActiveXML", "Plant", "Merge", "New", "W", "<plant><line/></plant>", "F", "/");
				Insert(c, "XMLStorage", "Plant", "Merge", "New", "W", "<line>1</line>", "F", "/plant/line");
				Cmd(c, "UPDATE XMLStorage SET Spare1 = NULL WHERE ID = 'Plant' AND SubKey = '/'").ExecuteNonQuery();

				// GetSelectOriginalDocStatement (021 RuntimeObject.cs:235), read as OriginalDoc.Read does
				SqlCommand select = new SqlCommand("SELECT [RowID],[SourceXml],[Spare1],[created],[lastUpdated],[SubKey] FROM ActiveXML WHERE ([ID]=@aID) AND ([Type]=@aType) AND ([SubKey]=@XPath) ORDER BY [lastUpdated] DESC", c);
				select.Parameters.AddWithValue("@aID", "Plant");
				select.Parameters.AddWithValue("@aType", "Merge");
				select.Parameters.AddWithValue("@XPath", "/");
				int master;
				using (SqlDataReader rd = select.ExecuteReader())
				{
					Assert.True(rd.Read());
					object[] vals = new object[rd.FieldCount];
					Assert.Equal(6, rd.GetSqlValues(vals));
					master = ((SqlInt32)vals[0]).Value;
					Assert.Equal("<plant><line /></plant>", XmlDoc(((SqlXml)vals[1]).Value));
					Assert.Equal("", ((SqlString)vals[2]).Value);
					Assert.Equal(new DateTime(1900, 1, 1), ((SqlDateTime)vals[3]).Value);
					Assert.Equal(new DateTime(1900, 1, 1), ((SqlDateTime)vals[4]).Value);
					Assert.Equal("/", ((SqlString)vals[5]).Value);
				}

				// GetNewDataSql (021:334): fragments not yet merged; NULL Spare1 never matches
				SqlCommand fragments = new SqlCommand("SELECT [RowID],[SourceXml],[Spare1],[created],[lastUpdated],[SubKey] FROM XMLStorage WHERE ([ID]=@aID) AND ([Type]=@aType) AND ([Spare1] <> @MergeMark) ORDER BY [lastUpdated] ASC", c);
				fragments.Parameters.AddWithValue("@aID", "Plant");
				fragments.Parameters.AddWithValue("@aType", "Merge");
				fragments.Parameters.AddWithValue("@MergeMark", "Merged");
				int fragment;
				using (SqlDataReader rd = fragments.ExecuteReader())
				{
					Assert.True(rd.Read());
					object[] vals = new object[rd.FieldCount];
					rd.GetSqlValues(vals);
					fragment = ((SqlInt32)vals[0]).Value;
					Assert.Equal("/plant/line", ((SqlString)vals[5]).Value);
					Assert.False(rd.Read());
				}

				// SetMergedRow (021:556) and SaveOriginalDoc's update (021:497)
				SqlCommand mark = new SqlCommand("UPDATE XMLStorage SET [Spare1]=@MergedID WHERE [RowID] = @aRowID", c);
				mark.Parameters.AddWithValue("@MergedID", "Merged");
				mark.Parameters.AddWithValue("@aRowID", fragment);
				Assert.Equal(1, mark.ExecuteNonQuery());
				DateTime now = new DateTime(2026, 5, 17, 13, 45, 30, 500);
				SqlCommand save = new SqlCommand("UPDATE [ActiveXML] SET [SourceXml]=@aXML, [lastUpdated]=@aUpdateTime WHERE [RowID] = @aID", c);
				save.Parameters.AddWithValue("@aXML", "<plant><line>1</line></plant>");
				save.Parameters.AddWithValue("@aUpdateTime", now);
				save.Parameters.AddWithValue("@aID", master);
				Assert.Equal(1, save.ExecuteNonQuery());

				using (SqlDataReader rd = fragments.ExecuteReader())
					Assert.False(rd.Read());
				using (SqlDataReader rd = select.ExecuteReader())
				{
					Assert.True(rd.Read());
					object[] vals = new object[rd.FieldCount];
					rd.GetSqlValues(vals);
					Assert.Equal("<plant><line>1</line></plant>", ((SqlXml)vals[1]).Value);
					Assert.Equal(now, ((SqlDateTime)vals[4]).Value);
				}
			}
		}

		static string XmlDoc(string xml)
		{
			XmlDocument d = new XmlDocument();
			d.LoadXml(xml);
			return d.OuterXml;
		}

		[Fact]
		public void An_unknown_table_gives_a_SqlException_with_its_number()
		{
			using (SqlConnection c = Open())
			{
				SqlException e = Assert.Throws<SqlException>(() => Cmd(c, "select count (distinct Type) from NoSuchStorage").ExecuteScalar());
				Assert.Equal(208, e.Number);
				// the connection stays usable
				Assert.IsType<int>(Cmd(c, "select count (distinct Type) from XMLStorage").ExecuteScalar());
			}
		}

		/// <summary>
		/// openCon's default: Integrated Security=SSPI. Needs the realm of stubs/SqlServer/krb5-realm.sh
		/// with KRB5_CONFIG and KRB5CCNAME exported (README, .ci/run); the script adds this port's SPN.
		/// </summary>
		[Fact]
		public void Integrated_security_logs_in_with_a_Kerberos_ticket()
		{
			db.Realm();
			using (SqlConnection c = new SqlConnection("Integrated Security=SSPI;database=XMLDB;server=127.0.0.1," + db.Port + ";Enlist=false"))
			{
				c.Open();
				Insert(c, "XMLStorage", "Sspi", "Login", "New", "W", "<s/>");
				XmlElement row = Assert.Single(GetDocuments(c, "XMLStorage", "Sspi", "Login", "%"));
				Assert.Equal(Environment.UserName, row.SelectSingleNode("lastUpdatedUser").InnerText);
			}
		}

		[Fact]
		public void A_database_or_server_that_is_off_fails_the_connect()
		{
			SqlException e = Assert.Throws<SqlException>(() => new SqlConnection("User=sa;PWD=pw;database=OffDB;server=127.0.0.1," + db.Port + ";ConnectRetryCount=0;Enlist=false").Open());
			Assert.Equal(4060, e.Number);

			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Assert.Throws<SqlException>(() => new SqlConnection("User=sa;PWD=pw;database=XMLDB;server=127.0.0.1," + port + ";Connect Timeout=2;Enlist=false").Open());
		}
	}
}
