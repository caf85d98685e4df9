// Stand-in for swp, the software-key protection the licence server program (LicHolder,
// QUANODOROptions) and the toolkit object (LicServRuntime, LicenseServerEd) use; its key check is
// not in the repository. This stand-in refuses every key: KeyFailed stays true, there is no demo
// or time licence and Decrypt reads nothing. It keeps what it is given (keys, licence text,
// selection) in memory only.
using System;

public class swp
{
    // Time licence: never present here.
    public bool m_demo_license = false;
    public DateTime m_time_lo_limit = DateTime.MinValue;
    public DateTime m_time_hi_limit = DateTime.MinValue;

    private int[] m_limits;
    private string[] m_keys;
    private string m_lic_text = "";
    private int m_selected = 0;
    private string m_pc_code;

    /// <summary>
    /// One product ID per limit: the given ID with its last character replaced by the product
    /// index (1, 2, ...), the form the licence server hands back to its clients. Without limits
    /// the given ID is the only product.
    /// </summary>
    public swp(string name, string prodId, string prodVer, int[] limits)
    {
        m_limits = limits != null ? limits : new int[0];
        if (m_limits.Length == 0 || prodId == null || prodId.Length == 0)
        {
            ProductID = new string[] { prodId != null ? prodId : "" };
        }
        else
        {
            ProductID = new string[m_limits.Length];
            for (int i = 0; i < m_limits.Length; i++)
            {
                ProductID[i] = prodId.Substring(0, prodId.Length - 1) + (i + 1).ToString();
            }
        }
        m_keys = new string[ProductID.Length];
        for (int i = 0; i < m_keys.Length; i++)
        {
            m_keys[i] = "";
        }
        m_pc_code = Environment.MachineName.ToUpperInvariant();
    }

    public string[] ProductID;

    /// <summary>Always true: no key is accepted.</summary>
    public bool KeyFailed
    {
        get { return true; }
    }

    public void TestKey()
    {
    }

    public void TestSelectedKey()
    {
    }

    /// <summary>Keeps the text as the selected product's key; reports it not accepted.</summary>
    public bool SetKey(string cfg)
    {
        SetKey(m_selected, cfg);
        return false;
    }

    public void SetKey(int idx, string key)
    {
        if (idx >= 0 && idx < m_keys.Length)
        {
            m_keys[idx] = key != null ? key : "";
        }
    }

    public int SelectedProductID
    {
        get { return m_selected; }
    }

    public int GetSelectedProductID()
    {
        return m_selected;
    }

    public string GetSelProductID()
    {
        return ProductID[m_selected];
    }

    public void ChangeSelection(int idx)
    {
        if (idx >= 0 && idx < ProductID.Length)
        {
            m_selected = idx;
        }
    }

    /// <summary>The PC code: this machine's name.</summary>
    public string CustomerID
    {
        get { return m_pc_code; }
    }

    /// <summary>The key kept for the selected product.</summary>
    public string SWKey
    {
        get { return m_keys[m_selected]; }
    }

    /// <summary>No key is valid, so no licensed product index.</summary>
    public int GetLicIndex()
    {
        return -1;
    }

    /// <summary>
    /// The first product whose limit covers the feature count (a limit of 0 or less has no
    /// bound; the last product when none covers it) and the PC code a key would be asked for.
    /// </summary>
    public bool GetRequiredProductIDCustID(int featureCount, ref string prodId, ref string custId)
    {
        int idx = ProductID.Length - 1;
        for (int i = 0; i < m_limits.Length && i < ProductID.Length; i++)
        {
            if (m_limits[i] <= 0 || featureCount <= m_limits[i])
            {
                idx = i;
                break;
            }
        }
        prodId = ProductID[idx];
        custId = m_pc_code;
        return true;
    }

    public string GetLicenseText()
    {
        return m_lic_text;
    }

    public void SetLicenseText(string text)
    {
        m_lic_text = text != null ? text : "";
    }

    /// <summary>No licence text is read: always false, with empty limits.</summary>
    public bool Decrypt(string text, out DateTime from, out DateTime to)
    {
        from = DateTime.MinValue;
        to = DateTime.MinValue;
        return false;
    }
}
