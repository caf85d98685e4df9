/*
 * Builds a license-server tab on an editor form and keeps its IP, port and customer ID in step
 * with LicenseClientCfg and with the form's stored data. Construct lays out the controls, fills
 * them from LicenseClientCfg, and hooks Editor_Initialized so that non-empty object data can later
 * replace those values. Each edit to the three boxes sets a shared changed flag and a timestamp
 * and marks the form dirty. A timer then saves once edits have paused for 1.2 seconds, and Applied
 * saves at once. A second group of controls drives m_sqk through product ID radio buttons, a
 * software key and license text, rechecking the key whenever any of them changes. Construct has to
 * run first, because it creates m_sqk and every control the handlers touch.
 */
using System;
using System.Windows.Forms;
using ArchestraEditorFramework;
using System.Drawing;

namespace BelroLix
{
    public class LicenseServerEd
    {
        aaBaseEditorForm m_form;
        aaTabControl m_tab;

        // license client
        TextBox edProductID;
        TextBox edCustID;
        TextBox edIPAddr;
        TextBox edPort;

        Panel oldPanel;
        Label oldlbCustID;
        TextBox oldedCustID;
        GroupBox gbProductID;
        RadioButton[] rbProductID;
        Label oldlbSwKey;
        TextBox oldedSwKey;
        TextBox oldedKeyOk;
        Label lbDemoText;
        TextBox edLicFile;
        Label lbExpires;
        TextBox edExpires;
       
        /// <summary>
        /// True while an edit to IP, port or customer ID is waiting to be saved. The three text
        /// handlers set it, and SaveLicenseServerCfg clears it, as do the end of Construct and
        /// Editor_Initialized.
        /// </summary>
        bool        m_lic_changed;

        swp         m_sqk;

        /// <summary>
        /// Last text seen in each editable box. A handler only counts an edit when the box's text
        /// differs from its cached value.
        /// </summary>
        string      m_lic_ip = "";
        string      m_lic_port = "";
        string      m_lic_id = "";
        /// <summary>
        /// Time of the latest edit. The timer measures the quiet period from this value.
        /// </summary>
        DateTime    m_lic_change_time = DateTime.MinValue;

