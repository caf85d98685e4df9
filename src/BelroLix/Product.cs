/*
 * Keeps one product's license terms (id, max version, seat count, validity window, level, param,
 * platforms) and tracks which client instance GUIDs have been seen and which of them hold a seat.
 * Update is called for each client message: it releases the client on shutdown, otherwise checks
 * the time window and version, grants a free seat, and returns either the product's level/param or
 * negative codes. Any change to either GUID list sets a flag that IsChanged reports once. Terms
 * can be built from arguments, copied from another Product, or loaded from and saved to XML child
 * elements.
 */
using System;
using System.Net;
using System.Net.Sockets;
using BelroLix;
using System.Xml;
using System.Collections.Generic;

namespace BelroLix
{
  public class Product
  {
    public string m_product_id;
    public int m_product_level = 1;
    public int m_product_param = 1;
    public int m_max_version;
    public int m_lic_count;
    public int m_platforms = -1;

    /// <summary>
    /// DateTime.MinValue and MaxValue mean "no bound": Update skips the check and GetExpires
    /// returns an empty string.
    /// </summary>
    private System.DateTime m_start_time = DateTime.MinValue;
    private System.DateTime m_end_time = DateTime.MaxValue;

    /// <summary>
    /// Lengths must match; if the strings differ, all but the last character are compared, so
    /// "ABC1" matches "ABC2" but not "ABC12".
    /// </summary>
    public bool IsProductID(string product_id)
    {
      bool b = false;
      int n = m_product_id.Length;
      if (n == product_id.Length)
      {
        if (m_product_id == product_id)
        {
          b = true;
        }
        else
        {
          n--;
          if (m_product_id.Substring(0, n) == product_id.Substring(0, n))
          {
            b = true;
          }
        }
      }

      return b;
    }

    /// <summary>
    /// A negative level comes back as an empty string rather than a number.
    /// </summary>
    public string GetLevel()
    {
      string s = "";
      if (m_product_level >= 0)
      {
        s = m_product_level.ToString();
      }
      return s;
    }

    public string GetParam()
    {
      string s = "";
      if (m_product_param >= 0)
      {
        s = m_product_param.ToString();
      }
      return s;
    }

    public static bool IsInList(List<System.Guid> l, System.Guid g)
    {
      bool b = false;
      int i = l.IndexOf(g);
      if (i >= 0)
      {
        b = true;
      }
      return b;
    }

    /// <summary>
    /// Returns true only when the GUID was not already present, so callers set m_changed only on a
    /// real insertion.
    /// </summary>
    public static bool AddToList(List<System.Guid> l, System.Guid g)
    {
      bool b = false;
      int i = l.IndexOf(g);
      if (i < 0)
      {
        l.Add(g);
        b = true;
      }
      return b;
    }

    public static bool RemoveFromList(List<System.Guid> l, System.Guid g)
    {
      bool b = false;
      int i = l.IndexOf(g);
      if (i >= 0)
      {
        l.Remove(g);
        b = true;
      }
      return b;
    }

    /// <summary>
    /// A negative months value removes both bounds; otherwise the window starts at local now, so
    /// months = 0 gives a window that ends as soon as it starts.
    /// </summary>
    public void UpdateTime(int months)
    {
      if (months < 0)
      {
        m_start_time = DateTime.MinValue;
        m_end_time = DateTime.MaxValue;
      }
      else
      {
        m_start_time = DateTime.Now;
        m_end_time = m_start_time.AddMonths(months);
      }
    }

    /// <summary>
    /// m_instances records every client seen; m_granted_instances holds those given a seat, capped
    /// by m_lic_count in Update.
    /// </summary>
    public List<System.Guid> m_instances = new List<Guid>();
    private List<System.Guid> m_granted_instances = new List<Guid>();

    private bool m_changed;

    public Product(
      string id, 
      int ver, 
      int count, 
      int months,
      int level, 
      int param,
      int platforms)
    {
      m_product_level = level;
      m_product_param = param;
      m_platforms = platforms;
      m_product_id = id;
      m_max_version = ver;
      m_lic_count = count;
      UpdateTime(months);
    }

    /// <summary>
    /// Copies terms only: the instance lists start empty and the changed flag starts false.
    /// </summary>
    public Product(Product pfrom)
    {
      m_product_level = pfrom.m_product_level;
      m_product_param = pfrom.m_product_param;
      m_product_id = pfrom.m_product_id;
      m_max_version = pfrom.m_max_version;
      m_lic_count = pfrom.m_lic_count;
      m_start_time = pfrom.m_start_time;
      m_end_time = pfrom.m_end_time;
      m_platforms = pfrom.m_platforms;
    }

    public string GetExpires()
    {
      string s = "";
      if (m_end_time != DateTime.MaxValue)
      {
        s = m_end_time.ToShortDateString();
      }
      return s;
    }

    /// <summary>
    /// Read-and-clear: a second call returns false unless another change happens between the calls.
    /// </summary>
    public bool IsChanged()
    {
      bool b = m_changed;
      if (m_changed)
      {
        m_changed = false;
      }
      return b;
    }

