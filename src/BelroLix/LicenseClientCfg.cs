/*
 * Reads and writes the license server connection settings (host, port and customer id) under a
 * LicenseServer subkey of HKEY_LOCAL_MACHINE\SOFTWARE. It also converts those settings to and from
 * a semicolon-separated "ip=...;port=...;id=..." string. GetConfig and SaveConfig both open the
 * key path for writing, creating any missing subkeys, and return the string built by
 * GetConfigString through cfg. DecodeCfg parses that format back into its parts, and DecodeOldCfg
 * parses an older "Pr=...;Code=..." form.
 */
using System;
using Microsoft.Win32;

namespace BelroLix
{
	/// <summary>
	/// Load and Save license server configuration
	/// </summary>
	public class LicenseClientCfg
	{
		// get configuration
		public static bool GetConfig(ref string sip, ref int port, ref string cust_id, ref string cfg, ref int send_interval, ref int demo_duration, ref int quiet_time)
		{
			// Host, port and customer id are reset first, so a missing value reads as empty or
			// zero; send_interval, demo_duration and quiet_time keep the caller's values unless
			// the registry holds them.
			bool bok = false;
			sip = "";
			port = 0;
			cust_id = "";

			// CreateSubKey below creates the vendor and LicenseServer keys when they are absent,
			// so the first call leaves an empty key path behind.
			RegistryKey mainKey = Registry.LocalMachine.OpenSubKey( "SOFTWARE", true );
			if( mainKey != null ) 
			{
				RegistryKey myKey = mainKey.CreateSubKey( "Taldalia Automation" );
				if( myKey != null ) 
				{
					RegistryKey ifxKey = myKey.CreateSubKey( "LicenseServer" );
					if( ifxKey != null )
					{
						try
						{
							object o;
							o = ifxKey.GetValue( "Host" );
							if( o != null ) 
							{
								sip = (string)o;
							}

							o = ifxKey.GetValue( "Port" );
							if( o != null ) 
							{
								// The cast assumes a DWORD value; any other stored type throws and
								// the catch reports failure.
								port = (int)o;
							}
							else
							{
								// An absent Port falls back to 8001, so success then depends only
								// on Host.
								port = 8001;
							}

							o = ifxKey.GetValue( "CustomerID" );
							if( o != null ) 
							{
								cust_id = (string)o;
							}

							o = ifxKey.GetValue( "ClientSendInterval" );
							if( o != null ) 
							{
								send_interval = (int)o;
							}

							o = ifxKey.GetValue( "DemoDuration" );
							if( o != null ) 
							{
								demo_duration = (int)o;
								if( demo_duration > 36000 )
								{
									demo_duration = 3600;
								}
							}
							o = ifxKey.GetValue( "QuietTime" );
							if( o != null ) 
							{
								quiet_time = (int)o;
								// Example: with demo_duration 3600, quiet_time is capped at 360;
								// when DemoDuration is absent, the caller's incoming demo_duration
								// sets the cap.
								if( quiet_time > demo_duration/10 ) // more than 1/10 of demo_duration
								{
									quiet_time = demo_duration/10;
								}
							}
							// Success needs a non-empty host and a positive port; the customer id
							// may be empty.
							if( port > 0 && sip.Length > 0 ) 
							{
								bok = true;
							}

							// cfg is assigned only here, so an exception thrown earlier leaves the
							// caller's value in place.
							cfg = GetConfigString( sip, port, cust_id );
						}
						catch
						{
							bok = false;
						}
						ifxKey.Close();
					}
					myKey.Close();
				}
				mainKey.Close();
			}
			return bok;
		}

		// save configuration
		public static void SaveConfig( string ip, int port, string cust_id, ref string cfg  )
		{
			RegistryKey mainKey = Registry.LocalMachine.OpenSubKey( "SOFTWARE", true );
			if( mainKey != null ) 
			{
				RegistryKey myKey = mainKey.CreateSubKey( "Taldalia Automation" );
				if( myKey != null ) 
				{
					RegistryKey ifxKey = myKey.CreateSubKey( "LicenseServer" );
					if( ifxKey != null )
					{
						try
						{
							// A failed SetValue is ignored, and cfg is still rebuilt from the
							// arguments rather than from what was stored.
							ifxKey.SetValue( "Host", ip );
							ifxKey.SetValue( "Port", port );
							ifxKey.SetValue( "CustomerID", cust_id );
						}
						catch
						{
						
						}
						cfg = GetConfigString( ip, port, cust_id );

						ifxKey.Close();
					}
					myKey.Close();
				}
				mainKey.Close();
			}

		}

		// configuration string
		public static string GetConfigString( string ip, int port, string cust_id )
		{
			return string.Format("ip={0};port={1};id={2}", ip, port.ToString(), cust_id);
		}

		// decode old style config
		public static bool DecodeOldCfg( string cfg, ref string prod_id, ref string code )
		{
			bool bok = false;
			// expected string "Pr=product;Code=serial_no"
			char [] tok = {';'};
			// The string is split into at most three parts, so with four segments the last part
			// keeps the remaining semicolons. Unknown keys are ignored, and prod_id and code keep
			// the caller's values when absent, so callers pass initialized strings.
			string [] parts = cfg.Split( tok, 3 );
			if( parts != null ) 
			{
				foreach (string s in parts) 
				{
					if( s.IndexOf("Pr=") == 0)
					{
						prod_id = s.Substring(3);
					}
					else
					if( s.IndexOf("Code=") == 0)
					{
						code = s.Substring(5);
					}
				}
				bok = prod_id.Length > 0 && code.Length > 0;
			}
			return bok;
		}

		// decode configuration
		public static bool DecodeCfg( string cfg, ref string ip, ref int port, ref string cust_id )
		{
			bool bok = false;
			// expected string "ip=ip_address;port=port_number;id=customer_id"
			char [] tok = {';'};
			// The limit of three pieces means "ip=a;port=1;id=x;y" yields cust_id "x;y"; the keys
			// may appear in any order.
			string [] parts = cfg.Split( tok, 3 );
			string sport = "";
			if( parts != null ) 
			{
				foreach (string s in parts) 
				{
					if( s.IndexOf("ip=") == 0)
					{
						ip = s.Substring(3);
					}
					else
					if( s.IndexOf("port=") == 0)
					{
						sport = s.Substring(5);
						// A non-numeric port makes TryParse set port to 0, which then fails the
						// check below.
						int.TryParse( sport, out port );
					}
					else
					if( s.IndexOf("id=") == 0)
					{
						cust_id = s.Substring(3);
					}
				}
				if( sport.Length > 0 )
				{
					int.TryParse( sport, out port );
				}
				// All three fields must be set; ip and cust_id keep their incoming values when
				// their key is missing.
				bok = ip.Length > 0 && cust_id.Length > 0 && port > 0;
			}
			return bok;
		}
	}
}