        public LicenseServerEd()
        {

        }
        public void Construct(aaBaseEditorForm form, string name, aaTabControl tab, string strProdID, string strProdVer, int[] limits)
        {
            m_form = form;
            m_tab = tab;
            // m_sqk is created before any control, because SetOldSWprotect and the key handlers
            // read it.
            m_sqk = new swp(name, strProdID, strProdVer, limits);

            // Stored object data can only be read once the form has initialized, so applying it is
            // deferred to this event.
            m_form.Initialized += new InitializedEventHandler(Editor_Initialized);

            TabPage tpLicClient = new TabPage("License Client1");
            tab.Controls.Add(tpLicClient);

            Label lbProdVer = new Label();
            lbProdVer.AutoSize = true;
            lbProdVer.Location = new Point(21, 54);
            lbProdVer.Name = "lbProdVer";
            lbProdVer.Size = new Size(82, 13);
            lbProdVer.TabIndex = 8;
            lbProdVer.Text = "Product Version";

            TextBox tb1ProdVer = new TextBox();
            tb1ProdVer.BorderStyle = BorderStyle.FixedSingle;
            tb1ProdVer.Location = new Point(115, 51);
            tb1ProdVer.Name = "edProdVer";
            tb1ProdVer.ReadOnly = true;
            tb1ProdVer.Size = new Size(148, 21);
            tb1ProdVer.TabIndex = 9;
            tb1ProdVer.Text = strProdVer;

            Label lbProductID = new Label();
            lbProductID.AutoSize = true;
            lbProductID.Location = new Point(21, 23);
            lbProductID.Name = "lbProductID";
            lbProductID.Size = new Size(58, 13);
            lbProductID.TabIndex = 6;
            lbProductID.Text = "Product ID";

            edProductID = new TextBox();
            edProductID.BorderStyle = BorderStyle.FixedSingle;
            edProductID.Location = new Point(115, 21);
            edProductID.Name = "edProductID";
            edProductID.ReadOnly = true;
            edProductID.Size = new Size(148, 21);
            edProductID.TabIndex = 7;
            edProductID.Text = strProdID;

            Label lbCustID = new Label();
            lbCustID.AutoSize = true;
            lbCustID.Location = new Point(21, 159);
            lbCustID.Name = "lbCustomerID";
            lbCustID.Size = new Size(67, 13);
            lbCustID.TabIndex = 4;
            lbCustID.Text = "&Customer ID";

            edCustID = new TextBox();
            edCustID.Location = new Point(115, 157);
            edCustID.Name = "edCustID";
            edCustID.Size = new Size(321, 21);
            edCustID.TabIndex = 5;
            edCustID.TextChanged += new EventHandler(this.edCustID_TextChanged);

            Label lbPort = new Label();
            lbPort.AutoSize = true;
            lbPort.Location = new Point(21, 121);
            lbPort.Name = "lbPort";
            lbPort.Size = new Size(27, 13);
            lbPort.TabIndex = 2;
            lbPort.Text = "&Port";

            edPort = new TextBox();
            edPort.Location = new Point(115, 119);
            edPort.Name = "edPort";
            edPort.Size = new Size(100, 21);
            edPort.TabIndex = 3;
            edPort.TextChanged += new EventHandler(this.edPort_TextChanged);

            edIPAddr = new TextBox();
            edIPAddr.Location = new Point(115, 82);
            edIPAddr.Name = "edIPAddr";
            edIPAddr.Size = new Size(148, 21);
            edIPAddr.TabIndex = 1;
            edIPAddr.TextChanged += new EventHandler(this.edIPAddr_TextChanged);

            Label lbIPAddr = new Label();
            lbIPAddr.AutoSize = true;
            lbIPAddr.Location = new Point(21, 84);
            lbIPAddr.Name = "lbIPAddr";
            lbIPAddr.Size = new Size(59, 13);
            lbIPAddr.TabIndex = 0;
            lbIPAddr.Text = "&IP Address";

            // No Interval is set, so the timer ticks at the WinForms default of 100 ms.
            Timer timer1 = new System.Windows.Forms.Timer();

            // 
            // tpLicClient
            // 
            tpLicClient.Location = new Point(4, 22);
            tpLicClient.Padding = new Padding(3);
            tpLicClient.Size = new Size(841, 552);
            tpLicClient.TabIndex = 2;
            tpLicClient.Text = "License Server";
            tpLicClient.UseVisualStyleBackColor = true;
            tpLicClient.Controls.Add(lbProdVer);
            tpLicClient.Controls.Add(tb1ProdVer);
            tpLicClient.Controls.Add(lbProductID);
            tpLicClient.Controls.Add(edProductID);
            tpLicClient.Controls.Add(lbCustID);
            tpLicClient.Controls.Add(edCustID);
            tpLicClient.Controls.Add(lbPort);
            tpLicClient.Controls.Add(edPort);
            tpLicClient.Controls.Add(edIPAddr);
            tpLicClient.Controls.Add(lbIPAddr);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Tick += new EventHandler(this.timer1_Tick);

            //
            // product id
            //
            if (limits != null)
            {
                // Drops the last character of strProdID to form a prefix. For "ABC1" with three
                // limits this yields "ABC.0", "ABC.1" and "ABC.2".
                string pref = strProdID.Substring(0, strProdID.Length - 1);
                string[] prod_ids = new string[limits.Length];

                for (int i=0; i<limits.Length; i++)
                {
                    prod_ids[i] = string.Format("{0}.{1}", pref, i);
                }
            }

            //
            // read config file
            //
            string ips = "";
            int port = 0;
            string cust_id = "";
            string lic_file = "";
            int comp_ena = 0;
            int reserved_1 = 0;
            int reserved_2 = 0;

            // GetConfig fills every argument by reference, but only the IP, port and customer ID
            // are shown on this tab.
            LicenseClientCfg.GetConfig(ref ips, ref port, ref cust_id, ref lic_file, ref comp_ena, ref reserved_1, ref reserved_2);

            // Each assignment here fires its TextChanged handler, which sets m_lic_changed and
            // calls MarkDirty. A port of 0 is shown as "0".
            edCustID.Text = cust_id;
            edIPAddr.Text = ips;
            edPort.Text = port.ToString();

            m_lic_change_time = System.DateTime.Now;
            // Without this reset, the timer would save the values just read back to the config
            // about 1.2 seconds later.
            m_lic_changed = false; // what was read is not an edit
        }
        /// <summary>
        /// Object data overrides the config file field by field, and only where it is present: a
        /// non-empty IP, a port that converts to an int greater than 0, or a non-empty customer ID.
        /// </summary>
        void Editor_Initialized(object sender, EventArgs e)
        {
            // the object's settings come first, the registry's fill what they leave empty
            object ip = m_form.GetData("LicenseServer.IP");
            object port = m_form.GetData("LicenseServer.Port");
            object cust_id = m_form.GetData("LicenseServer.CustomerID");
            if (ip != null && ip.ToString().Length > 0)
                edIPAddr.Text = ip.ToString();
            if (port != null && Convert.ToInt32(port) > 0)
                edPort.Text = port.ToString();
            if (cust_id != null && cust_id.ToString().Length > 0)
                edCustID.Text = cust_id.ToString();
            // The assignments above fire the text handlers, so the flag is cleared to keep loaded
            // values from being saved as edits.
            m_lic_changed = false;
        }