    public void RemoveGuid(Guid g)
    {
      if (RemoveFromList(m_instances, g))
      {
        m_changed = true;
      }
      if (RemoveFromList(m_granted_instances, g))
      {
        m_changed = true;
      }
    }

    /// <summary>
    /// Formats as "seen/granted", for example "5/3".
    /// </summary>
    public string GetInstanceCount()
    {
      return string.Format("{0}/{1}",
          m_instances.Count.ToString(),
          m_granted_instances.Count.ToString());
    }

    /// <summary>
    /// level and param are outputs. A client keeps an existing seat even when the count is at the
    /// limit, because AddToList only adds a GUID that is not already listed.
    /// </summary>
    public void Update(ClientMsgData cd, ref int level, ref int param)
    {
      bool b = true;
      if (cd.m_shutdown)
      {
        if (RemoveFromList(m_granted_instances, cd.m_id))
        {
          m_changed = true;
        }

        if (RemoveFromList(m_instances, cd.m_id))
        {
          m_changed = true;
        }

        // Returns before level and param are assigned, so the caller's values are left as they
        // were.
        return;
      }

      if (m_start_time != DateTime.MinValue)
      {
        if (cd.m_local_time < m_start_time)
        {
          b = false;
        }
      }

      if (m_end_time != DateTime.MaxValue)
      {
        if (cd.m_local_time > m_end_time)
        {
          b = false;
        }
      }

      if (cd.m_product_version > m_max_version)
      {
        b = false;
      }

      // A client that fails the time or version check loses its seat but is still recorded in
      // m_instances below.
      if (!b)
      {
        if (RemoveFromList(m_granted_instances, cd.m_id))
        {
          m_changed = true;
        }
      }
      else
      {
        // The seat test is strict: with m_lic_count = 2 and two seats held, a third valid client
        // gets none.
        if (m_granted_instances.Count < m_lic_count)
        {
          if (AddToList(m_granted_instances, cd.m_id))
          {
            m_changed = true;
          }
        }
      }

      if (AddToList(m_instances, cd.m_id))
      {
        m_changed = true;
      }

      if (IsInList(m_granted_instances, cd.m_id))
      {
        level = m_product_level;
        param = m_product_param;
      }
      else
      {
        // A client without a seat gets -1/0 during its first hour online (under 3600 seconds) and
        // -2/-2 after that.
        if (cd.m_time_online.TotalSeconds < 3600)
        {
          level = -1;
          param = 0;
        }
        else
        {
          level = -2;
          param = -2;
        }
      }
    }

    /// <summary>
    /// A missing element leaves the field's default (m_product_id stays null), and Int32.Parse or
    /// Int64.Parse throws on text that is not a number. Instance lists are neither read here nor
    /// written by SaveXml.
    /// </summary>
    public Product(XmlNode node)
    {
      XmlNode no;
      no = node.SelectSingleNode("ProductID");
      if (no != null)
      {
        m_product_id = no.InnerText;
      }
      no = node.SelectSingleNode("MaxVersion");
      if (no != null)
      {
        m_max_version = Int32.Parse(no.InnerText);
      }
      no = node.SelectSingleNode("LicenseCount");
      if (no != null)
      {
        m_lic_count = Int32.Parse(no.InnerText);
      }

      no = node.SelectSingleNode("StartTime");
      if (no != null)
      {
        long v = Int64.Parse(no.InnerText);
        // FromBinary reverses the ToBinary value written by SaveXml and keeps the DateTime kind,
        // so the MinValue/MaxValue markers come back unchanged.
        m_start_time = DateTime.FromBinary(v);
      }

      no = node.SelectSingleNode("EndTime");
      if (no != null)
      {
        long v = Int64.Parse(no.InnerText);
        m_end_time = DateTime.FromBinary(v);
      }

      no = node.SelectSingleNode("Level");
      if (no != null)
      {
        m_product_level = Int32.Parse(no.InnerText);
      }

      no = node.SelectSingleNode("Param");
      if (no != null)
      {
        m_product_param = Int32.Parse(no.InnerText);
      }

      no = node.SelectSingleNode("Platforms");
      if (no != null)
      {
        m_platforms = Int32.Parse(no.InnerText);
      }
    }

    /// <summary>
    /// Appends one element per field to node, using node's owner document; the element names must
    /// match those read by the XML constructor.
    /// </summary>
    public void SaveXml(XmlNode node)
    {
      XmlDocument doc = node.OwnerDocument;

      XmlNode nn;
      nn = doc.CreateNode(XmlNodeType.Element, "ProductID", "");
      node.AppendChild(nn);
      XmlText tn;
      tn = doc.CreateTextNode(m_product_id);
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "MaxVersion", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_max_version.ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "LicenseCount", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_lic_count.ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "StartTime", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_start_time.ToBinary().ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "EndTime", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_end_time.ToBinary().ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "Level", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_product_level.ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "Param", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_product_param.ToString());
      nn.AppendChild(tn);

      nn = doc.CreateNode(XmlNodeType.Element, "Platforms", "");
      node.AppendChild(nn);
      tn = doc.CreateTextNode(m_platforms.ToString());
      nn.AppendChild(tn);
    }
  }
}
