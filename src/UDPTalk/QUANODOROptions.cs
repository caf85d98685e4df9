/*
 * Shows and edits license settings. The constructor fills the key fields from the swp object and
 * the customer, and Load reads the license file path and two intervals from the LicHolder. Typing
 * a software key stores it in swp, retests it and refreshes the fields through GetSwKey. Close
 * runs Apply, which saves the path to the machine registry, reopens the license files and sets the
 * intervals. Remove clears the key, then opens a confirmation form with the earlier values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UDPTalk
{
	public class QUANODOROptions : Form
	{
		private IContainer components;

		private Label label1;

		private TextBox edLicenseFile;

		private OpenFileDialog dlgFile;

		private Button btnBrowse;

		private Label label2;

		private TextBox edSendInterval;

		private Label label3;

		private TextBox edDiscInt;

		private TextBox edCustomerID;

		private Label label4;

		private TextBox edKeyOk;

		private Button button1;

		private TextBox edCompID;

		private Label label5;

		private TextBox edSoftwareKey;

		private Label label6;

		private TextBox edProductID;

		private Label label7;

		private GroupBox groupBox1;

		private Button btnRemove;

		private RadioButton rbSoftware;

		private RadioButton rbHASP;

		private Button btnCopy;

		private Label label8;

		private Label label9;

		private LicHolder m_ls;

		private swp m_s;

		private Customer m_c;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.edLicenseFile = new TextBox();
			this.dlgFile = new OpenFileDialog();
			this.btnBrowse = new Button();
			this.label2 = new Label();
			this.edSendInterval = new TextBox();
			this.label3 = new Label();
			this.edDiscInt = new TextBox();
			this.edCustomerID = new TextBox();
			this.label4 = new Label();
			this.edKeyOk = new TextBox();
			this.button1 = new Button();
			this.edCompID = new TextBox();
			this.label5 = new Label();
			this.edSoftwareKey = new TextBox();
			this.label6 = new Label();
			this.edProductID = new TextBox();
			this.label7 = new Label();
			this.groupBox1 = new GroupBox();
			this.rbHASP = new RadioButton();
			this.rbSoftware = new RadioButton();
			this.btnRemove = new Button();
			this.btnCopy = new Button();
			this.label8 = new Label();
			this.label9 = new Label();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(14, 199);
			this.label1.Name = "label1";
			this.label1.Size = new Size(60, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "License &file";
			this.edLicenseFile.Location = new Point(80, 196);
			this.edLicenseFile.Name = "edLicenseFile";
			this.edLicenseFile.Size = new Size(310, 20);
			this.edLicenseFile.TabIndex = 1;
			this.dlgFile.AutoUpgradeEnabled = false;
			this.dlgFile.DefaultExt = "*.kllic";
			this.dlgFile.Filter = "License file|*.kllic";
			this.dlgFile.ReadOnlyChecked = true;
			this.dlgFile.Title = "Browse License File";
			this.dlgFile.FileOk += new CancelEventHandler(this.dlgFile_FileOk);
			this.btnBrowse.Location = new Point(396, 194);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new Size(28, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(14, 227);
			this.label2.Name = "label2";
			this.label2.Size = new Size(70, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Send &Interval";
			this.edSendInterval.Location = new Point(120, 224);
			this.edSendInterval.Name = "edSendInterval";
			this.edSendInterval.Size = new Size(100, 20);
			this.edSendInterval.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(14, 255);
			this.label3.Name = "label3";
			this.label3.Size = new Size(102, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Disconnect &Timeout";
			this.edDiscInt.Location = new Point(120, 252);
			this.edDiscInt.Name = "edDiscInt";
			this.edDiscInt.Size = new Size(100, 20);
			this.edDiscInt.TabIndex = 7;
			this.edCustomerID.BorderStyle = BorderStyle.FixedSingle;
			this.edCustomerID.Location = new Point(101, 68);
			this.edCustomerID.Name = "edCustomerID";
			this.edCustomerID.ReadOnly = true;
			this.edCustomerID.Size = new Size(264, 20);
			this.edCustomerID.TabIndex = 20;
			this.edCustomerID.TextChanged += new EventHandler(this.edCustomerID_TextChanged);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(17, 70);
			this.label4.Name = "label4";
			this.label4.Size = new Size(65, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "Customer &ID";
			this.edKeyOk.BorderStyle = BorderStyle.FixedSingle;
			this.edKeyOk.Location = new Point(319, 19);
			this.edKeyOk.Name = "edKeyOk";
			this.edKeyOk.ReadOnly = true;
			this.edKeyOk.Size = new Size(100, 20);
			this.edKeyOk.TabIndex = 18;
			this.edKeyOk.TextAlign = HorizontalAlignment.Center;
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new Point(371, 9);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 17;
			this.button1.Text = "Close";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.edCompID.BorderStyle = BorderStyle.FixedSingle;
			this.edCompID.Location = new Point(101, 38);
			this.edCompID.Name = "edCompID";
			this.edCompID.ReadOnly = true;
			this.edCompID.RightToLeft = RightToLeft.Yes;
			this.edCompID.Size = new Size(210, 20);
			this.edCompID.TabIndex = 16;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(17, 41);
			this.label5.Name = "label5";
			this.label5.Size = new Size(49, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "&PC Code";
			this.edSoftwareKey.Location = new Point(90, 54);
			this.edSoftwareKey.Name = "edSoftwareKey";
			this.edSoftwareKey.Size = new Size(210, 20);
			this.edSoftwareKey.TabIndex = 14;
			this.edSoftwareKey.TextChanged += new EventHandler(this.edSoftwareKey_TextChanged);
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 57);
			this.label6.Name = "label6";
			this.label6.Size = new Size(69, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "Software &key";
			this.edProductID.BorderStyle = BorderStyle.FixedSingle;
			this.edProductID.Location = new Point(101, 12);
			this.edProductID.Name = "edProductID";
			this.edProductID.ReadOnly = true;
			this.edProductID.Size = new Size(210, 20);
			this.edProductID.TabIndex = 12;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(17, 15);
			this.label7.Name = "label7";
			this.label7.Size = new Size(58, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "&Product ID";
			this.groupBox1.Controls.Add(this.btnRemove);
			this.groupBox1.Controls.Add(this.rbSoftware);
			this.groupBox1.Controls.Add(this.rbHASP);
			this.groupBox1.Controls.Add(this.edSoftwareKey);
			this.groupBox1.Controls.Add(this.edKeyOk);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Location = new Point(11, 100);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(435, 90);
			this.groupBox1.TabIndex = 21;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mode";
			this.rbHASP.AutoSize = true;
			this.rbHASP.Location = new Point(9, 19);
			this.rbHASP.Name = "rbHASP";
			this.rbHASP.Size = new Size(74, 17);
			this.rbHASP.TabIndex = 0;
			this.rbHASP.Text = "&HASP key";
			this.rbHASP.UseVisualStyleBackColor = true;
			this.rbHASP.CheckedChanged += new EventHandler(this.rbHASP_CheckedChanged);
			this.rbSoftware.AutoSize = true;
			this.rbSoftware.Checked = true;
			this.rbSoftware.Location = new Point(142, 19);
			this.rbSoftware.Name = "rbSoftware";
			this.rbSoftware.Size = new Size(87, 17);
			this.rbSoftware.TabIndex = 1;
			this.rbSoftware.TabStop = true;
			this.rbSoftware.Text = "&Software key";
			this.rbSoftware.UseVisualStyleBackColor = true;
			this.rbSoftware.CheckedChanged += new EventHandler(this.rbHASP_CheckedChanged);
			this.btnRemove.FlatStyle = FlatStyle.Flat;
			this.btnRemove.Location = new Point(319, 54);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(100, 23);
			this.btnRemove.TabIndex = 19;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			this.btnCopy.Location = new Point(373, 65);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new Size(75, 23);
			this.btnCopy.TabIndex = 22;
			this.btnCopy.Text = "copy";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
			this.label8.AutoSize = true;
			this.label8.Location = new Point(226, 227);
			this.label8.Name = "label8";
			this.label8.Size = new Size(47, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "seconds";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(226, 255);
			this.label9.Name = "label9";
			this.label9.Size = new Size(47, 13);
			this.label9.TabIndex = 24;
			this.label9.Text = "seconds";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(460, 289);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.btnCopy);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.edCustomerID);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.edCompID);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.edProductID);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.edDiscInt);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.edSendInterval);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.btnBrowse);
			base.Controls.Add(this.edLicenseFile);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "QUANODOROptions";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			this.Text = "License and Options";
			base.Load += new EventHandler(this.QUANODOROptions_Load);
			base.KeyPress += new KeyPressEventHandler(this.QUANODOROptions_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public QUANODOROptions(LicHolder ls, swp s, Customer c)
		{
			this.InitializeComponent();
			this.m_ls = ls;
			this.m_c = c;
			this.m_s = s;
			this.GetSwKey();
		}

		private void GetSwKey()
		{
			this.edProductID.Text = this.m_s.ProductID[this.m_s.SelectedProductID];
			this.edCompID.Text = this.m_s.CustomerID;
			this.edSoftwareKey.Text = this.m_s.SWKey;
			// Remove is enabled only when a key is entered and software-key mode is chosen.
			this.btnRemove.Enabled = (this.edSoftwareKey.Text.Length > 0 && this.rbSoftware.Checked);
			string text = "";
			// In hardware-key mode the field shows a fixed label instead of the customer string.
			// With no customer the field is set empty.
			if (this.rbHASP.Checked)
			{
				text = "HASP";
			}
			else if (this.m_c != null)
			{
				text = this.m_c.GetCustomerIDString();
			}
			this.edCustomerID.Text = text;
			this.edKeyOk.Text = (this.m_s.KeyFailed ? "Invalid Key" : "Valid Key");
		}

		private void QUANODOROptions_Load(object sender, EventArgs e)
		{
			this.edLicenseFile.Text = LicHolder.GetFileName();
			this.edSendInterval.Text = this.m_ls.GetSendInterval().ToString();
			this.edDiscInt.Text = this.m_ls.GetDisconnectInterval().ToString();
		}

		private void Apply()
		{
			string text = this.edLicenseFile.Text;
			// The path is stored before the files are opened, so it stays saved even if the later
			// calls fail.
			Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Taldalia Automation\\SoftwareKeys\\LicenseServer", "LicenseFile", text);
			this.m_ls.OpenLicenseFiles(text);
			this.m_ls.UseLicenseFiles();
			int num = 0;
			// An interval is set only if it parses as a positive integer. For example, "30" sets
			// 30, while "0" or "abc" leaves the current value unchanged.
			if (int.TryParse(this.edSendInterval.Text, out num) && num > 0)
			{
				this.m_ls.m_ls.SetSendInterval(num);
			}
			num = 0;
			if (int.TryParse(this.edDiscInt.Text, out num) && num > 0)
			{
				this.m_ls.m_ls.SetDisconnectInterval(num);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			string text = "";
			this.dlgFile.FileName = this.edLicenseFile.Text;
			if (this.dlgFile.ShowDialog() == DialogResult.OK)
			{
				// The chosen path replaces the box text only when the test passes. Otherwise the
				// message includes the reason returned in text.
				if (this.m_ls.TestLicenseFile(this.dlgFile.FileName, ref text))
				{
					this.edLicenseFile.Text = this.dlgFile.FileName;
				}
				else
				{
					MessageBox.Show(string.Format("Invalid license file! {0}", text), "Error");
				}
			}
		}

		private void QUANODOROptions_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				base.Close();
			}
		}

		private void dlgFile_FileOk(object sender, CancelEventArgs e)
		{
		}

		private void edSoftwareKey_TextChanged(object sender, EventArgs e)
		{
			if (this.m_s != null)
			{
				// Each edit stores the key in slot 0 and retests it, so the valid/invalid label
				// updates on every keystroke.
				this.m_s.SetKey(0, this.edSoftwareKey.Text);
				this.m_s.TestKey();
				this.GetSwKey();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.Apply();
		}

		private void rbHASP_CheckedChanged(object sender, EventArgs e)
		{
			this.edSoftwareKey.Enabled = this.rbSoftware.Checked;
			this.btnRemove.Enabled = this.rbSoftware.Checked;
			this.GetSwKey();
		}

		private void edCustomerID_TextChanged(object sender, EventArgs e)
		{
			this.btnCopy.Enabled = (this.edCustomerID.Text.Length > 0);
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			this.edCustomerID.SelectAll();
			this.edCustomerID.Copy();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			string sw = this.edSoftwareKey.Text;
			string pid = this.edProductID.Text;
			string text = this.edCompID.Text;
			// Clearing the field fires edSoftwareKey_TextChanged, which stores an empty key before
			// the form opens. That is why the old values are read first.
			this.edSoftwareKey.Text = "";
			QUANODOR.frmConfirmDelete frmConfirmDelete = new QUANODOR.frmConfirmDelete(pid, text, sw);
			frmConfirmDelete.ShowDialog();
			frmConfirmDelete = null;
		}
	}
}
