/*
 * An editor form with two tabs: a General tab whose controls are bound by attribute name to
 * database and service settings, and an About tab filled at construction with text derived from
 * the executing assembly's version. The constructor runs the designer layout, writes the About
 * text, then hands the form and its main tab control to a license helper. StoreObject and
 * GetObject turn objects into BinaryFormatter byte arrays and back, and the return path uses a
 * nested binder that resolves type names only within this assembly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using ArchestraEditorFramework;
namespace ArchestrA.Toolkit.AppDomainTest
{
    /// <summary>
    /// COM identity of the editor class; changing the Guid or ProgId changes its COM registration.
    /// </summary>
    [Guid("e6f0ae9e-403d-4a0d-a6b4-e0090a692687"), ProgId("Galleto Finland.XMLServiceHost.65")]
	public class AppDomainTestEditor : aaBaseEditorForm
	{
		/// <summary>
		/// Created by the field initializer before the constructor body runs, so it exists when
		/// Construct is called at the end of the constructor.
		/// </summary>
		BelroLix.LicenseServerEd m_lic = new BelroLix.LicenseServerEd();
		public AppDomainTestEditor()
		{
			// This call is required by the Windows Form Designer.
			this.Dictionary = "Galleto Finland:AppDomainTest65.aaDCT";
			InitializeComponent();
            #region Specific
            string sProduct = "Automation Intelligence XML Objects";
            // Build counts days after this base date and Revision counts two-second steps after
            // that, so Build 7000 and Revision 21600 give 7000 days plus 43200 seconds, twelve
            // hours into that day.
            DateTime d70 = new DateTime(2000, 1, 1);
            DateTime dt = d70.AddDays(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build);
            DateTime dtPatch = dt.AddSeconds(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
            System.Reflection.Assembly aboutasm = System.Reflection.Assembly.GetExecutingAssembly();
            this.richTextBox_About.Clear();
            System.Drawing.Font f13 = new System.Drawing.Font("System", 8, System.Drawing.FontStyle.Regular);
            this.richTextBox_About.SelectionFont = f13;
            this.richTextBox_About.SelectionColor = System.Drawing.Color.Black;
            // Each SelectedText assignment inserts at the caret with the current font and color
            // and moves the caret past it, so lines appear in assignment order and only the
            // build-date line is blue.
            this.richTextBox_About.SelectedText = sProduct + " (PR00195 100)";
            this.richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Object XMLServiceHost Version: " + aboutasm.GetName().Version.ToString();
            this.richTextBox_About.SelectionColor = System.Drawing.Color.Blue;
            this.richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Build date: " + dtPatch.ToLongDateString() + " : " + dtPatch.ToLongTimeString();
            this.richTextBox_About.SelectionColor = System.Drawing.Color.Black;
            // The year comes from the computed build time, not the current clock.
            this.richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Copyright © Galleto Finland  " + dtPatch.Year;
            #endregion
            int[] iDays = { 3, 0 };
            // Called last, after both tabs are in MainTabControl and the About text is written;
            // iDays is passed through unchanged.
            m_lic.Construct(this, "XMLHostObject", this.MainTabControl, "PR 001 95", "1.1", iDays);

		}

		/// <summary>
		/// Serializes the whole object graph into a fresh stream and returns its bytes; a
		/// non-serializable object in the graph makes Serialize throw.
		/// </summary>
		public byte[] StoreObject(object obj)
		{
			BinaryFormatter bFormatter = new BinaryFormatter ();
			using (MemoryStream ms = new MemoryStream()) 
			{
				bFormatter.Serialize (ms, obj);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Null or empty input returns null without deserializing; a type name the binder rejects
		/// surfaces as a SerializationException from Deserialize.
		/// </summary>
		public object GetObject(byte[] data)
		{
			if (data != null && data.Length > 0)
			{
				BinaryFormatter bFormatter = new BinaryFormatter();
				bFormatter.Binder = new OwnTypesBinder();
				using (MemoryStream ms = new MemoryStream(data))
				{
					return bFormatter.Deserialize(ms);
				}
			}
			else 
				return null;
		}

		/// <summary>
		/// Lets GetObject make only the types of this object's own assembly.
		/// </summary>
		private sealed class OwnTypesBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// assemblyName is ignored; a name that does not resolve in the binder's own
				// assembly yields null here and the throw below.
				Type type = typeof(OwnTypesBinder).Assembly.GetType(typeName);
				if (type == null)
					throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
				return type;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs on both paths; the designer container is released only when
			// disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// Each bound setting, such as Cfg.Database or LogLevel, has an input control plus a lock
        /// icon and a security classification icon that share its Attribute string; labels carry no
        /// attribute.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon4;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon4;
        private ArchestraEditorFramework.aaLabel aaLabel4;
        private ArchestraEditorFramework.aaTextBox aaTextBox3;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon2;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon2;
        private ArchestraEditorFramework.aaLabel aaLabel2;
        private ArchestraEditorFramework.aaTextBox aaTextBox1;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon1;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon1;
        private ArchestraEditorFramework.aaLabel aaLabel1;
        private ArchestraEditorFramework.aaCheckBox aaCheckBox1;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon5;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon5;
        private ArchestraEditorFramework.aaLabel aaLabel5;
        private ArchestraEditorFramework.aaTextBox aaTextBox4;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon7;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon7;
        private ArchestraEditorFramework.aaLabel aaLabel7;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon6;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon6;
        private ArchestraEditorFramework.aaLabel aaLabel6;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon8;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon8;
        private ArchestraEditorFramework.aaLabel aaLabel8;
        private ArchestraEditorFramework.aaTextBox aaTextBox5;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon3;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon3;
        private ArchestraEditorFramework.aaLabel aaLabel3;
        private System.Windows.Forms.TabPage tabPage_About;
        private System.Windows.Forms.GroupBox groupBox1;
        private ArchestraEditorFramework.aaTextBox aaTextBox6;
        private ArchestraEditorFramework.aaTextBox aaTextBox2;
        private ArchestraEditorFramework.aaTextBox aaTextBox_LogLevel;
        private System.Windows.Forms.GroupBox groupBox_DB;
        private System.Windows.Forms.GroupBox groupBox_Service;
        private System.Windows.Forms.RichTextBox richTextBox_About;
        #region Component Designer generated code
        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppDomainTestEditor));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox_DB = new System.Windows.Forms.GroupBox();
            this.aaLabel8 = new ArchestraEditorFramework.aaLabel();
            this.aaCheckBox1 = new ArchestraEditorFramework.aaCheckBox();
            this.aaLockIcon8 = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
            this.aaSecurityClassificationIcon8 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaSecurityClassificationIcon1 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLockIcon1 = new ArchestraEditorFramework.aaLockIcon();
            this.aaTextBox5 = new ArchestraEditorFramework.aaTextBox();
            this.aaTextBox3 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon5 = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel4 = new ArchestraEditorFramework.aaLabel();
            this.aaSecurityClassificationIcon5 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaSecurityClassificationIcon4 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel5 = new ArchestraEditorFramework.aaLabel();
            this.aaLockIcon4 = new ArchestraEditorFramework.aaLockIcon();
            this.aaTextBox4 = new ArchestraEditorFramework.aaTextBox();
            this.groupBox_Service = new System.Windows.Forms.GroupBox();
            this.aaLabel2 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox6 = new ArchestraEditorFramework.aaTextBox();
            this.aaTextBox1 = new ArchestraEditorFramework.aaTextBox();
            this.aaTextBox2 = new ArchestraEditorFramework.aaTextBox();
            this.aaSecurityClassificationIcon2 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaTextBox_LogLevel = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon2 = new ArchestraEditorFramework.aaLockIcon();
            this.aaLockIcon3 = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel6 = new ArchestraEditorFramework.aaLabel();
            this.aaSecurityClassificationIcon3 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaSecurityClassificationIcon6 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
            this.aaLockIcon6 = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel7 = new ArchestraEditorFramework.aaLabel();
            this.aaSecurityClassificationIcon7 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLockIcon7 = new ArchestraEditorFramework.aaLockIcon();
            this.tabPage_About = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox_About = new System.Windows.Forms.RichTextBox();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_DB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).BeginInit();
            this.groupBox_Service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).BeginInit();
            this.tabPage_About.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CaptionPanel
            // 
            this.CaptionPanel.Size = new System.Drawing.Size(748, 32);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage_About);
            this.MainTabControl.Size = new System.Drawing.Size(732, 438);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage1.Controls.Add(this.groupBox_DB);
            this.tabPage1.Controls.Add(this.groupBox_Service);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(724, 412);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox_DB
            // 
            this.groupBox_DB.Controls.Add(this.aaLabel8);
            this.groupBox_DB.Controls.Add(this.aaCheckBox1);
            this.groupBox_DB.Controls.Add(this.aaLockIcon8);
            this.groupBox_DB.Controls.Add(this.aaLabel1);
            this.groupBox_DB.Controls.Add(this.aaSecurityClassificationIcon8);
            this.groupBox_DB.Controls.Add(this.aaSecurityClassificationIcon1);
            this.groupBox_DB.Controls.Add(this.aaLockIcon1);
            this.groupBox_DB.Controls.Add(this.aaTextBox5);
            this.groupBox_DB.Controls.Add(this.aaTextBox3);
            this.groupBox_DB.Controls.Add(this.aaLockIcon5);
            this.groupBox_DB.Controls.Add(this.aaLabel4);
            this.groupBox_DB.Controls.Add(this.aaSecurityClassificationIcon5);
            this.groupBox_DB.Controls.Add(this.aaSecurityClassificationIcon4);
            this.groupBox_DB.Controls.Add(this.aaLabel5);
            this.groupBox_DB.Controls.Add(this.aaLockIcon4);
            this.groupBox_DB.Controls.Add(this.aaTextBox4);
            this.groupBox_DB.Location = new System.Drawing.Point(27, 163);
            this.groupBox_DB.Name = "groupBox_DB";
            this.groupBox_DB.Size = new System.Drawing.Size(408, 149);
            this.groupBox_DB.TabIndex = 40;
            this.groupBox_DB.TabStop = false;
            this.groupBox_DB.Text = "Database";
            // 
            // aaLabel8
            // 
            this.aaLabel8.Attribute = null;
            this.aaLabel8.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel8.Dictionary = null;
            this.aaLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel8.Location = new System.Drawing.Point(68, 28);
            this.aaLabel8.Name = "aaLabel8";
            this.aaLabel8.PhraseID = null;
            this.aaLabel8.Size = new System.Drawing.Size(78, 20);
            this.aaLabel8.TabIndex = 29;
            this.aaLabel8.Text = "Database:";
            this.aaLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox1
            // 
            this.aaCheckBox1.Attribute = "Cfg.UseIntegratedSecurity";
            this.aaCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox1.Dictionary = null;
            this.aaCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaCheckBox1.Location = new System.Drawing.Point(154, 61);
            this.aaCheckBox1.Name = "aaCheckBox1";
            this.aaCheckBox1.PhraseID = null;
            this.aaCheckBox1.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox1.TabIndex = 0;
            this.aaCheckBox1.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon8
            // 
            this.aaLockIcon8.Attribute = "Cfg.Database";
            this.aaLockIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon8.Image")));
            this.aaLockIcon8.Location = new System.Drawing.Point(345, 28);
            this.aaLockIcon8.Name = "aaLockIcon8";
            this.aaLockIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon8.TabIndex = 31;
            this.aaLockIcon8.TabStop = false;
            this.aaLockIcon8.Text = "Cfg.Database";
            // 
            // aaLabel1
            // 
            this.aaLabel1.Attribute = null;
            this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel1.Dictionary = null;
            this.aaLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel1.Location = new System.Drawing.Point(4, 61);
            this.aaLabel1.Name = "aaLabel1";
            this.aaLabel1.PhraseID = null;
            this.aaLabel1.Size = new System.Drawing.Size(142, 20);
            this.aaLabel1.TabIndex = 1;
            this.aaLabel1.Text = "Use Integrated Security:";
            this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaSecurityClassificationIcon8
            // 
            this.aaSecurityClassificationIcon8.Attribute = "Cfg.Database";
            this.aaSecurityClassificationIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon8.Image")));
            this.aaSecurityClassificationIcon8.Location = new System.Drawing.Point(373, 28);
            this.aaSecurityClassificationIcon8.Name = "aaSecurityClassificationIcon8";
            this.aaSecurityClassificationIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon8.TabIndex = 30;
            this.aaSecurityClassificationIcon8.TabStop = false;
            this.aaSecurityClassificationIcon8.Text = "Cfg.Database";
            // 
            // aaSecurityClassificationIcon1
            // 
            this.aaSecurityClassificationIcon1.Attribute = "Cfg.UseIntegratedSecurity";
            this.aaSecurityClassificationIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon1.Image")));
            this.aaSecurityClassificationIcon1.Location = new System.Drawing.Point(373, 61);
            this.aaSecurityClassificationIcon1.Name = "aaSecurityClassificationIcon1";
            this.aaSecurityClassificationIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon1.TabIndex = 2;
            this.aaSecurityClassificationIcon1.TabStop = false;
            this.aaSecurityClassificationIcon1.Text = "Cfg.UseIntegratedSecurity";
            // 
            // aaLockIcon1
            // 
            this.aaLockIcon1.Attribute = "Cfg.UseIntegratedSecurity";
            this.aaLockIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon1.Image")));
            this.aaLockIcon1.Location = new System.Drawing.Point(345, 61);
            this.aaLockIcon1.Name = "aaLockIcon1";
            this.aaLockIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon1.TabIndex = 3;
            this.aaLockIcon1.TabStop = false;
            this.aaLockIcon1.Text = "Cfg.UseIntegratedSecurity";
            // 
            // aaTextBox5
            // 
            this.aaTextBox5.Attribute = "Cfg.Database";
            this.aaTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox5.Location = new System.Drawing.Point(154, 28);
            this.aaTextBox5.MaxLength = 128;
            this.aaTextBox5.Name = "aaTextBox5";
            this.aaTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox5.Size = new System.Drawing.Size(160, 21);
            this.aaTextBox5.TabIndex = 28;
            this.aaTextBox5.Text = "XMLDB";
            this.aaTextBox5.WordWrap = false;
            // 
            // aaTextBox3
            // 
            this.aaTextBox3.Attribute = "Cfg.DBPassword";
            this.aaTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox3.Location = new System.Drawing.Point(154, 118);
            this.aaTextBox3.MaxLength = 128;
            this.aaTextBox3.Name = "aaTextBox3";
            this.aaTextBox3.PasswordChar = '*';
            this.aaTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox3.Size = new System.Drawing.Size(160, 21);
            this.aaTextBox3.TabIndex = 12;
            this.aaTextBox3.WordWrap = false;
            // 
            // aaLockIcon5
            // 
            this.aaLockIcon5.Attribute = "Cfg.DBUser";
            this.aaLockIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon5.Image")));
            this.aaLockIcon5.Location = new System.Drawing.Point(345, 91);
            this.aaLockIcon5.Name = "aaLockIcon5";
            this.aaLockIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon5.TabIndex = 19;
            this.aaLockIcon5.TabStop = false;
            this.aaLockIcon5.Text = "Cfg.DBUser";
            // 
            // aaLabel4
            // 
            this.aaLabel4.Attribute = null;
            this.aaLabel4.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel4.Dictionary = null;
            this.aaLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel4.Location = new System.Drawing.Point(53, 118);
            this.aaLabel4.Name = "aaLabel4";
            this.aaLabel4.PhraseID = null;
            this.aaLabel4.Size = new System.Drawing.Size(93, 20);
            this.aaLabel4.TabIndex = 13;
            this.aaLabel4.Text = "Password:";
            this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaSecurityClassificationIcon5
            // 
            this.aaSecurityClassificationIcon5.Attribute = "Cfg.DBUser";
            this.aaSecurityClassificationIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon5.Image")));
            this.aaSecurityClassificationIcon5.Location = new System.Drawing.Point(373, 91);
            this.aaSecurityClassificationIcon5.Name = "aaSecurityClassificationIcon5";
            this.aaSecurityClassificationIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon5.TabIndex = 18;
            this.aaSecurityClassificationIcon5.TabStop = false;
            this.aaSecurityClassificationIcon5.Text = "Cfg.DBUser";
            // 
            // aaSecurityClassificationIcon4
            // 
            this.aaSecurityClassificationIcon4.Attribute = "Cfg.DBPassword";
            this.aaSecurityClassificationIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon4.Image")));
            this.aaSecurityClassificationIcon4.Location = new System.Drawing.Point(373, 118);
            this.aaSecurityClassificationIcon4.Name = "aaSecurityClassificationIcon4";
            this.aaSecurityClassificationIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon4.TabIndex = 14;
            this.aaSecurityClassificationIcon4.TabStop = false;
            this.aaSecurityClassificationIcon4.Text = "Cfg.DBPassword";
            // 
            // aaLabel5
            // 
            this.aaLabel5.Attribute = null;
            this.aaLabel5.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel5.Dictionary = null;
            this.aaLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel5.Location = new System.Drawing.Point(78, 91);
            this.aaLabel5.Name = "aaLabel5";
            this.aaLabel5.PhraseID = null;
            this.aaLabel5.Size = new System.Drawing.Size(68, 20);
            this.aaLabel5.TabIndex = 17;
            this.aaLabel5.Text = "User:";
            this.aaLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon4
            // 
            this.aaLockIcon4.Attribute = "Cfg.DBPassword";
            this.aaLockIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon4.Image")));
            this.aaLockIcon4.Location = new System.Drawing.Point(345, 118);
            this.aaLockIcon4.Name = "aaLockIcon4";
            this.aaLockIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon4.TabIndex = 15;
            this.aaLockIcon4.TabStop = false;
            this.aaLockIcon4.Text = "Cfg.DBPassword";
            // 
            // aaTextBox4
            // 
            this.aaTextBox4.Attribute = "Cfg.DBUser";
            this.aaTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox4.Location = new System.Drawing.Point(154, 91);
            this.aaTextBox4.MaxLength = 128;
            this.aaTextBox4.Name = "aaTextBox4";
            this.aaTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox4.Size = new System.Drawing.Size(160, 21);
            this.aaTextBox4.TabIndex = 16;
            this.aaTextBox4.WordWrap = false;
            // 
            // groupBox_Service
            // 
            this.groupBox_Service.Controls.Add(this.aaLabel2);
            this.groupBox_Service.Controls.Add(this.aaTextBox6);
            this.groupBox_Service.Controls.Add(this.aaTextBox1);
            this.groupBox_Service.Controls.Add(this.aaTextBox2);
            this.groupBox_Service.Controls.Add(this.aaSecurityClassificationIcon2);
            this.groupBox_Service.Controls.Add(this.aaTextBox_LogLevel);
            this.groupBox_Service.Controls.Add(this.aaLockIcon2);
            this.groupBox_Service.Controls.Add(this.aaLockIcon3);
            this.groupBox_Service.Controls.Add(this.aaLabel6);
            this.groupBox_Service.Controls.Add(this.aaSecurityClassificationIcon3);
            this.groupBox_Service.Controls.Add(this.aaSecurityClassificationIcon6);
            this.groupBox_Service.Controls.Add(this.aaLabel3);
            this.groupBox_Service.Controls.Add(this.aaLockIcon6);
            this.groupBox_Service.Controls.Add(this.aaLabel7);
            this.groupBox_Service.Controls.Add(this.aaSecurityClassificationIcon7);
            this.groupBox_Service.Controls.Add(this.aaLockIcon7);
            this.groupBox_Service.Location = new System.Drawing.Point(27, 16);
            this.groupBox_Service.Name = "groupBox_Service";
            this.groupBox_Service.Size = new System.Drawing.Size(408, 138);
            this.groupBox_Service.TabIndex = 39;
            this.groupBox_Service.TabStop = false;
            this.groupBox_Service.Text = "Service";
            // 
            // aaLabel2
            // 
            this.aaLabel2.Attribute = null;
            this.aaLabel2.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel2.Dictionary = null;
            this.aaLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel2.Location = new System.Drawing.Point(50, 17);
            this.aaLabel2.Name = "aaLabel2";
            this.aaLabel2.PhraseID = null;
            this.aaLabel2.Size = new System.Drawing.Size(96, 20);
            this.aaLabel2.TabIndex = 5;
            this.aaLabel2.Text = "Name:";
            this.aaLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox6
            // 
            this.aaTextBox6.Attribute = "Cfg.Service.Port";
            this.aaTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox6.Location = new System.Drawing.Point(154, 43);
            this.aaTextBox6.MaxLength = 6;
            this.aaTextBox6.Name = "aaTextBox6";
            this.aaTextBox6.Numeric = true;
            this.aaTextBox6.Size = new System.Drawing.Size(54, 21);
            this.aaTextBox6.TabIndex = 38;
            this.aaTextBox6.Text = "8000";
            // 
            // aaTextBox1
            // 
            this.aaTextBox1.Attribute = "Cfg.Service.Name";
            this.aaTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox1.Location = new System.Drawing.Point(154, 16);
            this.aaTextBox1.MaxLength = 128;
            this.aaTextBox1.Name = "aaTextBox1";
            this.aaTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox1.Size = new System.Drawing.Size(160, 21);
            this.aaTextBox1.TabIndex = 4;
            this.aaTextBox1.Text = "LocalStorage";
            this.aaTextBox1.WordWrap = false;
            // 
            // aaTextBox2
            // 
            this.aaTextBox2.Attribute = "Cfg.Service.MsgSize";
            this.aaTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox2.Location = new System.Drawing.Point(154, 70);
            this.aaTextBox2.MaxLength = 6;
            this.aaTextBox2.Name = "aaTextBox2";
            this.aaTextBox2.Numeric = true;
            this.aaTextBox2.Size = new System.Drawing.Size(54, 21);
            this.aaTextBox2.TabIndex = 37;
            this.aaTextBox2.Text = "8192";
            // 
            // aaSecurityClassificationIcon2
            // 
            this.aaSecurityClassificationIcon2.Attribute = "Cfg.Service.Name";
            this.aaSecurityClassificationIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon2.Image")));
            this.aaSecurityClassificationIcon2.Location = new System.Drawing.Point(373, 17);
            this.aaSecurityClassificationIcon2.Name = "aaSecurityClassificationIcon2";
            this.aaSecurityClassificationIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon2.TabIndex = 6;
            this.aaSecurityClassificationIcon2.TabStop = false;
            this.aaSecurityClassificationIcon2.Text = "Cfg.ServiceName";
            // 
            // aaTextBox_LogLevel
            // 
            this.aaTextBox_LogLevel.Attribute = "LogLevel";
            this.aaTextBox_LogLevel.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox_LogLevel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaTextBox_LogLevel.Location = new System.Drawing.Point(154, 99);
            this.aaTextBox_LogLevel.MaxLength = 1;
            this.aaTextBox_LogLevel.Name = "aaTextBox_LogLevel";
            this.aaTextBox_LogLevel.Numeric = true;
            this.aaTextBox_LogLevel.Size = new System.Drawing.Size(54, 21);
            this.aaTextBox_LogLevel.TabIndex = 36;
            this.aaTextBox_LogLevel.Text = "0";
            // 
            // aaLockIcon2
            // 
            this.aaLockIcon2.Attribute = "Cfg.Service.Name";
            this.aaLockIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon2.Image")));
            this.aaLockIcon2.Location = new System.Drawing.Point(345, 17);
            this.aaLockIcon2.Name = "aaLockIcon2";
            this.aaLockIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon2.TabIndex = 7;
            this.aaLockIcon2.TabStop = false;
            this.aaLockIcon2.Text = "Cfg.ServiceName";
            // 
            // aaLockIcon3
            // 
            this.aaLockIcon3.Attribute = "LogLevel";
            this.aaLockIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon3.Image")));
            this.aaLockIcon3.Location = new System.Drawing.Point(345, 101);
            this.aaLockIcon3.Name = "aaLockIcon3";
            this.aaLockIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon3.TabIndex = 35;
            this.aaLockIcon3.TabStop = false;
            this.aaLockIcon3.Text = "LogLevel";
            // 
            // aaLabel6
            // 
            this.aaLabel6.Attribute = null;
            this.aaLabel6.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel6.Dictionary = null;
            this.aaLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel6.Location = new System.Drawing.Point(55, 45);
            this.aaLabel6.Name = "aaLabel6";
            this.aaLabel6.PhraseID = null;
            this.aaLabel6.Size = new System.Drawing.Size(91, 20);
            this.aaLabel6.TabIndex = 21;
            this.aaLabel6.Text = "Port:";
            this.aaLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaSecurityClassificationIcon3
            // 
            this.aaSecurityClassificationIcon3.Attribute = "LogLevel";
            this.aaSecurityClassificationIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon3.Image")));
            this.aaSecurityClassificationIcon3.Location = new System.Drawing.Point(373, 101);
            this.aaSecurityClassificationIcon3.Name = "aaSecurityClassificationIcon3";
            this.aaSecurityClassificationIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon3.TabIndex = 34;
            this.aaSecurityClassificationIcon3.TabStop = false;
            this.aaSecurityClassificationIcon3.Text = "LogLevel";
            // 
            // aaSecurityClassificationIcon6
            // 
            this.aaSecurityClassificationIcon6.Attribute = "Cfg.Service.Port";
            this.aaSecurityClassificationIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon6.Image")));
            this.aaSecurityClassificationIcon6.Location = new System.Drawing.Point(373, 46);
            this.aaSecurityClassificationIcon6.Name = "aaSecurityClassificationIcon6";
            this.aaSecurityClassificationIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon6.TabIndex = 22;
            this.aaSecurityClassificationIcon6.TabStop = false;
            this.aaSecurityClassificationIcon6.Text = "Cfg.Service.Port";
            // 
            // aaLabel3
            // 
            this.aaLabel3.Attribute = null;
            this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel3.Dictionary = null;
            this.aaLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel3.Location = new System.Drawing.Point(91, 100);
            this.aaLabel3.Name = "aaLabel3";
            this.aaLabel3.PhraseID = null;
            this.aaLabel3.Size = new System.Drawing.Size(55, 20);
            this.aaLabel3.TabIndex = 33;
            this.aaLabel3.Text = "LogLevel:";
            this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon6
            // 
            this.aaLockIcon6.Attribute = "Cfg.Service.Port";
            this.aaLockIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon6.Image")));
            this.aaLockIcon6.Location = new System.Drawing.Point(345, 46);
            this.aaLockIcon6.Name = "aaLockIcon6";
            this.aaLockIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon6.TabIndex = 23;
            this.aaLockIcon6.TabStop = false;
            this.aaLockIcon6.Text = "Cfg.Service.Port";
            // 
            // aaLabel7
            // 
            this.aaLabel7.Attribute = null;
            this.aaLabel7.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel7.Dictionary = null;
            this.aaLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.aaLabel7.Location = new System.Drawing.Point(36, 73);
            this.aaLabel7.Name = "aaLabel7";
            this.aaLabel7.PhraseID = null;
            this.aaLabel7.Size = new System.Drawing.Size(110, 20);
            this.aaLabel7.TabIndex = 25;
            this.aaLabel7.Text = "Max MsgSize:";
            this.aaLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaSecurityClassificationIcon7
            // 
            this.aaSecurityClassificationIcon7.Attribute = "Cfg.Service.MsgSize";
            this.aaSecurityClassificationIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon7.Image")));
            this.aaSecurityClassificationIcon7.Location = new System.Drawing.Point(373, 74);
            this.aaSecurityClassificationIcon7.Name = "aaSecurityClassificationIcon7";
            this.aaSecurityClassificationIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon7.TabIndex = 26;
            this.aaSecurityClassificationIcon7.TabStop = false;
            this.aaSecurityClassificationIcon7.Text = "Cfg.Service.MsgSize";
            // 
            // aaLockIcon7
            // 
            this.aaLockIcon7.Attribute = "Cfg.Service.MsgSize";
            this.aaLockIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon7.Image")));
            this.aaLockIcon7.Location = new System.Drawing.Point(345, 74);
            this.aaLockIcon7.Name = "aaLockIcon7";
            this.aaLockIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon7.TabIndex = 27;
            this.aaLockIcon7.TabStop = false;
            this.aaLockIcon7.Text = "Cfg.Service.MsgSize";
            // 
            // tabPage_About
            // 
            this.tabPage_About.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_About.Controls.Add(this.groupBox1);
            this.tabPage_About.Location = new System.Drawing.Point(4, 22);
            this.tabPage_About.Name = "tabPage_About";
            this.tabPage_About.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_About.Size = new System.Drawing.Size(624, 570);
            this.tabPage_About.TabIndex = 1;
            this.tabPage_About.Text = "About";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox_About);
            this.groupBox1.Location = new System.Drawing.Point(18, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(695, 137);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Version";
            // 
            // richTextBox_About
            // 
            this.richTextBox_About.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox_About.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_About.Location = new System.Drawing.Point(12, 26);
            this.richTextBox_About.Name = "richTextBox_About";
            this.richTextBox_About.ReadOnly = true;
            this.richTextBox_About.Size = new System.Drawing.Size(677, 99);
            this.richTextBox_About.TabIndex = 16;
            this.richTextBox_About.Text = "About";
            // 
            // AppDomainTestEditor
            // 
            this.Name = "AppDomainTestEditor";
            this.Size = new System.Drawing.Size(748, 482);
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox_DB.ResumeLayout(false);
            this.groupBox_DB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).EndInit();
            this.groupBox_Service.ResumeLayout(false);
            this.groupBox_Service.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).EndInit();
            this.tabPage_About.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
