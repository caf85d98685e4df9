// Stand-in for SQL Server's network side: listens on 127.0.0.1 and speaks the part of the TDS
// protocol that Mono's System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7 with a SQL
// login or an SSPI ticket that is accepted unchecked, SQL batches, RPC sp_executesql with typed
// parameters, ATTENTION). Every statement goes on to SqlEngine, which runs it on SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
	public class TdsServer
	{
		TcpListener listener;
		readonly string dataFolder;
		readonly List<TcpClient> clients = new List<TcpClient>();

		public int Port { get; private set; }

		public TdsServer(int port, string dataFolder)
		{
			Port = port;
			this.dataFolder = dataFolder;
		}

		/// <summary>Binds 127.0.0.1:Port (0 picks a free port, read back from Port) and accepts clients on a background thread.</summary>
		public void Start()
		{
			Directory.CreateDirectory(dataFolder);
			listener = new TcpListener(IPAddress.Loopback, Port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			new Thread(AcceptLoop) { IsBackground = true, Name = "TDS accept" }.Start();
		}

		public void Stop()
		{
			listener.Stop();
			lock (clients)
			{
				foreach (TcpClient c in clients) c.Close();
				clients.Clear();
			}
		}

		void AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (Exception) { return; }
				lock (clients) clients.Add(client);
				new Thread(() =>
				{
					try { new TdsSession(client.GetStream(), dataFolder).Run(); }
					catch (Exception) { }
					finally { client.Close(); lock (clients) clients.Remove(client); }
				}) { IsBackground = true, Name = "TDS session" }.Start();
			}
		}
	}

	/// <summary>One client connection: reads its messages, answers with token streams.</summary>
	class TdsSession
	{
		readonly Stream stream;
		readonly SqlEngine engine;
		int packetSize = 4096;

		public TdsSession(Stream stream, string dataFolder)
		{
			this.stream = stream;
			engine = new SqlEngine(dataFolder);
		}

		public void Run()
		{
			try
			{
				byte type;
				byte[] msg;
				while ((msg = ReadMessage(out type)) != null)
				{
					TokenWriter w = new TokenWriter();
					switch (type)
					{
						case 0x12: // PRELOGIN: version 16.0.4096, ENCRYPTION=NOT_SUP, INSTOPT 0, THREADID empty, MARS off
							w.Bytes(0x00, 0x00, 0x1a, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01,
								0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xff, 0x10, 0x00, 0x10, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00);
							break;
						case 0x10:
							if (!Login(msg, w)) { Send(w); return; }
							break;
						case 0x01:
							engine.Execute(Utf16(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg)), new List<SqlParam>(), w);
							break;
						case 0x03:
							Rpc(msg, w);
							break;
						case 0x06: // ATTENTION: acknowledge
							w.Done(0xfd, 0x20, 0, 0);
							break;
						default:
							w.Error(0, "Request type 0x" + type.ToString("x2") + " is not supported by the stand-in.");
							w.Done(0xfd, 0x02, 0, 0);
							break;
					}
					Send(w);
				}
			}
			finally
			{
				engine.Dispose();
			}
		}

		bool Login(byte[] m, TokenWriter w)
		{
			int requested = BitConverter.ToInt32(m, 8);
			bool integrated = (m[25] & 0x80) != 0;
			string user = integrated ? Environment.UserName : LoginString(m, 40);
			string database = LoginString(m, 68);
			// SQL logins: any name and password is accepted (the stand-in keeps no users). SSPI: the
			// ticket in the packet is taken without checking it; the stand-in cannot read its user.
			engine.Login = user;
			if (!engine.UseDatabase(database == "" ? "master" : database, w))
			{
				w.Error(18456, "Login failed for user '" + user + "'.", 14);
				w.Done(0xfd, 0x02, 0, 0);
				return false;
			}
			w.Bytes(0xe3, 0x08, 0x00, 0x07, 0x05); w.Bytes(SqlEngine.Collation); w.Byte(0x00); // ENVCHANGE collation
			if (requested >= 512 && requested <= 32767)
			{
				string size = requested.ToString();
				w.EnvChange(4, size, size);
				packetSize = requested;
			}
			// LOGINACK: SQL interface, TDS 7.4, program name, version 16.0.4096
			byte[] name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
			w.Byte(0xad); w.UShort(10 + name.Length);
			w.Bytes(0x01, 0x74, 0x00, 0x00, 0x04); w.Byte(name.Length / 2); w.Bytes(name); w.Bytes(0x10, 0x00, 0x10, 0x00);
			w.Done(0xfd, 0, 0, 0);
			return true;
		}

		static string LoginString(byte[] m, int at)
		{
			int offset = BitConverter.ToUInt16(m, at), chars = BitConverter.ToUInt16(m, at + 2);
			return Utf16(m, offset, chars * 2);
		}

		/// <summary>RPC: only sp_executesql (proc id 10): statement, declarations, then the named parameters.</summary>
		void Rpc(byte[] m, TokenWriter w)
		{
			int p = SkipHeaders(m);
			if (BitConverter.ToUInt16(m, p) != 0xffff || BitConverter.ToUInt16(m, p + 2) != 10)
			{
				w.Error(2812, "Could not find stored procedure. The stand-in runs sp_executesql only.");
				w.Done(0xfd, 0x02, 0, 0);
				return;
			}
			p += 6; // proc id switch, proc id, option flags
			List<SqlParam> all = new List<SqlParam>();
			while (p < m.Length)
			{
				SqlParam sp = new SqlParam();
				int nameLen = m[p++];
				sp.Name = Utf16(m, p, nameLen * 2); p += nameLen * 2;
				p++; // status flags
				sp.Value = ReadValue(m, ref p, out sp.IsXml);
				all.Add(sp);
			}
			string sql = all.Count > 0 ? all[0].Value as string : null;
			if (sql == null)
			{
				w.Error(8144, "Procedure or function sp_executesql has too many arguments specified.");
				w.Done(0xfd, 0x02, 0, 0);
				return;
			}
			engine.Execute(sql, all.GetRange(Math.Min(2, all.Count), Math.Max(0, all.Count - 2)), w);
		}

		/// <summary>Reads one TYPE_INFO and its value (the types SqlParameter and AddWithValue send for strings, xml, numbers, dates); gives string, long, double, bool, DateTime, Guid, byte[] or null.</summary>
		static object ReadValue(byte[] m, ref int p, out bool isXml)
		{
			isXml = false;
			byte type = m[p++];
			switch (type)
			{
				case 0xe7: case 0xa7: case 0xef: case 0xaf: case 0xa5: case 0xad: // (n)(var)char, (var)binary
				{
					int max = BitConverter.ToUInt16(m, p); p += 2;
					bool text = type != 0xa5 && type != 0xad;
					if (text) p += 5; // collation
					byte[] data;
					if (max == 0xffff) data = ReadPlp(m, ref p);
					else
					{
						int len = BitConverter.ToUInt16(m, p); p += 2;
						if (len == 0xffff) return null;
						data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len;
					}
					if (data == null) return null;
					if (!text) return data;
					return (type == 0xe7 || type == 0xef) ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
				}
				case 0x63: case 0x23: // ntext, text: len32 maxlen, collation, then len32 + data
				{
					p += 4 + 5;
					int len = BitConverter.ToInt32(m, p); p += 4;
					if (len < 0) return null;
					string s = type == 0x63 ? Encoding.Unicode.GetString(m, p, len) : Ansi.GetString(m, p, len);
					p += len;
					return s;
				}
				case 0xf1: // xml: schema flag, PLP UTF-16 with a leading byte order mark
				{
					if (m[p++] != 0) throw new InvalidDataException("typed xml parameters are not supported");
					isXml = true;
					byte[] data = ReadPlp(m, ref p);
					return data == null ? null : Encoding.Unicode.GetString(data).TrimStart('\ufeff');
				}
				case 0x26: case 0x68: case 0x6d: case 0x6f: case 0x24: // intn, bitn, fltn, datetimn, guid
				{
					p++; // max length
					int len = m[p++];
					if (len == 0) return null;
					object v;
					if (type == 0x26) v = len == 1 ? m[p] : len == 2 ? BitConverter.ToInt16(m, p) : len == 4 ? BitConverter.ToInt32(m, p) : BitConverter.ToInt64(m, p);
					else if (type == 0x68) v = m[p] != 0;
					else if (type == 0x6d) v = len == 4 ? BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p);
					else if (type == 0x24) { byte[] g = new byte[16]; Array.Copy(m, p, g, 0, 16); v = new Guid(g); }
					else v = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, p + 4) * 10 / 3.0));
					p += len;
					return v is byte || v is short || v is int ? Convert.ToInt64(v) : v;
				}
				default:
					throw new InvalidDataException("parameter type 0x" + type.ToString("x2") + " is not supported by the stand-in");
			}
		}

		static byte[] ReadPlp(byte[] m, ref int p)
		{
			ulong total = BitConverter.ToUInt64(m, p); p += 8;
			if (total == ulong.MaxValue) return null;
			MemoryStream data = new MemoryStream();
			int chunk;
			while ((chunk = BitConverter.ToInt32(m, p)) != 0)
			{
				data.Write(m, p + 4, chunk);
				p += 4 + chunk;
			}
			p += 4;
			return data.ToArray();
		}

		static readonly Encoding Ansi = Encoding.GetEncoding(1252);

		static int SkipHeaders(byte[] m)
		{
			return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
		}

		static string Utf16(byte[] m, int offset, int count)
		{
			return Encoding.Unicode.GetString(m, offset, count);
		}

		/// <summary>Reads packets until the one with the end-of-message bit; null when the client has gone.</summary>
		byte[] ReadMessage(out byte type)
		{
			type = 0;
			MemoryStream body = new MemoryStream();
			byte[] header = new byte[8];
			while (true)
			{
				if (!ReadFully(header, 8)) return null;
				type = header[0];
				int len = header[2] << 8 | header[3];
				byte[] data = new byte[len - 8];
				if (!ReadFully(data, data.Length)) return null;
				body.Write(data, 0, data.Length);
				if ((header[1] & 0x01) != 0) return body.ToArray();
			}
		}

		bool ReadFully(byte[] buffer, int count)
		{
			int done = 0;
			while (done < count)
			{
				int n = stream.Read(buffer, done, count - done);
				if (n <= 0) return false;
				done += n;
			}
			return true;
		}

		/// <summary>Sends the reply as type 0x04 packets of the negotiated size.</summary>
		void Send(TokenWriter w)
		{
			byte[] data = w.ToArray();
			int max = packetSize - 8, offset = 0;
			byte id = 1;
			do
			{
				int len = Math.Min(max, data.Length - offset);
				bool last = offset + len == data.Length;
				byte[] packet = new byte[len + 8];
				packet[0] = 0x04; packet[1] = (byte)(last ? 1 : 0);
				packet[2] = (byte)((len + 8) >> 8); packet[3] = (byte)(len + 8);
				packet[6] = id++;
				Array.Copy(data, offset, packet, 8, len);
				stream.Write(packet, 0, packet.Length);
				offset += len;
			} while (offset < data.Length);
			stream.Flush();
		}
	}

	public class SqlParam
	{
		public string Name;
		public object Value;
		public bool IsXml;
	}

	/// <summary>Builds a reply token stream.</summary>
	public class TokenWriter
	{
		readonly MemoryStream ms = new MemoryStream();

		public byte[] ToArray() { return ms.ToArray(); }
		public void Byte(int b) { ms.WriteByte((byte)b); }
		public void Bytes(params byte[] b) { ms.Write(b, 0, b.Length); }
		public void UShort(int v) { Bytes((byte)v, (byte)(v >> 8)); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }

		public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		public void EnvChange(int type, string newValue, string oldValue)
		{
			Byte(0xe3); UShort(3 + 2 * (newValue.Length + oldValue.Length));
			Byte(type); BVarChar(newValue); BVarChar(oldValue);
		}

		/// <summary>DONE (0xfd) token: status bits 0x01 more, 0x02 error, 0x10 count valid, 0x20 attention.</summary>
		public void Done(int token, int status, int curcmd, long rows)
		{
			Byte(token); UShort(status); UShort(curcmd); Long(rows);
		}

		public void Error(int number, string message, int severity = 16)
		{
			TokenWriter t = new TokenWriter();
			t.Int(number); t.Byte(1); t.Byte(severity); t.UsVarChar(message); t.BVarChar("SqlServer"); t.BVarChar(""); t.Int(1);
			byte[] body = t.ToArray();
			Byte(0xaa); UShort(body.Length); Bytes(body);
		}

		/// <summary>A PLP value (NVARCHAR(MAX), VARBINARY(MAX), XML): total length, one chunk, terminator.</summary>
		public void Plp(byte[] data)
		{
			if (data == null) { Long(-1); return; }
			Long(data.Length);
			if (data.Length > 0) { Int(data.Length); Bytes(data); }
			Int(0);
		}
	}
}
