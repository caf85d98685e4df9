using System;
using Microsoft.Win32;

namespace ArchestrA.Toolkit.AppDomainTest
{
    class Adapter
    {
        public string index;
        public string name;
        public string description;
        public string ip;
        public string strMacAddress;
        public unsafe byte* pMacAddr = null;
    }

    /// <summary>
    /// Wraps one registry key under SOFTWARE, vendor, SoftwareKeys, product name in LocalMachine,
    /// holding the license key, PC code and license text.
    /// </summary>
    internal class swpCfg
	{
		private RegistryKey m_key;

		/// <summary>
		/// Opening SOFTWARE for writing needs administrative rights; any failure is swallowed and
		/// m_key stays null, which makes the getters return "" and the setters do nothing.
		/// </summary>
		public swpCfg()
		{
			try
			{   
                // Preferred registry checkout from LocalMachine 
                RegistryKey m_SoftwareKey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                RegistryKey m_WonderwareKey_Software;
                RegistryKey m_SoftwareKeys;
				
                RegistryKey m_AutomationName_SoftwareKeys;
				
                // If vendor key does not exist then create it
                if (m_SoftwareKey != null)
				{
					m_WonderwareKey_Software = m_SoftwareKey.CreateSubKey("Fabrikam Software");
					
                    // If vendor Software key does not exist then create it
                    if (m_WonderwareKey_Software != null)
					{
						m_SoftwareKeys = m_WonderwareKey_Software.CreateSubKey("SoftwareKeys");
						
                        // If SoftwareKeys key does not exist then create it
                        if (m_SoftwareKeys != null)
						{
							// The product key is kept open in m_key; only the parent keys are
							// closed.
							m_AutomationName_SoftwareKeys = m_SoftwareKeys.CreateSubKey(cglobal_Parameters.sProductName);
							
                            // If Automation Name is found, Open it with writing permission
                            if (m_AutomationName_SoftwareKeys != null)
							{
								m_key = m_AutomationName_SoftwareKeys;
							}
                            m_SoftwareKeys.Close();
						}
                        m_WonderwareKey_Software.Close();
					}
                    m_SoftwareKey.Close();
				}
			}
			catch
			{
			}
		}

		public string GetFullKey()
		{
			string s="";
			if(m_key != null)
			{
                
				object o = m_key.GetValue("SWKey");
				if(o != null)
				{
					s = o.ToString();
				}
			}

			return s;
		}
		public void SetFullKey(string k)
		{
			if(m_key != null)
			{
				object o = (object)k;
				m_key.SetValue("SWKey",o);
			}
		}	

		public string GetPCCode()
		{
			string s="";
			if(m_key != null)
			{
				object o = m_key.GetValue("PCCode");
				if(o != null)
				{
					s = o.ToString();
				}
			}
			return s;
		}

		public void SetPCCode(string value)
		{
			if(m_key != null)
			{
				object o = (object)value;
				m_key.SetValue("PCCode",o);
			}
		}

		/// <summary>
		/// Unlike the other accessors this has no null check on m_key, so it throws when the
		/// constructor could not open the key.
		/// </summary>
		public void SetLicenseText(string filename)
		{
			object o = (object)filename;
			m_key.SetValue("LicText", o, RegistryValueKind.String);
		}

		public string GetLicenseText()
		{
			string s="";
			object o="";
			object v;
			// The "" default means a missing value reads as an empty string; the cast assumes the
			// stored value is a string.
			v = m_key.GetValue("LicText", o, RegistryValueOptions.DoNotExpandEnvironmentNames);
			
            if(v != null)
			{
				s = (string)v;
			}
			return s;
		}

       
        
	}
}
