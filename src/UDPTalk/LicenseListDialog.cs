/*
 * Windows Forms glue for the license server. UdpConnection keeps per-client state: addresses,
 * ports, a ProductInfo, level, param and timers. LicHolder connects a form, port box, start
 * button, product list view and timer to a LicenseServer. Its constructor runs a .NET check on a
 * worker thread and waits for it, then creates the server, subscribes the UI events and loads the
 * license files. Form load restores the port from the registry and starts the server. Timer ticks
 * keep the button in step with the running state and refresh product rows, and each row's Tag
 * holds the Product it shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using UDPTalk;
using BelroLix;

namespace UDPTalk
{
    /// <summary>
    /// One client as seen by the server. IsEqualTo identifies it by the id inside its ProductInfo,
    /// not by address.
    /// </summary>
    public class UdpConnection
    {
        public string m_ip = "";
        /// <summary>
        /// Port the client reported in its message, the first integer. m_remote_port holds the port
        /// passed in together with the address.
        /// </summary>
        public int m_port = 0;
        public DateTime m_timer = DateTime.MinValue;
        public ProductInfo m_product = null;
        public int m_count = 0;
        public int m_remote_port = 0;


        public DateTime m_rec_timer = DateTime.MinValue;
        public Guid m_customer_id = Guid.Empty;

        /// <summary>
        /// New connection - ip:port
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="remote_port"></param>
        /// <param name="cd"></param>
        public UdpConnection(string ip, int remote_port, ClientMsgData cd)
        {
            m_ip = ip;
            m_remote_port = remote_port;
            m_port = cd.m_port;
            // The ProductInfo is built once from the first message. Later messages go through
            // Update, which refreshes this same object.
            m_product = new ProductInfo(cd);
            m_customer_id = cd.m_customer_id;
        }
        /// <summary>
        /// Refreshes only the addressing. Product data, customer id, level, param and timers keep
        /// their values.
        /// </summary>
        public void UpdateConnction(string ip, int remote_port, ClientMsgData cd)
        {
            m_ip = ip;
            m_remote_port = remote_port;
            m_port = cd.m_port;
        }
        public string GetIP()
        {
            return m_ip;
        }
        public void Update(ClientMsgData cd, int level, int param)
        {
            this.m_product.Update(cd);
            // m_rec_timer records when data last arrived for this connection.
            this.m_rec_timer = DateTime.Now;
            m_level = level;
            m_param = param;
        }
        public bool IsEqualTo(Guid id)
        {
            return m_product.m_id.Equals(id);
        }
        public int m_level = 0;

        public int GetLevel()
        {
            return m_level;
        }
        public int m_param = 0;
        public int GetParam()
        {
            return m_param;
        }
        /// <summary>
        /// Post-increment: returns the current value and then advances it, so successive calls give
        /// 0, 1, 2 and so on.
        /// </summary>
        public int GetCount()
        {
            return m_count++;
        }
    }
    public class LicHolder
    {
        /// <summary>
        /// Static fields shared between the constructor and the RunCheck worker thread.
        /// m_dot_net_checking is cleared when the check ends, and m_dot_net_ok reports success.
        /// m_dotn_net_err holds the name of the last step reached, or the failure text.
        /// </summary>
        private static bool m_dot_net_checking = false;
        private static bool m_dot_net_ok = false;
        private static string m_dotn_net_err = "";

        private string m_form_text = "";
        private string m_file_source = "";

        private TextBox m_edPort;
        private Button m_btnStart;
        private ListView m_lvProducts;
        private System.Windows.Forms.Timer m_timer;
        private Form m_form;
        /// <summary>
        /// Last running state that TimerHandler saw. StartEventHandler reads it to decide whether a
        /// click stops or starts the server.
        /// </summary>
        private bool m_started_bak = false;
        public LicenseServer m_ls = null;
        private string m_cust_name;

        LoggerClass m_log = new LoggerClass();
        ContextMenuStrip m_menu = new ContextMenuStrip();

        /// <summary>
        /// Picks the customer at index 1 when there are two or more, and otherwise the only one,
        /// then returns its name. A null or empty list gives an empty name, which UseLicenseFiles
        /// then looks up. The list is locked while it is read.
        /// </summary>
        private string GetDefCustomer()
        {
            string sRet = "";
            List<Customer> cs = m_ls.GetCustomers();
            if (cs != null)
            {
                lock (cs)
                {
                    if (cs.Count > 0)
                    {
                        Customer c = null;
                        if (cs.Count > 1)
                        {
                            c = cs[1];
                        }
                        else
                        {
                            c = cs[0];
                        }
                        sRet = c.GetName();
                    }
                }
            }
            return sRet;
        }
        public Customer GetCustomer()
        {
            Customer c = null;

            if (m_ls != null)
            {
                // Returns null when no LicenseServer exists yet or after the form has closed.
                c = m_ls.GetCustomer(1);
            }
            return c;
        }
        /// <summary>
        /// Order matters here. The .NET check runs first, and the context menu is attached before
        /// the server exists. Event handlers and file loading happen only when LicenseServer
        /// reports m_bCreated; otherwise the form is closed instead. A .NET check failure is
        /// reported but does not stop construction.
        /// </summary>
        public LicHolder(Form form,
            TextBox edPort,
            Button btnStart,
            ListView lvProducts,
            System.Windows.Forms.Timer timer,
            swp s,
            string file_location,
            bool bStartServer)
        {
            m_s = s;
            m_edPort = edPort;
            m_btnStart = btnStart;
            m_lvProducts = lvProducts;
            m_timer = timer;
            m_form = form;

            m_form_text = form.Text;

            // Check where .net framework installed:
            if (m_log != null)
            {
                m_log.LogInfo("Checking .NET framework.");
                m_dot_net_checking = true;
                m_dot_net_ok = false;
                try
                {
                    // If the thread cannot be created, the catch clears m_dot_net_checking, so the
                    // wait loop below ends at once.
                    Thread t = new Thread(RunCheck);

                    t.Start(this);
                }
                catch (Exception ex)
                {
                    m_dotn_net_err = "Failed create thread!" + ex.Message;
                    m_dot_net_checking = false;
                    m_dot_net_ok = false;
                }


                // Spins on the static flag until RunCheck clears it. RunCheck clears it on every
                // path, including when its own body throws.
                do
                {
                    // wait 
                } while (m_dot_net_checking);

                // Failed detect .NET framework 3.5 and higher.

                if (!m_dot_net_ok)
                {
                   
                    // The failure is logged and shown in the title bar and in a message box, and
                    // construction then carries on.
                    string err = "Invalid .NET framework installed! Please use .NET Framework 3.5 SP1! " +
                        m_dotn_net_err;
                    m_log.LogError(err);
                    if (m_form != null)
                    {
                        m_form.Text = err;
                        MessageBox.Show(err);
                    }
               }
            }
            // Build context menu:
            ToolStripItem mi = m_menu.Items.Add("Disconnect");
            mi.Click += new EventHandler(DisconnectClickHandler);
            // Choosing Disconnect from this menu goes to DisconnectClickHandler, which acts on
            // every selected row.
            m_lvProducts.ContextMenuStrip = m_menu;

            // Log and load files from default place.
            m_ls = new LicenseServer(m_log, bStartServer);
            if (m_ls.m_bCreated)
            {
                if (m_form != null)
                {
                    // Load, for instance - on form load read the port setting
                    form.Load += new EventHandler(LoadEventHandler);
                    form.FormClosed += new FormClosedEventHandler(ClosedEventHandler);
                }
                if (m_timer != null)
                {
                    m_timer.Tick += new EventHandler(TimerHandler);
                }
                if (m_btnStart != null)
                {
                    m_btnStart.Click += new EventHandler(StartEventHandler);
                }
                // Save the port to the registry when changed
                if (m_edPort != null)
                {
                    m_edPort.TextChanged += new EventHandler(PortChangedHandler);
                }

                // Start the thread after form load
                if (OpenLicenseFiles(file_location))
                {
                    m_log.LogInfo("Succeeded open license files.");
                    // On success the title shows the original form text followed by the source
                    // location given.
                    m_form.Text = m_form_text + " - " + file_location;
                }
                else
                {
                    m_log.LogError("Failed open license files!");
                }
                // The default customer's products are listed whether or not the files opened.
                UseLicenseFiles();
            }
            else
            {
                // Close application! Other instance running.
                form.Close();
            }
        }
        /// <summary>
        /// Each edit that parses to a positive integer is written to the ServerPort value under
        /// HKEY_LOCAL_MACHINE and logged. Text that is empty, not numeric, zero or negative is
        /// ignored, so the stored port keeps its last valid value.
        /// </summary>
        private void PortChangedHandler(object sender, EventArgs e)
        {
            int port = 0;
            if (m_edPort != null)
            {
                if(int.TryParse(m_edPort.Text, out port))
                {
                    if (port > 0)
                    {
                        Microsoft.Win32.Registry.SetValue(
                            @"HKEY_LOCAL_MACHINE\SOFTWARE\Taldalia Automation\SoftwareKeys\LicenseServer",
                        "ServerPort",
                        port);
                        m_log.LogInfo(String.Format("Port changed to {0}", port.ToString()));
                    }
                }
            }
        }
        /// <summary>
        /// Works as a toggle driven by m_started_bak. Only TimerHandler updates that field, so
        /// until the next tick a second click sees the earlier state. An unparsable port is logged
        /// and leaves port at 0, which skips starting. Without a port box, 8001 is assigned only to
        /// pass the check, and SetPort is not called.
        /// </summary>
        private void StartEventHandler(object sender, EventArgs e)
        {
            if (m_started_bak)
            {
                m_log.LogInfo("Close license server thread.");
                m_ls.ShutdownThread();
            }
            else
            {
                // Start UDP thread                
                int port = 0;

                if (m_edPort != null)
                {
                    if(int.TryParse(m_edPort.Text, out port))
                    {
                        m_ls.SetPort(port);
                    }
                    else
                    {
                        m_log.LogError(String.Format("Port is wrong -  \"{0}\"!", m_edPort.Text));
                    }
                }
                else
                {
                    port = 8001;
                }
                if(port != 0)
                {
                    StartIfLicense();
                }
            }
        }
        private void TimerHandler(object sender, EventArgs e)
        {
            if (m_ls != null && m_ls.m_bCreated)
            {
                // Check license server started status:
                if (m_ls.IsStarted() != m_started_bak)
                {
                    m_started_bak = m_ls.IsStarted();
                    if (m_started_bak)
                    {
                        if (m_btnStart != null)
                        {
                            m_btnStart.Text = "Stop";
                        }
                        if (m_edPort != null)
                        {
                            m_edPort.Enabled = false;
                        }
                    }
                    else
                    {
                        if (m_btnStart != null)
                        {
                            m_btnStart.Text = "Start";
                        }
                        if (m_edPort != null)
                        {
                            m_edPort.Enabled = true;
                        }
                    }
                }
                else if (m_lic_starting)
                {
                    // While a start is pending, each tick logs a warning until IsStarted reports
                    // true; then the pending flag is cleared.
                    if (!m_ls.IsStarted())
                    {
                        m_log.LogWarning("still starting");
                    }
                    else
                    {
                        m_lic_starting = false;
                        m_log.LogWarning("Seems thread started!");
                    }

                }
                // Check connection - match customer to the product and add it to the list box
                if (m_ls.IsConnectionChanged())
                {
                    // Look for the customer name:
                    Customer c = m_ls.FindCustomer(m_cust_name);
                    // Only products of the current customer that are not yet in the view are
                    // added. Existing rows stay as they are, and FindProductInView matches them by
                    // reference.
                    if (c != null)
                    {
                        // Look at the all customers product and add missing products:
                        List<Product> ps = c.GetProducts();
                        // The product list is locked while it is iterated, like every other read
                        // of it in this class.
                        lock (ps)
                        {
                            foreach (Product p in ps)
                            {
                                if (!FindProductInView(p))
                                {
                                    AddProductToList(p);
                                }
                            }
                        }
                    }
                }
                // Refresh the instance count of changed products
                foreach (ListViewItem i in m_lvProducts.Items)
                {
                    if (i.Tag != null)
                    {
                        Product p = i.Tag as Product;

                        if (p.IsChanged())
                        {
                            // Index 3 is the Instance Count column set up in LoadEventHandler.
                            // Only that cell is rewritten, and only for products whose IsChanged
                            // returns true.
                            i.SubItems[3].Text = p.GetInstanceCount();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stops the server thread and drops the reference. From then on, TimerHandler's null check
        /// makes every tick do nothing.
        /// </summary>
        private void ClosedEventHandler(object sender, FormClosedEventArgs e)
        {
            m_log.LogInfo("Shut down UPD server thread");
            m_ls.ShutdownThread();
            m_ls = null;
        }
        /// <summary>
        /// Registry.GetValue returns null when the key is missing, which gives 0 here. It returns
        /// the default 8001 when only the value is missing. A stored value that is not a boxed int,
        /// such as a string, also falls back to 8001.
        /// </summary>
        public static int GetPort()
        {
            int val = 0;
            object def = 8001;
            object reg = Microsoft.Win32.Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Taldalia Automation\SoftwareKeys\LicenseServer",
                    "ServerPort",
                    def);
            if (reg != null)
            {
                try
                {
                    int newport = (int)reg;
                    val = newport;
                }
                catch
                {
                    val = (int)def;
                }
            }
            return val;
        }
        /// <summary>
        /// Same lookup for LicenseFile. A missing key or a value that is not a string gives an
        /// empty string, which OpenLicenseFiles treats as the current folder.
        /// </summary>
        public static string GetFileName()
        {
            string sRet = "";
            object def = "";
            object reg = Microsoft.Win32.Registry.GetValue(
                @"HKEY_LOCAL_MACHINE\SOFTWARE\Taldalia Automation\SoftwareKeys\LicenseServer",
                    "LicenseFile",
                    def);
            if (reg != null)
            {
                try
                {
                    string s = (string)reg;
                    sRet = s;
                }
                catch
                {
                }
            }
            return sRet;
        }
        /// <summary>
        /// Selects the default customer again and rebuilds the rows from its products. With no
        /// matching customer, the list is left as it was.
        /// </summary>
        public void UseLicenseFiles()
        {
            m_cust_name = GetDefCustomer();
            Customer c = m_ls.FindCustomer(m_cust_name);
            if (c != null)
            {
                m_lvProducts.Items.Clear();
                List<Product> ps = c.GetProducts();
                lock (ps)
                {
                    foreach (Product p in ps)
                    {
                        AddProductToList(p);
                    }
                }
            }
        }
        /// <summary>
        /// Tests one file against the customer id from m_s. error receives the reason when the file
        /// does not exist or m_s is null; otherwise it holds whatever LicenseServer.TestLicenseFile
        /// sets.
        /// </summary>
        public bool TestLicenseFile(string location, ref string error)
        {
            bool bRet = false;
            if (File.Exists(location))
            {
                if (m_s != null)
                {
                    string cust_id = m_s.CustomerID;
                    bRet = m_ls.TestLicenseFile(location,
                        cust_id,
                        ref error);
                }
                else
                {
                    error = "No customer selected!";
                }
            }
            else
            {
                error = String.Format("File \"{0}\" do not exist!", location);
            }
            return bRet;
        }

        /// <summary>
        /// Read license file
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        public bool OpenLicenseFiles(string location)
        {
            // Without m_s, location is a folder, and every *.kllic file in it is read with an
            // empty customer id. With m_s, location must be a single file, read with
            // m_s.CustomerID. A missing folder or file is logged, leaves files null and gives
            // false.
            bool bRet = false;

            string[] files = null;
            if (location == "")
            {
                location = ".";
            }
            // m_file_source is recorded before any check, so it changes even when reading fails.
            m_file_source = location;
            if (m_s == null)
            {
                if (System.IO.Directory.Exists(location))
                {
                    files = System.IO.Directory.GetFiles(location, "*.kllic");
                }
                else
                {
                    m_log.LogError(String.Format("Folder \"{0}\" do not exist!", location));
                }
            }
            else if (System.IO.File.Exists(location))
            {
                files = new string[] { location };
            }
            else
            {
                m_log.LogError(String.Format("File \"{0}\" do not exist!", location));
            }
            if (files != null)
            {
                string cust_id = "";
                if (m_s != null)
                {
                    cust_id = m_s.CustomerID;
                }
                bRet = m_ls.ReadLicFiles(files, cust_id);
            }
            return bRet;
        }
        private void DisconnectClickHandler(object sender, EventArgs e)
        {
            foreach (ListViewItem item in m_lvProducts.SelectedItems)
            {
                // Rows without a Product in their Tag are skipped.
                Product p = item.Tag as Product;
                if (p != null)
                {
                    m_ls.DisconnectProduct(p);
                }
            }
        }
        private void LoadEventHandler(object sender, EventArgs e)
        {
            // Complete list box columns
            m_lvProducts.Columns.Clear();
            m_lvProducts.Columns.Add("Product ID");
            ColumnHeader c = m_lvProducts.Columns.Add("Max Version");
            c.TextAlign = HorizontalAlignment.Right;
            c = m_lvProducts.Columns.Add("License Count");
            c.TextAlign = HorizontalAlignment.Right;
            c = m_lvProducts.Columns.Add("Instance Count");
            c.TextAlign = HorizontalAlignment.Right;
            m_lvProducts.Columns.Add("Expires");
            c = m_lvProducts.Columns.Add("Level");
            c.TextAlign = HorizontalAlignment.Right;
            c = m_lvProducts.Columns.Add("Param");
            c.TextAlign = HorizontalAlignment.Right;

            // Restore last time port used.
            if (m_edPort != null)
            {
                // Restoring the port and starting automatically happen only when a port box was
                // supplied.
                int p = 0;
                p = GetPort();
                m_edPort.Text = p.ToString();
                m_ls.SetPort(p);
                StartIfLicense();
            }
        }

        /* The following is used for the LM starter kit ONLY! */

        swp m_s = null;

        public void StartIfLicense()
        {
            // If m_s has a failed key, the Start button is disabled and nothing starts. Otherwise
            // the thread starts, and m_lic_starting makes TimerHandler watch until it reports
            // started.
            bool bDoStart = true;
            if (m_s != null && m_s.KeyFailed)
            {
                bDoStart = false;
                // Impossible to start - Disable button
                m_btnStart.Enabled = false;
            }
            if (bDoStart)
            {
                m_log.LogInfo("Start UDP server thread.");
                m_ls.StartThread();
                m_lic_starting = true;
            }
        }
        public void AddProductToList(Product p)
        {
            // SubItems are added in the column order set in LoadEventHandler. The Product itself
            // goes into Tag so other methods can find the row and its product.
            ListViewItem itm = m_lvProducts.Items.Add(p.m_product_id);
            itm.Tag = p;
            itm.SubItems.Add(StrEnc.VersionToString(p.m_max_version));
            itm.SubItems.Add(p.m_lic_count.ToString());
            itm.SubItems.Add(p.GetInstanceCount());
            itm.SubItems.Add(p.GetExpires());
            itm.SubItems.Add(p.GetLevel());
            itm.SubItems.Add(p.GetParam());

        }
        public void UpdateProduct(Product p)
        {
            // Matches rows by product id rather than by reference and rewrites the first five
            // columns. Level and Param keep their old text.
            foreach (ListViewItem itm in m_lvProducts.Items)
            {
                if (itm.Tag != null)
                {
                    Product p1 = itm.Tag as Product;
                    if (p1.m_product_id == p.m_product_id)
                    {
                        itm.Text = p.m_product_id;
                        itm.SubItems[1].Text = StrEnc.VersionToString(p.m_max_version);
                        itm.SubItems[2].Text = p.m_lic_count.ToString();
                        itm.SubItems[3].Text = p.GetInstanceCount();
                        itm.SubItems[4].Text = p.GetExpires();
                    }
                }
            }
        }
        public bool FindProductInView(Product p)
        {
            bool bRet = false;
            // Compares by reference, so a different Product object with the same id counts as not
            // found.
            foreach (ListViewItem itm in m_lvProducts.Items)
            {
                if (itm.Tag == p)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }
        public void DeleteProduct()
        {
            // Only the first selected row is handled. If the current customer cannot be found,
            // neither the product nor the row is removed.
            if (m_lvProducts.SelectedItems.Count > 0)
            {
                Customer c = m_ls.FindCustomer(m_cust_name);
                if (c != null)
                {
                    ListViewItem itm = m_lvProducts.SelectedItems[0];
                    if (itm.Tag != null)
                    {
                        Product p = itm.Tag as Product;
                        c.RemoveProduct(p);
                    }
                    m_lvProducts.Items.Remove(itm);
                }
            }
        }
        /// <summary>
        /// Add new product or update existing product
        /// </summary>
        /// <param name="prod_name"></param>
        /// <param name="ver"></param>
        /// <param name="count"></param>
        /// <param name="months"></param>
        public void NewProduct(string prod_name, int ver, int count, int months, int level, int param, int platforms)
        {
            // The branch depends on whether the Product object is already shown in the list, not
            // on whether the customer already had it. An existing product keeps its level, param
            // and platforms; those arguments are used only when a new Product is created. Nothing
            // happens when the current customer is not found.
            Customer c = m_ls.FindCustomer(m_cust_name);
            if (c != null)
            {
                Product p = c.FindProduct(prod_name, -1);
                if (p == null)
                {
                    p = new Product(prod_name, ver, count, months, level, param, platforms);
                }
                if (FindProductInView(p))
                {
                    p.m_product_id = prod_name;
                    p.m_max_version = ver;
                    p.m_lic_count = count;
                    p.UpdateTime(months);
                    UpdateProduct(p);
                }
                else
                {
                    AddProductToList(p);
                    c.AddProduct(p);
                }
            }
        }
        /// <summary>
        /// New customer or update the name and comp. id
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Customer AddCustomer(string name, string id)
        {
            /*  Customer Name is in view, we look whether it exists, if no - we add it.
             *  If yes - we correct installtion/comp id 
             * */
            Customer c = null;
            // Returns the new Customer only when one was created, under a fresh Guid. For an
            // existing name it updates the comp id and returns null.
            Customer c1 = m_ls.FindCustomer(name);
            if (c1 == null)
            {
                c = new Customer(System.Guid.NewGuid(), name, id);
                m_ls.AddCustomer(c);
            }
            else
            {
                // Just modify comp id.
                c1.SetCompID(id);
            }
            return c;
        }
        public void SelectCustomer(string name)
        {
            Customer c = null;
            if (name != null)
            {
                // The strings "0" and "1" select a customer by position through GetCustomer, and
                // any other name is looked up by name. A null or unknown name clears the current
                // customer name and empties the list.
                if (name == "0" || name == "1")
                {
                    c = m_ls.GetCustomer(int.Parse(name));
                }
                else
                {
                    c = m_ls.FindCustomer(name);
                }
            }
            if (c != null)
            {
                m_cust_name = c.GetName();
                if (m_lvProducts != null)
                {
                    m_lvProducts.Items.Clear();
                    List<Product> ps = c.GetProducts();
                    lock (ps)
                    {
                        foreach (Product p in ps)
                        {
                            AddProductToList(p);
                        }
                    }
                }
            }
            else
            {
                m_cust_name = "";
                if (m_lvProducts != null)
                {
                    m_lvProducts.Items.Clear();
                }
            }
        }

        public void DeleteCustomer(Customer c)
        {
            m_ls.RemoveCustomer(c);
        }
        /// <summary>
        /// Saves the customer
        /// </summary>
        /// <param name="c"></param>
        public void SaveCustomer(Customer c)
        {
            m_ls.SaveCustomer(c);
        }
        /// <summary>
        /// Send interval - how often license client checks the license server
        /// </summary>
        /// <returns></returns>
        public int GetSendInterval()
        {
            return m_ls.GetSendInterval();
        }
        /// <summary>
        /// License client might be off for some reason. How long license server see such
        /// client.
        /// </summary>
        /// <returns></returns>
        public int GetDisconnectInterval()
        {
            return m_ls.GetDisconnectInterval();
        }
        /// <summary>
        /// Set by StartIfLicense and cleared by TimerHandler once the server reports started.
        /// </summary>
        private bool m_lic_starting = false;

        public void CheckLicense()
        {
            // Read the license file location from the registry:
            string sl = GetFileName();
            if (OpenLicenseFiles(sl))
            {
                m_file_source = sl;
                m_form.Text = m_form_text + " - " + sl;
            }
            // In case starter kit
            if (m_s != null && !m_s.KeyFailed)
            {
                // Enable start button - serial number is accepted.
                m_btnStart.Enabled = true;
                // Start the server if not done yet.
                if (!m_ls.IsStarted())
                {
                    m_ls.StartThread();
                }
            }
        }
        private static void RunCheck(object obj)
        {
            // Thread entry point. CheckDotNet catches its own exceptions, so the catch here
            // handles a failed cast of obj. m_dot_net_checking is cleared on every path, which is
            // what ends the constructor's wait loop.
            m_dotn_net_err = "Thread started.";
            try
            {
                LicHolder h = (LicHolder)obj;
                h.CheckDotNet();
            }
            catch (Exception ex)
            {
                m_dot_net_ok = false;
                m_dotn_net_err = "Failed use thread parameter! " + ex.Message;
            }
            m_dot_net_checking = false;
        }
        /// <summary>
        /// Check whether the .NET framework is usable
        /// </summary>
        private void CheckDotNet() // If .NET framework is not installed directory - all causes an exception!
        {
            // Creates, waits on and closes an event, writing each step's name to m_dotn_net_err
            // first, so after a failure the text shows the step reached. m_dot_net_ok becomes true
            // only when every step completes. The event starts signaled, so WaitAny returns 0
            // without waiting the 100 ms timeout.
            try
            {
                m_dotn_net_err = "Create event!";
                EventWaitHandle ev1 = new EventWaitHandle(true, EventResetMode.AutoReset);

                m_dotn_net_err = "Create event array!";
                
                EventWaitHandle[] evs = new EventWaitHandle[]{ev1};

                m_dotn_net_err = "Waiting handle!";
                
                if (WaitHandle.WaitAny(evs, 100) == 0)
                {
                    m_dotn_net_err = "Waiting handle succeeded!";
                }
                
                m_dotn_net_err = "Closing event!";
                ev1.Close();
                ev1 = null;

                m_dot_net_ok = true;
            }
            catch (Exception ex)
            {
                m_dotn_net_err = "Failed wait event! " + ex.Message;
            }
        }
    }
}
