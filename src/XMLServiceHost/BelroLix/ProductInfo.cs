using System;
using System.Xml;
using System.Security.Cryptography;
using System.IO;

namespace BelroLix
{
    public class ProductInfo
    {
        private string m_mode = "demo";
        private DateTime m_start_time;
        private String m_product_id;
        private DateTime m_local_time;
        private string m_computer_name;
        private int m_product_version;
        private TimeSpan m_time_online;
        private int m_number_sent;
        public Guid m_id;
        public Guid m_guid_client;

        public ProductInfo(ClientMsgData cd)
        {
            m_computer_name = cd.m_computer_name;
            m_product_id = cd.m_product_id;
            m_local_time = cd.m_local_time;
            m_product_version = cd.m_product_version;
            m_time_online = cd.m_time_online;
            m_number_sent = cd.m_number_sent;
            m_id = cd.m_id;
        }

        public String GetProductID()
        {
            return m_product_id;
        }

        public bool SetProductID(String product_id)
        {
            bool rslt = false;
            if (m_product_id == null)
            {
                m_product_id = product_id;
                rslt = true;
            }
            else if (product_id != null)
            {
                int l = product_id.Length;
                if (m_product_id.Length == l && l > 0)
                {
                    if (m_product_id.Substring(0, l - 1) == product_id.Substring(0, l - 1))
                    {
                        m_product_id = product_id;
                        rslt = true;
                    }
                }
            }
            return rslt;
        }

        public bool IsSame(ProductInfo p1)
        {
            return m_id.Equals(p1.m_id);
        }

        public void Update(ClientMsgData cd)
        {
            m_computer_name = cd.m_computer_name;
            m_local_time = cd.m_local_time;
            m_time_online = cd.m_time_online;
            m_number_sent = cd.m_number_sent;
        }

        private Guid GetCustomer(string data)
        {
            Guid m_guid_client = new Guid(StrEnc.DefaultClientID);

            string s = StrEnc.Decrypt(data, true);

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(s);
            XmlNode n = document.SelectSingleNode("/Customer/ID");
            m_guid_client = new Guid(n.InnerText);

            return m_guid_client;
        }

        public bool SetClientFile(String client_file)
        {
            bool res = true;
            bool changed = false;
            if (client_file != null && client_file.Length > 0)
            {
                if (File.Exists(client_file))
                {
                    try
                    {
                        FileStream fs = new FileStream(client_file, FileMode.Open);
                        StreamReader sr = new StreamReader(fs);
                        String data = sr.ReadToEnd();

                        Guid guid_client = GetCustomer(data);
                        if (guid_client.CompareTo(m_guid_client) != 0)
                        {
                            m_guid_client = guid_client;
                            changed = true;
                        }

                        sr.Close();
                        fs.Close();
                        res = false;
                    }
                    catch
                    {
                        res = true;
                    }
                }
                else
                {
                    try
                    {
                        Guid guid_client = GetCustomer(client_file);
                        if (guid_client.CompareTo(m_guid_client) != 0)
                        {
                            m_guid_client = guid_client;
                            changed = true;
                        }
                        res = false;
                    }
                    catch
                    {
                    }
                }
            }

            if (res)
            {
                m_guid_client = new Guid(StrEnc.DefaultClientID); ;
                changed = true;
            }
            return changed;
        }
        public ProductInfo(String product_id, int version, String client_file)
        {
            m_product_id = product_id;
            m_start_time = m_local_time = DateTime.Now;
            m_computer_name = System.Environment.MachineName;
            m_product_version = version;
            m_time_online = TimeSpan.Zero;
            m_number_sent = 0;
            m_id = Guid.NewGuid();

            SetClientFile(client_file);
        }

        public string GetMessage(bool bShutdown)
        {
            string document_strw = "";
            m_number_sent++;
            m_local_time = DateTime.Now;
            m_time_online = m_local_time - m_start_time;

            XmlDocument document = new XmlDocument();
            XmlNode xml_product_info = document.CreateNode(XmlNodeType.Element, "ProductInfo", "");
            document.AppendChild(xml_product_info);

            XmlNode node = document.CreateNode(XmlNodeType.Element, "ComputerName", "");
            xml_product_info.AppendChild(node);
            XmlText t = document.CreateTextNode(m_computer_name);
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ProductName", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_product_id);
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "LocalTime", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_local_time.ToBinary().ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "Version", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_product_version.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "Online", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_time_online.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "Count", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_number_sent.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ID", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_id.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "CustomerID", "");
            xml_product_info.AppendChild(node);
            t = document.CreateTextNode(m_guid_client.ToString());
            node.AppendChild(t);

            if (bShutdown)
            {
                node = document.CreateNode(XmlNodeType.Element, "Shutdown", "");
                xml_product_info.AppendChild(node);
                t = document.CreateTextNode(bShutdown.ToString());
                node.AppendChild(t);
            }

            document_strw = document.OuterXml;

            return document_strw;
        }

        public string GetMode()
        {
            return m_mode;
        }

        public int GetOnlineTime()
        {
            return (int)m_time_online.TotalMinutes;
        }
        public string GetResponse(Guid id, int server_version, int product_level, int parameter, int count)
        {
            string resp = "";

            m_number_sent++;
            m_local_time = DateTime.Now;
            m_time_online = m_local_time - m_start_time;

            XmlDocument document = new XmlDocument();
            XmlNode xml_server_info = document.CreateNode(XmlNodeType.Element, "ServerInfo", "");
            document.AppendChild(xml_server_info);

            XmlNode node = document.CreateNode(XmlNodeType.Element, "Version", "");
            xml_server_info.AppendChild(node);
            XmlText t = document.CreateTextNode(server_version.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ProductID", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(m_product_id);
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ProductLevel", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(product_level.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "Count", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(count.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ServerTime", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(DateTime.Now.ToBinary().ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "Parameter", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(parameter.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ID", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(m_id.ToString());
            node.AppendChild(t);

            node = document.CreateNode(XmlNodeType.Element, "ServerID", "");
            xml_server_info.AppendChild(node);
            t = document.CreateTextNode(id.ToString());
            node.AppendChild(t);

            resp = document.OuterXml;

            return resp;
        }
    }
}
