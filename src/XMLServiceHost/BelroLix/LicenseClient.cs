/*
 * Runs the client side of a UDP license exchange on top of UdpComm. On each timeout tick it
 * resends a status message built from ProductInfo. Each received ServerInfo XML reply can update
 * the product index, level and parameter. GetMode and IsLicensed derive the demo, expired or
 * nonlicensed state from m_product_index, m_level and m_demo_time, and a long silence from the
 * server in OnTimeout drops the client back to index 0. When the thread shuts down, a final
 * message flagged as shutdown is sent before the base cleanup.
 */
using System;
using System.Xml;

using System.Net.Sockets;

namespace BelroLix
{
	public class LicenseClient : UdpComm
	{
		public int m_product_index = 0;
		private bool m_connected = false;
		private string m_remote_ip = "";
		private DateTime m_timer = DateTime.MinValue;
		/// <summary>
		/// Packs major version 1 into the upper 16 bits and minor 0 into the lower bits, the same
		/// layout StrEnc.VersionFromString produces for "1.0".
		/// </summary>
		private int m_data_version = (1 << 16) | 0;		// udp data version number
		private int m_level = -1;
		private int m_param = -1;
		private int m_last_count = -1;
		/// <summary>
		/// Time of the last accepted server reply. At MinValue the quiet-time check in OnTimeout
		/// passes on the first tick with a client.
		/// </summary>
		private DateTime m_time = DateTime.MinValue;
		private bool m_disable = false;
		private int m_demo_duration = 3600;	 // second
		private int m_quiet_time_to_switch_on_demo_mode = 600;	// 600 second, 10 minutes
		/// <summary>
		/// The demo clock starts at construction. DateTime.MinValue means the clock is stopped by a
		/// licensed reply; GetMode or a quiet timeout restarts it.
		/// </summary>
		private DateTime m_demo_time = DateTime.Now;
		private DateTime m_last_server_time = DateTime.MinValue;	//  on recieved the new data from the server, check if the data is newer.
		private int m_send_interval = 60;
		private int m_remote_port;
		ProductInfo m_product;
		public int m_count = 0;
		private bool m_changed = false;
		///////////////////////////////////////////////////////////////////////////////////
		public void DisableComm(bool bDisable)
		{
			m_disable = bDisable;
		}
		public LicenseClient(
			int local_port, 
			string remote_ip, 
			int remote_port, 
			string name,
			int version,
			string client_file,
			int send_interval,
			int demo_duration,
			int quiet_time_to_switch_on_demo_mode)
			: base(local_port)
		{
			// Non-positive arguments keep the field defaults: 600 s quiet time, 3600 s demo and 60
			// s send interval.
			if (quiet_time_to_switch_on_demo_mode > 0)
			{
				m_quiet_time_to_switch_on_demo_mode = quiet_time_to_switch_on_demo_mode;
			}
			if (demo_duration > 0)
			{
				m_demo_duration = demo_duration;
			}
			if (send_interval > 0)
			{
				m_send_interval = send_interval;
			}
			m_remote_ip = remote_ip;
			m_remote_port = remote_port;
			m_product = new ProductInfo(name, version, client_file);
		}
		/////////////////////////////////////////////////////////////////////////
		//
		// build send data
		//
		protected string GetSendData(bool bShutdown)
		{
			string s = "";
			m_count++;
			// The message format is port,version,message, which ClientMsgData parses back by
			// splitting off the first two comma fields. m_count counts every message built,
			// including the final shutdown one.
			s = string.Format("{0},{1},{2}", m_port.ToString(), m_data_version.ToString(), m_product.GetMessage(bShutdown));
			return s;
		}
		protected override bool OnTimeout()
		{
			// m_timer starts at MinValue, so the first tick with a client sends immediately.
			bool b_ok = base.OnTimeout();
			DateTime now = DateTime.Now;
			TimeSpan diff = now - m_timer;
			if (m_client != null)
			{
				// time to send again
				if (diff.TotalSeconds > m_send_interval && !m_disable)
				{
					m_timer = now;
					string s = GetSendData(false);
					SendString(m_remote_ip, s, m_remote_port);
				}
				diff = now - m_time;
				// After the quiet time passes with no accepted reply, the state falls back to
				// index 0 and level -1. The demo clock restarts only if a licensed reply had
				// stopped it, so a demo already running keeps its elapsed time.
				if (diff.TotalSeconds > m_quiet_time_to_switch_on_demo_mode)
				{
					if (m_demo_time == DateTime.MinValue)
					{
						m_demo_time = DateTime.Now;
						m_connected = false;
					}

					m_product_index = 0;

					m_level = -1;
					m_param = -1;
				}

			}
			// Set on every tick, whether or not anything was sent, so IsChanged reports true after
			// each timeout.
			m_changed = true;
			return b_ok;
		}
		/////////////////////////////////////////////////////////////
		protected bool DecodeMessage(UdpResp msg)
		{
			bool b_ok = false;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			// Nothing in this method catches exceptions, so malformed XML or a missing Version,
			// ID, Count, ServerTime, ProductLevel or Parameter node throws to the caller.
			doc.LoadXml(msg.s);
			XmlNode node;
			node = doc.SelectSingleNode("/ServerInfo/Version");
			int version = int.Parse(node.InnerText);
			node = doc.SelectSingleNode("/ServerInfo/ID");
			Guid id = new Guid(node.InnerText);
			// Replies whose ID does not match this product's ID are ignored and return false.
			if (id.Equals(m_product.m_id))
			{
				node = doc.SelectSingleNode("/ServerInfo/Count");
				int count = int.Parse(node.InnerText);
				// A reply is accepted only if its Count differs from the last accepted one and its
				// ServerTime is later, so repeated or older datagrams are dropped.
				if (count != m_last_count)
				{
					node = doc.SelectSingleNode("/ServerInfo/ServerTime");
					DateTime server_time = DateTime.FromBinary(long.Parse(node.InnerText));
					if (server_time > m_last_server_time)
					{
						m_last_server_time = server_time;
						m_last_count = count;
						node = doc.SelectSingleNode("/ServerInfo/ProductID");
						if (node != null)
						{
							string s_id = node.InnerText;
							if (s_id != null && s_id.Length > 0)
							{
								int idx = -1;
								// The index is the last character of ProductID read as a digit.
								// For example, an ID ending in 3 sets index 3, and any index above
								// 0 stops the demo clock.
								string s_idx = s_id.Substring(s_id.Length - 1);
								if (int.TryParse(s_idx, out idx))
								{
									m_product_index = idx;
									m_product.SetProductID(s_id);
									if (m_product_index > 0)
									{
										m_demo_time = DateTime.MinValue;
									}
								}
							}
						}

						node = doc.SelectSingleNode("/ServerInfo/ProductLevel");
						m_level = int.Parse(node.InnerText);
						node = doc.SelectSingleNode("/ServerInfo/Parameter");
						m_param = int.Parse(node.InnerText);
						// Records the time of acceptance, which the quiet-time check in OnTimeout
						// measures against.
						m_time = DateTime.Now;
						
						b_ok = true;
					}
				}
			}
			return b_ok;
		}
		///////////////////////////////////////////////////////////////////////
		public int GetLevel()
		{
			return m_level;
		}
		protected override void OnReceiveMessage()
		{
			m_changed = true;
			UdpResp msg = null;
			DateTime now = DateTime.Now;

			// Drains every queued reply; if any one is accepted, the client is marked connected.
			while (GetMessage(ref msg))
			{
				if (DecodeMessage(msg))
				{
					m_connected = true;
				}
			}
		}
		////////////////////////////////////////////////////////////////////////////
		public bool IsLicensed()
		{
			bool b_ok = true;
			// A positive index is licensed outright; index 0 counts as licensed only while GetMode
			// reports demo.
			if (m_product_index <= 0)
			{
				string se = GetMode();
				if (se == "expired" || se == "nonlicensed")
				{
					b_ok = false;
				}
			}
			return b_ok;
		}
		public string GetMode()
		{
			string s = "";
			if (m_product_index > 0)
			{
				s = string.Format("index:{2}, level:{0}, param:{1}", m_level, m_param, m_product_index);
			}
			else if (m_product_index == 0)
			{
				// GetMode also restarts a stopped demo clock, so even a read has this side effect.
				if (m_demo_time == DateTime.MinValue)
				{
					m_demo_time = DateTime.Now;
				}
				TimeSpan ts = DateTime.Now - m_demo_time;
				if (ts.TotalSeconds > m_demo_duration)
				{
					s = "expired";
				}
				else
				{
					s = "demo";
				}
				// A level below 0 overrides both demo and expired, so before any accepted reply,
				// or after a quiet-time reset, the mode is nonlicensed.
				if (m_level < 0)
				{
					s = "nonlicensed";
				}
			}
			return s;
		}
		public int GetOnlineTime()
		{
			return m_product.GetOnlineTime();
		}
		public bool IsChanged()
		{
			// Read-and-clear: the first call after a change returns true, and later calls return
			// false until the next tick or reply.
			bool b_ok = m_changed;
			if (m_changed)
			{
				m_changed = false;
			}
			return b_ok;
		}
		protected override void DoneThread()
		{
			// The shutdown-flagged message is sent before the base cleanup runs.
			string s = GetSendData(true);
			SendString(m_remote_ip, s, m_remote_port);
			base.DoneThread();
		}
		public void SendDisconnect()
		{
			ShutdownThread();
		}
		//////////////////////////////////////////////////////////////////////////
		public bool SetCfg(string ip, int port, string cust_id)
		{
			bool b_ok = false;
			// Binds the local port to the given port plus one, so 5000 gives 5001. All three
			// setters always run, and the result is true if any of them returned true.
			if (SetPort(port + 1))
			{
				b_ok = true;
			}
			if (SetClientFile(cust_id))
			{
				b_ok = true;
			}
			if (SetIPAddress(ip))
			{
				b_ok = true;
			}
			return b_ok;
		}
		/////////////////////////////////////////////////////////////////////////
		public bool SetClientFile(string client_file)
		{
			bool b_ok = false;
			b_ok = m_product.SetClientFile(client_file);
			return b_ok;
		}
		public bool SetIPAddress(string ip)
		{
			bool b_ok = false;
			if (m_remote_ip != ip)
			{
				m_remote_ip = ip;
				b_ok = true;
			}
			return b_ok;
		}
		public bool GetConnected()
		{
			return m_connected;
		}
		public string GetProductID()
		{
			return m_product.GetProductID();
		}
	}
}
