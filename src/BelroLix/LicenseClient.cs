/*
 * Client side of the license exchange, built on UdpComm. Its timeout callback regularly sends a
 * status datagram (port, data version, ProductInfo XML) to the configured server. Its receive
 * callback decodes ServerInfo XML replies into a product index, a level and a parameter. The
 * product index sets the mode: above zero is licensed, zero is demo or expired, and -1 means no
 * reply or timeout has decided yet. m_time records the last accepted reply; once it is older than
 * the quiet time, the client drops back to index 0. Callers poll IsLicensed, GetMode and
 * IsChanged, and stopping the thread sends a final message flagged as shutdown.
 */
using System;
using UDPTalk;
using System.Xml;

namespace BelroLix
{
    public class LicenseClient: UdpComm
    {
        /// <summary>
        /// Starts at -1 until a server reply or the quiet-time check sets it. In this state GetMode
        /// returns an empty string, so IsLicensed reports true.
        /// </summary>
        public int m_product_index = -1;
        private bool m_connected = false; // Active connection with license server
        private bool m_was_connected = false; // For presentation indication offline/online
        private bool m_disable = false; // Disable communication
        private string m_remote_ip = "";
        private int m_remote_port = 0;
        private DateTime m_timer = DateTime.MinValue;
        private ProductInfo m_product = null;
        public int m_count = 0;
        private int m_data_version = 0x10000;
        private int m_level = -1;
        private int m_param = -1;
        private bool m_changed = false;

        private int m_last_count = -1; // Last got count.
        /// <summary>
        /// Because it starts at MinValue, the first OnTimeout pass before any reply sees a gap far
        /// beyond the quiet time. That pass forces index 0 and level -1 straight away.
        /// </summary>
        private DateTime m_time = DateTime.MinValue; // Timer to check the license server is active
        private int m_demo_duration = 60 * 60; // Demo duration - 60 minutes
        private int m_quiet_time_to_switch_on_demo_mode = 10 * 60; // 10 minutes - if server sleept more than 10 minutes - demo mode active.
        /// <summary>
        /// Starts at construction time, so the demo period runs from startup. OnTimeout restarts it
        /// only after a licensed reply has cleared it to MinValue.
        /// </summary>
        private DateTime m_demo_time = DateTime.Now;
        private DateTime m_last_server_time = DateTime.MinValue;

        private int m_send_interval = 60; // Displayed at laincese server
        
        /// <summary>
        /// Disable communication
        /// </summary>
        /// <param name="bDisable"></param>
        public void DisableComm(bool bDisable)
        {
            m_disable = bDisable;
        }

        /// <summary>
        /// A send interval, demo duration or quiet time that is zero or negative keeps its default
        /// of 60 s, 3600 s or 600 s. The base UdpComm gets only the local port. The remote address
        /// and port are kept here and passed to every SendString.
        /// </summary>
        public LicenseClient(int local_port,
            string remote_ip,
            int remote_port,
            string name,
            int version,
            string client_file,
            int send_interval, // How often data send to the license server
            int demo_duration, // How long it can work if no license server
            int quiet_time_to_switch_on_demo_mode // Time after start and no connection to the license server, the demo duration valid!
            ):
            base(local_port,
            null
            )
        {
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
            m_product = new ProductInfo(name,
                version,
                client_file);
        }

