using System;
using Microsoft.Win32;


namespace BelroLix
{
	public class LicenseClientCfg
    {
		/// <summary>
		/// Reads license-server settings; it returns true only when a host is set and the port is
		/// positive. A missing Port falls back to 8001.
		/// </summary>
		public static bool GetConfig(ref string sip, ref int port, ref string cust_id, ref  string cfg, ref int send_interval, ref int demo_duration, ref int quiet_time)
		{
			bool result = false;
			sip = "";
			port = 0;
			cust_id = "";
			// Opens SOFTWARE writable and creates missing vendor keys, so reading needs write
			// access to LocalMachine.
			RegistryKey m_SoftwareKey  = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            RegistryKey m_ManufacturerKey;
            RegistryKey m_LicenseServer;
			
            if(m_SoftwareKey != null)
			{
                m_ManufacturerKey = m_SoftwareKey.CreateSubKey("Northwind Controls");
                if (m_ManufacturerKey != null)
                {
                    m_LicenseServer = m_ManufacturerKey.CreateSubKey("LicenseServer");

                    if (m_LicenseServer != null)
                    {
                        try
                        {
                            object o = m_LicenseServer.GetValue("Host");
                            if (o != null)
                            {
                                sip = (string)o;
                            }

                            o = m_LicenseServer.GetValue("Port");
                            if (o != null)
                            {
                                // The cast needs a DWORD value; a string-typed value throws and
                                // the catch makes the whole result false.
                                port = (int)o;
                            }
                            else
                            {
                                port = 8001;
                            }

                            o = m_LicenseServer.GetValue("CustomerID");
                            if (o != null)
                            {
                                cust_id = (string)o;
                            }

                            o = m_LicenseServer.GetValue("ClientSendInterval");
                            if (o != null)
                            {
                                send_interval = (int)o;
                            }

                            o = m_LicenseServer.GetValue("DemoDuration");
                            if (o != null)
                            {
                                demo_duration = (int)o;
                                // Any value over 36000 (10 hours in seconds) is reset to 3600.
                                if (demo_duration > 10 * 60 * 60)
                                    demo_duration = 3600; // Reset to default value , when value seems to be too big or unit seconds vs hours (unit hour is demo 60houra -> annoing 2,5 days)
                            }

                            o = m_LicenseServer.GetValue("QuietTime");
                            if (o != null)
                            {
                                quiet_time = (int)o;
                                // Quiet time is capped at a tenth of the demo duration, e.g. 3600
                                // limits it to 360; when DemoDuration is absent the cap uses the
                                // caller's incoming value.
                                if (quiet_time > demo_duration / 10)
                                    quiet_time = demo_duration / 10;
                            }

                            if (port > 0 && sip.Length > 0)
                            {
                                result = true;
                            }

                            // Skipped when a cast throws earlier, so cfg then keeps the caller's
                            // value.
                            cfg = GetConfigString(sip, port, cust_id);
                        }
                        catch
                        {
                            result = false;
                        }
                        m_LicenseServer.Close();
                    }
                    m_ManufacturerKey.Close();
                }
                m_SoftwareKey.Close();
			}
			return result;
		}

        //Func for updating changed values required to connect to license server
		public static void SaveConfig(string ip, int port, string cust_id, ref  string cfg)
		{
            RegistryKey m_SoftwareKey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            RegistryKey m_ManufacturerKey;
            RegistryKey m_LicenseServer;

            if (m_SoftwareKey != null)
			{
                m_ManufacturerKey = m_SoftwareKey.CreateSubKey("Northwind Controls");

                if (m_ManufacturerKey != null)
                {
                    m_LicenseServer = m_ManufacturerKey.CreateSubKey("LicenseServer");

                    if (m_LicenseServer != null)
                    {
                        try
                        {
                            m_LicenseServer.SetValue("Host", ip);
                            // An int is stored as DWORD, matching the (int) cast in GetConfig.
                            m_LicenseServer.SetValue("Port", port);
                            m_LicenseServer.SetValue("CustomerID", cust_id);
                        }
                        catch
                        {
                        }
                        // Built even when the registry write failed, so cfg can differ from what
                        // is stored.
                        cfg = GetConfigString(ip, port, cust_id);
                        m_LicenseServer.Close();
                    }
                    m_ManufacturerKey.Close();
                }
                m_SoftwareKey.Close();
			}
		}

        public static string GetConfigString(string ip, int port, string cust_id)
		{
			return string.Format("ip={0};port={1};id={2}", ip, port.ToString(), cust_id);
		}

		public static bool DecodeOldCfg(string cfg, ref string prod_id, ref string code)
		{
			bool result = false;

			// At most 3 parts are split, so any extra ';' stays inside the last value.
			string [] pairs = cfg.Split(new Char[]{';'}, 3);
			if(pairs != null)
			{
				foreach(string s in pairs)
				{
					if(s.IndexOf("Pr=") == 0)
					{
						prod_id = s.Substring(3);
					}
					else if(s.IndexOf("Code=") == 0)
					{
						code = s.Substring(5);
					}
				}
				// Throws if the caller passes null prod_id or code and the cfg does not set them.
				result = prod_id.Length > 0 && code.Length > 0;
			}
			return result;
		}

		public static bool DecodeCfg(string cfg, ref string ip, ref int port, ref string cust_id)
		{
			bool result = false;

			string [] pairs = cfg.Split(new Char[]{';'}, 3);
			string s_port = "";
			if(pairs != null)
			{
				foreach(string s in pairs)
				{
					if(s.IndexOf("ip=") == 0)
					{
						ip = s.Substring(3);
					}
					else if(s.IndexOf("port=") == 0)
					{
						s_port = s.Substring(5);
                        // A failed parse sets port to 0, which makes the result false.
                        Int32.TryParse(s_port, out port);
					}
					else if(s.IndexOf("id=") == 0)
					{
						cust_id = s.Substring(3);
					}
				}

                if (s_port.Length > 0)
                {
                    Int32.TryParse(s_port, out port);
                }
                
                // All three fields must be present; a cfg missing one returns false even though
                // the others were written to the ref arguments.
                result = ip.Length > 0 && cust_id.Length > 0 && port > 0;
			}
			return result;
		}
	}
}	
