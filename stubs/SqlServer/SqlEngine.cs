// Stand-in for SQL Server's query side: runs each statement on SQLite (Mono.Data.Sqlite), one
// SQLite file <name>.db per database in the data folder. It translates only the T-SQL that the
// project's SQL needs and SQLite lacks (USE, CREATE DATABASE, "delete <table>", TOP n, IDENTITY,
// FOR XML PATH, SUSER_SNAME()), and returns columns with SQL Server's types (int, datetime, xml,
// nvarchar) so that the readers' SqlTypes casts hold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Mono.Data.Sqlite;

namespace SqlServer
{
	public class SqlEngine : IDisposable
	{
		readonly string dataFolder;
		SqliteConnection db;
		string dbName = "";

		/// <summary>The session's login, returned by SUSER_SNAME().</summary>
		public string Login = "";

		[ThreadStatic] static string threadLogin;

		static SqlEngine()
		{
			SqliteFunction.RegisterFunction(typeof(SuserSname));
		}

		[SqliteFunction(Name = "SUSER_SNAME", Arguments = 0, FuncType = FunctionType.Scalar)]
		class SuserSname : SqliteFunction
		{
			public override object Invoke(object[] args) { return threadLogin ?? ""; }
		}

		class SqlError : Exception
		{
			public readonly int Number;
			public SqlError(int number, string message) : base(message) { Number = number; }
		}

		enum Kind { Int, BigInt, Float, Bit, DateTime, Text, Xml, Binary }

		public SqlEngine(string dataFolder)
		{
			this.dataFolder = dataFolder;
		}

		public void Dispose()
		{
			if (db != null) db.Dispose();
		}

		string FindDatabase(string name)
		{
			foreach (string file in Directory.GetFiles(dataFolder, "*.db"))
				if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
					return file;
			return null;
		}

		/// <summary>Switches the session to the database (master is made on first use); writes error 4060 if it does not exist.</summary>
		public bool UseDatabase(string name, TokenWriter w)
		{
			string file = FindDatabase(name);
			if (file == null && string.Equals(name, "master", StringComparison.OrdinalIgnoreCase))
				file = Path.Combine(dataFolder, "master.db");
			if (file == null)
			{
				w.Error(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 11);
				return false;
			}
			Open(name, file, w);
			return true;
		}

		void Open(string name, string file, TokenWriter w)
		{
			if (db != null) db.Dispose();
			db = new SqliteConnection("Data Source=" + file);
			db.Open();
			w.EnvChange(1, name, dbName);
			dbName = name;
		}

		/// <summary>Runs one statement with its parameters and writes the result tokens, or an error token, and DONE.</summary>
		public void Execute(string sql, List<SqlParam> parameters, TokenWriter w)
		{
			threadLogin = Login;
			try
			{
				Run(sql, parameters, w);
			}
			catch (SqlError e)
			{
				w.Error(e.Number, e.Message);
				w.Done(0xfd, 0x02, 0, 0);
			}
			catch (SqliteException e)
			{
				SqlError mapped = Map(e.Message);
				w.Error(mapped.Number, mapped.Message);
				w.Done(0xfd, 0x02, 0, 0);
			}
			catch (Exception e)
			{
				w.Error(50000, e.Message);
				w.Done(0xfd, 0x02, 0, 0);
			}
		}

		const string Name = @"(\[(?:[^\]]|\]\])+\]|\w+)";

		void Run(string sql, List<SqlParam> parameters, TokenWriter w)
		{
			string s = sql.Trim().TrimEnd(';').Trim();
			Match use = Regex.Match(s, @"^use\s+" + Name + @"\s*;?\s*", RegexOptions.IgnoreCase);
			if (use.Success)
			{
				string name = Unquote(use.Groups[1].Value);
				string file = FindDatabase(name);
				if (file == null)
					throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
				Open(name, file, w);
				s = s.Substring(use.Length);
				if (s == "") { w.Done(0xfd, 0, 0, 0); return; }
			}
			Match create = Regex.Match(s, @"^create\s+database\s+" + Name + "$", RegexOptions.IgnoreCase);
			if (create.Success)
			{
				string name = Unquote(create.Groups[1].Value);
				if (FindDatabase(name) != null || string.Equals(name, "master", StringComparison.OrdinalIgnoreCase))
					throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
				using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(dataFolder, name + ".db")))
				{
					c.Open();
					using (SqliteCommand cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA user_version = 1"; cmd.ExecuteNonQuery(); }
				}
				w.Done(0xfd, 0, 0, 0);
				return;
			}
			string rowName = null;
			Match forXml = Regex.Match(s, @"\s+for\s+xml\s+path\s*(\(\s*'([^']*)'\s*\))?$", RegexOptions.IgnoreCase);
			if (forXml.Success)
			{
				rowName = forXml.Groups[1].Success ? forXml.Groups[2].Value : "row";
				s = s.Substring(0, forXml.Index);
			}
			s = Translate(s);

