using System;
using System.Drawing;
using System.Windows.Forms;

namespace ArchestrA.Toolkit.SegmentResponse.DataManager
{
}

namespace ArchestrA.Toolkit.SegmentResponse
{
    public partial class SegmentResponseEditor
    {
        /// <summary>
        /// The end of the MPA tab (its Location and Quantity groups, material IDs, description and
        /// Use check box) and the MCA tab: its page, its Value group and what each group holds.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            // 
            // MCA
            // 
            this.MCA.BackColor = System.Drawing.SystemColors.Control;
            this.MCA.Location = new System.Drawing.Point(4, 22);
            this.MCA.Name = "MCA";
            this.MCA.Size = new System.Drawing.Size(624, 570);
            this.MCA.TabIndex = 3;
            this.MCA.Text = "MCA";
            // 
            // aaLockIcon24
            // 
            this.aaLockIcon24.Attribute = "vPA.MaterialDefinitionID";
            this.aaLockIcon24.BackColor = Color.Transparent;
            this.aaLockIcon24.Cursor = Cursors.Hand;
            this.aaLockIcon24.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon24.Image")));
            this.aaLockIcon24.Location = new System.Drawing.Point(305, 22);
            this.aaLockIcon24.Name = "aaLockIcon24";
            this.aaLockIcon24.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon24.TabIndex = 130;
            this.aaLockIcon24.TabStop = false;
            this.aaLockIcon24.Text = "vPA.MaterialDefinitionID";
            // 
            // aaSecurityClassificationIcon24
            // 
            this.aaSecurityClassificationIcon24.Attribute = "vPA.MaterialDefinitionID";
            this.aaSecurityClassificationIcon24.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon24.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon24.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon24.Image")));
            this.aaSecurityClassificationIcon24.Location = new System.Drawing.Point(333, 22);
            this.aaSecurityClassificationIcon24.Name = "aaSecurityClassificationIcon24";
            this.aaSecurityClassificationIcon24.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon24.TabIndex = 128;
            this.aaSecurityClassificationIcon24.TabStop = false;
            this.aaSecurityClassificationIcon24.Text = "vPA.MaterialDefinitionID";
            // 
            // aaLabel23
            // 
            this.aaLabel23.Attribute = null;
            this.aaLabel23.BackColor = Color.Transparent;
            this.aaLabel23.Dictionary = null;
            this.aaLabel23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel23.Location = new System.Drawing.Point(24, 21);
            this.aaLabel23.Name = "aaLabel23";
            this.aaLabel23.PhraseID = null;
            this.aaLabel23.Size = new System.Drawing.Size(132, 20);
            this.aaLabel23.TabIndex = 126;
            this.aaLabel23.Text = "MaterialDefinitionID";
            this.aaLabel23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox13
            // 
            this.aaTextBox13.Attribute = "vPA.MaterialDefinitionID";
            this.aaTextBox13.BackColor = Color.Transparent;
            this.aaTextBox13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox13.Location = new System.Drawing.Point(164, 21);
            this.aaTextBox13.MaxLength = 0;
            this.aaTextBox13.Name = "aaTextBox13";
            this.aaTextBox13.ScrollBars = ScrollBars.Both;
            this.aaTextBox13.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox13.TabIndex = 124;
            this.aaTextBox13.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(163, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Material Produced Actual";
            // 
            // aaLockIcon30
            // 
            this.aaLockIcon30.Attribute = "vPA.Description";
            this.aaLockIcon30.BackColor = Color.Transparent;
            this.aaLockIcon30.Cursor = Cursors.Hand;
            this.aaLockIcon30.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon30.Image")));
            this.aaLockIcon30.Location = new System.Drawing.Point(305, 104);
            this.aaLockIcon30.Name = "aaLockIcon30";
            this.aaLockIcon30.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon30.TabIndex = 142;
            this.aaLockIcon30.TabStop = false;
            this.aaLockIcon30.Text = "vPA.Description";
            // 
            // aaSecurityClassificationIcon30
            // 
            this.aaSecurityClassificationIcon30.Attribute = "vPA.Description";
            this.aaSecurityClassificationIcon30.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon30.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon30.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon30.Image")));
            this.aaSecurityClassificationIcon30.Location = new System.Drawing.Point(333, 104);
            this.aaSecurityClassificationIcon30.Name = "aaSecurityClassificationIcon30";
            this.aaSecurityClassificationIcon30.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon30.TabIndex = 141;
            this.aaSecurityClassificationIcon30.TabStop = false;
            this.aaSecurityClassificationIcon30.Text = "vPA.Description";
            // 
            // aaLabel32
            // 
            this.aaLabel32.Attribute = null;
            this.aaLabel32.BackColor = Color.Transparent;
            this.aaLabel32.Dictionary = null;
            this.aaLabel32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel32.Location = new System.Drawing.Point(67, 103);
            this.aaLabel32.Name = "aaLabel32";
            this.aaLabel32.PhraseID = null;
            this.aaLabel32.Size = new System.Drawing.Size(89, 20);
            this.aaLabel32.TabIndex = 140;
            this.aaLabel32.Text = "Description";
            this.aaLabel32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox18
            // 
            this.aaTextBox18.Attribute = "vPA.Description";
            this.aaTextBox18.BackColor = Color.Transparent;
            this.aaTextBox18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox18.Location = new System.Drawing.Point(164, 103);
            this.aaTextBox18.MaxLength = 0;
            this.aaTextBox18.Name = "aaTextBox18";
            this.aaTextBox18.ScrollBars = ScrollBars.Both;
            this.aaTextBox18.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox18.TabIndex = 129;
            this.aaTextBox18.WordWrap = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(73, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 108);
            this.groupBox1.TabIndex = 139;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Location";
            // 
            // aaLockIcon28
            // 
            this.aaLockIcon28.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaLockIcon28.BackColor = Color.Transparent;
            this.aaLockIcon28.Cursor = Cursors.Hand;
            this.aaLockIcon28.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon28.Image")));
            this.aaLockIcon28.Location = new System.Drawing.Point(232, 69);
            this.aaLockIcon28.Name = "aaLockIcon28";
            this.aaLockIcon28.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon28.TabIndex = 68;
            this.aaLockIcon28.TabStop = false;
            this.aaLockIcon28.Text = "vPA.Location.EquipmentElementLevel";
            // 
            // aaSecurityClassificationIcon28
            // 
            this.aaSecurityClassificationIcon28.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaSecurityClassificationIcon28.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon28.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon28.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon28.Image")));
            this.aaSecurityClassificationIcon28.Location = new System.Drawing.Point(260, 69);
            this.aaSecurityClassificationIcon28.Name = "aaSecurityClassificationIcon28";
            this.aaSecurityClassificationIcon28.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon28.TabIndex = 67;
            this.aaSecurityClassificationIcon28.TabStop = false;
            this.aaSecurityClassificationIcon28.Text = "vPA.Location.EquipmentElementLevel";
            // 
            // aaTextBox17
            // 
            this.aaTextBox17.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaTextBox17.BackColor = Color.Transparent;
            this.aaTextBox17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox17.Location = new System.Drawing.Point(91, 69);
            this.aaTextBox17.MaxLength = 0;
            this.aaTextBox17.Name = "aaTextBox17";
            this.aaTextBox17.ScrollBars = ScrollBars.Both;
            this.aaTextBox17.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox17.TabIndex = 7;
            this.aaTextBox17.WordWrap = false;
            // 
            // aaLockIcon27
            // 
            this.aaLockIcon27.Attribute = "vPA.Location.EquipmentID";
            this.aaLockIcon27.BackColor = Color.Transparent;
            this.aaLockIcon27.Cursor = Cursors.Hand;
            this.aaLockIcon27.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon27.Image")));
            this.aaLockIcon27.Location = new System.Drawing.Point(232, 43);
            this.aaLockIcon27.Name = "aaLockIcon27";
            this.aaLockIcon27.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon27.TabIndex = 64;
            this.aaLockIcon27.TabStop = false;
            this.aaLockIcon27.Text = "vPA.Location.EquipmentID";
            // 
            // aaSecurityClassificationIcon27
            // 
            this.aaSecurityClassificationIcon27.Attribute = "vPA.Location.EquipmentID";
            this.aaSecurityClassificationIcon27.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon27.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon27.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon27.Image")));
            this.aaSecurityClassificationIcon27.Location = new System.Drawing.Point(260, 43);
            this.aaSecurityClassificationIcon27.Name = "aaSecurityClassificationIcon27";
            this.aaSecurityClassificationIcon27.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon27.TabIndex = 63;
            this.aaSecurityClassificationIcon27.TabStop = false;
            this.aaSecurityClassificationIcon27.Text = "vPA.Location.EquipmentID";
            // 
            // aaTextBox16
            // 
            this.aaTextBox16.Attribute = "vPA.Location.EquipmentID";
            this.aaTextBox16.BackColor = Color.Transparent;
            this.aaTextBox16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox16.Location = new System.Drawing.Point(91, 43);
            this.aaTextBox16.MaxLength = 0;
            this.aaTextBox16.Name = "aaTextBox16";
            this.aaTextBox16.ScrollBars = ScrollBars.Both;
            this.aaTextBox16.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox16.TabIndex = 6;
            this.aaTextBox16.WordWrap = false;
            // 
            // aaLabel28
            // 
            this.aaLabel28.Attribute = null;
            this.aaLabel28.BackColor = Color.Transparent;
            this.aaLabel28.Dictionary = null;
            this.aaLabel28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel28.Location = new System.Drawing.Point(4, 71);
            this.aaLabel28.Name = "aaLabel28";
            this.aaLabel28.PhraseID = null;
            this.aaLabel28.Size = new System.Drawing.Size(80, 20);
            this.aaLabel28.TabIndex = 60;
            this.aaLabel28.Text = "ElementLevel";
            this.aaLabel28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLabel30
            // 
            this.aaLabel30.Attribute = null;
            this.aaLabel30.BackColor = Color.Transparent;
            this.aaLabel30.Dictionary = null;
            this.aaLabel30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel30.Location = new System.Drawing.Point(2, 25);
            this.aaLabel30.Name = "aaLabel30";
            this.aaLabel30.PhraseID = null;
            this.aaLabel30.Size = new System.Drawing.Size(64, 20);
            this.aaLabel30.TabIndex = 47;
            this.aaLabel30.Text = "Equipment";
            this.aaLabel30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLabel31
            // 
            this.aaLabel31.Attribute = null;
            this.aaLabel31.BackColor = Color.Transparent;
            this.aaLabel31.Dictionary = null;
            this.aaLabel31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel31.Location = new System.Drawing.Point(2, 45);
            this.aaLabel31.Name = "aaLabel31";
            this.aaLabel31.PhraseID = null;
            this.aaLabel31.Size = new System.Drawing.Size(82, 20);
            this.aaLabel31.TabIndex = 30;
            this.aaLabel31.Text = "ID";
            this.aaLabel31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLockIcon26
            // 
            this.aaLockIcon26.Attribute = "vPA.MaterialSubLotID";
            this.aaLockIcon26.BackColor = Color.Transparent;
            this.aaLockIcon26.Cursor = Cursors.Hand;
            this.aaLockIcon26.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon26.Image")));
            this.aaLockIcon26.Location = new System.Drawing.Point(305, 76);
            this.aaLockIcon26.Name = "aaLockIcon26";
            this.aaLockIcon26.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon26.TabIndex = 136;
            this.aaLockIcon26.TabStop = false;
            this.aaLockIcon26.Text = "vPA.MaterialSubLotID";
            // 
            // aaSecurityClassificationIcon26
            // 
            this.aaSecurityClassificationIcon26.Attribute = "vPA.MaterialSubLotID";
            this.aaSecurityClassificationIcon26.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon26.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon26.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon26.Image")));
            this.aaSecurityClassificationIcon26.Location = new System.Drawing.Point(333, 76);
            this.aaSecurityClassificationIcon26.Name = "aaSecurityClassificationIcon26";
            this.aaSecurityClassificationIcon26.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon26.TabIndex = 135;
            this.aaSecurityClassificationIcon26.TabStop = false;
            this.aaSecurityClassificationIcon26.Text = "vPA.MaterialSubLotID";
            // 
            // aaLabel27
            // 
            this.aaLabel27.Attribute = null;
            this.aaLabel27.BackColor = Color.Transparent;
            this.aaLabel27.Dictionary = null;
            this.aaLabel27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel27.Location = new System.Drawing.Point(37, 75);
            this.aaLabel27.Name = "aaLabel27";
            this.aaLabel27.PhraseID = null;
            this.aaLabel27.Size = new System.Drawing.Size(119, 20);
            this.aaLabel27.TabIndex = 134;
            this.aaLabel27.Text = "MaterialSubLotID";
            this.aaLabel27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox15
            // 
            this.aaTextBox15.Attribute = "vPA.MaterialSubLotID";
            this.aaTextBox15.BackColor = Color.Transparent;
            this.aaTextBox15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox15.Location = new System.Drawing.Point(164, 75);
            this.aaTextBox15.MaxLength = 0;
            this.aaTextBox15.Name = "aaTextBox15";
            this.aaTextBox15.ScrollBars = ScrollBars.Both;
            this.aaTextBox15.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox15.TabIndex = 127;
            this.aaTextBox15.WordWrap = false;
            // 
            // aaLockIcon25
            // 
            this.aaLockIcon25.Attribute = "vPA.MaterialLotID";
            this.aaLockIcon25.BackColor = Color.Transparent;
            this.aaLockIcon25.Cursor = Cursors.Hand;
            this.aaLockIcon25.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon25.Image")));
            this.aaLockIcon25.Location = new System.Drawing.Point(305, 49);
            this.aaLockIcon25.Name = "aaLockIcon25";
            this.aaLockIcon25.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon25.TabIndex = 133;
            this.aaLockIcon25.TabStop = false;
            this.aaLockIcon25.Text = "vPA.MaterialLotID";
            // 
            // aaSecurityClassificationIcon25
            // 
            this.aaSecurityClassificationIcon25.Attribute = "vPA.MaterialLotID";
            this.aaSecurityClassificationIcon25.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon25.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon25.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon25.Image")));
            this.aaSecurityClassificationIcon25.Location = new System.Drawing.Point(333, 49);
            this.aaSecurityClassificationIcon25.Name = "aaSecurityClassificationIcon25";
            this.aaSecurityClassificationIcon25.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon25.TabIndex = 132;
            this.aaSecurityClassificationIcon25.TabStop = false;
            this.aaSecurityClassificationIcon25.Text = "vPA.MaterialLotID";
            // 
            // aaLabel24
            // 
            this.aaLabel24.Attribute = null;
            this.aaLabel24.BackColor = Color.Transparent;
            this.aaLabel24.Dictionary = null;
            this.aaLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel24.Location = new System.Drawing.Point(56, 48);
            this.aaLabel24.Name = "aaLabel24";
            this.aaLabel24.PhraseID = null;
            this.aaLabel24.Size = new System.Drawing.Size(100, 20);
            this.aaLabel24.TabIndex = 131;
            this.aaLabel24.Text = "MaterialLotID";
            this.aaLabel24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox14
            // 
            this.aaTextBox14.Attribute = "vPA.MaterialLotID";
            this.aaTextBox14.BackColor = Color.Transparent;
            this.aaTextBox14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox14.Location = new System.Drawing.Point(164, 48);
            this.aaTextBox14.MaxLength = 0;
            this.aaTextBox14.Name = "aaTextBox14";
            this.aaTextBox14.ScrollBars = ScrollBars.Both;
            this.aaTextBox14.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox14.TabIndex = 125;
            this.aaTextBox14.WordWrap = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(73, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 146);
            this.groupBox2.TabIndex = 143;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quantity";
            // 
            // aaLockIcon34
            // 
            this.aaLockIcon34.Attribute = "vPA.Quantity.Key";
            this.aaLockIcon34.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon34.Location = new System.Drawing.Point(232, 100);
            this.aaLockIcon34.Name = "aaLockIcon34";
            this.aaLockIcon34.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon34.Text = "vPA.Quantity.Key";
            // 
            // aaSecurityClassificationIcon34
            // 
            this.aaSecurityClassificationIcon34.Attribute = "vPA.Quantity.Key";
            this.aaSecurityClassificationIcon34.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon34.Location = new System.Drawing.Point(260, 100);
            this.aaSecurityClassificationIcon34.Name = "aaSecurityClassificationIcon34";
            this.aaSecurityClassificationIcon34.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon34.Text = "vPA.Quantity.Key";
            // 
            // aaLabel36
            // 
            this.aaLabel36.Attribute = null;
            this.aaLabel36.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel36.Dictionary = null;
            this.aaLabel36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel36.Location = new System.Drawing.Point(40, 100);
            this.aaLabel36.Name = "aaLabel36";
            this.aaLabel36.PhraseID = null;
            this.aaLabel36.Size = new System.Drawing.Size(43, 20);
            this.aaLabel36.TabIndex = 107;
            this.aaLabel36.Text = "Key";
            // 
            // aaTextBox22
            // 
            this.aaTextBox22.Attribute = "vPA.Quantity.Key";
            this.aaTextBox22.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox22.Location = new System.Drawing.Point(91, 100);
            this.aaTextBox22.Name = "aaTextBox22";
            this.aaTextBox22.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox22.TabIndex = 11;
            // 
            // aaLockIcon33
            // 
            this.aaLockIcon33.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaLockIcon33.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon33.Location = new System.Drawing.Point(232, 72);
            this.aaLockIcon33.Name = "aaLockIcon33";
            this.aaLockIcon33.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon33.Text = "vPA.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon33
            // 
            this.aaSecurityClassificationIcon33.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon33.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon33.Location = new System.Drawing.Point(260, 72);
            this.aaSecurityClassificationIcon33.Name = "aaSecurityClassificationIcon33";
            this.aaSecurityClassificationIcon33.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon33.Text = "vPA.Quantity.UnitOfMeasure";
            // 
            // aaLabel35
            // 
            this.aaLabel35.Attribute = null;
            this.aaLabel35.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel35.Dictionary = null;
            this.aaLabel35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel35.Location = new System.Drawing.Point(-16, 72);
            this.aaLabel35.Name = "aaLabel35";
            this.aaLabel35.PhraseID = null;
            this.aaLabel35.Size = new System.Drawing.Size(99, 20);
            this.aaLabel35.TabIndex = 103;
            this.aaLabel35.Text = "UnitOfMeasure";
            // 
            // aaTextBox21
            // 
            this.aaTextBox21.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaTextBox21.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox21.Location = new System.Drawing.Point(91, 72);
            this.aaTextBox21.Name = "aaTextBox21";
            this.aaTextBox21.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox21.TabIndex = 10;
            // 
            // aaLockIcon32
            // 
            this.aaLockIcon32.Attribute = "vPA.Quantity.DataType";
            this.aaLockIcon32.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon32.Location = new System.Drawing.Point(232, 44);
            this.aaLockIcon32.Name = "aaLockIcon32";
            this.aaLockIcon32.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon32.Text = "vPA.Quantity.DataType";
            // 
            // aaSecurityClassificationIcon32
            // 
            this.aaSecurityClassificationIcon32.Attribute = "vPA.Quantity.DataType";
            this.aaSecurityClassificationIcon32.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon32.Location = new System.Drawing.Point(260, 44);
            this.aaSecurityClassificationIcon32.Name = "aaSecurityClassificationIcon32";
            this.aaSecurityClassificationIcon32.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon32.Text = "vPA.Quantity.DataType";
            // 
            // aaLabel34
            // 
            this.aaLabel34.Attribute = null;
            this.aaLabel34.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel34.Dictionary = null;
            this.aaLabel34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel34.Location = new System.Drawing.Point(10, 44);
            this.aaLabel34.Name = "aaLabel34";
            this.aaLabel34.PhraseID = null;
            this.aaLabel34.Size = new System.Drawing.Size(73, 20);
            this.aaLabel34.TabIndex = 99;
            this.aaLabel34.Text = "DataType";
            // 
            // aaTextBox20
            // 
            this.aaTextBox20.Attribute = "vPA.Quantity.DataType";
            this.aaTextBox20.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox20.Location = new System.Drawing.Point(91, 44);
            this.aaTextBox20.Name = "aaTextBox20";
            this.aaTextBox20.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox20.TabIndex = 9;
            // 
            // aaLockIcon31
            // 
            this.aaLockIcon31.Attribute = "vPA.Quantity.QuantityString";
            this.aaLockIcon31.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon31.Location = new System.Drawing.Point(232, 17);
            this.aaLockIcon31.Name = "aaLockIcon31";
            this.aaLockIcon31.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon31.Text = "vPA.Quantity.QuantityString";
            // 
            // aaSecurityClassificationIcon31
            // 
            this.aaSecurityClassificationIcon31.Attribute = "vPA.Quantity.QuantityString";
            this.aaSecurityClassificationIcon31.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon31.Location = new System.Drawing.Point(260, 17);
            this.aaSecurityClassificationIcon31.Name = "aaSecurityClassificationIcon31";
            this.aaSecurityClassificationIcon31.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon31.Text = "vPA.Quantity.QuantityString";
            // 
            // aaLabel33
            // 
            this.aaLabel33.Attribute = null;
            this.aaLabel33.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel33.Dictionary = null;
            this.aaLabel33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel33.Location = new System.Drawing.Point(-14, 17);
            this.aaLabel33.Name = "aaLabel33";
            this.aaLabel33.PhraseID = null;
            this.aaLabel33.Size = new System.Drawing.Size(97, 20);
            this.aaLabel33.TabIndex = 95;
            this.aaLabel33.Text = "QuantityString";
            this.aaLabel33.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox19
            // 
            this.aaTextBox19.Attribute = "vPA.Quantity.QuantityString";
            this.aaTextBox19.BackColor = Color.Transparent;
            this.aaTextBox19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox19.Location = new System.Drawing.Point(91, 17);
            this.aaTextBox19.MaxLength = 0;
            this.aaTextBox19.Name = "aaTextBox19";
            this.aaTextBox19.ScrollBars = ScrollBars.Both;
            this.aaTextBox19.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox19.TabIndex = 8;
            this.aaTextBox19.WordWrap = false;
            // 
            // aaLockIcon29
            // 
            this.aaLockIcon29.Attribute = "vPA.Use.Location";
            this.aaLockIcon29.BackColor = Color.Transparent;
            this.aaLockIcon29.Cursor = Cursors.Hand;
            this.aaLockIcon29.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon29.Image")));
            this.aaLockIcon29.Location = new System.Drawing.Point(231, 17);
            this.aaLockIcon29.Name = "aaLockIcon29";
            this.aaLockIcon29.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon29.TabIndex = 76;
            this.aaLockIcon29.TabStop = false;
            this.aaLockIcon29.Text = "vPA.Use.Location";
            // 
            // aaSecurityClassificationIcon29
            // 
            this.aaSecurityClassificationIcon29.Attribute = "vPA.Use.Location";
            this.aaSecurityClassificationIcon29.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon29.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon29.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon29.Image")));
            this.aaSecurityClassificationIcon29.Location = new System.Drawing.Point(259, 17);
            this.aaSecurityClassificationIcon29.Name = "aaSecurityClassificationIcon29";
            this.aaSecurityClassificationIcon29.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon29.TabIndex = 75;
            this.aaSecurityClassificationIcon29.TabStop = false;
            this.aaSecurityClassificationIcon29.Text = "vPA.Use.Location";
            // 
            // aaCheckBox7
            // 
            this.aaCheckBox7.Attribute = "vPA.Use.Location";
            this.aaCheckBox7.BackColor = Color.Transparent;
            this.aaCheckBox7.Dictionary = null;
            this.aaCheckBox7.FlatStyle = FlatStyle.System;
            this.aaCheckBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox7.Location = new System.Drawing.Point(199, 17);
            this.aaCheckBox7.Name = "aaCheckBox7";
            this.aaCheckBox7.PhraseID = null;
            this.aaCheckBox7.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox7.TabIndex = 5;
            this.aaCheckBox7.UseVisualStyleBackColor = false;
            // 
            // aaLabel29
            // 
            this.aaLabel29.Attribute = null;
            this.aaLabel29.BackColor = Color.Transparent;
            this.aaLabel29.Dictionary = null;
            this.aaLabel29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel29.Location = new System.Drawing.Point(117, 17);
            this.aaLabel29.Name = "aaLabel29";
            this.aaLabel29.PhraseID = null;
            this.aaLabel29.Size = new System.Drawing.Size(75, 20);
            this.aaLabel29.TabIndex = 73;
            this.aaLabel29.Text = "Use.Location:";
            this.aaLabel29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLockIcon47
            // 
            this.aaLockIcon47.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon47.Image")));
            this.aaLockIcon47.Location = new System.Drawing.Point(635, 6);
            this.aaLockIcon47.Name = "aaLockIcon47";
            this.aaLockIcon47.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon47.TabIndex = 123;
            this.aaLockIcon47.TabStop = false;
            this.aaLockIcon47.Text = "Use.MaterialProducedActual";
            // 
            // aaSecurityClassificationIcon47
            // 
            this.aaSecurityClassificationIcon47.Attribute = "Use.MaterialProducedActual";
            this.aaSecurityClassificationIcon47.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon47.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon47.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon47.Image")));
            this.aaSecurityClassificationIcon47.Location = new System.Drawing.Point(662, 6);
            this.aaSecurityClassificationIcon47.Name = "aaSecurityClassificationIcon47";
            this.aaSecurityClassificationIcon47.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon47.TabIndex = 122;
            this.aaSecurityClassificationIcon47.TabStop = false;
            this.aaSecurityClassificationIcon47.Text = "Use.MaterialProducedActual";
            // 
            // aaLabel49
            // 
            this.aaLabel49.Attribute = null;
            this.aaLabel49.BackColor = Color.Transparent;
            this.aaLabel49.Dictionary = null;
            this.aaLabel49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel49.Location = new System.Drawing.Point(378, 6);
            this.aaLabel49.Name = "aaLabel49";
            this.aaLabel49.PhraseID = null;
            this.aaLabel49.Size = new System.Drawing.Size(216, 20);
            this.aaLabel49.TabIndex = 121;
            this.aaLabel49.Text = "Use.MaterialProducedActual:";
            this.aaLabel49.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaCheckBox10
            // 
            this.aaCheckBox10.Attribute = "Use.MaterialProducedActual";
            this.aaCheckBox10.BackColor = Color.Transparent;
            this.aaCheckBox10.Dictionary = null;
            this.aaCheckBox10.FlatStyle = FlatStyle.System;
            this.aaCheckBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox10.Location = new System.Drawing.Point(602, 6);
            this.aaCheckBox10.Name = "aaCheckBox10";
            this.aaCheckBox10.PhraseID = null;
            this.aaCheckBox10.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox10.TabIndex = 120;
            this.aaCheckBox10.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(493, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 13);
            this.label5.TabIndex = 110;
            this.label5.Text = "Material Consumed Actual Property";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(397, 248);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(303, 144);
            this.groupBox3.TabIndex = 109;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Value";
            // 
            // aaLockIcon59
            // 
            this.aaLockIcon59.Attribute = "vPA.Property.Use.Value";
            this.aaLockIcon59.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon59.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon59.Image")));
            this.aaLockIcon59.Location = new System.Drawing.Point(238, 11);
            this.aaLockIcon59.Name = "aaLockIcon59";
            this.aaLockIcon59.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon59.TabIndex = 53;
            this.aaLockIcon59.TabStop = false;
            this.aaLockIcon59.Text = "vPA.Property.Use.Value";
            // 
            // aaSecurityClassificationIcon59
            // 
            this.aaSecurityClassificationIcon59.Attribute = "vPA.Property.Use.Value";
            this.aaSecurityClassificationIcon59.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon59.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon59.Image")));
            this.aaSecurityClassificationIcon59.Location = new System.Drawing.Point(266, 11);
            this.aaSecurityClassificationIcon59.Name = "aaSecurityClassificationIcon59";
            this.aaSecurityClassificationIcon59.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon59.TabIndex = 52;
            this.aaSecurityClassificationIcon59.TabStop = false;
            this.aaSecurityClassificationIcon59.Text = "vPA.Property.Use.Value";
            // 
            // aaLabel61
            // 
            this.aaLabel61.Attribute = null;
            this.aaLabel61.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel61.Dictionary = null;
            this.aaLabel61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel61.Location = new System.Drawing.Point(70, 11);
            this.aaLabel61.Name = "aaLabel61";
            this.aaLabel61.PhraseID = null;
            this.aaLabel61.Size = new System.Drawing.Size(128, 20);
            this.aaLabel61.TabIndex = 51;
            this.aaLabel61.Text = "Use.Value";
            this.aaLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox16
            // 
            this.aaCheckBox16.Attribute = "vPA.Property.Use.Value";
            this.aaCheckBox16.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox16.Dictionary = null;
            this.aaCheckBox16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox16.Location = new System.Drawing.Point(206, 11);
            this.aaCheckBox16.Name = "aaCheckBox16";
            this.aaCheckBox16.PhraseID = null;
            this.aaCheckBox16.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox16.TabIndex = 20;
            this.aaCheckBox16.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon60
            // 
            this.aaLockIcon60.Attribute = "vPA.Property.Value.Key";
            this.aaLockIcon60.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon60.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon60.Image")));
            this.aaLockIcon60.TabIndex = 49;
            this.aaLockIcon60.TabStop = false;
            // 
            // aaSecurityClassificationIcon60
            // 
            this.aaSecurityClassificationIcon60.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon60.Image")));
            this.aaSecurityClassificationIcon60.TabIndex = 48;
            this.aaSecurityClassificationIcon60.TabStop = false;
            // 
            // aaTextBox41
            // 
            this.aaTextBox41.MaxLength = 0;
            this.aaTextBox41.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox41.WordWrap = false;
            // 
            // aaTextBox42
            // 
            this.aaTextBox42.MaxLength = 0;
            this.aaTextBox42.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox42.WordWrap = false;
            // 
            // aaLockIcon69
            // 
            this.aaLockIcon69.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon69.Image")));
            this.aaLockIcon69.TabIndex = 43;
            this.aaLockIcon69.TabStop = false;
            // 
            // aaSecurityClassificationIcon69
            // 
            this.aaSecurityClassificationIcon69.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon69.Image")));
            this.aaSecurityClassificationIcon69.TabIndex = 42;
            this.aaSecurityClassificationIcon69.TabStop = false;
            // 
            // aaTextBox47
            // 
            this.aaTextBox47.MaxLength = 0;
            this.aaTextBox47.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox47.WordWrap = false;
            // 
            // aaLockIcon70
            // 
            this.aaLockIcon70.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon70.Image")));
            this.aaLockIcon70.TabIndex = 40;
            this.aaLockIcon70.TabStop = false;
            // 
            // aaSecurityClassificationIcon70
            // 
            this.aaSecurityClassificationIcon70.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon70.Image")));
            this.aaSecurityClassificationIcon70.TabIndex = 39;
            this.aaSecurityClassificationIcon70.TabStop = false;
            // 
            // aaTextBox50
            // 
            this.aaTextBox50.MaxLength = 0;
            this.aaTextBox50.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox50.WordWrap = false;
            // 
            // aaLabel62
            // 
            this.aaLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel67
            // 
            this.aaLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel72
            // 
            this.aaLabel72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel73
            // 
            this.aaLabel73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.aaLockIcon28);
            this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon28);
            this.groupBox1.Controls.Add(this.aaTextBox17);
            this.groupBox1.Controls.Add(this.aaLockIcon27);
            this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon27);
            this.groupBox1.Controls.Add(this.aaTextBox16);
            this.groupBox1.Controls.Add(this.aaLabel28);
            this.groupBox1.Controls.Add(this.aaLabel30);
            this.groupBox1.Controls.Add(this.aaLabel31);
            this.groupBox1.Controls.Add(this.aaLockIcon29);
            this.groupBox1.Controls.Add(this.aaSecurityClassificationIcon29);
            this.groupBox1.Controls.Add(this.aaCheckBox7);
            this.groupBox1.Controls.Add(this.aaLabel29);
            this.groupBox2.Controls.Add(this.aaLockIcon34);
            this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon34);
            this.groupBox2.Controls.Add(this.aaLabel36);
            this.groupBox2.Controls.Add(this.aaTextBox22);
            this.groupBox2.Controls.Add(this.aaLockIcon33);
            this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon33);
            this.groupBox2.Controls.Add(this.aaLabel35);
            this.groupBox2.Controls.Add(this.aaTextBox21);
            this.groupBox2.Controls.Add(this.aaLockIcon32);
            this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon32);
            this.groupBox2.Controls.Add(this.aaLabel34);
            this.groupBox2.Controls.Add(this.aaTextBox20);
            this.groupBox2.Controls.Add(this.aaLockIcon31);
            this.groupBox2.Controls.Add(this.aaSecurityClassificationIcon31);
            this.groupBox2.Controls.Add(this.aaLabel33);
            this.groupBox2.Controls.Add(this.aaTextBox19);
            this.groupBox3.Controls.Add(this.aaLockIcon59);
            this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon59);
            this.groupBox3.Controls.Add(this.aaLabel61);
            this.groupBox3.Controls.Add(this.aaCheckBox16);
            this.groupBox3.Controls.Add(this.aaLockIcon60);
            this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon60);
            this.groupBox3.Controls.Add(this.aaTextBox41);
            this.groupBox3.Controls.Add(this.aaLockIcon65);
            this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon65);
            this.groupBox3.Controls.Add(this.aaTextBox42);
            this.groupBox3.Controls.Add(this.aaLockIcon69);
            this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon69);
            this.groupBox3.Controls.Add(this.aaTextBox47);
            this.groupBox3.Controls.Add(this.aaLockIcon70);
            this.groupBox3.Controls.Add(this.aaSecurityClassificationIcon70);
            this.groupBox3.Controls.Add(this.aaTextBox50);
            this.groupBox3.Controls.Add(this.aaLabel62);
            this.groupBox3.Controls.Add(this.aaLabel67);
            this.groupBox3.Controls.Add(this.aaLabel72);
            this.groupBox3.Controls.Add(this.aaLabel73);
            this.groupBox7.Controls.Add(this.aaLockIcon71);
            this.groupBox7.Controls.Add(this.aaSecurityClassificationIcon71);
            this.groupBox7.Controls.Add(this.aaLabel74);
            this.groupBox7.Controls.Add(this.aaCheckBox17);
            this.groupBox7.Controls.Add(this.aaLockIcon73);
            this.groupBox7.Controls.Add(this.aaSecurityClassificationIcon73);
            this.groupBox7.Controls.Add(this.aaLabel76);
            this.groupBox7.Controls.Add(this.aaTextBox51);
            this.groupBox7.Controls.Add(this.aaLockIcon74);
            this.groupBox7.Controls.Add(this.aaSecurityClassificationIcon74);
            this.groupBox7.Controls.Add(this.aaLabel77);
            this.groupBox7.Controls.Add(this.aaTextBox52);
            this.groupBox7.Controls.Add(this.aaLockIcon75);
            this.groupBox7.Controls.Add(this.aaSecurityClassificationIcon75);
            this.groupBox7.Controls.Add(this.aaLabel78);
            this.groupBox7.Controls.Add(this.aaTextBox53);
            this.groupBox7.Controls.Add(this.aaLockIcon76);
            this.groupBox7.Controls.Add(this.aaSecurityClassificationIcon76);
            this.groupBox7.Controls.Add(this.aaLabel79);
            this.groupBox7.Controls.Add(this.aaTextBox54);
            this.groupBox8.Controls.Add(this.aaLockIcon79);
            this.groupBox8.Controls.Add(this.aaSecurityClassificationIcon79);
            this.groupBox8.Controls.Add(this.aaLabel82);
            this.groupBox8.Controls.Add(this.aaTextBox57);
            this.groupBox8.Controls.Add(this.aaLockIcon80);
            this.groupBox8.Controls.Add(this.aaSecurityClassificationIcon80);
            this.groupBox8.Controls.Add(this.aaLabel83);
            this.groupBox8.Controls.Add(this.aaTextBox58);
            this.groupBox8.Controls.Add(this.aaLockIcon81);
            this.groupBox8.Controls.Add(this.aaSecurityClassificationIcon81);
            this.groupBox8.Controls.Add(this.aaLabel84);
            this.groupBox8.Controls.Add(this.aaTextBox59);
            this.groupBox8.Controls.Add(this.aaLockIcon82);
            this.groupBox8.Controls.Add(this.aaSecurityClassificationIcon82);
            this.groupBox8.Controls.Add(this.aaLabel85);
            this.groupBox8.Controls.Add(this.aaTextBox60);
            this.MCA.Controls.Add(this.label5);
            this.MCA.Controls.Add(this.groupBox3);
            this.MCA.Controls.Add(this.groupBox7);
            this.MCA.Controls.Add(this.aaLockIcon77);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon77);
            this.MCA.Controls.Add(this.aaLabel80);
            this.MCA.Controls.Add(this.aaTextBox55);
            this.MCA.Controls.Add(this.aaLockIcon78);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon78);
            this.MCA.Controls.Add(this.aaLabel81);
            this.MCA.Controls.Add(this.aaTextBox56);
            this.MCA.Controls.Add(this.groupBox8);
            this.MCA.Controls.Add(this.aaLockIcon83);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon83);
            this.MCA.Controls.Add(this.aaLabel86);
            this.MCA.Controls.Add(this.aaTextBox61);
            this.MCA.Controls.Add(this.groupBox9);
            this.MCA.Controls.Add(this.aaLockIcon87);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon87);
            this.MCA.Controls.Add(this.aaLabel91);
            this.MCA.Controls.Add(this.aaTextBox64);
            this.MCA.Controls.Add(this.aaLockIcon88);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon88);
            this.MCA.Controls.Add(this.aaLabel92);
            this.MCA.Controls.Add(this.aaTextBox65);
            this.MCA.Controls.Add(this.aaLockIcon89);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon89);
            this.MCA.Controls.Add(this.aaLabel93);
            this.MCA.Controls.Add(this.aaTextBox66);
            this.MCA.Controls.Add(this.label2);
            this.MCA.Controls.Add(this.aaLockIcon48);
            this.MCA.Controls.Add(this.aaSecurityClassificationIcon48);
            this.MCA.Controls.Add(this.aaLabel50);
            this.MCA.Controls.Add(this.aaCheckBox11);
            this.aaCheckBox10.CheckedChanged += new System.EventHandler(this.aaCheckBox10_CheckedChanged);
            this.aaTextBox16.TextChanged += new System.EventHandler(this.aaTextBox16_TextChanged);
            this.MCA.Click += new System.EventHandler(this.MCA_Click);
            this.MCA.Enter += new System.EventHandler(this.MCA_Enter);
        }

        /// <summary>
        /// The image, tab index and tab stop of the MCA Value group's lock and security icons 65.
        /// </summary>
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            // 
            // aaLockIcon65
            // 
            this.aaLockIcon65.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon65.Image")));
            this.aaLockIcon65.TabIndex = 46;
            this.aaLockIcon65.TabStop = false;
            // 
            // aaSecurityClassificationIcon65
            // 
            this.aaSecurityClassificationIcon65.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon65.Image")));
            this.aaSecurityClassificationIcon65.TabIndex = 45;
            this.aaSecurityClassificationIcon65.TabStop = false;
        }
    }
}
