/*
 * Ties license checking to a host runtime object through its lifecycle events and attribute set
 * handlers. On the first Execute it merges the server IP, port and customer ID from the object's
 * attributes, the decoded Cfg attribute and LicenseClientCfg.GetConfig, writes the merged values
 * back, and starts a LicenseClient. Every Execute then checks the software key held in swp and, if
 * a client exists, its mode, and publishes the outcome to the IsLicensed and LastError attributes.
 * SetAttributes must run before the first Execute, because every handler goes through the
 * attribute accessors it creates. Exceptions are swallowed into m_msg, so failures show up only
 * there.
 */
using System;
using ArchestrA.Toolkit.AppDomainTest;

namespace BelroLix
{
	public class LicServRuntime
	{
		/// <summary>
		/// Index into m_limits for the active license. It is taken from the client's product index
		/// or from swp.GetLicIndex, and it starts at 0, which selects the base limit.
		/// </summary>
		int m_lic_idx;
		bool m_lic_serv_conn; 
		string m_lic_serv_prod_id = ""; 
		string m_last_error_old = ""; 
		AALog m_log;
		/// <summary>
		/// Becomes 1 after any SetLastErrorString call with a positive lockid. While it is set,
		/// ChangeLastError and zero-lockid writes are ignored. Only a negative lockid clears it.
		/// </summary>
		int m_le_locked;
		/// <summary>
		/// Set when a missing software key is first detected, and left at MinValue until then.
		/// IsLicensed grants one hour from this moment.
		/// </summary>
		DateTime m_swkey_demo_time = DateTime.MinValue;
		bool m_time_license_ok_old;
		bool m_b_key_ok;
		/// <summary>
		/// Last software-key result seen by Execute. GetLevel and IsLicensed also read it as
		/// "software license present".
		/// </summary>
		bool m_sw_lic_old;
		string m_mode_old = "";
		LicenseClient m_lc;
		MBAttributeAccess m_LicenseServer_IP;
		MBAttributeAccess m_LicenseServer_Cfg;
		MBAttributeAccess m_LicenseServer_CustomerID;
		MBAttributeAccess m_LicenseServer_Port;
		MBAttributeAccess m_LicenseServer_IsLicensed;
		ThAttributeAccess m_LastError;
		int m_prod_version;
		string m_prod_name = "";
		bool m_run_executed;
		public swp m_sqk;
		ArchestrA.Toolkit.RuntimeBase m_run;
		public string m_msg = "";
		public int m_feature_count;
		/// <summary>
		/// Element 0 is the base limit used without a paid license. Only the remaining elements are
		/// passed to swp.
		/// </summary>
		int[] m_limits;
		/// <summary>
		/// fit_limits drops the first limit. For example, {5,10,50} gives swp {10,50}. An empty
		/// prod_limits makes new int[-1] throw; the exception is caught into m_msg, m_sqk stays
		/// null, and the handlers already subscribed stay in place.
		/// </summary>
		public LicServRuntime(ArchestrA.Toolkit.RuntimeBase parent, string name, AALog log, string prod_name, string prod_ver, int[] prod_limits)
		{
			try
			{
				m_log = log;
				m_prod_name = prod_name;
				m_prod_version = StrEnc.VersionFromString(prod_ver);
				m_run_executed = false;

				m_run = parent;
				// Subscribe to the runtime events that we want to take action on
				parent.RuntimeGetStatusDesc += new ArchestrA.Toolkit.RuntimeGetStatusDescDelegate(LS_RuntimeGetStatusDesc);
				parent.RuntimeSetScanState += new ArchestrA.Toolkit.RuntimeSetScanStateDelegate(LS_RuntimeSetScanState);
				parent.RuntimeExecute += new ArchestrA.Toolkit.RuntimeExecuteDelegate(LS_RuntimeExecute);
				parent.RuntimeShutdown += new ArchestrA.Toolkit.RuntimeShutdownDelegate(LS_RuntimeShutdown);
				parent.RuntimeStartup += new ArchestrA.Toolkit.RuntimeStartupDelegate(LS_RuntimeStartup);
				parent.RuntimeDynamic += new ArchestrA.Toolkit.RuntimeDynamicSetHandlerDelegate(LS_RuntimeDynamic);
				parent.RuntimeInitialize += new ArchestrA.Toolkit.RuntimeInitializeDelegate(LS_RuntimeInitialize);
				// register handlers will be called when SPC Change the attribute values
				parent.RegisterRuntimeSetHandler("LicenseServer.IP", LS_IPSetHandler);
				parent.RegisterRuntimeSetHandler("LicenseServer.Port", LS_PortSetHandler);
				parent.RegisterRuntimeSetHandler("LicenseServer.CustomerID", LS_CustomerIDSetHandler);
				parent.RegisterRuntimeSetHandler("LicenseServer.Cfg", LS_CfgSetHandler);
				// inits
				m_limits = prod_limits;
				int[] fit_limits = new int[prod_limits.Length - 1];
				for (int i = 1; i < prod_limits.Length; i++)
				{
					fit_limits[i - 1] = prod_limits[i];
				}
				m_sqk = new swp(name, prod_name, prod_ver, fit_limits);
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
		}
		/// <summary>
		/// Bounds are inclusive. Without a demo (time) license every time is valid.
		/// </summary>
		public bool IsValidTime(DateTime time)
		{
			bool ret = true;
			if (m_sqk.m_demo_license)
			{
				ret = false;
				if (m_sqk.m_time_lo_limit <= time && m_sqk.m_time_hi_limit >= time)
					ret = true;
			}
			return ret;
		}
		/// <summary>
		/// The base limit is checked first, then the limit for the current index. With limits
		/// {5,10,50}, m_lic_idx 2 and 20 features: 20 &gt; 5, index 2 is in range, and 20 &lt;= 50
		/// gives true.
		/// </summary>
		public bool IsLimitOk()
		{
			bool ok = false;
			if (m_feature_count <= m_limits[0])
				ok = true;
			else if (m_lic_idx >= 0 && m_lic_idx < m_limits.Length)
			{
				if (m_feature_count <= m_limits[m_lic_idx])
					ok = true;
			}
			else
				ok = false;
			return ok;
		}

		void LS_RuntimeGetStatusDesc(object sender, ref ArchestrA.Toolkit.RuntimeGetStatusDescEventArgs e)
		{
		}
		void LS_RuntimeSetScanState(object sender, ArchestrA.Toolkit.RuntimeSetScanStateEventArgs e)
		{
		}
		/// <summary>
		/// Returns the limit for the current license index, or 0 when the index is outside
		/// m_limits.
		/// </summary>
		public int GetFeatureCount()
		{
			int level = 0;
			if (m_lic_idx >= 0 && m_lic_idx < m_limits.Length)
				level = m_limits[m_lic_idx];
			return level;
		}
		/// <summary>
		/// Each value keeps the first non-empty source in this order: object attribute, decoded Cfg
		/// attribute, stored config. For example, an empty IP attribute plus a Cfg holding an IP
		/// makes the Cfg's IP win. A port counts as set only when it is above 0.
		/// </summary>
		void DoFirstExecute()
		{
			try
			{
				string ip = "";
				string cust_id = "";
				string cfg = "";
				int port = 0;
				int trial_interval = 0;
				int trial_number = 0;
				int time_license = 0;
				string val;
				val = m_LicenseServer_IP.GetString(m_run);
				if (val != null && val.Length > 0)
					ip = val;
				int inum = m_LicenseServer_Port.GetInteger(m_run);
				if (inum > 0)
					port = inum;
				val = m_LicenseServer_CustomerID.GetString(m_run);
				if (val != null && val.Length > 0)
					cust_id = val;
				val = m_LicenseServer_Cfg.GetString(m_run);
				if (val != null && val.Length > 0)
				{
					string ip2 = "", cust_id2 = "";
					int port2 = 0;
					// decode value
					LicenseClientCfg.DecodeCfg(val, ref ip2, ref port2, ref cust_id2);
					if (ip.Length == 0)
						ip = ip2;
					if (port <= 0)
						port = port2;
					if (cust_id.Length == 0)
						cust_id = cust_id2;
				}
				string ip3 = "", cust_id3 = "";
				int port3 = 0;
				// The cfg string and trial settings returned here are not used by this method.
				if (LicenseClientCfg.GetConfig(ref ip3, ref port3, ref cust_id3, ref cfg, ref trial_interval, ref trial_number, ref time_license))
				{
					if (ip.Length == 0)
						ip = ip3;
					if (port <= 0)
						port = port3;
					if (cust_id.Length == 0)
						cust_id = cust_id3;
					// cfg is handled on client!
				}
				// sync all three values
				m_LicenseServer_CustomerID.PutString(m_run, cust_id);
				m_LicenseServer_IP.PutString(m_run, ip);
				m_LicenseServer_Port.PutInteger(m_run, port);
				ConnectUDP();
				// sync cfg
				if (m_lc != null)
				{
					// The Cfg attribute is rewritten only when ConnectUDP actually created a
					// client.
					m_LicenseServer_Cfg.PutString(m_run, LicenseClientCfg.GetConfigString(ip, port, cust_id));
				}
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
		}
		/// <summary>
		/// Does nothing while a client exists. It needs both a non-empty IP and a port above 0, and
		/// the client listens one port higher: server port 5000 gives local port 5001.
		/// </summary>
		void ConnectUDP()
		{
			string ip = "", cust_id = "", cfg = "";
			int port = 0, trial_interval = 0, trial_number = 0, time_license = 0;
			if (m_lc == null)
			{
				LicenseClientCfg.GetConfig(ref ip, ref port, ref cust_id, ref cfg, ref trial_interval, ref trial_number, ref time_license);
				// the object's settings come first, the registry fills what they leave empty
				if (m_LicenseServer_IP.GetString(m_run).Length > 0)
					ip = m_LicenseServer_IP.GetString(m_run);
				if (m_LicenseServer_Port.GetInteger(m_run) > 0)
					port = m_LicenseServer_Port.GetInteger(m_run);
				if (m_LicenseServer_CustomerID.GetString(m_run).Length > 0)
					cust_id = m_LicenseServer_CustomerID.GetString(m_run);
				if (ip.Length > 0 && port > 0)
				{
					m_lc = new LicenseClient(port + 1, ip, port,
						m_prod_name, m_prod_version, cust_id,
						trial_interval, trial_number, time_license);
					if (m_lc != null)
						m_lc.StartThread();
				}
			}

		}
		/// <summary>
		/// Called every Execute. When the key check fails, the license client decides the index and
		/// m_b_key_ok; without a client, the index falls back to 0 and a locked prompt for the Cfg
		/// value is shown. A valid key takes the index directly from swp.
		/// </summary>
		void TestSWKey(int feature_count)
		{
			if (m_sqk != null) m_sqk.TestKey(); // time key is checked at every call, actual test not

			if (m_sqk.KeyFailed)
			{
				if (m_lc != null)
				{
					if (m_lc.GetConnected())
					{
						// clear last error
						SetLicServerConnected(true);
						// The negative lockid clears any locked message, so a connected client
						// always wipes the earlier error.
						SetLastErrorString(-1, "");

						string lic_serv_prod_id = m_lc.GetProductID();
						if (lic_serv_prod_id != null)
						{
							SetProductID(lic_serv_prod_id);
							// only update on new license change
							if (m_lic_idx != m_lc.m_product_index)
							{
								m_lic_idx = m_lc.m_product_index;
								if (m_lic_idx >= 0 && m_lic_idx <= m_limits.Length)
								{
									if (m_lic_idx == 0)
									{
										if (m_lc.GetMode() == "demo")
										{
											// demo license has no key, we need key and product id for full setting
											m_b_key_ok = true;
											if (feature_count > m_limits[0])
												m_log.Warning("Too many users for demo mode!");
										}
										else
											m_b_key_ok = false; // ok, configure later!
									}
									else
									{
										m_b_key_ok = true;
										if (feature_count > m_limits[m_lic_idx])
											m_log.Warning("Too many users for this license!");
									}
								}
							}
						}
					}
					else
					{
						SetLicServerConnected(false);
						SetLastErrorString(1, string.Format("No connection to license server!"));
					}
				}
				else
				{
					// With no client, only the base limit applies. The positive lockid locks the
					// prompt so that later unlocked writes cannot overwrite it.
					m_lic_idx = 0;
					string req_prod_id = "", cust_id = "";
					// Get product ID and customer ID
					if (m_sqk.GetRequiredProductIDCustID(m_feature_count, ref req_prod_id, ref cust_id))
					{
						SetLastErrorString(1, string.Format("Enter LicenseServer.Cfg value for product ID:{0} , PC Code:{1}", req_prod_id, cust_id));
					}
				}
			}
			else // SW key ok and demo
			{ // time key is checked at every call, actual test not
				// set product index from software license
				m_lic_idx = m_sqk.GetLicIndex(); // prod_index
				m_b_key_ok = true;
			}
			// This result can still be overridden later in the same Execute pass.
			SetNewIsLicensed(m_b_key_ok);
		}
		void SetProductID(string prod_id)
		{
			if (m_lic_serv_prod_id != prod_id)
			{
				m_log.Info(string.Format("Found license for product {0}", prod_id));
				m_lic_serv_prod_id = prod_id;
			}
		}
		void SetLicServerConnected(bool bConnected) // loggers
		{
			if (m_lic_serv_conn != bConnected)
			{
				if (bConnected)
					m_log.Info("Connected to license server");
				else
					m_log.Warning("No connection to licese server");
				m_lic_serv_conn = bConnected;
			}
		}
		/// <summary>
		/// Order matters here. The first call resolves the connection before the key is tested, and
		/// TestSWKey sets m_b_key_ok before the mode checks below may change it. Mode messages are
		/// evaluated only when the client reports a change and the mode string differs from the
		/// last one; otherwise the TestSWKey result stands.
		/// </summary>
		void LS_RuntimeExecute(object sender)
		{
			try
			{
				if (!m_run_executed)
				{
					m_run_executed = true;
					DoFirstExecute();
				}
				if (m_LastError != null)
					m_LastError.Refresh(m_run);

				TestSWKey(m_feature_count);
				// assume job is done so far
				bool bl_demo_ok = m_b_key_ok;

				// network license
				if (m_lc != null)
				{
					if (m_lc.IsChanged())
					{
						string mo = m_lc.GetMode();
						if (m_mode_old != mo)
						{
							m_mode_old = mo;
							if (mo == "expired")
							{
								m_log.Warning("Demo mode ended!");
								bl_demo_ok = false;
							}
							else if (mo == "demo")
							{
								m_log.Warning("Working in demo mode!");
								// Demo mode counts as not licensed, even though TestSWKey treats a
								// demo index 0 as key ok.
								bl_demo_ok = false; // by design! be warned!
							}
							else if (mo == "nonlicensed" || m_lc.GetLevel() < 1)
							{
								m_log.Warning("Invalid or no license!");
								bl_demo_ok = false;
							}
							else // licensed
							{
								m_log.Warning("Valid license found!");
								bl_demo_ok = true;
							}
						}
					}
				}
				else
				{ // time license
					if (m_sqk.m_demo_license)
					{
						DateTime tm = System.DateTime.Now;
						// check valid time range
						if (!(m_sqk.m_time_hi_limit > tm && m_sqk.m_time_lo_limit < tm))
							bl_demo_ok = false;
						if (m_time_license_ok_old != bl_demo_ok)
						{
							if (!bl_demo_ok)
								m_log.Warning("Time licnese is expired!");
						}
						m_time_license_ok_old = bl_demo_ok;
					}
					else
					{
						// Only a change in the key result logs a message or sets LastError, so a
						// missing key is reported once, not on every scan.
						bl_demo_ok = m_sqk.KeyFailed ? false : true;
						if (m_sw_lic_old != bl_demo_ok)
						{
							m_sw_lic_old = bl_demo_ok;
							if (!bl_demo_ok)
							{
								m_log.Warning("No software licnese! Working in demo mode!");
								string msg_txt;
								if (m_lc != null)
								{
									msg_txt = "Please check connection to License server!";
									m_log.Warning(msg_txt);
									SetLastErrorString(1, msg_txt);
								}
								else
								{
									string prod_id = "", cust_id = "";
									// Get Product ID and customer ID to be shown in last error
									if (m_sqk.GetRequiredProductIDCustID(m_feature_count, ref prod_id, ref cust_id))
									{
										msg_txt = string.Format("Please enter software key for Product ID {0} , PC Code {1}", prod_id, cust_id);
										SetLastErrorString(1, msg_txt);
										m_log.Warning(msg_txt);
									}
								}
								// start demo mode
								m_swkey_demo_time = System.DateTime.Now; // for auto demo period
							}
							else
								m_log.Info(string.Format("Valid software license found for {0}.", m_sqk.GetSelProductID()));
						}
					}
				}

				// Stored so that IsLicensed reports the same network result in the next call.
				m_b_key_ok = bl_demo_ok;
				SetNewIsLicensed(bl_demo_ok);
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
		}
		/// <summary>
		/// Writes only when the attribute differs. A change to licensed also clears LastError and
		/// its lock.
		/// </summary>
		void SetNewIsLicensed(bool bIsLicensed)
		{
			if (bIsLicensed != m_LicenseServer_IsLicensed.GetBool(m_run))
			{
				m_LicenseServer_IsLicensed.PutBool(m_run, bIsLicensed);
				if (bIsLicensed)
					SetLastErrorString(-1, "");
			}
		}
		/// <summary>
		/// Must be called before the runtime executes. The handlers and Execute dereference these
		/// accessors without null checks, except for m_LastError in Execute.
		/// </summary>
		public void SetAttributes(ArchestrA.Core.AttributeHandle ip,
			   ArchestrA.Core.AttributeHandle port,
			   ArchestrA.Core.AttributeHandle cust,
			   ArchestrA.Core.AttributeHandle cfg,
			   ArchestrA.Core.AttributeHandle islic,
			   ArchestrA.Core.AttributeHandle hLastError)
		{
			try
			{
				m_LicenseServer_IP = new MBAttributeAccess(ip);
				m_LicenseServer_Cfg = new MBAttributeAccess(cfg);
				m_LicenseServer_CustomerID = new MBAttributeAccess(cust);
				m_LicenseServer_Port = new MBAttributeAccess(port);
				m_LicenseServer_IsLicensed = new MBAttributeAccess(islic);
				m_LastError = new ThAttributeAccess(hLastError);
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
		}
		/// <summary>
		/// Clearing m_run_executed makes the next Execute rerun DoFirstExecute, which may reconnect
		/// with the current attributes.
		/// </summary>
		void DisconnectUDP()
		{
			try
			{
				if (m_lc != null)
				{
					m_run_executed = false;
					m_lc.SendDisconnect();
					m_lc = null;
				}
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
		}
		void LS_RuntimeShutdown(object sender)
		{
			DisconnectUDP();
		}
		void LS_RuntimeStartup(object sender, ArchestrA.Toolkit.RuntimeStartupEventArgs e)
		{
		}
		void LS_RuntimeDynamic(object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
		{
		}
		void LS_RuntimeInitialize(object sender)
		{
		}
		/// <summary>
		/// If a stored config exists, the new IP is saved with the stored port and customer ID and
		/// mirrored into Cfg. An empty IP disconnects a running client; with no client, a connect
		/// is attempted with the new value.
		/// </summary>
		void LS_IPSetHandler(object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
		{
			try
			{
				string ip = "";
				int port = 0, nTrialTime = 0, nTrialCount = 0, time_lic = 0;
				string cust_id = "";
				string cfg = "";
				if (LicenseClientCfg.GetConfig(ref ip, ref port, ref cust_id, ref cfg, ref nTrialTime, ref nTrialCount, ref time_lic))
				{
					LicenseClientCfg.SaveConfig(e.Value.GetString(), port, cust_id, ref cfg);
					m_LicenseServer_Cfg.PutString(m_run, cfg);
				}
				m_LicenseServer_IP.PutString(m_run, e.Value.GetString());
				if (m_lc != null)
				{
					ip = e.Value.GetString();
					if (ip.Length > 0)
						m_lc.SetIPAddress(ip);
					else
						DisconnectUDP();
				}
				else
					ConnectUDP();
			}
			catch (System.Exception ex)
			{
				m_msg = ex.Message;
			}
		}
		/// <summary>
		/// Same flow as the IP handler. A port of 0 or below disconnects a running client.
		/// </summary>
		void LS_PortSetHandler(object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
		{
			try
			{
				string ip = "";
				int port = 0, nTrialTime = 0, nTrialCount = 0, time_lic = 0;
				string cust_id = "";
				string cfg = "";
				if (LicenseClientCfg.GetConfig(ref ip, ref port, ref cust_id, ref cfg, ref nTrialTime, ref nTrialCount, ref time_lic))
				{
					LicenseClientCfg.SaveConfig(ip, e.Value.GetInteger(), cust_id, ref cfg);
					m_LicenseServer_Cfg.PutString(m_run, cfg);
				}
				m_LicenseServer_Port.PutInteger(m_run, e.Value.GetInteger());
				if (m_lc != null)
				{
					port = e.Value.GetInteger();
					if (port > 0)
						m_lc.SetPort(port);
					else
						DisconnectUDP();
				}
				else
					ConnectUDP();
			}
			catch (System.Exception ex)
			{
				m_msg = ex.Message;
			}
		}
		/// <summary>
		/// Unlike the IP and port handlers, nothing is written or connected unless a stored config
		/// exists, not even the CustomerID attribute.
		/// </summary>
		void LS_CustomerIDSetHandler(object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
		{
			try
			{
				string cust_id = e.Value.GetString();
				// make cfg
				string ip = "";
				int port = 0, nTrialTime = 0, nTrialCount = 0, time_lic = 0;
				string cust_id_old = "";
				string cfg = "";
				if (LicenseClientCfg.GetConfig(ref ip, ref port, ref cust_id_old, ref cfg, ref nTrialTime, ref nTrialCount, ref time_lic))
				{
					LicenseClientCfg.SaveConfig(ip, port, cust_id, ref cfg);
					m_LicenseServer_Cfg.PutString(m_run, cfg);
					m_LicenseServer_CustomerID.PutString(m_run, cust_id);
					if (m_lc != null)
					{
						if (cust_id.Length > 0)
							m_lc.SetClientFile(cust_id);
						else
							DisconnectUDP();
					}
					else
						ConnectUDP();
				}
			}
			catch (System.Exception ex)
			{
				m_msg = ex.Message;
			}
		}
		/// <summary>
		/// The value is first decoded as a network config; if that fails, it is tried as a software
		/// key through swp.SetKey. A software key or an invalid string disconnects a running
		/// client, while a decoded config updates that client in place.
		/// </summary>
		void LS_CfgSetHandler(object sender, ref ArchestrA.Toolkit.RuntimeSetHandlerEventArgs e)
		{
			try
			{
				bool bUpdateReq = false; // default dont save - save is done by sub
				string ip = "";
				int port = 0;
				string cust_id = "";
				string cfg = e.Value.GetString();
				// udp cfg
				if (LicenseClientCfg.DecodeCfg(cfg, ref ip, ref port, ref cust_id))
				{
					string cfg2 = "";
					LicenseClientCfg.SaveConfig(ip, port, cust_id, ref cfg2);
					bUpdateReq = true;
					m_LicenseServer_CustomerID.PutString(m_run, cust_id);
					// These writes go through the sender, not m_run, and depend on the sender
					// being a RuntimeBase.
					m_LicenseServer_Port.PutInteger(sender as ArchestrA.Toolkit.RuntimeBase, port);
					m_LicenseServer_IP.PutString(sender as ArchestrA.Toolkit.RuntimeBase, ip);
					m_LicenseServer_Cfg.PutString(sender as ArchestrA.Toolkit.RuntimeBase, cfg);
				}
				else if (m_sqk != null)
				{
					if (!m_sqk.SetKey(cfg))
					{
						m_log.SingleWarning("Invalid Product ID entered!");
					}
					else
					{
						m_LicenseServer_Cfg.PutString(sender as ArchestrA.Toolkit.RuntimeBase, cfg);
					}
				}
				if (m_lc != null)
				{
					if (bUpdateReq)
						m_lc.SetCfg(ip, port, cust_id);
					else
						DisconnectUDP();
				}
				else
					ConnectUDP();
			}
			catch (System.Exception e2)
			{
				m_msg = e2.Message;
			}
		}
		/// <summary>
		/// A client supplies its own level. Without a client, a missing software license gives -1
		/// before any other check, a demo license gives the length of ProductID, and otherwise the
		/// selected product index plus one is returned (index 0 gives 1). When none of these
		/// applies, the result is 0.
		/// </summary>
		public int GetLevel()
		{
			int ret = 0;
			try
			{
				if (m_lc != null)
					ret = m_lc.GetLevel();
				else if (m_sw_lic_old == false)
				{
					ret = -1;
				}
				else if (m_sqk.m_demo_license) // demo mode
				{
					ret = m_sqk.ProductID.Length;
				}
				else if (m_sqk.SelectedProductID >= 0) // selected software key prod index + 1
					ret = m_sqk.SelectedProductID + 1;
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
			return ret;
		}
		/// <summary>
		/// The checks run in order: network result, software license, time license, then the
		/// one-hour auto demo. start_time and end_time are checked against the time window only
		/// when they are not MinValue. The auto demo applies only after Execute has recorded a
		/// missing key, because m_swkey_demo_time starts at MinValue.
		/// </summary>
		public bool IsLicensed(DateTime start_time, DateTime end_time)
		{
			bool ret = false;
			if (m_lc != null) // network
			{
				ret = m_b_key_ok;
			}
			else if (m_sw_lic_old == true) // license present
			{
				ret = true;
			}
			else if (m_sqk.m_demo_license) // time license present
			{
				DateTime tm = System.DateTime.Now;
				if (m_sqk.m_time_lo_limit < tm && m_sqk.m_time_hi_limit > tm)
				{
					ret = true;
					if (start_time != DateTime.MinValue)
					{
						if (start_time < m_sqk.m_time_lo_limit || start_time > m_sqk.m_time_hi_limit)
							ret = false;
					}
					if (end_time != DateTime.MinValue)
					{
						if (end_time < m_sqk.m_time_lo_limit || end_time > m_sqk.m_time_hi_limit)
							ret = false;
					}
				}
			}
			else if ((DateTime.Now - m_swkey_demo_time).TotalSeconds < 3600) // auto demo time
			{
				ret = true;
			}
			return ret;
		}
		public string GetMode()
		{
			string mode = "";
			try
			{
				if (m_lc != null)
				{
					mode = m_lc.GetMode();
				}
			}
			catch (System.Exception e)
			{
				m_msg = e.Message;
			}
			return mode;
		}
		/// <summary>
		/// Ignored while a locked message is shown. It writes through SetNewString and only when
		/// the text changes.
		/// </summary>
		public void ChangeLastError(string msg)
		{
			if (m_le_locked == 0)
			{
				if (m_LastError != null)
				{
					if (m_last_error_old != msg)
					{
						m_last_error_old = msg;
						m_LastError.SetNewString(msg);
					}
				}
			}
		}
		/// <summary>
		/// Example: (1,"x") writes "x" and locks; ChangeLastError("y") is then ignored; (-1,"")
		/// unlocks and writes "". A positive lockid always writes a changed text, even while
		/// locked.
		/// </summary>
		public void SetLastErrorString(int lockid, string str)
		{
			if (lockid < 0 && m_le_locked > 0)
				m_le_locked = 0; // clear
			if (m_le_locked == 0 || lockid > 0)
			{
				if (m_last_error_old != str)
				{
					m_LastError.PutString(m_run, str);
					m_last_error_old = str;
				}
			}
			if (lockid > 0)
				m_le_locked = 1; // set
		}
	}
}