        /// <summary>
        /// Adds a bordered panel at y 200, below the customer ID box at y 157. The panel holds one
        /// radio button per entry in prod_ids, the software key box with its status, the license
        /// text and the expiry date. It then loads all of them from m_sqk.
        /// </summary>
        void SetOldSWprotect(TabPage tp, string[] prod_ids)
        {
            //
            // the old license protection
            //
            oldPanel = new Panel();
            tp.Controls.Add(oldPanel);

            oldPanel.Left = 0;
            oldPanel.Top = 200;
            oldPanel.Width = 600;
            oldPanel.Height = 320;
            oldPanel.Visible = true;
            oldPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            oldlbCustID = new Label();
            oldPanel.Controls.Add(oldlbCustID);

            oldedCustID = new TextBox();
            oldPanel.Controls.Add(oldedCustID);

            gbProductID = new GroupBox();
            oldPanel.Controls.Add(gbProductID);

            oldlbSwKey = new Label();
            oldPanel.Controls.Add(oldlbSwKey);

            oldedSwKey = new TextBox();
            oldPanel.Controls.Add(oldedSwKey);

            oldedKeyOk = new TextBox();
            oldPanel.Controls.Add(oldedKeyOk);

            lbDemoText = new Label();
            oldPanel.Controls.Add(lbDemoText);

            edLicFile = new TextBox();
            oldPanel.Controls.Add(edLicFile);

            lbExpires = new Label();
            oldPanel.Controls.Add(lbExpires);

            edExpires = new TextBox();
            oldPanel.Controls.Add(edExpires);

            oldlbCustID.AutoSize = true;
            oldlbCustID.Location = new Point(14, 11);
            oldlbCustID.Name = "oldlbCustID";
            oldlbCustID.Size = new Size(67, 13);
            oldlbCustID.TabIndex = 63;
            oldlbCustID.Text = "PC Code";

            oldedCustID.Location = new Point(117, 7);
            oldedCustID.Name = "oldedCustID";
            oldedCustID.ReadOnly = true;
            oldedCustID.Size = new Size(190, 21);
            oldedCustID.TabIndex = 64;

            // product id
            int gb_y;

            // Radio buttons start 20 px inside the group box and are stacked 20 px apart.
            int y = 20;
            rbProductID = new RadioButton[prod_ids.Length];

            for (int i = 0; i < prod_ids.Length; i++)
            {
                rbProductID[i] = new RadioButton();
                rbProductID[i].AutoSize = true;
                rbProductID[i].Location = new Point(16, y);
                rbProductID[i].Size = new Size(87, 17);
                rbProductID[i].Text = prod_ids[i];
                rbProductID[i].UseVisualStyleBackColor = true;
                rbProductID[i].CheckedChanged += new EventHandler(radioProdID_CheckedChanged);
                y += 20;
            }

            foreach (RadioButton rb in rbProductID)
            {
                gbProductID.Controls.Add(rb);
            }

            gbProductID.Location = new Point(14, 34);
            gbProductID.Name = "gbProductID";
            // Group height is (y - 20) + 24. With three IDs the loop ends at y = 80, so the height
            // is 60 + 24 = 84.
            gbProductID.Size = new Size(293, (y - 20) + 24);
            gbProductID.TabIndex = 65;
            gbProductID.TabStop = false;
            gbProductID.Text = "ProductID";

            // Next row starts 8 px below the group box. With three IDs that is 34 + 84 + 8 = 126.
            gb_y = gbProductID.Location.Y + gbProductID.Size.Height + 8;

            oldlbSwKey.AutoSize = true;
            oldlbSwKey.Location = new Point(14, gb_y + 4);
            oldlbSwKey.Name = "oldlbSwKey";
            oldlbSwKey.Size = new Size(72, 13);
            oldlbSwKey.TabIndex = 68;
            oldlbSwKey.Text = "Software Key";

            oldedSwKey.Location = new Point(117, gb_y);
            oldedSwKey.Name = "oldedSwKey";
            oldedSwKey.Size = new Size(190, 21);
            oldedSwKey.TabIndex = 69;
            oldedSwKey.TextChanged += new EventHandler(this.SwKey_TextChanged);

            oldedKeyOk.BorderStyle = BorderStyle.FixedSingle;
            oldedKeyOk.Location = new Point(319, gb_y);
            oldedKeyOk.Name = "oldedKeyOk";
            oldedKeyOk.ReadOnly = true;
            oldedKeyOk.Size = new Size(100, 21);
            oldedKeyOk.TabIndex = 70;
            oldedKeyOk.TextAlign = HorizontalAlignment.Right;

            gb_y += 28;

            lbDemoText.AutoSize = true;
            lbDemoText.Location = new Point(14, gb_y);
            lbDemoText.Name = "lbDemoText";
            lbDemoText.Size = new Size(92, 13);
            lbDemoText.TabIndex = 71;
            lbDemoText.Text = "Demo license text";

            edLicFile.Location = new Point(117, gb_y);
            edLicFile.Multiline = true;
            edLicFile.Name = "edLicFile";
            edLicFile.Size = new Size(302, 98);
            edLicFile.TabIndex = 72;
            edLicFile.TextChanged += new EventHandler(this.LicFile_TextChanged);

            gb_y = edLicFile.Location.Y + edLicFile.Size.Height + 10;

            lbExpires.AutoSize = true;
            lbExpires.Location = new Point(14, 275);
            lbExpires.Name = "lbExpires";
            lbExpires.Size = new Size(42, 13);
            lbExpires.TabIndex = 73;
            lbExpires.Text = "Expires";

            edExpires.BorderStyle = BorderStyle.FixedSingle;
            edExpires.Location = new Point(117, 271);
            edExpires.Name = "edExpires";
            edExpires.ReadOnly = true;
            edExpires.Size = new Size(302, 21);
            edExpires.TabIndex = 74;

            // The key is tested before the customer ID and the selection are read, so that those
            // reads reflect the selected entry.
            m_sqk.TestSelectedKey();

            oldedCustID.Text = m_sqk.CustomerID;

            // rbProductID is indexed with m_sqk's product count, so prod_ids must have at least as
            // many entries as m_sqk.ProductID.
            for (int i = 0; i < m_sqk.ProductID.Length; i++)
            {
                rbProductID[i].Text = m_sqk.ProductID[i];
                // Setting Checked fires radioProdID_CheckedChanged, which changes m_sqk's
                // selection and retests the key.
                rbProductID[i].Checked = i == m_sqk.GetSelectedProductID();

                if (rbProductID[i].Checked)
                {
                    edProductID.Text = ProdIDWithSpaces(m_sqk.ProductID[i]);
                }
            }
            oldedSwKey.Text = m_sqk.SWKey;
            // Assigning the text fires LicFile_TextChanged, which fills edExpires and the key
            // status.
            edLicFile.Text = m_sqk.GetLicenseText();
        }

