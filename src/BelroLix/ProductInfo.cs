/*
 * Holds the state of one running product instance and serialises it as XML messages for
 * client/license-server exchange. On the client side it is built from a product id, a version and
 * a customer-identification file or blob, and GetMessage is then called repeatedly; each call
 * bumps the send counter and refreshes local and online time. On the server side it is built from
 * a ClientMsgData, refreshed with Update, and answered with GetResponse, which advances the same
 * counter. The customer GUID comes from encrypted XML via GetCustomer, falling back to
 * StrEnc.DefaultClientID when none can be read.
 */
using System;
using System.Xml;
using System.IO;

namespace BelroLix
{
	/// <summary>
	/// Information product and its context
	/// </summary>
	public class ProductInfo
	{
		/// <summary>
		/// This is set only by the product_id constructor; online time in both message builders is
		/// measured from it.
		/// </summary>
		private DateTime      m_start_time;
		private string        m_product_id;       // product identifier
		private DateTime      m_local_time;       // local time on client
		private string        m_computer_name;    // client computer name
		private int           m_product_version;  // product version as used for the client/license server communication
		private TimeSpan      m_time_online;      // number seconds the product has been running
		private int           m_number_sent;
		/// <summary>
		/// A new value is generated per instance by the client constructor and is carried in every
		/// message; IsSame compares only this value.
		/// </summary>
		public  Guid          m_id;               // unique id
		public  Guid          m_guid_client;      // client id
		/// <summary>
		/// Nothing in the shown code changes this field, so GetMode always returns "demo".
		/// </summary>
		private string m_mode = "demo";

		// get product identifier
		public string GetProductID()
		{
			return m_product_id;
		}

		// set product id
		public bool SetProductID( string product_id )
		{
			bool bok = false;
			// The first assignment accepts any value, including null.
			if( m_product_id == null )
			{
				m_product_id = product_id;
				bok = true;
			}
			else
			if( product_id != null )
			{
				int len = product_id.Length;
				// A later id is accepted only with the same length and identical text except its
				// last character: "ABC1" to "ABC2" passes, while "ABD1" or "ABC12" fails. The len
				// > 0 check keeps Substring in range.
				if( m_product_id.Length == len && len > 0 && m_product_id.Substring(0, len-1) == product_id.Substring(0, len-1) )
				{
					m_product_id =  product_id;
					bok = true;
				}
			}
			return bok;
		}

		// return true if identifier is the same
		public bool IsSame( ProductInfo p1 )
		{
			// Product name and computer name play no part in this comparison.
			return m_id.Equals( p1.m_id );
		}

		// update product info from client message
		public void Update( ClientMsgData cd )
		{
			// Product id, version and unique id are not refreshed here; only the values that
			// change from message to message are copied.
			m_computer_name = cd.m_computer_name;
			m_local_time = cd.m_local_time;
			m_time_online = cd.m_time_online;
			m_number_sent = cd.m_number_sent;
		}


		// create parameters for registrating a new product/computer
		public ProductInfo( ClientMsgData cd )
		{
			m_computer_name = cd.m_computer_name;
			m_product_id = cd.m_product_id;
			m_local_time = cd.m_local_time;
			m_product_version = cd.m_product_version;
			m_time_online = cd.m_time_online;
			m_number_sent = cd.m_number_sent;
			m_id = cd.m_id;
		}

		private Guid GetCustomer( string data )
		{
			Guid guid = new Guid(StrEnc.DefaultClientID);
			string sv = StrEnc.Decrypt(data, true);
			// load the xml data
			XmlDocument xdoc = new XmlDocument();
			// A null resolver stops the loader from fetching external DTDs or entities.
			xdoc.XmlResolver = null;
			xdoc.LoadXml( sv );
			XmlNode iroot = xdoc.SelectSingleNode( "/Customer/ID" );
			// If /Customer/ID is missing, iroot is null and the resulting exception reaches
			// SetClientFile, which then uses the default id. The initial guid is overwritten on
			// every path that returns.
			guid = new Guid( iroot.InnerText );
			return guid;
		}

		// set client identification from clientinf file name or data
		public bool SetClientFile( string client_file )
		{
			// bdef stays true unless an identifier was read, so empty input, an unreadable file
			// and bad data all end with the default customer id.
			bool bdef = true;
			bool bNew = false;
			if( client_file != null && client_file.Length > 0 )
			{
				// The argument is treated as a path when such a file exists, and otherwise as the
				// encrypted data itself.
				if( File.Exists( client_file ) ) 
				{
					try
					{
						FileStream ifile = new FileStream( client_file, FileMode.Open );
						StreamReader iread = new StreamReader(ifile);
						string sv = iread.ReadToEnd();
						Guid guid = GetCustomer( sv );
						// Reading the same customer again returns false; only a changed id reports
						// true.
						if( guid.CompareTo(m_guid_client) != 0 )
						{
							m_guid_client = guid;
							bNew = true;
						}

						iread.Close();
						ifile.Close();
						bdef = false;
					}
					catch 
					{
						bdef = true;
					}
				}
				else
				{
					try
					{
						Guid guid = GetCustomer( client_file );
						if( guid.CompareTo(m_guid_client) != 0 )
						{
							m_guid_client = guid;
							bNew = true;
						}
						bdef = false;
					}
					catch 
					{

					}

				}

			}
			if( bdef )
			{
				// Falling back to the default always returns true, even when the id was already
				// the default.
				m_guid_client = new Guid(StrEnc.DefaultClientID);
				bNew = true;
			}
			return bNew;
		}