        /// <summary>
        /// Increments m_count on every call, including the final shutdown message. The text has the
        /// layout that ClientMsgData takes apart: two comma-terminated integers and then the XML,
        /// for example "8002,65536,&lt;ProductInfo&gt;...". m_port is the base class field.
        /// </summary>
        protected string GetSendData(bool bShutdown)
        {
            string s = "";
            
            m_count++;
            // PORT (INT), DATA VERSION (INT), XML()
            s = String.Format("{0},{1},{2}",
                m_port.ToString(),
                m_data_version.ToString(),
                m_product.GetMessage(bShutdown));
            return s;
        }
        /// <summary>
        /// Gets called, if timeout occurs - as a result of Select
        /// </summary>
        /// <returns></returns>
        protected override bool  OnTimeout()
        {
 	         // The base class handles the timeout first, and its result is returned unchanged
 	         // after the license checks below.
 	         bool b = base.OnTimeout();
             DateTime now = DateTime.Now;
 	         TimeSpan d = now - m_timer;

              // Time to send system status to the license server
             if (m_client != null)
             {
                 // m_timer starts at MinValue, so the first timeout sends at once; with a 60 s
                 // interval, later sends follow about every 60 s. DisableComm(true) stops the
                 // sending but not the quiet-time check below.
                 if (d.TotalSeconds > m_send_interval && !m_disable)
                 {
                     m_timer = now;
                     // Send data to the license server
                     String s = GetSendData(false);
                     SendString(m_remote_ip, s, m_remote_port);
                 }

                // From here d measures the time since the last server reply that DecodeMessage
                // accepted.
                d = now - m_time;

                // If no license action for NN minutes - switch to demo mode!
                if (d.TotalSeconds > m_quiet_time_to_switch_on_demo_mode)
                {
                    // This is time to set the m_demo_time
                    if (m_demo_time == DateTime.MinValue)
                    {
                        // The demo clock restarts and the connection is marked lost only if a
                        // licensed reply had cleared the clock. A client that never left demo
                        // keeps its original start time.
                        m_demo_time = DateTime.Now;
                        m_connected = false;
                    }
                    // Every timeout past the quiet time forces index 0 and level -1 again. GetMode
                    // reports this as "nonlicensed" until a fresh reply arrives.
                    m_product_index = 0;
                    m_level = -1;
                    m_param = -1;
                }
             }
            // Set on every timeout, even when no value changed, so IsChanged returns true at least
            // once per timeout interval.
            m_changed = true;
 	        return b;

        }
        /// <summary>
        /// Applies a ServerInfo reply only when three things hold: its ID equals this product's id,
        /// its Count differs from the last applied count, and its ServerTime is later than the last
        /// applied time. Only then does it return true. A missing Version, ID, Count, ServerTime,
        /// ProductLevel or Parameter element, or a malformed value, throws out of this method,
        /// since nothing here catches it.
        /// </summary>
        protected bool DecodeMessage(UdpResp msg)
        {
            bool bRet = false;

            XmlDocument doc = new XmlDocument();
            // External DTD and entity resolution is turned off before parsing the received text.
            doc.XmlResolver = null;

            doc.LoadXml(msg.s);

            XmlNode node = doc.SelectSingleNode("/ServerInfo/Version");

            int version = int.Parse(node.InnerText);
            node = doc.SelectSingleNode("/ServerInfo/ID");

            Guid id = new Guid(node.InnerText);

            // Handle only the response addressed to this product
            if (id.Equals(m_product.m_id))
            {
                node = doc.SelectSingleNode("/ServerInfo/Count");
                int count = int.Parse(node.InnerText);

                // Update data only if count is changed - to ignore duplicate packets.
                if (count != m_last_count)
                {
                    node = doc.SelectSingleNode("/ServerInfo/ServerTime");

                    DateTime svTm = DateTime.FromBinary(long.Parse(node.InnerText));

                    // We accept only time is increasing. Actual time is grow up always!
                    // There might be several parallel processes (with different timing) pass data,
                    // so timing test might help.
                    if (svTm > m_last_server_time)
                    {
                        m_last_server_time = svTm;
                        m_last_count = count;
                        node = doc.SelectSingleNode("/ServerInfo/ProductID");
                        // Check last symbol and set product index.
                        if (node != null)
                        {
                            string product_id = node.InnerText;
                            // Might be some old servers, not giving product id
                            // Those serves old packets with version 0x10000 
                            if (product_id != null && product_id.Length > 0)
                            {
                                int ndx = -1;
                                // The product index is the last character of ProductID, so an id
                                // ending in "3" gives index 3. A last character that is not a
                                // digit leaves both the index and the stored product id unchanged.
                                string last_sym = product_id.Substring(product_id.Length - 1);
                                if (int.TryParse(last_sym, out ndx))
                                {
                                    m_product_index = ndx;
                                    m_product.SetProductID(product_id);
                                    if (m_product_index > 0)
                                    {
                                        // Clearing the demo clock here lets OnTimeout start it
                                        // fresh if the server later goes quiet.
                                        m_demo_time = DateTime.MinValue; // Reset demo mode
                                    }

                                }
                            }
                        }
                        node = doc.SelectSingleNode("/ServerInfo/ProductLevel");
                        m_level = int.Parse(node.InnerText);

                        node = doc.SelectSingleNode("/ServerInfo/Parameter");
                        m_param = int.Parse(node.InnerText);
                        // This becomes the reference point for the quiet-time check in OnTimeout.
                        m_time = DateTime.Now;
                        bRet = true;
                    }
                }
            }
            return bRet;
        }
        public int GetLevel()
        {
            return m_level;
        }
        /// <summary>
        /// Drains every queued message. The connection flags are set if any one message decodes
        /// successfully. m_connected is cleared only by OnTimeout, and m_was_connected is never
        /// cleared.
        /// </summary>
        protected override void OnReceiveMessage()
        {
            m_changed = true;
 	        UdpResp msg = null;
            DateTime n = DateTime.Now;

            while (this.GetMessage(ref msg))
            {
                // Decode the message
                if (DecodeMessage(msg))
                {
                    m_connected = true;
                    m_was_connected = true;
                }
            }

        }
        /// <summary>
        /// True in case product is licenced or in demo mode
        /// </summary>
        /// <returns></returns>
        public bool IsLicensed()
        {
            // Starts as true, so a positive index counts as licensed, and so does the undecided -1
            // state, where GetMode returns an empty string. Only "expired" and "nonlicensed" turn
            // the result false.
            bool bRet = true;
            if (m_product_index <= 0)
            {
                // Demo time could be still valid
                string s = GetMode();
                if ((s == "expired" || s == "nonlicensed"))
                {
                    bRet = false;
                }
            }
            return bRet;
        }
        /// <summary>
        /// Builds the status text. For index 0 it also starts the demo clock on first use, so
        /// calling it has a side effect. A level below zero overrides the demo result, so index 0
        /// with level -1 always gives "nonlicensed". Example with a 3600 s duration and level 0:
        /// 3700 s after m_demo_time it returns "expired", and 100 s after it returns "demo".
        /// </summary>
        public string GetMode()
        {
            string sRet = "";
            if (m_product_index > 0)
            {
                sRet = String.Format("index:{2}, level:{0}, param:{1}", m_level, m_param, m_product_index);
            }
            else if (m_product_index == 0) // Initial nonlicensed product:
            {
                // Demo mode might not set!
                // When not connected to the license server before!
                if (m_demo_time == DateTime.MinValue)
                {
                    m_demo_time = DateTime.Now;
                }
                
                if ((DateTime.Now - m_demo_time).TotalSeconds > m_demo_duration)
                {
                    sRet = "expired";
                }
                else
                {
                    sRet = "demo";
                }

                if (m_level < 0)
                {
                    sRet = "nonlicensed";
                }
            }
            return sRet;
        }
        public int GetOnlineTime()
        {
            return m_product.GetOnlineTime();
        }
        /// <summary>
        /// True in case license is changed and scada should be changed.
        /// </summary>
        /// <returns></returns>
        public bool IsChanged()
        {
            // Read-and-clear: the first call after a change returns true, and later calls return
            // false until OnTimeout or OnReceiveMessage sets the flag again.
            bool bRet = m_changed;
            if (m_changed)
            {
                m_changed = false;
            }
            return bRet;
        }
        /// <summary>
        /// Sends one last message before the base class finishes. Its XML carries the shutdown
        /// flag, which ClientMsgData reads into m_shutdown on the receiving side.
        /// </summary>
        protected override void DoneThread()
        {
            //"PORT (INT), DATA VERSION (INT), XML()", shutdown = true 
 	        string s = GetSendData(true);
            SendString(m_remote_ip, s, m_remote_port);
            base.DoneThread();
        }
        public void SendDisconnect()
        {
            this.ShutdownThread();
        }
        /// <summary>
        /// Returns true if any of the three setters reports true. SetPort receives one above the
        /// given port, so 8001 becomes 8002, and cust_id is passed on as the client file.
        /// </summary>
        public bool SetCfg(string ip, int port, string cust_id)
        {
            bool bRet = false;
            // Next port
            if (this.SetPort(port + 1))
            {
                bRet = true;
            }

            if (this.SetClientFile(cust_id))
            {
                bRet = true;
            }

            if (this.SetIPAddress(ip))
            {
                bRet = true;
            }
            return bRet;
        }
        public bool SetClientFile(string client_file)
        {
            bool bRet = false;
            bRet = m_product.SetClientFile(client_file);
            return bRet;
        }
        public bool SetIPAddress(string ip)
        {
            bool bRet = false;
            // Reports true only when the address actually differs. The new address is used from
            // the next send in OnTimeout or DoneThread.
            if (m_remote_ip != ip)
            {
                m_remote_ip = ip;
                bRet = true;
            }
            return bRet;
        }
        public bool GetConnected()
        {
            return m_connected;
        }
        public bool GetWasConnected()
        {
            return m_was_connected;
        }
        public string GetProductID()
        {
            return m_product.GetProductID();
        }
    }
}
