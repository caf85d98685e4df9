/*
 * Parses one received UDP text message into client status fields: a comma-separated prefix holding
 * two integers, followed by an XML ProductInfo document. The constructor takes the port and then
 * the data version off the front of the string, in that order, and passes the remainder to
 * GetFields. m_ok is set only when all three steps succeed. Errors in the XML part are caught and
 * sent to the optional logger rather than thrown.
 */
using System;
using System.Xml;

namespace BelroLix
{
	public class ClientMsgData
	{

		public string m_computer_name = "";
		public string m_product_id = "";
		public int m_port;
		public int m_data_version;
		public DateTime m_local_time;
		public int m_product_version;
		public TimeSpan m_time_online;
		public int m_number_sent;
		public Guid m_id;
		public Guid m_customer_id;
		public bool m_ok;
		public bool m_shutdown;
		private LoggerClass m_log;

		//
		// parse port value. format is
		// value,....
		//
		protected static bool GetIntFromStr(ref int val, ref string s)
		{
			// Reads the text before the first comma as an integer and, on success, removes that
			// text and the comma from s so the next call sees the next field. For example,
			// "5000,65536,<xml>" yields 5000 and leaves "65536,<xml>". If s has no comma or starts
			// with one, the method returns false and s is unchanged.
			bool b_ok = false;
			int idx = s.IndexOf(',');
			if (idx > 0)
			{
				string x = s.Substring(0, idx);
				if (int.TryParse(x, out val))
				{
					s = s.Substring(idx + 1);
					b_ok = true;
				}
			}
			return b_ok;
		}
		public ClientMsgData(LoggerClass log, UdpResp msg)
		{
			m_log = log;
			string s = msg.s;
			// && short-circuits, so a failed port parse skips the version and XML steps and m_ok
			// stays false.
			if (
				GetIntFromStr(ref m_port, ref s) && 
				GetIntFromStr(ref m_data_version, ref s) &&
				GetFields(s))
			{
				m_ok = true;
			}
		}
		public bool GetFields(string data)
		{
			bool b_ok = false;
			try
			{
				//
				// XmlNode::InnerText:
				//	Gets or sets the concatenated values of the node and 
				//	all of its children. 
				// Remarks
				//	The value returned when reading this property depends on the 
				//	node type, as shown in the following table.
				// Node type						Value
				// XmlAttribute						Value of the attribute.
				// XmlCDataSection					Content of the CData section.
				// XmlComment						Content of the comment.
				// XmlDocument						null.
				// XmlDocumentFragment				Concatenation of the values of all the children of the node.
				// XmlDocumentType					Same as Name.
				// XmlElement						Concatenation of the values of all the children of the node.
				// XmlEntityReference				null.
				// XmlNotation						null.
				// XmlProcessingInstruction			The entire content excluding the target.
				// XmlSignificantWhitespace			Spaces of the node.
				// XmlText							Content of the text node.
				// XmlWhitespace					Spaces of the node.
				// Value						
				// Setting this property is equivalent to setting the Value property.
				//
				XmlDocument doc = new XmlDocument();
				// A null resolver keeps LoadXml from fetching external resources that the received
				// data refers to.
				doc.XmlResolver = null;
				doc.LoadXml(data);
				XmlNode node;
				// Every node except Shutdown is required. A missing node makes SelectSingleNode
				// return null, the InnerText access throws, and control lands in the catch with
				// b_ok still false.
				node = doc.SelectSingleNode("/ProductInfo/ComputerName");
				m_computer_name = node.InnerText;
				node = doc.SelectSingleNode("/ProductInfo/ProductName");
				m_product_id = node.InnerText;
				node = doc.SelectSingleNode("/ProductInfo/LocalTime");
				// LocalTime must be a long in the form that DateTime.FromBinary accepts; a
				// non-numeric value throws and goes to the catch.
				m_local_time = DateTime.FromBinary(long.Parse(node.InnerText));
				node = doc.SelectSingleNode("/ProductInfo/Version");
				m_product_version = int.Parse(node.InnerText);
				node = doc.SelectSingleNode("/ProductInfo/Online");
				m_time_online = TimeSpan.Parse(node.InnerText);
				node = doc.SelectSingleNode("/ProductInfo/Count");
				m_number_sent = int.Parse(node.InnerText);
				node = doc.SelectSingleNode("/ProductInfo/ID");
				m_id = new Guid(node.InnerText);
				node = doc.SelectSingleNode("/ProductInfo/CustomerID");
				m_customer_id = new Guid(node.InnerText);
				node = doc.SelectSingleNode("/ProductInfo/Shutdown");
				// Shutdown is optional; when it is absent, m_shutdown keeps its default of false.
				if (node != null)
				{
					m_shutdown = bool.Parse(node.InnerText);
				}
				// Fields assigned before a failing step keep their new values, even though the
				// method returns false.
				b_ok = true;
			}
			catch (Exception e)
			{
				if (m_log != null)
				{
					m_log.LogError(string.Format("Exception when parese XML. Message:{0}", e.Message));
				}
			}
			return b_ok;
		}

	} // class ClientMsgData
} // ns
