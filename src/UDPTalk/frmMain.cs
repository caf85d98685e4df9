using System;
using System.Windows.Forms;

namespace UDPTalk
{
	/// <summary>
	/// License server main window: port, start/stop, product list and options. LicHolder runs the
	/// server on the form's Load and stops it on FormClosed.
	/// </summary>
	public partial class frmMain : Form
	{
		private swp m_s;

		private LicHolder m_lh;

		public frmMain()
		{
			this.InitializeComponent();
			this.Text = "License Server";
			this.m_s = new swp("LicenseServer", "LicenseServer", "1.0", new int[0]);
			this.m_lh = new LicHolder(this, this.edPort, this.btnStart, this.lvProducts, this.timer, this.m_s, LicHolder.GetFileName(), true);
			this.timer.Enabled = true;
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			new QUANODOROptions(this.m_lh, this.m_s, this.m_lh.GetCustomer()).ShowDialog();
			this.m_lh.CheckLicense();
		}
	}
}
