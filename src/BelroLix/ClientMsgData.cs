/*
 * Parses one client status datagram into public fields. The text must be a port number, a comma, a
 * data version number, another comma, and then a ProductInfo XML document. The constructor takes
 * the two leading integers off with GetIntFromStr, which shortens the string after each one, and
 * passes the rest to GetFields. m_ok becomes true only when all three steps succeed. Errors while
 * parsing the XML are caught and sent to the optional logger instead of being thrown.
 */
using System;
using System.Xml;
using System.Security.Cryptography;

namespace BelroLix
{
    /// <summary>
    /// Lincense client data class
    /// </summary>
    public class ClientMsgData
    {
        public string m_computer_name = "";
        public int m_port = 0;
        public int m_data_version = 0;
        public DateTime m_local_time;
        public string m_product_id = "";
        public int m_product_version = 0;
        public TimeSpan m_time_online;
        public int m_number_sent = 0;
        public Guid m_id;
        public Guid m_customer_id;
        public bool m_ok = false;
        public bool m_shutdown = false; // Product is time to shutdown

        LoggerClass m_log;

        /// <summary>
        /// Reads the integer before the first comma into val. On success it cuts s down to the text
        /// after that comma, so the next call carries on from there. For "8002,65536,&lt;x/&gt;"
        /// the first call gives 8002 and leaves "65536,&lt;x/&gt;". It returns false and leaves s
        /// unchanged when there is no comma, when the comma is at position 0, or when the prefix is
        /// not numeric. A failed TryParse also resets val to 0.
        /// </summary>
        protected static bool GetIntFromStr(ref int val,
            ref string s)
        {
            bool bRet = false;
            int ndx = s.IndexOf(',');
            if(ndx > 0)
            {
                string s1 = s.Substring(0, ndx);
                if (int.TryParse(s1, out val))
                {
                    s = s.Substring(ndx + 1);
                    bRet = true;
                }
            }
            return bRet;
        }

        // Try to decode content of UDP package into well known fields:
        public ClientMsgData(LoggerClass log, UdpResp msg)
        {
            m_log = log;
            // local variable:
            string s = msg.s;
            // Minimum Port AND data version shall be decoded:
            if (GetIntFromStr(ref m_port, ref s) &&
                GetIntFromStr(ref m_data_version, ref s) &&
                GetFields(s))
            {
                // This is reached only when both integers and the whole XML parse. The
                // short-circuit chain skips GetFields when either integer is missing, so m_ok
                // stays false.
                m_ok = true;
            }
        }
        public bool GetFields(string data)
        {
            bool bRet = false;

            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities named
            // in the received text.
            doc.XmlResolver = null;

            try
            {
 	            doc.LoadXml(data);

                // Fields from the client side:
                XmlNode node = doc.SelectSingleNode("/ProductInfo/ComputerName");
                // Every element up to CustomerID is required. A missing one makes SelectSingleNode
                // return null, and reading InnerText then throws into the catch, so GetFields
                // returns false. Fields assigned before that point keep their new values.
                m_computer_name = node.InnerText;
                node = doc.SelectSingleNode("/ProductInfo/ProductName");
                m_product_id = node.InnerText;
                node = doc.SelectSingleNode("/ProductInfo/LocalTime");
                // LocalTime is read as an Int64 and restored with DateTime.FromBinary, which
                // brings back both the ticks and the DateTime kind.
                m_local_time = DateTime.FromBinary(long.Parse(node.InnerText));
                node = doc.SelectSingleNode("/ProductInfo/Version");
                m_product_version = int.Parse(node.InnerText);
                node = doc.SelectSingleNode("/ProductInfo/Online");
                // Online must be in TimeSpan.Parse form, for example "01:30:00".
                m_time_online = TimeSpan.Parse(node.InnerText);
                node = doc.SelectSingleNode("/ProductInfo/Count");
                m_number_sent = int.Parse(node.InnerText);
                node = doc.SelectSingleNode("/ProductInfo/ID");
                m_id = new Guid(node.InnerText);

                node = doc.SelectSingleNode("/ProductInfo/CustomerID");
                m_customer_id = new Guid(node.InnerText);

                // Support new version: "Shutdown" - customer id and shutdown
                // So far - it has nullable data:
                node = doc.SelectSingleNode("/ProductInfo/Shutdown");
                // Shutdown is optional, so when it is absent m_shutdown keeps its false default.
                if(node != null)
                {
                    m_shutdown = bool.Parse(node.InnerText);
                }
                bRet = true;
            }
            catch (Exception e)
            {
                // The logger may be null, in which case the parse failure is only reflected in the
                // false return value.
                if (m_log != null)
                {
                    m_log.LogError(String.Format("Exception when parese XML. Message:{0}", e.Message));
                }
            }
            return bRet;
        }

    }
}