		// create parameters for registrating a new product/computer
		public ProductInfo( string product_id, int version, string client_file )
		{
			m_id = Guid.NewGuid();
			m_product_id = product_id;
			// Start time and local time share one timestamp, so online time begins at zero.
			m_start_time = m_local_time = DateTime.Now;
			m_computer_name = System.Environment.MachineName;
			m_product_version = version;
			m_time_online = TimeSpan.Zero;
			m_number_sent = 0;
			// clientinfo
			SetClientFile( client_file );
		}


		// gets message to send as string
		public string GetMessage(bool bShutdown)
		{
			string s = "";
			// The counter and times are updated before serialising, so the first message carries
			// Count 1 and the online time since construction.
			m_number_sent++;
			m_local_time = DateTime.Now;
			m_time_online = m_local_time - m_start_time;
			XmlDocument doc = new XmlDocument();
			XmlNode root = doc.CreateNode( XmlNodeType.Element, "ProductInfo", "" );
			doc.AppendChild( root );
			XmlNode node = doc.CreateNode( XmlNodeType.Element, "ComputerName", "" );
			root.AppendChild( node );
			XmlText txt = doc.CreateTextNode( m_computer_name );
			node.AppendChild( txt );
			node = doc.CreateNode( XmlNodeType.Element, "ProductName", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_product_id );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "LocalTime", "" );
			root.AppendChild( node );
			// ToBinary packs ticks and DateTimeKind into one 64-bit value, which
			// DateTime.FromBinary restores.
			txt = doc.CreateTextNode( m_local_time.ToBinary().ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "Version", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_product_version.ToString() );
			node.AppendChild( txt );


			node = doc.CreateNode( XmlNodeType.Element, "Online", "" );
			root.AppendChild( node );
			// This uses the default TimeSpan format, for example 00:05:30 for five and a half
			// minutes.
			txt = doc.CreateTextNode( m_time_online.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "Count", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_number_sent.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ID", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_id.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "CustomerID", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_guid_client.ToString() );
			node.AppendChild( txt );

			// The Shutdown element appears only when the flag is true, so its absence marks a
			// normal report.
			if( bShutdown )
			{
				node = doc.CreateNode( XmlNodeType.Element, "Shutdown", "" );
				root.AppendChild( node );
				txt = doc.CreateTextNode( bShutdown.ToString() );
				node.AppendChild( txt );
			}

			// OuterXml carries no XML declaration, and all elements are in no namespace.
			s = doc.OuterXml;

			return s;
		}

		// gets mode
		public string GetMode()
		{
			return m_mode;
		}

		public int GetOnlineTime()
		{
			// The value is truncated toward zero, so 90.9 minutes gives 90; it reflects the last
			// GetMessage, GetResponse or Update call.
			int onm = (int)m_time_online.TotalMinutes;
			return onm;
		}

		// gets response to send from server as string
		public string GetResponse(
			Guid id,		   // requester's id
			int server_version, // server version as used with license client/server communication
			int product_level, // level of license
			int parameter,
			int count
			)
		{
			string s = "";
			// This advances the instance's own counter, although the Count element carries the
			// count argument instead.
			m_number_sent++;
			m_local_time = DateTime.Now;
			m_time_online = m_local_time - m_start_time;
			XmlDocument doc = new XmlDocument();
			XmlNode root = doc.CreateNode( XmlNodeType.Element, "ServerInfo", "" );
			doc.AppendChild( root );

			XmlNode node = doc.CreateNode( XmlNodeType.Element, "Version", "" );
			root.AppendChild( node );
			XmlText txt = doc.CreateTextNode( server_version.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ProductID", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_product_id );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ProductLevel", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( product_level.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "Count", "");
			root.AppendChild( node );
			txt = doc.CreateTextNode( count.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ServerTime", "" );
			root.AppendChild( node );
			// This writes the current clock at the time the response is built, not the refreshed
			// m_local_time.
			txt = doc.CreateTextNode( DateTime.Now.ToBinary().ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "Parameter", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( parameter.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ID", "" );
			root.AppendChild( node );
			txt = doc.CreateTextNode( m_id.ToString() );
			node.AppendChild( txt );

			node = doc.CreateNode( XmlNodeType.Element, "ServerID", "" );
			root.AppendChild( node );
			// ServerID echoes the id argument, while ID repeats this product's own m_id.
			txt = doc.CreateTextNode( id.ToString() );
			node.AppendChild( txt );

			s = doc.OuterXml;

			return s;
		}
	}
}