        /// <summary>
        /// Reformats the first space-separated token as its first 2 characters, the next 3, then
        /// the rest, separated by spaces. For example "ABCDEFGH" becomes "AB CDE FGH". The token
        /// needs at least 5 characters for Substring(2, 3) to succeed.
        /// </summary>
        string ProdIDWithSpaces(string prod_id)
        {
            string ret = "";
            string s = prod_id;
            string[] parts = s.Split(new char[] { ' ' });

            ret = string.Format("{0} {1} {2}", parts[0].Substring(0, 2), parts[0].Substring(2, 3), parts[0].Substring(5));
            return ret;
        }

        /// <summary>
        /// Restores the captions of the key controls and shows whether m_sqk's last key test
        /// failed.
        /// </summary>
        void SetTextControls()
        {
            oldlbCustID.Text = "PC Code";

            gbProductID.Text = "ProductID";
            
            oldlbSwKey.Text   = "Software Key";
            
            lbDemoText.Text = "Demo license text";

            lbExpires.Text = "Expires";
            
            oldedKeyOk.Text = m_sqk.KeyFailed ? "Invalid key" : "Valid key";
        }
        /// <summary>
        /// Like the IP and customer ID handlers, this only records the new text and restarts the
        /// quiet period. The timer does the actual save.
        /// </summary>
        void edPort_TextChanged(object sender, EventArgs e)
        {
            if (edPort.Text != m_lic_port)
            {
                m_lic_port = edPort.Text;
                m_lic_changed = true;
                m_lic_change_time = System.DateTime.Now;
                m_form.MarkDirty();
            }
        }
        /// <summary>
        /// Pushes the edited text into m_sqk and decrypts what m_sqk returns. On success, the end
        /// date is shown in the current culture's format; otherwise edExpires shows "no demo
        /// license". The key is then retested and its status refreshed.
        /// </summary>
        void LicFile_TextChanged(Object sender, EventArgs e)
        {
            if (m_sqk != null)
            {
                DateTime dt_from = DateTime.MinValue;
                DateTime dt_to = DateTime.MinValue;
                string expire = "";

                m_sqk.SetLicenseText(edLicFile.Text);

                if (m_sqk.Decrypt(m_sqk.GetLicenseText(), out dt_from, out dt_to))
                {
                    expire = dt_to.ToString();
                }
                else
                {
                    expire = "no demo license";
                }

                edExpires.Text = expire;
                m_sqk.TestSelectedKey();
                oldedKeyOk.Text = m_sqk.KeyFailed ? "Invalid Key" : "Valid Key";
            }
        }
        /// <summary>
        /// The typed key is stored under the index of the first checked radio button. If none is
        /// checked, nothing is stored, but the key is still tested and the status updated.
        /// </summary>
        void SwKey_TextChanged(Object sender, EventArgs e)
        {
            if (m_sqk != null)
            {
                // set new Key
                for (int i = 0; i < this.rbProductID.Length; i++)
                {
                    if (rbProductID[i].Checked)
                    {
                        m_sqk.SetKey(i, oldedSwKey.Text);
                        break;
                    }
                }
                // test Key
                m_sqk.TestSelectedKey();

                oldedKeyOk.Text = m_sqk.KeyFailed ? "Invalid Key" : "Valid Key";
            }
        }
        /// <summary>
        /// CheckedChanged fires for both the button that gains the check and the one that loses it.
        /// Because the loop always acts on the checked button, one switch can run the body twice,
        /// both times with the same index.
        /// </summary>
        void radioProdID_CheckedChanged(Object sender, EventArgs e)
        {
            // find checked product id
            for (int i = 0; i < rbProductID.Length; i++)
            {
                if (rbProductID[i].Checked)
                {
                    // change selection
                    m_sqk.ChangeSelection(i);
                    // test Key
                    m_sqk.TestSelectedKey();

                    oldedCustID.Text = m_sqk.CustomerID;
                    oldedKeyOk.Text = m_sqk.KeyFailed ? "Invalid Key" : "Valid Key";
                    // The Product ID box at the top of the tab follows the selection, formatted by
                    // ProdIDWithSpaces.
                    edProductID.Text = ProdIDWithSpaces(m_sqk.ProductID[i]);
                    break;
                }
            }
        }
        void edIPAddr_TextChanged(object sender, EventArgs e)
        {
            if (edIPAddr.Text != m_lic_ip)
            {
                m_lic_ip = edIPAddr.Text;
                m_lic_changed = true;
                m_lic_change_time = System.DateTime.Now;
                m_form.MarkDirty();
            }
        }
        void edCustID_TextChanged(object sender, EventArgs e)
        {
            if (edCustID.Text != m_lic_id)
            {
                m_lic_id = edCustID.Text;
                m_lic_changed = true;
                m_lic_change_time = System.DateTime.Now;
                m_form.MarkDirty();
            }

        }
        /// <summary>
        /// Debounces saving. Every edit moves m_lic_change_time forward, so steady typing never
        /// saves. The first tick more than 1200 ms after the last edit does.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            if (m_lic_changed)
            {
                DateTime current = System.DateTime.Now;
                TimeSpan diff = current - m_lic_change_time;

                if (diff.TotalMilliseconds > 1200)
                {
                    SaveLicenseServerCfg();
                }
            }
        }
        /// <summary>
        /// Writes the three values to the config through LicenseClientCfg and mirrors them into the
        /// form's data under the same keys that Editor_Initialized reads.
        /// </summary>
        void SaveLicenseServerCfg()
        {
            // The flag is cleared before saving so later ticks don't save again. If the port text
            // isn't an integer, nothing is written, and the next save waits for the next edit.
            m_lic_changed = false;

            int port = 0;

            if (int.TryParse(edPort.Text, out port))
            {
                string cfg_file = "";

                // SaveConfig returns the config file path by reference, and that path is stored as
                // LicenseServer.Cfg.
                LicenseClientCfg.SaveConfig(edIPAddr.Text, port, edCustID.Text, ref cfg_file);

                m_form.SetData("LicenseServer.IP", edIPAddr.Text);
                m_form.SetData("LicenseServer.Port", port);
                m_form.SetData("LicenseServer.CustomerID", edCustID.Text);
                m_form.SetData("LicenseServer.Cfg", cfg_file);
            }



        }
		/// <summary>
		/// Saves a pending edit at once rather than waiting for the timer. Any exception from the
		/// save is caught and ignored, so Applied itself does not throw.
		/// </summary>
		public void Applied()
		{
			if (m_lic_changed)
			{
				try
				{
                    SaveLicenseServerCfg();
				}
				catch
				{
				}
			}
		}
    }
}