			using (SqliteCommand cmd = db.CreateCommand())
			{
				cmd.CommandText = BindParameters(s, parameters, cmd);
				string verb = Regex.Match(s, @"^\w+").Value.ToLowerInvariant();
				List<string> names = new List<string>();
				List<Kind> kinds = new List<Kind>();
				List<object[]> rows = new List<object[]>();
				int affected;
				using (SqliteDataReader r = cmd.ExecuteReader())
				{
					if (r.FieldCount > 0)
					{
						string[] decl = new string[r.FieldCount];
						for (int i = 0; i < r.FieldCount; i++)
						{
							names.Add(r.GetName(i));
							decl[i] = (r.GetDataTypeName(i) ?? "").ToLowerInvariant();
						}
						while (r.Read())
						{
							object[] row = new object[r.FieldCount];
							for (int i = 0; i < row.Length; i++)
								row[i] = r.IsDBNull(i) ? null : IsDate(decl[i]) ? ToDate(r.GetString(i)) : r.GetValue(i);
							rows.Add(row);
						}
						for (int i = 0; i < decl.Length; i++)
						{
							object[] sample = rows.Find(x => x[i] != null);
							kinds.Add(KindOf(decl[i], sample == null ? null : sample[i]));
						}
					}
					r.Close();
					affected = r.RecordsAffected;
				}
				if (names.Count == 0)
				{
					int curcmd = verb == "insert" ? 0xc3 : verb == "delete" ? 0xc4 : verb == "update" ? 0xc5 : 0;
					w.Done(0xfd, curcmd == 0 ? 0 : 0x10, curcmd, curcmd == 0 ? 0 : affected);
				}
				else if (rowName != null)
					WriteForXml(names, kinds, rows, rowName, w);
				else
					WriteResult(names, kinds, rows, w);
			}
		}

