using System;
using System.Collections.Generic;
using System.Xml;
using BelroLix;

namespace UDPTalk
{
  /// <summary>
  /// A customer of the license server: its ID, name, computer ID and licensed products.
  /// </summary>
  public class Customer
  {
    private System.Guid m_id;
    private string m_name;
    private string m_comp_id;
    private string m_xml = "";

    private List<BelroLix.Product> m_products = new List<BelroLix.Product>();

    public Customer(System.Guid id, string name, string comp_id)
    {
      m_id = id;
      m_name = name;
      m_comp_id = comp_id;
    }

    public bool IsID(System.Guid id)
    {
      return m_id.Equals(id);
    }

    public bool IsName(string name)
    {
      return m_name == name;
    }

    public string GetName()
    {
      return m_name;
    }

    public System.Guid GetCustID()
    {
      return m_id;
    }

    public string GetCompID()
    {
      return m_comp_id;
    }

    public void SetCompID(string comp_id)
    {
      m_comp_id = comp_id;
    }

    /// <summary>
    /// The live list - lock it while using it.
    /// </summary>
    public List<BelroLix.Product> GetProducts()
    {
      return m_products;
    }

    public void AddProduct(BelroLix.Product p)
    {
      lock (m_products)
      {
        m_products.Add(p);
      }
    }

    public void RemoveProduct(BelroLix.Product p)
    {
      lock (m_products)
      {
        m_products.Remove(p);
      }
    }

    /// <summary>
    /// Remove a client instance from all products
    /// </summary>
    public void RemoveProduct(System.Guid instance)
    {
      lock (m_products)
      {
        foreach (BelroLix.Product p in m_products)
        {
          p.RemoveGuid(instance);
        }
      }
    }

    /// <summary>
    /// Product by id (last symbol - the index - ignored) covering the version; -1 - any version
    /// </summary>
    public BelroLix.Product FindProduct(string product_id, int version)
    {
      lock (m_products)
      {
        foreach (BelroLix.Product p in m_products)
        {
          if (p.IsProductID(product_id) && (version == -1 || version <= p.m_max_version))
          {
            return p;
          }
        }
      }
      return null;
    }

    public void Clear()
    {
      lock (m_products)
      {
        m_products.Clear();
      }
      m_xml = "";
    }

    public void SetXml(string xml)
    {
      m_xml = xml;
    }

    /// <summary>
    /// One License node per product - as read by LicenseServer.LoadProducts
    /// </summary>
    public void SaveProducts(XmlDocument doc, XmlNode node)
    {
      lock (m_products)
      {
        foreach (BelroLix.Product p in m_products)
        {
          XmlNode nn = doc.CreateNode(XmlNodeType.Element, "License", "");
          node.AppendChild(nn);
          p.SaveXml(nn);
        }
      }
    }

    /// <summary>
    /// Customer identification for the license clients - read by ProductInfo.SetClientFile
    /// </summary>
    public string GetCustomerIDString()
    {
      XmlDocument doc = new XmlDocument();
      XmlNode n = doc.CreateNode(XmlNodeType.Element, "Customer", "");
      doc.AppendChild(n);

      XmlNode nn = doc.CreateNode(XmlNodeType.Element, "ID", "");
      n.AppendChild(nn);
      XmlText tn = doc.CreateTextNode(m_id.ToString());
      nn.AppendChild(tn);

      return StrEnc.Encrypt(doc.OuterXml, true);
    }
  }
}
