namespace ArchestrA.Toolkit.ProductionPerformance
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Draws the controls on panel.
  /// </summary>
  public partial class ProductionPerformanceEditor : ArchestraEditorFramework.aaBaseEditorForm
  {
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductionPerformanceEditor));
      this.ProductionResponse = new TabPage();
      this.aaLockIcon31 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon31 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel31 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox12 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon30 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon30 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel30 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox18 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon29 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon29 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel29 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox17 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon28 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon28 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel28 = new ArchestraEditorFramework.aaLabel();
      this.aaCustomUpDown1 = new ArchestraEditorFramework.aaCustomUpDown();
      this.aaLockIcon27 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon27 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel27 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox16 = new ArchestraEditorFramework.aaTextBox();
      this.label2 = new Label();
      this.groupBox3 = new GroupBox();
      this.aaLockIcon26 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon26 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaCheckBox11 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon25 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon25 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaCheckBox10 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon24 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon24 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaTextBox15 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel21 = new ArchestraEditorFramework.aaLabel();
      this.aaLabel22 = new ArchestraEditorFramework.aaLabel();
      this.aaLabel23 = new ArchestraEditorFramework.aaLabel();
      this.groupBox4 = new GroupBox();
      this.aaLockIcon23 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon23 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaCheckBox9 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon22 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon22 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaTextBox14 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon21 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon21 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaTextBox13 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel24 = new ArchestraEditorFramework.aaLabel();
      this.aaLabel25 = new ArchestraEditorFramework.aaLabel();
      this.aaLabel26 = new ArchestraEditorFramework.aaLabel();
      this.aaLockIcon14 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon14 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel14 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox9 = new ArchestraEditorFramework.aaTextBox();
      this.General = new System.Windows.Forms.TabPage();
      this.aaTextBox22 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon35 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon35 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel35 = new ArchestraEditorFramework.aaLabel();
      this.aaLockIcon34 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon34 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel34 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox21 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon33 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon33 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel33 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox20 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon32 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon32 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel32 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox19 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon13 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon13 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel13 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox5 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon12 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon12 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel12 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox5 = new ArchestraEditorFramework.aaTextBox();
      this.aaTextBox1 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
      this.aaSecurityClassificationIcon1 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLockIcon1 = new ArchestraEditorFramework.aaLockIcon();
      this.label1 = new System.Windows.Forms.Label();
      this.aaTextBox2 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel2 = new ArchestraEditorFramework.aaLabel();
      this.aaSecurityClassificationIcon2 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLockIcon2 = new ArchestraEditorFramework.aaLockIcon();
      this.aaTextBox4 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel5 = new ArchestraEditorFramework.aaLabel();
      this.aaSecurityClassificationIcon5 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLockIcon5 = new ArchestraEditorFramework.aaLockIcon();
      this.aaTextBox7 = new ArchestraEditorFramework.aaTextBox();
      this.aaLabel8 = new ArchestraEditorFramework.aaLabel();
      this.aaSecurityClassificationIcon8 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLockIcon8 = new ArchestraEditorFramework.aaLockIcon();
      this.aaCheckBox3 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLabel10 = new ArchestraEditorFramework.aaLabel();
      this.aaSecurityClassificationIcon10 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLockIcon10 = new ArchestraEditorFramework.aaLockIcon();
      this.groupBox1 = new GroupBox();
      this.aaLockIcon9 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon9 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel9 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox2 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon11 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon11 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel11 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox8 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon7 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon7 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel7 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox6 = new ArchestraEditorFramework.aaTextBox();
      this.groupBox2 = new GroupBox();
      this.aaLockIcon6 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon6 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel6 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox4 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon4 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon4 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel4 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox1 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon3 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon3 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox3 = new ArchestraEditorFramework.aaTextBox();
      this.ProductionPerformance = new System.Windows.Forms.TabPage();
      this.aaLockIcon15 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon15 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel15 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox6 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon16 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon16 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel16 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox7 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon17 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon17 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel17 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox10 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon18 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon18 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel18 = new ArchestraEditorFramework.aaLabel();
      this.aaCheckBox8 = new ArchestraEditorFramework.aaCheckBox();
      this.aaLockIcon19 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon19 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel19 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox11 = new ArchestraEditorFramework.aaTextBox();
      this.aaLockIcon20 = new ArchestraEditorFramework.aaLockIcon();
      this.aaSecurityClassificationIcon20 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
      this.aaLabel20 = new ArchestraEditorFramework.aaLabel();
      this.aaTextBox12 = new ArchestraEditorFramework.aaTextBox();
      this.tabPage1 = new TabPage();
      this.groupBox5 = new GroupBox();
      this.richTextBox_About = new RichTextBox();
      this.MainTabControl.SuspendLayout();
      this.ProductionResponse.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon27)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon27)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon24)).BeginInit();
      this.groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon14)).BeginInit();
      this.General.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon35)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon35)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon34)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon34)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon32)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon32)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon10)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).BeginInit();
      this.ProductionPerformance.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon20)).BeginInit();
      tabPage1.SuspendLayout();
      groupBox5.SuspendLayout();
      this.SuspendLayout();
      // 
      // MainTabControl
      // 
      this.MainTabControl.Controls.Add(this.ProductionPerformance);
      this.MainTabControl.Controls.Add(this.ProductionResponse);
      this.MainTabControl.Controls.Add(this.General);
      this.MainTabControl.Controls.Add(this.tabPage1);
      this.CaptionPanel.Size = new System.Drawing.Size(748, 32);
      this.MainTabControl.Size = new System.Drawing.Size(732, 454);
      // 
      // ProductionResponse
      // 
      this.ProductionResponse.BackColor = System.Drawing.SystemColors.Control;
      this.ProductionResponse.Controls.Add(this.aaLockIcon31);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon31);
      this.ProductionResponse.Controls.Add(this.aaLabel31);
      this.ProductionResponse.Controls.Add(this.aaCheckBox12);
      this.ProductionResponse.Controls.Add(this.aaLockIcon30);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon30);
      this.ProductionResponse.Controls.Add(this.aaLabel30);
      this.ProductionResponse.Controls.Add(this.aaTextBox18);
      this.ProductionResponse.Controls.Add(this.aaLockIcon29);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon29);
      this.ProductionResponse.Controls.Add(this.aaLabel29);
      this.ProductionResponse.Controls.Add(this.aaTextBox17);
      this.ProductionResponse.Controls.Add(this.aaLockIcon28);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon28);
      this.ProductionResponse.Controls.Add(this.aaLabel28);
      this.ProductionResponse.Controls.Add(this.aaCustomUpDown1);
      this.ProductionResponse.Controls.Add(this.aaLockIcon27);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon27);
      this.ProductionResponse.Controls.Add(this.aaLabel27);
      this.ProductionResponse.Controls.Add(this.aaTextBox16);
      this.ProductionResponse.Controls.Add(this.label2);
      this.ProductionResponse.Controls.Add(this.groupBox3);
      this.ProductionResponse.Controls.Add(this.groupBox4);
      this.ProductionResponse.Controls.Add(this.aaLockIcon14);
      this.ProductionResponse.Controls.Add(this.aaSecurityClassificationIcon14);
      this.ProductionResponse.Controls.Add(this.aaLabel14);
      this.ProductionResponse.Controls.Add(this.aaTextBox9);
      this.ProductionResponse.Location = new System.Drawing.Point(4, 22);
      this.ProductionResponse.Name = "ProductionResponse";
      this.ProductionResponse.Size = new System.Drawing.Size(624, 570);
      this.ProductionResponse.TabIndex = 1;
      this.ProductionResponse.Text = "ProductionResponse";
      // 
      // aaLockIcon31
      // 
      this.aaLockIcon31.Attribute = "PR.Use.ResponseState";
      this.aaLockIcon31.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon31.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon31.Image")));
      this.aaLockIcon31.Location = new System.Drawing.Point(585, 139);
      this.aaLockIcon31.Name = "aaLockIcon31";
      this.aaLockIcon31.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon31.TabIndex = 77;
      this.aaLockIcon31.TabStop = false;
      this.aaLockIcon31.Text = "PR.Use.ResponseState";
      // 
      // aaSecurityClassificationIcon31
      // 
      this.aaSecurityClassificationIcon31.Attribute = "PR.Use.ResponseState";
      this.aaSecurityClassificationIcon31.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon31.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon31.Image")));
      this.aaSecurityClassificationIcon31.Location = new System.Drawing.Point(613, 139);
      this.aaSecurityClassificationIcon31.Name = "aaSecurityClassificationIcon31";
      this.aaSecurityClassificationIcon31.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon31.TabIndex = 76;
      this.aaSecurityClassificationIcon31.TabStop = false;
      this.aaSecurityClassificationIcon31.Text = "PR.Use.ResponseState";
      // 
      // aaLabel31
      // 
      this.aaLabel31.Attribute = null;
      this.aaLabel31.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel31.Dictionary = null;
      this.aaLabel31.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel31.Location = new System.Drawing.Point(513, 116);
      this.aaLabel31.Name = "aaLabel31";
      this.aaLabel31.PhraseID = null;
      this.aaLabel31.Size = new System.Drawing.Size(123, 20);
      this.aaLabel31.TabIndex = 75;
      this.aaLabel31.Text = "Use ResponseState:";
      this.aaLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox12
      // 
      this.aaCheckBox12.Attribute = "PR.Use.ResponseState";
      this.aaCheckBox12.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox12.Dictionary = null;
      this.aaCheckBox12.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox12.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox12.Location = new System.Drawing.Point(553, 139);
      this.aaCheckBox12.Name = "aaCheckBox12";
      this.aaCheckBox12.PhraseID = null;
      this.aaCheckBox12.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox12.TabIndex = 74;
      this.aaCheckBox12.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon30
      // 
      this.aaLockIcon30.Attribute = "PR.ResponseState";
      this.aaLockIcon30.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon30.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon30.Image")));
      this.aaLockIcon30.Location = new System.Drawing.Point(456, 139);
      this.aaLockIcon30.Name = "aaLockIcon30";
      this.aaLockIcon30.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon30.TabIndex = 73;
      this.aaLockIcon30.TabStop = false;
      this.aaLockIcon30.Text = "PR.ResponseState";
      // 
      // aaSecurityClassificationIcon30
      // 
      this.aaSecurityClassificationIcon30.Attribute = "PR.ResponseState";
      this.aaSecurityClassificationIcon30.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon30.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon30.Image")));
      this.aaSecurityClassificationIcon30.Location = new System.Drawing.Point(484, 139);
      this.aaSecurityClassificationIcon30.Name = "aaSecurityClassificationIcon30";
      this.aaSecurityClassificationIcon30.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon30.TabIndex = 72;
      this.aaSecurityClassificationIcon30.TabStop = false;
      this.aaSecurityClassificationIcon30.Text = "PR.ResponseState";
      // 
      // aaLabel30
      // 
      this.aaLabel30.Attribute = null;
      this.aaLabel30.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel30.Dictionary = null;
      this.aaLabel30.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel30.Location = new System.Drawing.Point(51, 139);
      this.aaLabel30.Name = "aaLabel30";
      this.aaLabel30.PhraseID = null;
      this.aaLabel30.Size = new System.Drawing.Size(101, 20);
      this.aaLabel30.TabIndex = 71;
      this.aaLabel30.Text = "ResponseState:";
      this.aaLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox18
      // 
      this.aaTextBox18.Attribute = "PR.ResponseState";
      this.aaTextBox18.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox18.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox18.Location = new System.Drawing.Point(160, 139);
      this.aaTextBox18.MaxLength = 0;
      this.aaTextBox18.Name = "aaTextBox18";
      this.aaTextBox18.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox18.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox18.TabIndex = 70;
      this.aaTextBox18.WordWrap = false;
      // 
      // aaLockIcon29
      // 
      this.aaLockIcon29.Attribute = "PR.ProductionRuleID";
      this.aaLockIcon29.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon29.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon29.Image")));
      this.aaLockIcon29.Location = new System.Drawing.Point(456, 111);
      this.aaLockIcon29.Name = "aaLockIcon29";
      this.aaLockIcon29.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon29.TabIndex = 69;
      this.aaLockIcon29.TabStop = false;
      this.aaLockIcon29.Text = "PR.ProductionRuleID";
      // 
      // aaSecurityClassificationIcon29
      // 
      this.aaSecurityClassificationIcon29.Attribute = "PR.ProductionRuleID";
      this.aaSecurityClassificationIcon29.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon29.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon29.Image")));
      this.aaSecurityClassificationIcon29.Location = new System.Drawing.Point(484, 111);
      this.aaSecurityClassificationIcon29.Name = "aaSecurityClassificationIcon29";
      this.aaSecurityClassificationIcon29.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon29.TabIndex = 68;
      this.aaSecurityClassificationIcon29.TabStop = false;
      this.aaSecurityClassificationIcon29.Text = "PR.ProductionRuleID";
      // 
      // aaLabel29
      // 
      this.aaLabel29.Attribute = null;
      this.aaLabel29.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel29.Dictionary = null;
      this.aaLabel29.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel29.Location = new System.Drawing.Point(37, 111);
      this.aaLabel29.Name = "aaLabel29";
      this.aaLabel29.PhraseID = null;
      this.aaLabel29.Size = new System.Drawing.Size(115, 20);
      this.aaLabel29.TabIndex = 67;
      this.aaLabel29.Text = "ProductionRuleID:";
      this.aaLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox17
      // 
      this.aaTextBox17.Attribute = "PR.ProductionRuleID";
      this.aaTextBox17.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox17.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox17.Location = new System.Drawing.Point(160, 111);
      this.aaTextBox17.MaxLength = 0;
      this.aaTextBox17.Name = "aaTextBox17";
      this.aaTextBox17.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox17.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox17.TabIndex = 66;
      this.aaTextBox17.WordWrap = false;
      // 
      // aaLockIcon28
      // 
      this.aaLockIcon28.Attribute = "PR.ProductionResponseIndex";
      this.aaLockIcon28.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon28.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon28.Image")));
      this.aaLockIcon28.Location = new System.Drawing.Point(456, 83);
      this.aaLockIcon28.Name = "aaLockIcon28";
      this.aaLockIcon28.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon28.TabIndex = 65;
      this.aaLockIcon28.TabStop = false;
      this.aaLockIcon28.Text = "PR.ProductionResponseIndex";
      // 
      // aaSecurityClassificationIcon28
      // 
      this.aaSecurityClassificationIcon28.Attribute = "PR.ProductionResponseIndex";
      this.aaSecurityClassificationIcon28.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon28.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon28.Image")));
      this.aaSecurityClassificationIcon28.Location = new System.Drawing.Point(484, 83);
      this.aaSecurityClassificationIcon28.Name = "aaSecurityClassificationIcon28";
      this.aaSecurityClassificationIcon28.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon28.TabIndex = 64;
      this.aaSecurityClassificationIcon28.TabStop = false;
      this.aaSecurityClassificationIcon28.Text = "PR.ProductionResponseIndex";
      // 
      // aaLabel28
      // 
      this.aaLabel28.Attribute = null;
      this.aaLabel28.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel28.Dictionary = null;
      this.aaLabel28.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel28.Location = new System.Drawing.Point(-5, 83);
      this.aaLabel28.Name = "aaLabel28";
      this.aaLabel28.PhraseID = null;
      this.aaLabel28.Size = new System.Drawing.Size(157, 20);
      this.aaLabel28.TabIndex = 63;
      this.aaLabel28.Text = "ProductionResponseIndex:";
      this.aaLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCustomUpDown1
      // 
      this.aaCustomUpDown1.Attribute = "PR.ProductionResponseIndex";
      this.aaCustomUpDown1.BackColor = System.Drawing.Color.Transparent;
      this.aaCustomUpDown1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCustomUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.aaCustomUpDown1.Location = new System.Drawing.Point(160, 83);
      this.aaCustomUpDown1.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
      this.aaCustomUpDown1.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
      this.aaCustomUpDown1.Name = "aaCustomUpDown1";
      this.aaCustomUpDown1.Size = new System.Drawing.Size(285, 21);
      this.aaCustomUpDown1.TabIndex = 62;
      this.aaCustomUpDown1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // aaLockIcon27
      // 
      this.aaLockIcon27.Attribute = "PR.ProductionRequestID";
      this.aaLockIcon27.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon27.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon27.Image")));
      this.aaLockIcon27.Location = new System.Drawing.Point(456, 58);
      this.aaLockIcon27.Name = "aaLockIcon27";
      this.aaLockIcon27.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon27.TabIndex = 61;
      this.aaLockIcon27.TabStop = false;
      this.aaLockIcon27.Text = "PR.ProductionRequestID";
      // 
      // aaSecurityClassificationIcon27
      // 
      this.aaSecurityClassificationIcon27.Attribute = "PR.ProductionRequestID";
      this.aaSecurityClassificationIcon27.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon27.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon27.Image")));
      this.aaSecurityClassificationIcon27.Location = new System.Drawing.Point(484, 58);
      this.aaSecurityClassificationIcon27.Name = "aaSecurityClassificationIcon27";
      this.aaSecurityClassificationIcon27.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon27.TabIndex = 60;
      this.aaSecurityClassificationIcon27.TabStop = false;
      this.aaSecurityClassificationIcon27.Text = "PR.ProductionRequestID";
      // 
      // aaLabel27
      // 
      this.aaLabel27.Attribute = null;
      this.aaLabel27.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel27.Dictionary = null;
      this.aaLabel27.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel27.Location = new System.Drawing.Point(19, 58);
      this.aaLabel27.Name = "aaLabel27";
      this.aaLabel27.PhraseID = null;
      this.aaLabel27.Size = new System.Drawing.Size(133, 20);
      this.aaLabel27.TabIndex = 59;
      this.aaLabel27.Text = "ProductionRequestID:";
      this.aaLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox16
      // 
      this.aaTextBox16.Attribute = "PR.ProductionRequestID";
      this.aaTextBox16.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox16.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox16.Location = new System.Drawing.Point(160, 58);
      this.aaTextBox16.MaxLength = 0;
      this.aaTextBox16.Name = "aaTextBox16";
      this.aaTextBox16.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox16.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox16.TabIndex = 58;
      this.aaTextBox16.WordWrap = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(157, 13);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(108, 13);
      this.label2.TabIndex = 57;
      this.label2.Text = "Production Response";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.aaLockIcon26);
      this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon26);
      this.groupBox3.Controls.Add(this.aaCheckBox11);
      this.groupBox3.Controls.Add(this.aaLockIcon25);
      this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon25);
      this.groupBox3.Controls.Add(this.aaCheckBox10);
      this.groupBox3.Controls.Add(this.aaLockIcon24);
      this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon24);
      this.groupBox3.Controls.Add(this.aaTextBox15);
      this.groupBox3.Controls.Add(this.aaLabel21);
      this.groupBox3.Controls.Add(this.aaLabel22);
      this.groupBox3.Controls.Add(this.aaLabel23);
      this.groupBox3.Location = new System.Drawing.Point(160, 278);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(496, 132);
      this.groupBox3.TabIndex = 56;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Any";
      // 
      // aaLockIcon26
      // 
      this.aaLockIcon26.Attribute = "PR.UseAny";
      this.aaLockIcon26.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon26.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon26.Image")));
      this.aaLockIcon26.Location = new System.Drawing.Point(434, 39);
      this.aaLockIcon26.Name = "aaLockIcon26";
      this.aaLockIcon26.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon26.TabIndex = 70;
      this.aaLockIcon26.TabStop = false;
      this.aaLockIcon26.Text = "PR.UseAny";
      // 
      // aaSecurityClassificationIcon26
      // 
      this.aaSecurityClassificationIcon26.Attribute = "PR.UseAny";
      this.aaSecurityClassificationIcon26.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon26.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon26.Image")));
      this.aaSecurityClassificationIcon26.Location = new System.Drawing.Point(462, 39);
      this.aaSecurityClassificationIcon26.Name = "aaSecurityClassificationIcon26";
      this.aaSecurityClassificationIcon26.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon26.TabIndex = 69;
      this.aaSecurityClassificationIcon26.TabStop = false;
      this.aaSecurityClassificationIcon26.Text = "PR.UseAny";
      // 
      // aaCheckBox11
      // 
      this.aaCheckBox11.Attribute = "PR.UseAny";
      this.aaCheckBox11.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox11.Dictionary = null;
      this.aaCheckBox11.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox11.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox11.Location = new System.Drawing.Point(410, 39);
      this.aaCheckBox11.Name = "aaCheckBox11";
      this.aaCheckBox11.PhraseID = null;
      this.aaCheckBox11.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox11.TabIndex = 68;
      this.aaCheckBox11.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon25
      // 
      this.aaLockIcon25.Attribute = "PR.AnyAsString";
      this.aaLockIcon25.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon25.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon25.Image")));
      this.aaLockIcon25.Location = new System.Drawing.Point(434, 88);
      this.aaLockIcon25.Name = "aaLockIcon25";
      this.aaLockIcon25.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon25.TabIndex = 67;
      this.aaLockIcon25.TabStop = false;
      this.aaLockIcon25.Text = "PR.AnyAsString";
      // 
      // aaSecurityClassificationIcon25
      // 
      this.aaSecurityClassificationIcon25.Attribute = "PR.AnyAsString";
      this.aaSecurityClassificationIcon25.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon25.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon25.Image")));
      this.aaSecurityClassificationIcon25.Location = new System.Drawing.Point(462, 88);
      this.aaSecurityClassificationIcon25.Name = "aaSecurityClassificationIcon25";
      this.aaSecurityClassificationIcon25.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon25.TabIndex = 66;
      this.aaSecurityClassificationIcon25.TabStop = false;
      this.aaSecurityClassificationIcon25.Text = "PR.AnyAsString";
      // 
      // aaCheckBox10
      // 
      this.aaCheckBox10.Attribute = "PR.AnyAsString";
      this.aaCheckBox10.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox10.Dictionary = null;
      this.aaCheckBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox10.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox10.Location = new System.Drawing.Point(410, 88);
      this.aaCheckBox10.Name = "aaCheckBox10";
      this.aaCheckBox10.PhraseID = null;
      this.aaCheckBox10.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox10.TabIndex = 65;
      this.aaCheckBox10.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon24
      // 
      this.aaLockIcon24.Attribute = "PR.Any";
      this.aaLockIcon24.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon24.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon24.Image")));
      this.aaLockIcon24.Location = new System.Drawing.Point(338, 90);
      this.aaLockIcon24.Name = "aaLockIcon24";
      this.aaLockIcon24.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon24.TabIndex = 64;
      this.aaLockIcon24.TabStop = false;
      this.aaLockIcon24.Text = "PR.Any";
      // 
      // aaSecurityClassificationIcon24
      // 
      this.aaSecurityClassificationIcon24.Attribute = "PR.Any";
      this.aaSecurityClassificationIcon24.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon24.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon24.Image")));
      this.aaSecurityClassificationIcon24.Location = new System.Drawing.Point(366, 90);
      this.aaSecurityClassificationIcon24.Name = "aaSecurityClassificationIcon24";
      this.aaSecurityClassificationIcon24.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon24.TabIndex = 63;
      this.aaSecurityClassificationIcon24.TabStop = false;
      this.aaSecurityClassificationIcon24.Text = "PR.Any";
      // 
      // aaTextBox15
      // 
      this.aaTextBox15.Attribute = "PR.Any";
      this.aaTextBox15.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox15.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox15.Location = new System.Drawing.Point(17, 34);
      this.aaTextBox15.MaxLength = 0;
      this.aaTextBox15.Multiline = true;
      this.aaTextBox15.Name = "aaTextBox15";
      this.aaTextBox15.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox15.Size = new System.Drawing.Size(318, 84);
      this.aaTextBox15.TabIndex = 62;
      this.aaTextBox15.WordWrap = false;
      // 
      // aaLabel21
      // 
      this.aaLabel21.Attribute = null;
      this.aaLabel21.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel21.Dictionary = null;
      this.aaLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel21.Location = new System.Drawing.Point(407, 65);
      this.aaLabel21.Name = "aaLabel21";
      this.aaLabel21.PhraseID = null;
      this.aaLabel21.Size = new System.Drawing.Size(67, 20);
      this.aaLabel21.TabIndex = 22;
      this.aaLabel21.Text = "AnyAsString";
      this.aaLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLabel22
      // 
      this.aaLabel22.Attribute = null;
      this.aaLabel22.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel22.Dictionary = null;
      this.aaLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel22.Location = new System.Drawing.Point(406, 17);
      this.aaLabel22.Name = "aaLabel22";
      this.aaLabel22.PhraseID = null;
      this.aaLabel22.Size = new System.Drawing.Size(68, 20);
      this.aaLabel22.TabIndex = 18;
      this.aaLabel22.Text = "Use.Any";
      this.aaLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLabel23
      // 
      this.aaLabel23.Attribute = null;
      this.aaLabel23.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel23.Dictionary = null;
      this.aaLabel23.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel23.Location = new System.Drawing.Point(12, 13);
      this.aaLabel23.Name = "aaLabel23";
      this.aaLabel23.PhraseID = null;
      this.aaLabel23.Size = new System.Drawing.Size(29, 20);
      this.aaLabel23.TabIndex = 14;
      this.aaLabel23.Text = "Any:";
      this.aaLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.aaLockIcon23);
      this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon23);
      this.groupBox4.Controls.Add(this.aaCheckBox9);
      this.groupBox4.Controls.Add(this.aaLockIcon22);
      this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon22);
      this.groupBox4.Controls.Add(this.aaTextBox14);
      this.groupBox4.Controls.Add(this.aaLockIcon21);
      this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon21);
      this.groupBox4.Controls.Add(this.aaTextBox13);
      this.groupBox4.Controls.Add(this.aaLabel24);
      this.groupBox4.Controls.Add(this.aaLabel25);
      this.groupBox4.Controls.Add(this.aaLabel26);
      this.groupBox4.Location = new System.Drawing.Point(160, 158);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(496, 114);
      this.groupBox4.TabIndex = 55;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Location";
      // 
      // aaLockIcon23
      // 
      this.aaLockIcon23.Attribute = "PR.Use.Location";
      this.aaLockIcon23.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon23.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon23.Image")));
      this.aaLockIcon23.Location = new System.Drawing.Point(434, 64);
      this.aaLockIcon23.Name = "aaLockIcon23";
      this.aaLockIcon23.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon23.TabIndex = 70;
      this.aaLockIcon23.TabStop = false;
      this.aaLockIcon23.Text = "PR.Use.Location";
      // 
      // aaSecurityClassificationIcon23
      // 
      this.aaSecurityClassificationIcon23.Attribute = "PR.Use.Location";
      this.aaSecurityClassificationIcon23.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon23.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon23.Image")));
      this.aaSecurityClassificationIcon23.Location = new System.Drawing.Point(462, 64);
      this.aaSecurityClassificationIcon23.Name = "aaSecurityClassificationIcon23";
      this.aaSecurityClassificationIcon23.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon23.TabIndex = 69;
      this.aaSecurityClassificationIcon23.TabStop = false;
      this.aaSecurityClassificationIcon23.Text = "PR.Use.Location";
      // 
      // aaCheckBox9
      // 
      this.aaCheckBox9.Attribute = "PR.Use.Location";
      this.aaCheckBox9.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox9.Dictionary = null;
      this.aaCheckBox9.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox9.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox9.Location = new System.Drawing.Point(402, 64);
      this.aaCheckBox9.Name = "aaCheckBox9";
      this.aaCheckBox9.PhraseID = null;
      this.aaCheckBox9.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox9.TabIndex = 68;
      this.aaCheckBox9.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon22
      // 
      this.aaLockIcon22.Attribute = "PR.EquipmentID";
      this.aaLockIcon22.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon22.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon22.Image")));
      this.aaLockIcon22.Location = new System.Drawing.Point(313, 40);
      this.aaLockIcon22.Name = "aaLockIcon22";
      this.aaLockIcon22.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon22.TabIndex = 67;
      this.aaLockIcon22.TabStop = false;
      this.aaLockIcon22.Text = "PR.EquipmentID";
      // 
      // aaSecurityClassificationIcon22
      // 
      this.aaSecurityClassificationIcon22.Attribute = "PR.EquipmentID";
      this.aaSecurityClassificationIcon22.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon22.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon22.Image")));
      this.aaSecurityClassificationIcon22.Location = new System.Drawing.Point(341, 40);
      this.aaSecurityClassificationIcon22.Name = "aaSecurityClassificationIcon22";
      this.aaSecurityClassificationIcon22.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon22.TabIndex = 66;
      this.aaSecurityClassificationIcon22.TabStop = false;
      this.aaSecurityClassificationIcon22.Text = "PR.EquipmentID";
      // 
      // aaTextBox14
      // 
      this.aaTextBox14.Attribute = "PR.EquipmentID";
      this.aaTextBox14.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox14.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox14.Location = new System.Drawing.Point(17, 37);
      this.aaTextBox14.MaxLength = 0;
      this.aaTextBox14.Name = "aaTextBox14";
      this.aaTextBox14.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox14.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox14.TabIndex = 65;
      this.aaTextBox14.WordWrap = false;
      // 
      // aaLockIcon21
      // 
      this.aaLockIcon21.Attribute = "PR.EquipmentElementLevel";
      this.aaLockIcon21.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon21.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon21.Image")));
      this.aaLockIcon21.Location = new System.Drawing.Point(313, 86);
      this.aaLockIcon21.Name = "aaLockIcon21";
      this.aaLockIcon21.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon21.TabIndex = 64;
      this.aaLockIcon21.TabStop = false;
      this.aaLockIcon21.Text = "PR.EquipmentElementLevel";
      // 
      // aaSecurityClassificationIcon21
      // 
      this.aaSecurityClassificationIcon21.Attribute = "PR.EquipmentElementLevel";
      this.aaSecurityClassificationIcon21.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon21.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon21.Image")));
      this.aaSecurityClassificationIcon21.Location = new System.Drawing.Point(341, 86);
      this.aaSecurityClassificationIcon21.Name = "aaSecurityClassificationIcon21";
      this.aaSecurityClassificationIcon21.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon21.TabIndex = 63;
      this.aaSecurityClassificationIcon21.TabStop = false;
      this.aaSecurityClassificationIcon21.Text = "PR.EquipmentElementLevel";
      // 
      // aaTextBox13
      // 
      this.aaTextBox13.Attribute = "PR.EquipmentElementLevel";
      this.aaTextBox13.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox13.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox13.Location = new System.Drawing.Point(17, 86);
      this.aaTextBox13.MaxLength = 0;
      this.aaTextBox13.Name = "aaTextBox13";
      this.aaTextBox13.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox13.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox13.TabIndex = 62;
      this.aaTextBox13.WordWrap = false;
      // 
      // aaLabel24
      // 
      this.aaLabel24.Attribute = null;
      this.aaLabel24.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel24.Dictionary = null;
      this.aaLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel24.Location = new System.Drawing.Point(399, 41);
      this.aaLabel24.Name = "aaLabel24";
      this.aaLabel24.PhraseID = null;
      this.aaLabel24.Size = new System.Drawing.Size(74, 20);
      this.aaLabel24.TabIndex = 51;
      this.aaLabel24.Text = "Use Location:";
      this.aaLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLabel25
      // 
      this.aaLabel25.Attribute = null;
      this.aaLabel25.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel25.Dictionary = null;
      this.aaLabel25.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel25.Location = new System.Drawing.Point(1, 61);
      this.aaLabel25.Name = "aaLabel25";
      this.aaLabel25.PhraseID = null;
      this.aaLabel25.Size = new System.Drawing.Size(134, 20);
      this.aaLabel25.TabIndex = 47;
      this.aaLabel25.Text = "EquipmentElementLevel";
      this.aaLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLabel26
      // 
      this.aaLabel26.Attribute = null;
      this.aaLabel26.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel26.Dictionary = null;
      this.aaLabel26.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel26.Location = new System.Drawing.Point(2, 14);
      this.aaLabel26.Name = "aaLabel26";
      this.aaLabel26.PhraseID = null;
      this.aaLabel26.Size = new System.Drawing.Size(82, 20);
      this.aaLabel26.TabIndex = 30;
      this.aaLabel26.Text = "EquipmentID";
      this.aaLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLockIcon14
      // 
      this.aaLockIcon14.Attribute = "PR.ID";
      this.aaLockIcon14.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon14.Image")));
      this.aaLockIcon14.Location = new System.Drawing.Point(456, 33);
      this.aaLockIcon14.Name = "aaLockIcon14";
      this.aaLockIcon14.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon14.TabIndex = 3;
      this.aaLockIcon14.TabStop = false;
      this.aaLockIcon14.Text = "PR.ID";
      // 
      // aaSecurityClassificationIcon14
      // 
      this.aaSecurityClassificationIcon14.Attribute = "PR.ID";
      this.aaSecurityClassificationIcon14.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon14.Image")));
      this.aaSecurityClassificationIcon14.Location = new System.Drawing.Point(484, 33);
      this.aaSecurityClassificationIcon14.Name = "aaSecurityClassificationIcon14";
      this.aaSecurityClassificationIcon14.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon14.TabIndex = 2;
      this.aaSecurityClassificationIcon14.TabStop = false;
      this.aaSecurityClassificationIcon14.Text = "PR.ID";
      // 
      // aaLabel14
      // 
      this.aaLabel14.Attribute = null;
      this.aaLabel14.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel14.Dictionary = null;
      this.aaLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel14.Location = new System.Drawing.Point(112, 33);
      this.aaLabel14.Name = "aaLabel14";
      this.aaLabel14.PhraseID = null;
      this.aaLabel14.Size = new System.Drawing.Size(40, 20);
      this.aaLabel14.TabIndex = 1;
      this.aaLabel14.Text = "ID:";
      this.aaLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox9
      // 
      this.aaTextBox9.Attribute = "PR.ID";
      this.aaTextBox9.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox9.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox9.Location = new System.Drawing.Point(160, 33);
      this.aaTextBox9.MaxLength = 0;
      this.aaTextBox9.Name = "aaTextBox9";
      this.aaTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox9.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox9.TabIndex = 0;
      this.aaTextBox9.WordWrap = false;
      // 
      // General
      // 
      this.General.BackColor = System.Drawing.SystemColors.Control;
      this.General.Controls.Add(this.aaTextBox22);
      this.General.Controls.Add(this.aaLockIcon35);
      this.General.Controls.Add(this.aaSecurityClassificationIcon35);
      this.General.Controls.Add(this.aaLabel35);
      this.General.Controls.Add(this.aaLockIcon34);
      this.General.Controls.Add(this.aaSecurityClassificationIcon34);
      this.General.Controls.Add(this.aaLabel34);
      this.General.Controls.Add(this.aaTextBox21);
      this.General.Controls.Add(this.aaLockIcon33);
      this.General.Controls.Add(this.aaSecurityClassificationIcon33);
      this.General.Controls.Add(this.aaLabel33);
      this.General.Controls.Add(this.aaTextBox20);
      this.General.Controls.Add(this.aaLockIcon32);
      this.General.Controls.Add(this.aaSecurityClassificationIcon32);
      this.General.Controls.Add(this.aaLabel32);
      this.General.Controls.Add(this.aaTextBox19);
      this.General.Controls.Add(this.aaLockIcon13);
      this.General.Controls.Add(this.aaSecurityClassificationIcon13);
      this.General.Controls.Add(this.aaLabel13);
      this.General.Controls.Add(this.aaCheckBox5);
      this.General.Controls.Add(this.aaLockIcon12);
      this.General.Controls.Add(this.aaSecurityClassificationIcon12);
      this.General.Controls.Add(this.aaLabel12);
      this.General.Controls.Add(this.aaTextBox5);
      this.General.Location = new System.Drawing.Point(4, 22);
      this.General.Name = "General";
      this.General.Size = new System.Drawing.Size(624, 570);
      this.General.TabIndex = 2;
      this.General.Text = "General";
      // 
      // aaTextBox22
      // 
      this.aaTextBox22.Attribute = "Cfg.Service.MsgSize";
      this.aaTextBox22.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox22.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox22.Location = new System.Drawing.Point(166, 200);
      this.aaTextBox22.MaxLength = 0;
      this.aaTextBox22.Name = "aaTextBox22";
      this.aaTextBox22.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox22.Size = new System.Drawing.Size(80, 21);
      this.aaTextBox22.TabIndex = 24;
      this.aaTextBox22.Text = "0";
      this.aaTextBox22.WordWrap = false;
      // 
      // aaLockIcon35
      // 
      this.aaLockIcon35.Attribute = "Cfg.Service.MsgSize";
      this.aaLockIcon35.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon35.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon35.Image")));
      this.aaLockIcon35.Location = new System.Drawing.Point(462, 202);
      this.aaLockIcon35.Name = "aaLockIcon35";
      this.aaLockIcon35.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon35.TabIndex = 23;
      this.aaLockIcon35.TabStop = false;
      this.aaLockIcon35.Text = "Cfg.Service.MsgSize";
      // 
      // aaSecurityClassificationIcon35
      // 
      this.aaSecurityClassificationIcon35.Attribute = "Cfg.Service.MsgSize";
      this.aaSecurityClassificationIcon35.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon35.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon35.Image")));
      this.aaSecurityClassificationIcon35.Location = new System.Drawing.Point(490, 202);
      this.aaSecurityClassificationIcon35.Name = "aaSecurityClassificationIcon35";
      this.aaSecurityClassificationIcon35.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon35.TabIndex = 22;
      this.aaSecurityClassificationIcon35.TabStop = false;
      this.aaSecurityClassificationIcon35.Text = "Cfg.Service.MsgSize";
      // 
      // aaLabel35
      // 
      this.aaLabel35.Attribute = null;
      this.aaLabel35.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel35.Dictionary = null;
      this.aaLabel35.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel35.Location = new System.Drawing.Point(44, 197);
      this.aaLabel35.Name = "aaLabel35";
      this.aaLabel35.PhraseID = null;
      this.aaLabel35.Size = new System.Drawing.Size(110, 20);
      this.aaLabel35.TabIndex = 21;
      this.aaLabel35.Text = "Cfg.Service.MsgSize:";
      this.aaLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaLockIcon34
      // 
      this.aaLockIcon34.Attribute = "Cfg.LocalStorageHost";
      this.aaLockIcon34.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon34.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon34.Image")));
      this.aaLockIcon34.Location = new System.Drawing.Point(462, 140);
      this.aaLockIcon34.Name = "aaLockIcon34";
      this.aaLockIcon34.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon34.TabIndex = 19;
      this.aaLockIcon34.TabStop = false;
      this.aaLockIcon34.Text = "Cfg.LocalStorageHost";
      // 
      // aaSecurityClassificationIcon34
      // 
      this.aaSecurityClassificationIcon34.Attribute = "Cfg.LocalStorageHost";
      this.aaSecurityClassificationIcon34.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon34.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon34.Image")));
      this.aaSecurityClassificationIcon34.Location = new System.Drawing.Point(490, 140);
      this.aaSecurityClassificationIcon34.Name = "aaSecurityClassificationIcon34";
      this.aaSecurityClassificationIcon34.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon34.TabIndex = 18;
      this.aaSecurityClassificationIcon34.TabStop = false;
      this.aaSecurityClassificationIcon34.Text = "Cfg.LocalStorageHost";
      // 
      // aaLabel34
      // 
      this.aaLabel34.Attribute = null;
      this.aaLabel34.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel34.Dictionary = null;
      this.aaLabel34.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel34.Location = new System.Drawing.Point(40, 137);
      this.aaLabel34.Name = "aaLabel34";
      this.aaLabel34.PhraseID = null;
      this.aaLabel34.Size = new System.Drawing.Size(118, 20);
      this.aaLabel34.TabIndex = 17;
      this.aaLabel34.Text = "Local Storage Host:";
      this.aaLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox21
      // 
      this.aaTextBox21.Attribute = "Cfg.LocalStorageHost";
      this.aaTextBox21.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox21.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox21.Location = new System.Drawing.Point(166, 140);
      this.aaTextBox21.MaxLength = 0;
      this.aaTextBox21.Name = "aaTextBox21";
      this.aaTextBox21.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox21.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox21.TabIndex = 16;
      this.aaTextBox21.WordWrap = false;
      // 
      // aaLockIcon33
      // 
      this.aaLockIcon33.Attribute = "Cfg.Storage";
      this.aaLockIcon33.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon33.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon33.Image")));
      this.aaLockIcon33.Location = new System.Drawing.Point(462, 171);
      this.aaLockIcon33.Name = "aaLockIcon33";
      this.aaLockIcon33.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon33.TabIndex = 15;
      this.aaLockIcon33.TabStop = false;
      this.aaLockIcon33.Text = "Cfg.Storage";
      // 
      // aaSecurityClassificationIcon33
      // 
      this.aaSecurityClassificationIcon33.Attribute = "Cfg.Storage";
      this.aaSecurityClassificationIcon33.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon33.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon33.Image")));
      this.aaSecurityClassificationIcon33.Location = new System.Drawing.Point(490, 171);
      this.aaSecurityClassificationIcon33.Name = "aaSecurityClassificationIcon33";
      this.aaSecurityClassificationIcon33.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon33.TabIndex = 14;
      this.aaSecurityClassificationIcon33.TabStop = false;
      this.aaSecurityClassificationIcon33.Text = "Cfg.Storage";
      // 
      // aaLabel33
      // 
      this.aaLabel33.Attribute = null;
      this.aaLabel33.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel33.Dictionary = null;
      this.aaLabel33.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel33.Location = new System.Drawing.Point(88, 167);
      this.aaLabel33.Name = "aaLabel33";
      this.aaLabel33.PhraseID = null;
      this.aaLabel33.Size = new System.Drawing.Size(70, 20);
      this.aaLabel33.TabIndex = 13;
      this.aaLabel33.Text = "Storage:";
      this.aaLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox20
      // 
      this.aaTextBox20.Attribute = "Cfg.Storage";
      this.aaTextBox20.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox20.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox20.Location = new System.Drawing.Point(166, 170);
      this.aaTextBox20.MaxLength = 0;
      this.aaTextBox20.Name = "aaTextBox20";
      this.aaTextBox20.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox20.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox20.TabIndex = 12;
      this.aaTextBox20.WordWrap = false;
      // 
      // aaLockIcon32
      // 
      this.aaLockIcon32.Attribute = "DateTimeFormat";
      this.aaLockIcon32.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon32.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon32.Image")));
      this.aaLockIcon32.Location = new System.Drawing.Point(462, 109);
      this.aaLockIcon32.Name = "aaLockIcon32";
      this.aaLockIcon32.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon32.TabIndex = 11;
      this.aaLockIcon32.TabStop = false;
      this.aaLockIcon32.Text = "DateTimeFormat";
      // 
      // aaSecurityClassificationIcon32
      // 
      this.aaSecurityClassificationIcon32.Attribute = "DateTimeFormat";
      this.aaSecurityClassificationIcon32.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon32.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon32.Image")));
      this.aaSecurityClassificationIcon32.Location = new System.Drawing.Point(490, 109);
      this.aaSecurityClassificationIcon32.Name = "aaSecurityClassificationIcon32";
      this.aaSecurityClassificationIcon32.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon32.TabIndex = 10;
      this.aaSecurityClassificationIcon32.TabStop = false;
      this.aaSecurityClassificationIcon32.Text = "DateTimeFormat";
      // 
      // aaLabel32
      // 
      this.aaLabel32.Attribute = null;
      this.aaLabel32.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel32.Dictionary = null;
      this.aaLabel32.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel32.Location = new System.Drawing.Point(63, 107);
      this.aaLabel32.Name = "aaLabel32";
      this.aaLabel32.PhraseID = null;
      this.aaLabel32.Size = new System.Drawing.Size(95, 20);
      this.aaLabel32.TabIndex = 9;
      this.aaLabel32.Text = "DateTime Format:";
      this.aaLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox19
      // 
      this.aaTextBox19.Attribute = "DateTimeFormat";
      this.aaTextBox19.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox19.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox19.Location = new System.Drawing.Point(166, 110);
      this.aaTextBox19.MaxLength = 0;
      this.aaTextBox19.Name = "aaTextBox19";
      this.aaTextBox19.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox19.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox19.TabIndex = 8;
      this.aaTextBox19.WordWrap = false;
      // 
      // aaLockIcon13
      // 
      this.aaLockIcon13.Attribute = "Cfg.UseLocalStorage";
      this.aaLockIcon13.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon13.Image")));
      this.aaLockIcon13.Location = new System.Drawing.Point(462, 78);
      this.aaLockIcon13.Name = "aaLockIcon13";
      this.aaLockIcon13.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon13.TabIndex = 7;
      this.aaLockIcon13.TabStop = false;
      this.aaLockIcon13.Text = "Cfg.UseLocalStorage";
      // 
      // aaSecurityClassificationIcon13
      // 
      this.aaSecurityClassificationIcon13.Attribute = "Cfg.UseLocalStorage";
      this.aaSecurityClassificationIcon13.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon13.Image")));
      this.aaSecurityClassificationIcon13.Location = new System.Drawing.Point(490, 78);
      this.aaSecurityClassificationIcon13.Name = "aaSecurityClassificationIcon13";
      this.aaSecurityClassificationIcon13.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon13.TabIndex = 6;
      this.aaSecurityClassificationIcon13.TabStop = false;
      this.aaSecurityClassificationIcon13.Text = "Cfg.UseLocalStorage";
      // 
      // aaLabel13
      // 
      this.aaLabel13.Attribute = null;
      this.aaLabel13.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel13.Dictionary = null;
      this.aaLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel13.Location = new System.Drawing.Point(44, 77);
      this.aaLabel13.Name = "aaLabel13";
      this.aaLabel13.PhraseID = null;
      this.aaLabel13.Size = new System.Drawing.Size(114, 20);
      this.aaLabel13.TabIndex = 5;
      this.aaLabel13.Text = "Use Local Storage:";
      this.aaLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox5
      // 
      this.aaCheckBox5.Attribute = "Cfg.UseLocalStorage";
      this.aaCheckBox5.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox5.Dictionary = null;
      this.aaCheckBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox5.Location = new System.Drawing.Point(166, 77);
      this.aaCheckBox5.Name = "aaCheckBox5";
      this.aaCheckBox5.PhraseID = null;
      this.aaCheckBox5.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox5.TabIndex = 4;
      this.aaCheckBox5.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon12
      // 
      this.aaLockIcon12.Attribute = "Cfg.FileFolder";
      this.aaLockIcon12.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon12.Image")));
      this.aaLockIcon12.Location = new System.Drawing.Point(462, 47);
      this.aaLockIcon12.Name = "aaLockIcon12";
      this.aaLockIcon12.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon12.TabIndex = 3;
      this.aaLockIcon12.TabStop = false;
      this.aaLockIcon12.Text = "Cfg.FileFolder";
      // 
      // aaSecurityClassificationIcon12
      // 
      this.aaSecurityClassificationIcon12.Attribute = "Cfg.FileFolder";
      this.aaSecurityClassificationIcon12.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon12.Image")));
      this.aaSecurityClassificationIcon12.Location = new System.Drawing.Point(490, 47);
      this.aaSecurityClassificationIcon12.Name = "aaSecurityClassificationIcon12";
      this.aaSecurityClassificationIcon12.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon12.TabIndex = 2;
      this.aaSecurityClassificationIcon12.TabStop = false;
      this.aaSecurityClassificationIcon12.Text = "Cfg.FileFolder";
      // 
      // aaLabel12
      // 
      this.aaLabel12.Attribute = null;
      this.aaLabel12.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel12.Dictionary = null;
      this.aaLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel12.Location = new System.Drawing.Point(79, 47);
      this.aaLabel12.Name = "aaLabel12";
      this.aaLabel12.PhraseID = null;
      this.aaLabel12.Size = new System.Drawing.Size(79, 20);
      this.aaLabel12.TabIndex = 1;
      this.aaLabel12.Text = "FileFolder:";
      this.aaLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox5
      // 
      this.aaTextBox5.Attribute = "Cfg.FileFolder";
      this.aaTextBox5.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox5.Location = new System.Drawing.Point(166, 47);
      this.aaTextBox5.MaxLength = 0;
      this.aaTextBox5.Name = "aaTextBox5";
      this.aaTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox5.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox5.TabIndex = 0;
      this.aaTextBox5.WordWrap = false;
      // 
      // aaTextBox1
      // 
      this.aaTextBox1.Attribute = "PP.ID";
      this.aaTextBox1.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox1.Location = new System.Drawing.Point(147, 35);
      this.aaTextBox1.MaxLength = 0;
      this.aaTextBox1.Name = "aaTextBox1";
      this.aaTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox1.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox1.TabIndex = 0;
      this.aaTextBox1.WordWrap = false;
      // 
      // aaLabel1
      // 
      this.aaLabel1.Attribute = null;
      this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel1.Dictionary = null;
      this.aaLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel1.Location = new System.Drawing.Point(100, 35);
      this.aaLabel1.Name = "aaLabel1";
      this.aaLabel1.PhraseID = null;
      this.aaLabel1.Size = new System.Drawing.Size(39, 20);
      this.aaLabel1.TabIndex = 1;
      this.aaLabel1.Text = "ID";
      this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaSecurityClassificationIcon1
      // 
      this.aaSecurityClassificationIcon1.Attribute = "PP.ID";
      this.aaSecurityClassificationIcon1.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon1.Image")));
      this.aaSecurityClassificationIcon1.Location = new System.Drawing.Point(471, 35);
      this.aaSecurityClassificationIcon1.Name = "aaSecurityClassificationIcon1";
      this.aaSecurityClassificationIcon1.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon1.TabIndex = 2;
      this.aaSecurityClassificationIcon1.TabStop = false;
      this.aaSecurityClassificationIcon1.Text = "PP.ID";
      // 
      // aaLockIcon1
      // 
      this.aaLockIcon1.Attribute = "PP.ID";
      this.aaLockIcon1.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon1.Image")));
      this.aaLockIcon1.Location = new System.Drawing.Point(443, 35);
      this.aaLockIcon1.Name = "aaLockIcon1";
      this.aaLockIcon1.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon1.TabIndex = 3;
      this.aaLockIcon1.TabStop = false;
      this.aaLockIcon1.Text = "PP.ID";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(144, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(122, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "Production Performance";
      // 
      // aaTextBox2
      // 
      this.aaTextBox2.Attribute = "PP.PerformanceState";
      this.aaTextBox2.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox2.Location = new System.Drawing.Point(147, 115);
      this.aaTextBox2.MaxLength = 0;
      this.aaTextBox2.Name = "aaTextBox2";
      this.aaTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox2.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox2.TabIndex = 5;
      this.aaTextBox2.WordWrap = false;
      // 
      // aaLabel2
      // 
      this.aaLabel2.Attribute = null;
      this.aaLabel2.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel2.Dictionary = null;
      this.aaLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel2.Location = new System.Drawing.Point(23, 116);
      this.aaLabel2.Name = "aaLabel2";
      this.aaLabel2.PhraseID = null;
      this.aaLabel2.Size = new System.Drawing.Size(116, 20);
      this.aaLabel2.TabIndex = 6;
      this.aaLabel2.Text = "PerformanceState:";
      this.aaLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaSecurityClassificationIcon2
      // 
      this.aaSecurityClassificationIcon2.Attribute = "PP.PerformanceState";
      this.aaSecurityClassificationIcon2.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon2.Image")));
      this.aaSecurityClassificationIcon2.Location = new System.Drawing.Point(471, 115);
      this.aaSecurityClassificationIcon2.Name = "aaSecurityClassificationIcon2";
      this.aaSecurityClassificationIcon2.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon2.TabIndex = 7;
      this.aaSecurityClassificationIcon2.TabStop = false;
      this.aaSecurityClassificationIcon2.Text = "PP.PerformanceState";
      // 
      // aaLockIcon2
      // 
      this.aaLockIcon2.Attribute = "PP.PerformanceState";
      this.aaLockIcon2.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon2.Image")));
      this.aaLockIcon2.Location = new System.Drawing.Point(443, 115);
      this.aaLockIcon2.Name = "aaLockIcon2";
      this.aaLockIcon2.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon2.TabIndex = 8;
      this.aaLockIcon2.TabStop = false;
      this.aaLockIcon2.Text = "PP.PerformanceState";
      // 
      // aaTextBox4
      // 
      this.aaTextBox4.Attribute = "PP.Description";
      this.aaTextBox4.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox4.Location = new System.Drawing.Point(147, 61);
      this.aaTextBox4.MaxLength = 0;
      this.aaTextBox4.Name = "aaTextBox4";
      this.aaTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox4.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox4.TabIndex = 17;
      this.aaTextBox4.WordWrap = false;
      // 
      // aaLabel5
      // 
      this.aaLabel5.Attribute = null;
      this.aaLabel5.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel5.Dictionary = null;
      this.aaLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel5.Location = new System.Drawing.Point(56, 61);
      this.aaLabel5.Name = "aaLabel5";
      this.aaLabel5.PhraseID = null;
      this.aaLabel5.Size = new System.Drawing.Size(83, 20);
      this.aaLabel5.TabIndex = 18;
      this.aaLabel5.Text = "Description:";
      this.aaLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaSecurityClassificationIcon5
      // 
      this.aaSecurityClassificationIcon5.Attribute = "PP.Description";
      this.aaSecurityClassificationIcon5.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon5.Image")));
      this.aaSecurityClassificationIcon5.Location = new System.Drawing.Point(471, 61);
      this.aaSecurityClassificationIcon5.Name = "aaSecurityClassificationIcon5";
      this.aaSecurityClassificationIcon5.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon5.TabIndex = 19;
      this.aaSecurityClassificationIcon5.TabStop = false;
      this.aaSecurityClassificationIcon5.Text = "PP.Description";
      // 
      // aaLockIcon5
      // 
      this.aaLockIcon5.Attribute = "PP.Description";
      this.aaLockIcon5.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon5.Image")));
      this.aaLockIcon5.Location = new System.Drawing.Point(443, 61);
      this.aaLockIcon5.Name = "aaLockIcon5";
      this.aaLockIcon5.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon5.TabIndex = 20;
      this.aaLockIcon5.TabStop = false;
      this.aaLockIcon5.Text = "PP.Description";
      // 
      // aaTextBox7
      // 
      this.aaTextBox7.Attribute = "PP.ProductionScheduleID";
      this.aaTextBox7.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox7.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox7.Location = new System.Drawing.Point(147, 88);
      this.aaTextBox7.MaxLength = 0;
      this.aaTextBox7.Name = "aaTextBox7";
      this.aaTextBox7.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox7.Size = new System.Drawing.Size(288, 21);
      this.aaTextBox7.TabIndex = 29;
      this.aaTextBox7.WordWrap = false;
      // 
      // aaLabel8
      // 
      this.aaLabel8.Attribute = null;
      this.aaLabel8.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel8.Dictionary = null;
      this.aaLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel8.Location = new System.Drawing.Point(2, 88);
      this.aaLabel8.Name = "aaLabel8";
      this.aaLabel8.PhraseID = null;
      this.aaLabel8.Size = new System.Drawing.Size(137, 20);
      this.aaLabel8.TabIndex = 30;
      this.aaLabel8.Text = "ProductionScheduleID:";
      this.aaLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaSecurityClassificationIcon8
      // 
      this.aaSecurityClassificationIcon8.Attribute = "PP.ProductionScheduleID";
      this.aaSecurityClassificationIcon8.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon8.Image")));
      this.aaSecurityClassificationIcon8.Location = new System.Drawing.Point(471, 88);
      this.aaSecurityClassificationIcon8.Name = "aaSecurityClassificationIcon8";
      this.aaSecurityClassificationIcon8.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon8.TabIndex = 31;
      this.aaSecurityClassificationIcon8.TabStop = false;
      this.aaSecurityClassificationIcon8.Text = "PP.ProductionScheduleID";
      // 
      // aaLockIcon8
      // 
      this.aaLockIcon8.Attribute = "PP.ProductionScheduleID";
      this.aaLockIcon8.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon8.Image")));
      this.aaLockIcon8.Location = new System.Drawing.Point(443, 88);
      this.aaLockIcon8.Name = "aaLockIcon8";
      this.aaLockIcon8.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon8.TabIndex = 32;
      this.aaLockIcon8.TabStop = false;
      this.aaLockIcon8.Text = "PP.ProductionScheduleID";
      // 
      // aaCheckBox3
      // 
      this.aaCheckBox3.Attribute = "PP.Use.PerformanceState";
      this.aaCheckBox3.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox3.Dictionary = null;
      this.aaCheckBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox3.Location = new System.Drawing.Point(517, 116);
      this.aaCheckBox3.Name = "aaCheckBox3";
      this.aaCheckBox3.PhraseID = null;
      this.aaCheckBox3.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox3.TabIndex = 37;
      this.aaCheckBox3.UseVisualStyleBackColor = false;
      // 
      // aaLabel10
      // 
      this.aaLabel10.Attribute = null;
      this.aaLabel10.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel10.Dictionary = null;
      this.aaLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel10.Location = new System.Drawing.Point(497, 93);
      this.aaLabel10.Name = "aaLabel10";
      this.aaLabel10.PhraseID = null;
      this.aaLabel10.Size = new System.Drawing.Size(134, 20);
      this.aaLabel10.TabIndex = 38;
      this.aaLabel10.Text = "Use PerformanceState:";
      this.aaLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaSecurityClassificationIcon10
      // 
      this.aaSecurityClassificationIcon10.Attribute = "PP.Use.PerformanceState";
      this.aaSecurityClassificationIcon10.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon10.Image")));
      this.aaSecurityClassificationIcon10.Location = new System.Drawing.Point(577, 116);
      this.aaSecurityClassificationIcon10.Name = "aaSecurityClassificationIcon10";
      this.aaSecurityClassificationIcon10.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon10.TabIndex = 39;
      this.aaSecurityClassificationIcon10.TabStop = false;
      this.aaSecurityClassificationIcon10.Text = "PP.Use.PerformanceState";
      // 
      // aaLockIcon10
      // 
      this.aaLockIcon10.Attribute = "PP.Use.PerformanceState";
      this.aaLockIcon10.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon10.Image")));
      this.aaLockIcon10.Location = new System.Drawing.Point(549, 116);
      this.aaLockIcon10.Name = "aaLockIcon10";
      this.aaLockIcon10.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon10.TabIndex = 40;
      this.aaLockIcon10.TabStop = false;
      this.aaLockIcon10.Text = "PP.Use.PerformanceState";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.aaLockIcon9);
      this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon9);
      this.groupBox1.Controls.Add(this.aaLabel9);
      this.groupBox1.Controls.Add(this.aaCheckBox2);
      this.groupBox1.Controls.Add(this.aaLockIcon11);
      this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon11);
      this.groupBox1.Controls.Add(this.aaLabel11);
      this.groupBox1.Controls.Add(this.aaTextBox8);
      this.groupBox1.Controls.Add(this.aaLockIcon7);
      this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon7);
      this.groupBox1.Controls.Add(this.aaLabel7);
      this.groupBox1.Controls.Add(this.aaTextBox6);
      this.groupBox1.Location = new System.Drawing.Point(147, 146);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(496, 114);
      this.groupBox1.TabIndex = 41;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Location";
      // 
      // aaLockIcon9
      // 
      this.aaLockIcon9.Attribute = "PP.Use.Location";
      this.aaLockIcon9.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon9.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon9.Image")));
      this.aaLockIcon9.Location = new System.Drawing.Point(403, 78);
      this.aaLockIcon9.Name = "aaLockIcon9";
      this.aaLockIcon9.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon9.TabIndex = 53;
      this.aaLockIcon9.TabStop = false;
      this.aaLockIcon9.Text = "PP.Use.Location";
      // 
      // aaSecurityClassificationIcon9
      // 
      this.aaSecurityClassificationIcon9.Attribute = "PP.Use.Location";
      this.aaSecurityClassificationIcon9.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon9.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon9.Image")));
      this.aaSecurityClassificationIcon9.Location = new System.Drawing.Point(431, 78);
      this.aaSecurityClassificationIcon9.Name = "aaSecurityClassificationIcon9";
      this.aaSecurityClassificationIcon9.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon9.TabIndex = 52;
      this.aaSecurityClassificationIcon9.TabStop = false;
      this.aaSecurityClassificationIcon9.Text = "PP.Use.Location";
      // 
      // aaLabel9
      // 
      this.aaLabel9.Attribute = null;
      this.aaLabel9.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel9.Dictionary = null;
      this.aaLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel9.Location = new System.Drawing.Point(367, 41);
      this.aaLabel9.Name = "aaLabel9";
      this.aaLabel9.PhraseID = null;
      this.aaLabel9.Size = new System.Drawing.Size(74, 20);
      this.aaLabel9.TabIndex = 51;
      this.aaLabel9.Text = "Use Location:";
      this.aaLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox2
      // 
      this.aaCheckBox2.Attribute = "PP.Use.Location";
      this.aaCheckBox2.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox2.Dictionary = null;
      this.aaCheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox2.Location = new System.Drawing.Point(371, 78);
      this.aaCheckBox2.Name = "aaCheckBox2";
      this.aaCheckBox2.PhraseID = null;
      this.aaCheckBox2.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox2.TabIndex = 50;
      this.aaCheckBox2.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon11
      // 
      this.aaLockIcon11.Attribute = "PP.EquipmentElementLevel";
      this.aaLockIcon11.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon11.Image")));
      this.aaLockIcon11.Location = new System.Drawing.Point(296, 82);
      this.aaLockIcon11.Name = "aaLockIcon11";
      this.aaLockIcon11.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon11.TabIndex = 49;
      this.aaLockIcon11.TabStop = false;
      this.aaLockIcon11.Text = "PP.EquipmentElementLevel";
      // 
      // aaSecurityClassificationIcon11
      // 
      this.aaSecurityClassificationIcon11.Attribute = "PP.EquipmentElementLevel";
      this.aaSecurityClassificationIcon11.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon11.Image")));
      this.aaSecurityClassificationIcon11.Location = new System.Drawing.Point(324, 82);
      this.aaSecurityClassificationIcon11.Name = "aaSecurityClassificationIcon11";
      this.aaSecurityClassificationIcon11.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon11.TabIndex = 48;
      this.aaSecurityClassificationIcon11.TabStop = false;
      this.aaSecurityClassificationIcon11.Text = "PP.EquipmentElementLevel";
      // 
      // aaLabel11
      // 
      this.aaLabel11.Attribute = null;
      this.aaLabel11.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel11.Dictionary = null;
      this.aaLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel11.Location = new System.Drawing.Point(5, 60);
      this.aaLabel11.Name = "aaLabel11";
      this.aaLabel11.PhraseID = null;
      this.aaLabel11.Size = new System.Drawing.Size(131, 20);
      this.aaLabel11.TabIndex = 47;
      this.aaLabel11.Text = "EquipmentElementLevel";
      this.aaLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox8
      // 
      this.aaTextBox8.Attribute = "PP.EquipmentElementLevel";
      this.aaTextBox8.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox8.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox8.Location = new System.Drawing.Point(17, 82);
      this.aaTextBox8.MaxLength = 0;
      this.aaTextBox8.Name = "aaTextBox8";
      this.aaTextBox8.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox8.Size = new System.Drawing.Size(271, 21);
      this.aaTextBox8.TabIndex = 46;
      this.aaTextBox8.WordWrap = false;
      // 
      // aaLockIcon7
      // 
      this.aaLockIcon7.Attribute = "PP.EquipmentID";
      this.aaLockIcon7.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon7.Image")));
      this.aaLockIcon7.Location = new System.Drawing.Point(296, 40);
      this.aaLockIcon7.Name = "aaLockIcon7";
      this.aaLockIcon7.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon7.TabIndex = 32;
      this.aaLockIcon7.TabStop = false;
      this.aaLockIcon7.Text = "PP.EquipmentID";
      // 
      // aaSecurityClassificationIcon7
      // 
      this.aaSecurityClassificationIcon7.Attribute = "PP.EquipmentID";
      this.aaSecurityClassificationIcon7.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon7.Image")));
      this.aaSecurityClassificationIcon7.Location = new System.Drawing.Point(324, 40);
      this.aaSecurityClassificationIcon7.Name = "aaSecurityClassificationIcon7";
      this.aaSecurityClassificationIcon7.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon7.TabIndex = 31;
      this.aaSecurityClassificationIcon7.TabStop = false;
      this.aaSecurityClassificationIcon7.Text = "PP.EquipmentID";
      // 
      // aaLabel7
      // 
      this.aaLabel7.Attribute = null;
      this.aaLabel7.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel7.Dictionary = null;
      this.aaLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel7.Location = new System.Drawing.Point(10, 14);
      this.aaLabel7.Name = "aaLabel7";
      this.aaLabel7.PhraseID = null;
      this.aaLabel7.Size = new System.Drawing.Size(76, 20);
      this.aaLabel7.TabIndex = 30;
      this.aaLabel7.Text = "EquipmentID";
      this.aaLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox6
      // 
      this.aaTextBox6.Attribute = "PP.EquipmentID";
      this.aaTextBox6.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox6.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox6.Location = new System.Drawing.Point(17, 37);
      this.aaTextBox6.MaxLength = 0;
      this.aaTextBox6.Name = "aaTextBox6";
      this.aaTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox6.Size = new System.Drawing.Size(271, 21);
      this.aaTextBox6.TabIndex = 29;
      this.aaTextBox6.WordWrap = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.aaLockIcon6);
      this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon6);
      this.groupBox2.Controls.Add(this.aaLabel6);
      this.groupBox2.Controls.Add(this.aaCheckBox4);
      this.groupBox2.Controls.Add(this.aaLockIcon4);
      this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon4);
      this.groupBox2.Controls.Add(this.aaLabel4);
      this.groupBox2.Controls.Add(this.aaCheckBox1);
      this.groupBox2.Controls.Add(this.aaLockIcon3);
      this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon3);
      this.groupBox2.Controls.Add(this.aaLabel3);
      this.groupBox2.Controls.Add(this.aaTextBox3);
      this.groupBox2.Location = new System.Drawing.Point(147, 266);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(496, 130);
      this.groupBox2.TabIndex = 42;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Any";
      // 
      // aaLockIcon6
      // 
      this.aaLockIcon6.Attribute = "PP.AnyAsString";
      this.aaLockIcon6.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon6.Image")));
      this.aaLockIcon6.Location = new System.Drawing.Point(442, 93);
      this.aaLockIcon6.Name = "aaLockIcon6";
      this.aaLockIcon6.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon6.TabIndex = 24;
      this.aaLockIcon6.TabStop = false;
      this.aaLockIcon6.Text = "PP.AnyAsString";
      // 
      // aaSecurityClassificationIcon6
      // 
      this.aaSecurityClassificationIcon6.Attribute = "PP.AnyAsString";
      this.aaSecurityClassificationIcon6.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon6.Image")));
      this.aaSecurityClassificationIcon6.Location = new System.Drawing.Point(470, 93);
      this.aaSecurityClassificationIcon6.Name = "aaSecurityClassificationIcon6";
      this.aaSecurityClassificationIcon6.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon6.TabIndex = 23;
      this.aaSecurityClassificationIcon6.TabStop = false;
      this.aaSecurityClassificationIcon6.Text = "PP.AnyAsString";
      // 
      // aaLabel6
      // 
      this.aaLabel6.Attribute = null;
      this.aaLabel6.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel6.Dictionary = null;
      this.aaLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel6.Location = new System.Drawing.Point(407, 70);
      this.aaLabel6.Name = "aaLabel6";
      this.aaLabel6.PhraseID = null;
      this.aaLabel6.Size = new System.Drawing.Size(67, 20);
      this.aaLabel6.TabIndex = 22;
      this.aaLabel6.Text = "AnyAsString";
      this.aaLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox4
      // 
      this.aaCheckBox4.Attribute = "PP.AnyAsString";
      this.aaCheckBox4.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox4.Dictionary = null;
      this.aaCheckBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox4.Location = new System.Drawing.Point(410, 93);
      this.aaCheckBox4.Name = "aaCheckBox4";
      this.aaCheckBox4.PhraseID = null;
      this.aaCheckBox4.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox4.TabIndex = 21;
      this.aaCheckBox4.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon4
      // 
      this.aaLockIcon4.Attribute = "PP.Use.Any";
      this.aaLockIcon4.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon4.Image")));
      this.aaLockIcon4.Location = new System.Drawing.Point(441, 49);
      this.aaLockIcon4.Name = "aaLockIcon4";
      this.aaLockIcon4.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon4.TabIndex = 20;
      this.aaLockIcon4.TabStop = false;
      this.aaLockIcon4.Text = "PP.Use.Any";
      // 
      // aaSecurityClassificationIcon4
      // 
      this.aaSecurityClassificationIcon4.Attribute = "PP.Use.Any";
      this.aaSecurityClassificationIcon4.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon4.Image")));
      this.aaSecurityClassificationIcon4.Location = new System.Drawing.Point(469, 49);
      this.aaSecurityClassificationIcon4.Name = "aaSecurityClassificationIcon4";
      this.aaSecurityClassificationIcon4.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon4.TabIndex = 19;
      this.aaSecurityClassificationIcon4.TabStop = false;
      this.aaSecurityClassificationIcon4.Text = "PP.Use.Any";
      // 
      // aaLabel4
      // 
      this.aaLabel4.Attribute = null;
      this.aaLabel4.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel4.Dictionary = null;
      this.aaLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel4.Location = new System.Drawing.Point(406, 26);
      this.aaLabel4.Name = "aaLabel4";
      this.aaLabel4.PhraseID = null;
      this.aaLabel4.Size = new System.Drawing.Size(56, 20);
      this.aaLabel4.TabIndex = 18;
      this.aaLabel4.Text = "Use.Any:";
      this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox1
      // 
      this.aaCheckBox1.Attribute = "PP.Use.Any";
      this.aaCheckBox1.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox1.Dictionary = null;
      this.aaCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox1.Location = new System.Drawing.Point(409, 49);
      this.aaCheckBox1.Name = "aaCheckBox1";
      this.aaCheckBox1.PhraseID = null;
      this.aaCheckBox1.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox1.TabIndex = 17;
      this.aaCheckBox1.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon3
      // 
      this.aaLockIcon3.Attribute = "PP.Any";
      this.aaLockIcon3.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon3.Image")));
      this.aaLockIcon3.Location = new System.Drawing.Point(353, 96);
      this.aaLockIcon3.Name = "aaLockIcon3";
      this.aaLockIcon3.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon3.TabIndex = 16;
      this.aaLockIcon3.TabStop = false;
      this.aaLockIcon3.Text = "PP.Any";
      // 
      // aaSecurityClassificationIcon3
      // 
      this.aaSecurityClassificationIcon3.Attribute = "PP.Any";
      this.aaSecurityClassificationIcon3.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon3.Image")));
      this.aaSecurityClassificationIcon3.Location = new System.Drawing.Point(381, 96);
      this.aaSecurityClassificationIcon3.Name = "aaSecurityClassificationIcon3";
      this.aaSecurityClassificationIcon3.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon3.TabIndex = 15;
      this.aaSecurityClassificationIcon3.TabStop = false;
      this.aaSecurityClassificationIcon3.Text = "PP.Any";
      // 
      // aaLabel3
      // 
      this.aaLabel3.Attribute = null;
      this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel3.Dictionary = null;
      this.aaLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel3.Location = new System.Drawing.Point(22, 11);
      this.aaLabel3.Name = "aaLabel3";
      this.aaLabel3.PhraseID = null;
      this.aaLabel3.Size = new System.Drawing.Size(29, 20);
      this.aaLabel3.TabIndex = 14;
      this.aaLabel3.Text = "Any:";
      this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox3
      // 
      this.aaTextBox3.Attribute = "PP.Any";
      this.aaTextBox3.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox3.Location = new System.Drawing.Point(22, 32);
      this.aaTextBox3.MaxLength = 0;
      this.aaTextBox3.Multiline = true;
      this.aaTextBox3.Name = "aaTextBox3";
      this.aaTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox3.Size = new System.Drawing.Size(322, 84);
      this.aaTextBox3.TabIndex = 13;
      this.aaTextBox3.WordWrap = false;
      // 
      // ProductionPerformance
      // 
      this.ProductionPerformance.BackColor = System.Drawing.SystemColors.Control;
      this.ProductionPerformance.Controls.Add(this.groupBox2);
      this.ProductionPerformance.Controls.Add(this.groupBox1);
      this.ProductionPerformance.Controls.Add(this.aaLockIcon10);
      this.ProductionPerformance.Controls.Add(this.aaSecurityClassificationIcon10);
      this.ProductionPerformance.Controls.Add(this.aaLabel10);
      this.ProductionPerformance.Controls.Add(this.aaCheckBox3);
      this.ProductionPerformance.Controls.Add(this.aaLockIcon8);
      this.ProductionPerformance.Controls.Add(this.aaSecurityClassificationIcon8);
      this.ProductionPerformance.Controls.Add(this.aaLabel8);
      this.ProductionPerformance.Controls.Add(this.aaTextBox7);
      this.ProductionPerformance.Controls.Add(this.aaLockIcon5);
      this.ProductionPerformance.Controls.Add(this.aaSecurityClassificationIcon5);
      this.ProductionPerformance.Controls.Add(this.aaLabel5);
      this.ProductionPerformance.Controls.Add(this.aaTextBox4);
      this.ProductionPerformance.Controls.Add(this.aaLockIcon2);
      this.ProductionPerformance.Controls.Add(this.aaSecurityClassificationIcon2);
      this.ProductionPerformance.Controls.Add(this.aaLabel2);
      this.ProductionPerformance.Controls.Add(this.aaTextBox2);
      this.ProductionPerformance.Controls.Add(this.label1);
      this.ProductionPerformance.Controls.Add(this.aaLockIcon1);
      this.ProductionPerformance.Controls.Add(this.aaSecurityClassificationIcon1);
      this.ProductionPerformance.Controls.Add(this.aaLabel1);
      this.ProductionPerformance.Controls.Add(this.aaTextBox1);
      this.ProductionPerformance.Location = new System.Drawing.Point(4, 22);
      this.ProductionPerformance.Name = "ProductionPerformance";
      this.ProductionPerformance.Size = new System.Drawing.Size(724, 428);
      this.ProductionPerformance.TabIndex = 0;
      this.ProductionPerformance.Text = "ProductionPerformance";
      // 
      // aaLockIcon15
      // 
      this.aaLockIcon15.Attribute = "PP.AnyAsString";
      this.aaLockIcon15.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon15.Image")));
      this.aaLockIcon15.Location = new System.Drawing.Point(442, 82);
      this.aaLockIcon15.Name = "aaLockIcon15";
      this.aaLockIcon15.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon15.TabIndex = 24;
      this.aaLockIcon15.TabStop = false;
      this.aaLockIcon15.Text = "PP.AnyAsString";
      // 
      // aaSecurityClassificationIcon15
      // 
      this.aaSecurityClassificationIcon15.Attribute = "PP.AnyAsString";
      this.aaSecurityClassificationIcon15.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon15.Image")));
      this.aaSecurityClassificationIcon15.Location = new System.Drawing.Point(470, 82);
      this.aaSecurityClassificationIcon15.Name = "aaSecurityClassificationIcon15";
      this.aaSecurityClassificationIcon15.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon15.TabIndex = 23;
      this.aaSecurityClassificationIcon15.TabStop = false;
      this.aaSecurityClassificationIcon15.Text = "PP.AnyAsString";
      // 
      // aaLabel15
      // 
      this.aaLabel15.Attribute = null;
      this.aaLabel15.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel15.Dictionary = null;
      this.aaLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel15.Location = new System.Drawing.Point(407, 59);
      this.aaLabel15.Name = "aaLabel15";
      this.aaLabel15.PhraseID = null;
      this.aaLabel15.Size = new System.Drawing.Size(67, 20);
      this.aaLabel15.TabIndex = 22;
      this.aaLabel15.Text = "AnyAsString:";
      this.aaLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox6
      // 
      this.aaCheckBox6.Attribute = "PP.AnyAsString";
      this.aaCheckBox6.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox6.Dictionary = null;
      this.aaCheckBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox6.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox6.Location = new System.Drawing.Point(410, 82);
      this.aaCheckBox6.Name = "aaCheckBox6";
      this.aaCheckBox6.PhraseID = null;
      this.aaCheckBox6.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox6.TabIndex = 21;
      this.aaCheckBox6.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon16
      // 
      this.aaLockIcon16.Attribute = "PP.Use.Any";
      this.aaLockIcon16.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon16.Image")));
      this.aaLockIcon16.Location = new System.Drawing.Point(441, 38);
      this.aaLockIcon16.Name = "aaLockIcon16";
      this.aaLockIcon16.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon16.TabIndex = 20;
      this.aaLockIcon16.TabStop = false;
      this.aaLockIcon16.Text = "PP.Use.Any";
      // 
      // aaSecurityClassificationIcon16
      // 
      this.aaSecurityClassificationIcon16.Attribute = "PP.Use.Any";
      this.aaSecurityClassificationIcon16.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon16.Image")));
      this.aaSecurityClassificationIcon16.Location = new System.Drawing.Point(469, 38);
      this.aaSecurityClassificationIcon16.Name = "aaSecurityClassificationIcon16";
      this.aaSecurityClassificationIcon16.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon16.TabIndex = 19;
      this.aaSecurityClassificationIcon16.TabStop = false;
      this.aaSecurityClassificationIcon16.Text = "PP.Use.Any";
      // 
      // aaLabel16
      // 
      this.aaLabel16.Attribute = null;
      this.aaLabel16.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel16.Dictionary = null;
      this.aaLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel16.Location = new System.Drawing.Point(406, 14);
      this.aaLabel16.Name = "aaLabel16";
      this.aaLabel16.PhraseID = null;
      this.aaLabel16.Size = new System.Drawing.Size(68, 20);
      this.aaLabel16.TabIndex = 18;
      this.aaLabel16.Text = "PP.Use.Any:";
      this.aaLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox7
      // 
      this.aaCheckBox7.Attribute = "PP.Use.Any";
      this.aaCheckBox7.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox7.Dictionary = null;
      this.aaCheckBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox7.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox7.Location = new System.Drawing.Point(409, 38);
      this.aaCheckBox7.Name = "aaCheckBox7";
      this.aaCheckBox7.PhraseID = null;
      this.aaCheckBox7.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox7.TabIndex = 17;
      this.aaCheckBox7.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon17
      // 
      this.aaLockIcon17.Attribute = "PP.Any";
      this.aaLockIcon17.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon17.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon17.Image")));
      this.aaLockIcon17.Location = new System.Drawing.Point(353, 85);
      this.aaLockIcon17.Name = "aaLockIcon17";
      this.aaLockIcon17.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon17.TabIndex = 16;
      this.aaLockIcon17.TabStop = false;
      this.aaLockIcon17.Text = "PP.Any";
      // 
      // aaSecurityClassificationIcon17
      // 
      this.aaSecurityClassificationIcon17.Attribute = "PP.Any";
      this.aaSecurityClassificationIcon17.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon17.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon17.Image")));
      this.aaSecurityClassificationIcon17.Location = new System.Drawing.Point(381, 85);
      this.aaSecurityClassificationIcon17.Name = "aaSecurityClassificationIcon17";
      this.aaSecurityClassificationIcon17.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon17.TabIndex = 15;
      this.aaSecurityClassificationIcon17.TabStop = false;
      this.aaSecurityClassificationIcon17.Text = "PP.Any";
      // 
      // aaLabel17
      // 
      this.aaLabel17.Attribute = null;
      this.aaLabel17.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel17.Dictionary = null;
      this.aaLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel17.Location = new System.Drawing.Point(19, 18);
      this.aaLabel17.Name = "aaLabel17";
      this.aaLabel17.PhraseID = null;
      this.aaLabel17.Size = new System.Drawing.Size(29, 20);
      this.aaLabel17.TabIndex = 14;
      this.aaLabel17.Text = "Any:";
      this.aaLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox10
      // 
      this.aaTextBox10.Attribute = "PP.Any";
      this.aaTextBox10.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox10.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox10.Location = new System.Drawing.Point(56, 18);
      this.aaTextBox10.MaxLength = 0;
      this.aaTextBox10.Multiline = true;
      this.aaTextBox10.Name = "aaTextBox10";
      this.aaTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox10.Size = new System.Drawing.Size(288, 84);
      this.aaTextBox10.TabIndex = 13;
      this.aaTextBox10.WordWrap = false;
      // 
      // aaLockIcon18
      // 
      this.aaLockIcon18.Attribute = "PP.Use.Location";
      this.aaLockIcon18.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon18.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon18.Image")));
      this.aaLockIcon18.Location = new System.Drawing.Point(403, 78);
      this.aaLockIcon18.Name = "aaLockIcon18";
      this.aaLockIcon18.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon18.TabIndex = 53;
      this.aaLockIcon18.TabStop = false;
      this.aaLockIcon18.Text = "PP.Use.Location";
      // 
      // aaSecurityClassificationIcon18
      // 
      this.aaSecurityClassificationIcon18.Attribute = "PP.Use.Location";
      this.aaSecurityClassificationIcon18.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon18.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon18.Image")));
      this.aaSecurityClassificationIcon18.Location = new System.Drawing.Point(431, 78);
      this.aaSecurityClassificationIcon18.Name = "aaSecurityClassificationIcon18";
      this.aaSecurityClassificationIcon18.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon18.TabIndex = 52;
      this.aaSecurityClassificationIcon18.TabStop = false;
      this.aaSecurityClassificationIcon18.Text = "PP.Use.Location";
      // 
      // aaLabel18
      // 
      this.aaLabel18.Attribute = null;
      this.aaLabel18.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel18.Dictionary = null;
      this.aaLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel18.Location = new System.Drawing.Point(367, 41);
      this.aaLabel18.Name = "aaLabel18";
      this.aaLabel18.PhraseID = null;
      this.aaLabel18.Size = new System.Drawing.Size(74, 20);
      this.aaLabel18.TabIndex = 51;
      this.aaLabel18.Text = "Use Location:";
      this.aaLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaCheckBox8
      // 
      this.aaCheckBox8.Attribute = "PP.Use.Location";
      this.aaCheckBox8.BackColor = System.Drawing.Color.Transparent;
      this.aaCheckBox8.Dictionary = null;
      this.aaCheckBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.aaCheckBox8.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaCheckBox8.Location = new System.Drawing.Point(371, 78);
      this.aaCheckBox8.Name = "aaCheckBox8";
      this.aaCheckBox8.PhraseID = null;
      this.aaCheckBox8.Size = new System.Drawing.Size(24, 24);
      this.aaCheckBox8.TabIndex = 50;
      this.aaCheckBox8.UseVisualStyleBackColor = false;
      // 
      // aaLockIcon19
      // 
      this.aaLockIcon19.Attribute = "PP.EquipmentElementLevel";
      this.aaLockIcon19.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon19.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon19.Image")));
      this.aaLockIcon19.Location = new System.Drawing.Point(296, 82);
      this.aaLockIcon19.Name = "aaLockIcon19";
      this.aaLockIcon19.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon19.TabIndex = 49;
      this.aaLockIcon19.TabStop = false;
      this.aaLockIcon19.Text = "PP.EquipmentElementLevel";
      // 
      // aaSecurityClassificationIcon19
      // 
      this.aaSecurityClassificationIcon19.Attribute = "PP.EquipmentElementLevel";
      this.aaSecurityClassificationIcon19.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon19.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon19.Image")));
      this.aaSecurityClassificationIcon19.Location = new System.Drawing.Point(324, 82);
      this.aaSecurityClassificationIcon19.Name = "aaSecurityClassificationIcon19";
      this.aaSecurityClassificationIcon19.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon19.TabIndex = 48;
      this.aaSecurityClassificationIcon19.TabStop = false;
      this.aaSecurityClassificationIcon19.Text = "PP.EquipmentElementLevel";
      // 
      // aaLabel19
      // 
      this.aaLabel19.Attribute = null;
      this.aaLabel19.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel19.Dictionary = null;
      this.aaLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel19.Location = new System.Drawing.Point(14, 63);
      this.aaLabel19.Name = "aaLabel19";
      this.aaLabel19.PhraseID = null;
      this.aaLabel19.Size = new System.Drawing.Size(122, 20);
      this.aaLabel19.TabIndex = 47;
      this.aaLabel19.Text = "EquipmentElementLevel:";
      this.aaLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox11
      // 
      this.aaTextBox11.Attribute = "PP.EquipmentElementLevel";
      this.aaTextBox11.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox11.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox11.Location = new System.Drawing.Point(17, 82);
      this.aaTextBox11.MaxLength = 0;
      this.aaTextBox11.Name = "aaTextBox11";
      this.aaTextBox11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox11.Size = new System.Drawing.Size(271, 21);
      this.aaTextBox11.TabIndex = 46;
      this.aaTextBox11.WordWrap = false;
      // 
      // aaLockIcon20
      // 
      this.aaLockIcon20.Attribute = "PP.EquipmentID";
      this.aaLockIcon20.BackColor = System.Drawing.Color.Transparent;
      this.aaLockIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaLockIcon20.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon20.Image")));
      this.aaLockIcon20.Location = new System.Drawing.Point(296, 40);
      this.aaLockIcon20.Name = "aaLockIcon20";
      this.aaLockIcon20.Size = new System.Drawing.Size(20, 20);
      this.aaLockIcon20.TabIndex = 32;
      this.aaLockIcon20.TabStop = false;
      this.aaLockIcon20.Text = "PP.EquipmentID";
      // 
      // aaSecurityClassificationIcon20
      // 
      this.aaSecurityClassificationIcon20.Attribute = "PP.EquipmentID";
      this.aaSecurityClassificationIcon20.BackColor = System.Drawing.Color.Transparent;
      this.aaSecurityClassificationIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
      this.aaSecurityClassificationIcon20.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon20.Image")));
      this.aaSecurityClassificationIcon20.Location = new System.Drawing.Point(324, 40);
      this.aaSecurityClassificationIcon20.Name = "aaSecurityClassificationIcon20";
      this.aaSecurityClassificationIcon20.Size = new System.Drawing.Size(20, 20);
      this.aaSecurityClassificationIcon20.TabIndex = 31;
      this.aaSecurityClassificationIcon20.TabStop = false;
      this.aaSecurityClassificationIcon20.Text = "PP.EquipmentID";
      // 
      // aaLabel20
      // 
      this.aaLabel20.Attribute = null;
      this.aaLabel20.BackColor = System.Drawing.Color.Transparent;
      this.aaLabel20.Dictionary = null;
      this.aaLabel20.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaLabel20.Location = new System.Drawing.Point(14, 20);
      this.aaLabel20.Name = "aaLabel20";
      this.aaLabel20.PhraseID = null;
      this.aaLabel20.Size = new System.Drawing.Size(76, 20);
      this.aaLabel20.TabIndex = 30;
      this.aaLabel20.Text = "EquipmentID:";
      this.aaLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // aaTextBox12
      // 
      this.aaTextBox12.Attribute = "PP.EquipmentID";
      this.aaTextBox12.BackColor = System.Drawing.Color.Transparent;
      this.aaTextBox12.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.aaTextBox12.Location = new System.Drawing.Point(17, 40);
      this.aaTextBox12.MaxLength = 0;
      this.aaTextBox12.Name = "aaTextBox12";
      this.aaTextBox12.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.aaTextBox12.Size = new System.Drawing.Size(271, 21);
      this.aaTextBox12.TabIndex = 29;
      this.aaTextBox12.WordWrap = false;
      // 
      // tabPage1
      // 
      this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage1.Controls.Add(this.groupBox5);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(724, 428);
      this.tabPage1.TabIndex = 3;
      this.tabPage1.Text = "About";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.richTextBox_About);
      this.groupBox5.Location = new System.Drawing.Point(15, 21);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(695, 137);
      this.groupBox5.TabIndex = 16;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Version";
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
      // ProductionPerformanceEditor
      // 
      this.Name = "ProductionPerformanceEditor";
      this.Size = new System.Drawing.Size(748, 498);
      this.MainTabControl.ResumeLayout(false);
      this.ProductionResponse.ResumeLayout(false);
      this.ProductionResponse.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon31)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon31)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon30)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon30)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon29)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon29)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon27)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon27)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon26)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon26)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon25)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon25)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon24)).EndInit();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon23)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon23)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon21)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon21)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon14)).EndInit();
      this.General.ResumeLayout(false);
      this.General.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon35)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon35)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon34)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon34)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon33)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon33)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon32)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon32)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon10)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).EndInit();
      this.ProductionPerformance.ResumeLayout(false);
      this.ProductionPerformance.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon20)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon20)).EndInit();
      tabPage1.ResumeLayout(false);
      groupBox5.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