		/// <summary>The T-SQL forms the given SQL uses that SQLite does not know.</summary>
		static string Translate(string s)
		{
			s = Regex.Replace(s, @"^delete\s+(?!from\b)", "delete from ", RegexOptions.IgnoreCase);
			Match top = Regex.Match(s, @"^select\s+top\s*\(?\s*(\d+)\s*\)?\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (top.Success)
				s = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
			if (Regex.IsMatch(s, @"^create\s+table\b", RegexOptions.IgnoreCase))
			{
				s = Regex.Replace(s, @"\bint\s+identity\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
				// SQL Server's default collation compares text without case
				s = Regex.Replace(s, @"\b((?:n?var)?n?char\s*\(\s*\d+\s*\))", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
			}
			return s;
		}

		/// <summary>
		/// Parameter names are case-insensitive in SQL Server: each @name in the text is matched to a
		/// declared parameter without case and bound under one spelling. Undeclared or repeated
		/// names give SQL Server's errors 137 and 134.
		/// </summary>
		static string BindParameters(string s, List<SqlParam> parameters, SqliteCommand cmd)
		{
			Dictionary<string, SqlParam> declared = new Dictionary<string, SqlParam>(StringComparer.OrdinalIgnoreCase);
			foreach (SqlParam p in parameters)
			{
				if (declared.ContainsKey(p.Name))
					throw new SqlError(134, "The variable name '" + p.Name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
				declared[p.Name] = p;
				if (p.IsXml && p.Value != null)
					p.Value = CheckXml((string)p.Value);
				cmd.Parameters.Add(new SqliteParameter(p.Name.ToLowerInvariant(), ToSqlite(p.Value)));
			}
			return Regex.Replace(s, @"'(?:[^']|'')*'|\[[^\]]*\]|@@?\w+", m =>
			{
				if (!m.Value.StartsWith("@") || m.Value.StartsWith("@@")) return m.Value;
				if (!declared.ContainsKey(m.Value))
					throw new SqlError(137, "Must declare the scalar variable \"" + m.Value + "\".");
				return m.Value.ToLowerInvariant();
			});
		}

		/// <summary>
		/// An xml value must parse (as a fragment), as SQL Server checks it; like SQL Server's xml
		/// type it does not keep the XML declaration.
		/// </summary>
		static string CheckXml(string xml)
		{
			try
			{
				using (XmlReader r = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment }))
					while (r.Read()) { }
			}
			catch (XmlException e)
			{
				throw new SqlError(9400, "XML parsing: line " + e.LineNumber + ", character " + e.LinePosition + ", " + e.Message);
			}
			return Regex.Replace(xml, @"^\s*<\?xml\s[^>]*\?>", "");
		}

		static object ToSqlite(object v)
		{
			if (v == null) return DBNull.Value;
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
			if (v is bool) return (bool)v ? 1L : 0L;
			if (v is Guid) return v.ToString().ToUpperInvariant();
			if (v is decimal || v is float) return Convert.ToDouble(v);
			return v;
		}

		static bool IsDate(string decl)
		{
			return decl.Contains("date") || decl.Contains("time");
		}

		/// <summary>'' (what SQL Server stores as its zero date) reads back as 1900-01-01.</summary>
		static DateTime ToDate(string s)
		{
			return s.Trim() == "" ? new DateTime(1900, 1, 1) : DateTime.Parse(s, CultureInfo.InvariantCulture);
		}

		static Kind KindOf(string decl, object v)
		{
			if (decl == "")
			{
				return v is long || v is int ? Kind.Int : v is double ? Kind.Float : v is byte[] ? Kind.Binary : Kind.Text;
			}
			if (decl.Contains("bigint")) return Kind.BigInt;
			if (decl.Contains("int")) return Kind.Int;
			if (IsDate(decl)) return Kind.DateTime;
			if (decl == "xml") return Kind.Xml;
			if (decl == "bit") return Kind.Bit;
			if (Regex.IsMatch(decl, "float|real|doub|dec|num|money")) return Kind.Float;
			if (Regex.IsMatch(decl, "blob|binary|image")) return Kind.Binary;
			return Kind.Text;
		}

		internal static readonly byte[] Collation = { 0x09, 0x04, 0xd0, 0x00, 0x34 };

		static void WriteResult(List<string> names, List<Kind> kinds, List<object[]> rows, TokenWriter w)
		{
			w.Byte(0x81); w.UShort(names.Count);
			for (int i = 0; i < names.Count; i++)
			{
				w.Int(0); w.UShort(0x0001); // user type, flags: nullable
				switch (kinds[i])
				{
					case Kind.Int: w.Bytes(0x26, 4); break;
					case Kind.BigInt: w.Bytes(0x26, 8); break;
					case Kind.Float: w.Bytes(0x6d, 8); break;
					case Kind.Bit: w.Bytes(0x68, 1); break;
					case Kind.DateTime: w.Bytes(0x6f, 8); break;
					case Kind.Xml: w.Bytes(0xf1, 0); break;
					case Kind.Binary: w.Bytes(0xa5, 0xff, 0xff); break;
					default: w.Bytes(0xe7, 0xff, 0xff); w.Bytes(Collation); break;
				}
				w.BVarChar(names[i].Length > 128 ? names[i].Substring(0, 128) : names[i]);
			}
			foreach (object[] row in rows)
			{
				w.Byte(0xd1);
				for (int i = 0; i < row.Length; i++)
				{
					object v = row[i];
					switch (kinds[i])
					{
						case Kind.Int: if (v == null) w.Byte(0); else { w.Byte(4); w.Int(Convert.ToInt32(v)); } break;
						case Kind.BigInt: if (v == null) w.Byte(0); else { w.Byte(8); w.Long(Convert.ToInt64(v)); } break;
						case Kind.Float: if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
						case Kind.Bit: if (v == null) w.Byte(0); else { w.Byte(1); w.Byte(Convert.ToBoolean(v) ? 1 : 0); } break;
						case Kind.DateTime:
							if (v == null) { w.Byte(0); break; }
							DateTime d = (DateTime)v;
							int days = (d.Date - new DateTime(1900, 1, 1)).Days;
							long ticks = (long)Math.Round((d - d.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0));
							if (ticks >= 300L * 86400) { days++; ticks = 0; }
							w.Byte(8); w.Int(days); w.Int((int)ticks);
							break;
						case Kind.Binary: w.Plp(v as byte[]); break;
						default: w.Plp(v == null ? null : Encoding.Unicode.GetBytes(Text(v))); break;
					}
				}
			}
			w.Done(0xfd, 0x10, 0xc1, rows.Count);
		}

		/// <summary>
		/// FOR XML PATH: one element per row with one child per non-NULL column (xml columns
		/// unescaped), sent as SQL Server does, in one NTEXT column split into rows of 2033 chars.
		/// </summary>
		static void WriteForXml(List<string> names, List<Kind> kinds, List<object[]> rows, string rowName, TokenWriter w)
		{
			StringBuilder sb = new StringBuilder();
			foreach (object[] row in rows)
			{
				if (rowName != "") sb.Append('<').Append(rowName).Append('>');
				for (int i = 0; i < row.Length; i++)
				{
					if (row[i] == null) continue;
					string tag = XmlConvert.EncodeLocalName(names[i]);
					string value = kinds[i] == Kind.Xml ? Text(row[i])
						: kinds[i] == Kind.DateTime ? ((DateTime)row[i]).ToString(((DateTime)row[i]).Millisecond == 0 ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)
						: Text(row[i]).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r", "&#x0D;");
					sb.Append('<').Append(tag).Append('>').Append(value).Append("</").Append(tag).Append('>');
				}
				if (rowName != "") sb.Append("</").Append(rowName).Append('>');
			}
			string xml = sb.ToString();
			int chunks = 0;
			w.Byte(0x81); w.UShort(1); w.Int(0); w.UShort(0x0001);
			w.Bytes(0x63, 0xfe, 0xff, 0xff, 0x7f); w.Bytes(Collation); w.Byte(0);
			w.BVarChar("XML_F52E2B61-18A1-11d1-B105-00805F49916B");
			for (int at = 0; at < xml.Length; at += 2033, chunks++)
			{
				byte[] data = Encoding.Unicode.GetBytes(xml.Substring(at, Math.Min(2033, xml.Length - at)));
				w.Byte(0xd1); w.Byte(16); w.Bytes(new byte[16 + 8]); w.Int(data.Length); w.Bytes(data);
			}
			w.Done(0xfd, 0x10, 0xc1, chunks);
		}

		static string Text(object v)
		{
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		static string Unquote(string name)
		{
			return name.StartsWith("[") ? name.Substring(1, name.Length - 2).Replace("]]", "]") : name;
		}

		/// <summary>SQLite's messages as SQL Server's error numbers.</summary>
		static SqlError Map(string message)
		{
			string m = message.Substring(message.LastIndexOf('\n') + 1).Trim();
			Match match;
			if ((match = Regex.Match(m, @"^no such table: (.*)$")).Success)
				return new SqlError(208, "Invalid object name '" + match.Groups[1].Value + "'.");
			if ((match = Regex.Match(m, @"^no such column: (.*)$")).Success)
				return new SqlError(207, "Invalid column name '" + match.Groups[1].Value + "'.");
			if ((match = Regex.Match(m, @"^table (\S+) already exists")).Success)
				return new SqlError(2714, "There is already an object named '" + match.Groups[1].Value + "' in the database.");
			if ((match = Regex.Match(m, "^near \"(.*)\": syntax error")).Success)
				return new SqlError(102, "Incorrect syntax near '" + match.Groups[1].Value + "'.");
			if (m.StartsWith("NOT NULL constraint failed"))
				return new SqlError(515, "Cannot insert the value NULL into column. " + m);
			if (m.StartsWith("UNIQUE constraint failed"))
				return new SqlError(2627, "Violation of UNIQUE KEY constraint. " + m);
			return new SqlError(50000, m);
		}
	}
}
