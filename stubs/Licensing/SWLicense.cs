// Stand-in for SWLicense, the software-key check the XMLServiceHost runtime
// (AppDomainTestRuntime) makes on its local demo key; its key check is not in the repository.
// Like swp beside it, this stand-in refuses every key: KeyFailed stays true, there is no demo
// licence and Decrypt reads nothing. It keeps the licence text it is given in memory only.
using System;

public class SWLicense
{
    // Demo (time) licence: never present here.
    public bool m_demo_license = false;

    private string m_lic_text = "";

    /// <summary>The runtime hands in its logger; nothing is logged here.</summary>
    public SWLicense(object log)
    {
    }

    /// <summary>Always true: no key is accepted.</summary>
    public bool KeyFailed
    {
        get { return true; }
    }

    public void TestKey()
    {
    }

    /// <summary>Reports the key not accepted.</summary>
    public bool SetKey(string key)
    {
        return false;
    }

    public string GetLicenseText()
    {
        return m_lic_text;
    }

    public void SetLicenseText(string text)
    {
        m_lic_text = text != null ? text : "";
    }

    /// <summary>No licence text is read: always false, with empty dates.</summary>
    public bool Decrypt(string text, out DateTime from, out DateTime to)
    {
        from = DateTime.MinValue;
        to = DateTime.MinValue;
        return false;
    }
}
