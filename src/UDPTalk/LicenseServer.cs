/*
 * Runs a UDP license server that keeps customers, each holding licensed products read from
 * encrypted XML license files, alongside a list of live connections from client product instances.
 * OnReceiveMessage turns each queued datagram into ClientMsgData, matches it to a customer and
 * product (creating the product on first contact) and records or updates a UdpConnection.
 * OnTimeout then drops connections that have gone quiet past the disconnect time and sends
 * responses to the rest, at most once per send interval each. Both lists are locked on themselves,
 * GetCustomers and GetConnections hand out the live lists, and two flags report changes to a
 * polling caller, which clears them by reading. Saving writes each non-default customer back as a
 * .klcust and a .kllic file that LoadProducts can read again.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using BelroLix;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;

namespace UDPTalk
{
  public class LicenseServer : UdpComm
  {
    /// <summary>
    /// Server identity sent in every response and written as the ID element on save; each license
    /// file loaded by LoadProducts overwrites it with its own ID, so the last file read wins.
    /// </summary>
    private System.Guid m_guid = new Guid(StrEnc.LicenseServerID);

    /// <summary>
    /// Set when a connection or product appears or disappears; IsConnectionChanged returns it and
    /// clears it.
    /// </summary>
    private bool m_connection_changed;
    /// <summary>
    /// Set on every accepted client message; GetChanged returns it and clears it.
    /// </summary>
    private bool m_changed;
    private string m_error;

    private List<UdpConnection> m_connections = new List<UdpConnection>();
    private List<Customer> m_customers = new List<Customer>();

    /// <summary>
    /// Named mutex held for the process lifetime so only one started server runs per machine.
    /// </summary>
    private Mutex m_single;
    /// <summary>
    /// True when this instance created the mutex, or when it was built without starting a server;
    /// when false, OnTimeout skips its connection pass and CommunicateConnection never sends.
    /// </summary>
    public bool m_bCreated;
    /// <summary>
    /// Version value passed to Product.GetResponse with every outgoing reply.
    /// </summary>
    private int m_version = 0x0010000;
    /// <summary>
    /// Seconds without a received message before OnTimeout drops a connection.
    /// </summary>
    private int m_disconnect_time = 600;
    /// <summary>
    /// Minimum seconds between two responses sent to the same connection.
    /// </summary>
    private int m_send_interval = 60;

    public int GetSendInterval()
    {
      return m_send_interval;
    }

    /// <summary>
    /// Removing an item inside a foreach would invalidate the enumerator, so after each removal
    /// both loops break and the do-while rescans from the start until a full pass removes nothing.
    /// Example: instances {A, B} each with a connection; pass one removes A, pass two removes B,
    /// pass three finds neither and exits.
    /// </summary>
    public void DisconnectProduct(
      BelroLix.Product p
     )
    {
      lock (m_connections)
      {
        bool b;
        do
        {
          b = false;
          foreach (Guid g in p.m_instances)
          {
            foreach (UdpConnection c in m_connections)
            {
              if (c.m_product.m_id == g)
              {
                RemoveProduct(c.m_customer_id, g);
                m_connections.Remove(c);
                m_connection_changed = true;
                b = true;
                break;
              }
            }
            if (b)
            {
              break;
            }
          }
        }
        while (b);
      }
    }

    /// <summary>
    /// Returns null for an index outside 0..Count-1 instead of throwing.
    /// </summary>
    public Customer GetCustomer(int index)
    {
      Customer c = null;
      lock (m_customers)
      {
        if (index >= 0 && index < m_customers.Count)
        {
          c = m_customers[index];
        }
      }
      return c;
    }

    public void SetSendInterval(int v)
    {
      m_send_interval = v;
    }

    public void SetDisconnectInterval(int v)
    {
      m_disconnect_time = v;
    }

    public int GetDisconnectInterval()
    {
      return m_disconnect_time;
    }

    /// <summary>
    /// With bStartServer false no mutex is taken and m_bCreated is forced true, so this object
    /// still times out and answers connections.
    /// </summary>
    public LicenseServer(LoggerClass log, bool bStartServer)
      : 
    base(0, log)
    {
      if (bStartServer)
      {
        LogInfo("Checking number of instances");

        // initiallyOwned is true, and m_bCreated comes back true only when this call created the
        // mutex; otherwise the handle is closed because another process owns it.
        m_single = new Mutex(true, "KLLicServerM", out m_bCreated);
        if (!m_bCreated)
        {
          LogError("Other License server instance detected!");
          m_single.Close();
          m_single = null;
        }
        else
        {
          LogInfo("Started License server");
        }
      }
      else
      {
        m_bCreated = true;
      }
      // The default customer always sits at index 0; ReadLicFiles removes everything after it and
      // SaveProducts skips it by its ID.
      m_customers.Add(new Customer(
        new Guid(StrEnc.DefaultClientID), "download", ""));
    }

    /// <summary>
    /// Releases the single-instance mutex when the object is finalized; any exception from release
    /// or close is swallowed.
    /// </summary>
    ~LicenseServer()
    {
      LogInfo("Closed License server");
      try
      {
        if (m_single != null)
        {
          m_single.ReleaseMutex();
          m_single.Close();
          m_single = null;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Checks a license file without changing server state: decrypts it, parses the XML and
    /// requires ID, CompID equal to filter, CustName, a non-empty CustID and a License node list,
    /// setting error to the first failed check. Unlike LoadProducts, an empty filter is compared as
    /// is, so it only matches an empty CompID.
    /// </summary>
    public bool TestLicenseFile(string file, string filter, ref string error)
    {
      bool b = false;
      lock (m_customers)
      {
        string s = Path.GetFileNameWithoutExtension(file);
        if (File.Exists(file))
        {
          try
          {
            FileStream fs = new FileStream(file, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            string t = sr.ReadToEnd();
            string s1 = StrEnc.Decrypt(t, true);
            sr.Close();
            fs.Close();
            XmlDocument dc = new XmlDocument();
            // Disables resolution of external resources referenced by the decrypted XML.
            dc.XmlResolver = null;
            dc.LoadXml(s1);
            XmlNode no = dc.SelectSingleNode("/Licenses/ID");
            if (no != null)
            {
              no = dc.SelectSingleNode("/Licenses/CompID");
              if (no != null)
              {
                string comp_id = no.InnerText;
                if (filter == comp_id)
                {
                  no = dc.SelectSingleNode("/Licenses/CustName");
                  if (no != null)
                  {
                    no = dc.SelectSingleNode("/Licenses/CustID");
                    if (no != null)
                    {
                      if (no.InnerText.Length > 0)
                      {
                        XmlNodeList nl = dc.SelectNodes("/Licenses/License");
                        if (nl != null)
                        {
                          b = true;
                        }
                        else
                        {
                          error = "Invalid file contents!";
                        }
                      }
                      else
                      {
                        error = "Invalid file contents!";
                      }
                    }
                    else
                    {
                      error = "Invalid file contents!";
                    }
                  }
                  else
                  {
                    error = "Invalid file contents!";
                  }
                }
                else
                {
                  error = "License file from wrong customer!";
                }
              }
              else
              {
                error = "Invalid file contents!";
              }
            }
            else
            {
              error = "Invalid file contents!";
            }


          }
          catch (Exception e)
          {
            // Decrypt, I/O and XML parse failures all end here, with the exception message as the
            // error.
            error = e.Message;
          }
        }
        else
        {
          error = "File do not exist!";
        }
      }
      return b;
    }

    /// <summary>
    /// Replaces every loaded customer except the default one with those from the given files. A
    /// missing or unreadable file is logged and makes the result false, but the remaining files are
    /// still loaded.
    /// </summary>
    public bool ReadLicFiles(string[] files, string filter)
    {
      bool b = true;
      lock (m_customers)
      {
        LogInfo("Reading license files");
        while (m_customers.Count > 1)
        {
          m_customers.RemoveAt(1);
        }
        foreach (string file in files)
        {
          string s = Path.GetFileNameWithoutExtension(file);
          if (File.Exists(file))
          {
            LogInfo(string.Format("Reading license file \"{0}\"", s));

            if (!LoadProducts(file, filter))
            {
              b = false;
              LogError(string.Format("Failed read from \"{0}\"!", s));
            }
            else
            {
              LogInfo(string.Format("Using file \"{0}\".", s));
            }
          }
          else
          {
            LogError(string.Format("File \"{0}\" do not exist!", s));
            b = false;
          }
        }
      }
      return b;
    }

    /// <summary>
    /// Linear search returning the first customer whose IsID matches, or null.
    /// </summary>
    public Customer FindCustomer(System.Guid id)
    {
      Customer c = null;
      lock (m_customers)
      {
        foreach (Customer cc in m_customers)
        {
          if (cc.IsID(id))
          {
            c = cc;
            break;
          }
        }
      }
      return c;
    }

    /// <summary>
    /// Same as the ID lookup, matching on IsName.
    /// </summary>
    public Customer FindCustomer(string name)
    {
      Customer c = null;
      lock (m_customers)
      {
        foreach (Customer cc in m_customers)
        {
          if (cc.IsName(name))
          {
            c = cc;
            break;
          }
        }
      }
      return c;
    }

    public void RemoveCustomer(Customer c)
    {
      lock (m_customers)
      {
        m_customers.Remove(c);
      }
    }

    public void AddCustomer(Customer c)
    {
      lock (m_customers)
      {
        m_customers.Add(c);
      }
    }

    /// <summary>
    /// Returns null, not an empty list, when the customer is unknown.
    /// </summary>
    public List<BelroLix.Product> GetProducts(Guid cust_id)
    {
      List<BelroLix.Product> pList = null;

      Customer c = FindCustomer(cust_id);
      if (c != null)
      {
        pList = c.GetProducts();
      }

      return pList;
    }

    protected void RemoveProduct(Guid cust_id, Guid g)
    {
      Customer c = FindCustomer(cust_id);
      if (c != null)
      {
        c.RemoveProduct(g);
      }
    }

    /// <summary>
    /// Walks the connections by index and takes the lock only around each list access, so
    /// RemoveProduct and the network send in CommunicateConnection run outside the lock. n is a
    /// snapshot of Count, so connections added during the walk wait for the next timeout.
    /// </summary>
    protected override bool OnTimeout()
    {
      bool b = base.OnTimeout();

      if (m_bCreated)
      {
        int n = 0;
        int k = -1;
        UdpConnection c1 = null;
        System.DateTime n1 = DateTime.Now;
        lock (m_connections)
        {
          n = m_connections.Count;
          if (n > 0)
          {
            k = 0;
            c1 = m_connections[k];
          }
        }
        while (c1 != null)
        {
          // Age of the last receive; a connection idle for 601 s with the default 600 s limit is
          // dropped.
          TimeSpan ts = n1 - c1.m_rec_timer;
          if (ts.TotalSeconds > m_disconnect_time)
          {
            LogWarning(string.Format("Product {0} is disconnected from {1} due to timeout.",
              c1.m_product.GetProductID(), c1.m_ip));
            RemoveProduct(c1.m_customer_id, c1.m_product.m_id);
            lock (m_connections)
            {
              // After RemoveAt the following items shift down, so k and n are decremented and the
              // k++ below lands on the item that moved into slot k. Example: n=3, item 1 expires,
              // k becomes 0 and n 2, then k++ gives 1, the former item 2.
              m_connections.RemoveAt(k);
              k--;
              n--;
              m_connection_changed = true;
            }
          }
          else
          {
            CommunicateConnection(c1);
          }
          lock (m_connections)
          {
            k++;
            if (k < n)
            {
              c1 = m_connections[k];
            }
            else
            {
              c1 = null;
            }
          }
        }
      }

      return b;
    }

    /// <summary>
    /// Sends only when more than m_send_interval seconds have passed since m_timer, this instance
    /// owns the server mutex and the client port is known (greater than 0). m_timer is reset before
    /// sending, so with the 60 s default, a connection last served 61 s ago is sent one reply and
    /// then waits another 60 s.
    /// </summary>
    protected void CommunicateConnection(UdpConnection c1)
    {
      System.DateTime n = DateTime.Now;
      TimeSpan ts = n - c1.m_timer;
      if (ts.TotalSeconds > m_send_interval)
      {
        if (m_bCreated)
        {
          if (c1.m_port > 0)
          {
            c1.m_timer = n;

            string s = c1.m_product.GetResponse(m_guid, m_version, 
              c1.GetLevel(), c1.GetParam(), c1.GetCount());
            SendString(c1.m_ip, s, c1.m_port);
          }
        }
      }
    }

    /// <summary>
    /// Returns the first connection whose IsEqualTo accepts the message ID, or null.
    /// </summary>
    protected UdpConnection FindConnection(System.Guid id)
    {
      UdpConnection c = null;
      lock (m_connections)
      {
        foreach (UdpConnection cc in m_connections)
        {
          if (cc.IsEqualTo(id))
          {
            c = cc;
            break;
          }
        }
      }
      return c;
    }

    /// <summary>
    /// On a hit, the product's own m_product_id is written back into cd, so later steps in
    /// OnReceiveMessage work with the ID stored on the product.
    /// </summary>
    public BelroLix.Product FindProduct(BelroLix.ClientMsgData cd)
    {
      BelroLix.Product n = null;
      Customer c = FindCustomer(cd.m_customer_id);
      if (c != null)
      {
        n = c.FindProduct(cd.m_product_id, cd.m_product_version);
        if (n != null)
        {
          cd.m_product_id = n.m_product_id;
        }
      }
      return n;
    }

    public BelroLix.Product FindProduct(Guid cust_id, string product_id, int version)
    {
      BelroLix.Product n = null;
      Customer c = FindCustomer(cust_id);
      if (c != null)
      {
        n = c.FindProduct(product_id, version);
      }
      return n;
    }

    /// <summary>
    /// Passes -1 as the version to Customer.FindProduct.
    /// </summary>
    public BelroLix.Product FindProduct(Guid cust_id, string product_id)
    {
      BelroLix.Product n = null;
      Customer c = FindCustomer(cust_id);
      if (c != null)
      {
        n = c.FindProduct(product_id, -1);
      }
      return n;
    }

    /// <summary>
    /// Drains every queued datagram via GetMessage. Messages that fail to parse or name an unknown
    /// customer are logged and skipped, and a shutdown message for an unknown product changes
    /// nothing.
    /// </summary>
    protected override void OnReceiveMessage()
    {
      BelroLix.UdpResp c = null;

      while (GetMessage(ref c))
      {
        if (c != null)
        {
          BelroLix.ClientMsgData cd = new ClientMsgData(
            m_log, c);

          if (cd.m_ok)
          {
            Customer k = FindCustomer(cd.m_customer_id);
            if (k != null)
            {
              BelroLix.Product n = FindProduct(cd);
              if (n == null && !cd.m_shutdown)
              {
                // First contact from an unknown product registers it under the customer with the
                // reported ID and version and fixed default arguments.
                n = new BelroLix.Product(cd.m_product_id,
                  cd.m_product_version, 0, -1, 0, 0, -1);
                k.AddProduct(n);
                m_connection_changed = true;
              }

              if (n != null)
              {
                m_changed = true;

                // Monitor locks are re-entrant for the same thread, so the nested locks in
                // FindConnection and around the removal below do not block here.
                lock (m_connections)
                {
                  UdpConnection c1 = FindConnection(cd.m_id);
                  if (c1 == null && !cd.m_shutdown)
                  {
                    // The sender's address and port are taken from the received endpoint, so
                    // replies go back to where the message came from.
                    c1 = new UdpConnection(c.e.Address.ToString(), c.e.Port, cd);
                    m_connections.Add(c1);
                  }
                  else if (c1 != null)
                  {
                    c1.UpdateConnction(c.e.Address.ToString(), c.e.Port, cd);
                  }

                  int level = 0;
                  int param = 0;
                  // The product computes level and param from the message; they are stored on the
                  // connection and later passed back into GetResponse.
                  n.Update(cd, ref level, ref param);

                  if (cd.m_shutdown)
                  {
                    lock (m_connections)
                    {
                      m_connections.Remove(c1);
                      m_connection_changed = true;
                    }
                  }
                  else
                  {
                    c1.Update(cd, level, param);
                  }
                }
              }
            }
            else
            {
              LogWarning(string.Format("Customer {0} not found!",
                cd.m_customer_id.ToString()));
            }
          }
          else
          {
            LogWarning(string.Format("Failed extract data from received UDP message!"));
          }
        }
      }
    }

    /// <summary>
    /// Read-and-clear: a second call without a new change returns false.
    /// </summary>
    public bool IsConnectionChanged()
    {
      bool b = m_connection_changed;
      if (m_connection_changed)
      {
        m_connection_changed = false;
      }
      return b;
    }

    /// <summary>
    /// Returns the live list; a caller enumerating it while messages or timeouts are processed
    /// needs to lock on it as this class does.
    /// </summary>
    public List<UdpConnection> GetConnections()
    {
      return m_connections;
    }

    public bool GetChanged()
    {
      bool b = m_changed;
      if (m_changed)
      {
        m_changed = false;
      }
      return b;
    }

    /// <summary>
    /// Creates and registers the customer with the given name and comp ID when the ID is not yet
    /// known, then adds the product to it.
    /// </summary>
    public void AddProduct(System.Guid cust_id, string cust_name,
      string comp_id, BelroLix.Product p)
    {
      Customer c = FindCustomer(cust_id);
      if (c == null)
      {
        c = new Customer(cust_id, cust_name, comp_id);
        lock (m_customers)
        {
          m_customers.Add(c);
        }
      }
      c.AddProduct(p);
    }

    public void RemoveProduct(Guid cust_id, BelroLix.Product p)
    {
      Customer c = FindCustomer(cust_id);
      if (c != null)
      {
        c.RemoveProduct(p);
      }
    }

    public List<Customer> GetCustomers()
    {
      return m_customers;
    }

    /// <summary>
    /// Decrypts and parses one license file. ID replaces m_guid, and when filter is non-empty
    /// CompID must equal it, otherwise a message box is shown and false is returned. CustID selects
    /// an existing customer, which is reused after Clear, or a new one; without CustID a customer
    /// with a random GUID is created. Every License element becomes a Product on that customer.
    /// </summary>
    protected bool LoadProducts(string name, string filter)
    {
      bool b = true;

      try
      {
        FileStream fs = new FileStream(name, FileMode.Open);
        StreamReader sr = new StreamReader(fs);
        string t = sr.ReadToEnd();
        string s1 = StrEnc.Decrypt(t, true);
        sr.Close();
        fs.Close();

        XmlDocument dc = new XmlDocument();
        dc.XmlResolver = null;
        dc.LoadXml(s1);

        XmlNode no = dc.SelectSingleNode("/Licenses/ID");
        if (no != null)
        {
          m_guid = new Guid(no.InnerText);

          no = dc.SelectSingleNode("/Licenses/CompID");
          if (no != null)
          {
            string s2 = no.InnerText;
            bool b2 = true;
            if (filter != null && filter.Length > 0)
            {
              if (filter != s2)
              {
                MessageBox.Show("License file from wrong customer!", "Error!", MessageBoxButtons.OK);
                b2 = false;
              }
            }
            if (b2)
            {
              no = dc.SelectSingleNode("/Licenses/CustName");
              string cust_name = no.InnerText;

              no = dc.SelectSingleNode("/Licenses/CustID");
              Guid gj = Guid.Empty;
              Customer k = null;
              bool b1 = false;

              if (no != null)
              {
                gj = new Guid(no.InnerText);
                k = FindCustomer(gj);
                if (k == null)
                {
                  k = new Customer(gj, cust_name, s2);
                  b1 = true;
                }
                else
                {
                  k.Clear();
                }
              }
              else
              {
                k = new Customer(System.Guid.NewGuid(), cust_name, s2);
                b1 = true;
              }

              // Keeps the decrypted XML on the customer for later use.
              k.SetXml(s1);

              if (b1)
              {
                AddCustomer(k);
              }

              XmlNodeList ncl = dc.SelectNodes("/Licenses/License");
              if (ncl != null)
              {
                BelroLix.Product p;
                foreach (XmlNode nc in ncl)
                {
                  p = new BelroLix.Product(nc);
                  k.AddProduct(p);
                }
              }
            }
            else
            {
              b = false;
              LogError(string.Format("File {0} is from different customer!", name));
            }
          }
        }
      }
      catch (Exception e)
      {
        // On any failure the message is stored in m_error and all connections are cleared.
        m_error = e.Message;
        m_connections.Clear();
        b = false;
      }
      return b;
    }

    /// <summary>
    /// Writes the customer ID string to "&lt;name&gt;.klcust" in the current directory, replacing
    /// any existing file.
    /// </summary>
    private void SaveCustomerID(Customer c)
    {
      string s = string.Format("{0}.klcust", c.GetName());
      string s1 = c.GetCustomerIDString();
      FileStream fs = new FileStream(s, FileMode.Create);
      StreamWriter sr = new StreamWriter(fs);
      sr.Write(s1);
      sr.Flush();
      sr.Close();
      fs.Close();
    }

    /// <summary>
    /// Builds a Licenses document with ID, CustID, CompID and CustName elements, the same paths
    /// LoadProducts reads, then appends the products via c.SaveProducts. The plain XML is stored on
    /// the customer and an encrypted copy is written to "&lt;name&gt;.kllic", overwriting the old
    /// file.
    /// </summary>
    public void SaveCustomer(Customer c)
    {
      Guid g1 = new Guid(StrEnc.DefaultClientID);
      Guid g2 = c.GetCustID();
      SaveCustomerID(c);

      string s = string.Format("{0}.kllic", c.GetName());
      if (c != null)
      {
        XmlDocument doc = new XmlDocument();
        XmlNode n = doc.CreateNode(XmlNodeType.Element, "Licenses", "");
        doc.AppendChild(n);

        XmlNode nn;
        nn = doc.CreateNode(XmlNodeType.Element, "ID", "");
        n.AppendChild(nn);
        XmlText tn;
        tn = doc.CreateTextNode(m_guid.ToString());
        nn.AppendChild(tn);

        nn = doc.CreateNode(XmlNodeType.Element, "CustID", "");
        n.AppendChild(nn);
        tn = doc.CreateTextNode(g2.ToString());
        nn.AppendChild(tn);

        nn = doc.CreateNode(XmlNodeType.Element, "CompID", "");
        n.AppendChild(nn);
        tn = doc.CreateTextNode(c.GetCompID());
        nn.AppendChild(tn);

        nn = doc.CreateNode(XmlNodeType.Element, "CustName", "");
        n.AppendChild(nn);
        tn = doc.CreateTextNode(c.GetName());
        nn.AppendChild(tn);

        c.SaveProducts(doc, n);
        c.SetXml(doc.OuterXml);

        string s1 = StrEnc.Encrypt(doc.OuterXml, true);
        FileStream fs = new FileStream(s, FileMode.Create);
        StreamWriter sr = new StreamWriter(fs);
        sr.Write(s1);
        sr.Flush();
        sr.Close();
        fs.Close();
      }
    }

    /// <summary>
    /// Saves every customer except the default one, recognized by comparing its ID with the default
    /// client ID.
    /// </summary>
    public void SaveProducts()
    {
      Guid g1 = new Guid(StrEnc.DefaultClientID);
      Guid gg;
      foreach (Customer c in m_customers)
      {
        gg = c.GetCustID();
        if (!gg.Equals(g1))
        {
          SaveCustomer(c);
        }
      }
    }
  }
}
