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
            this.aaLabel23.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox13.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel32.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox18.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox17.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox16.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel28.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel30.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel31.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel27.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox15.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel24.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel33.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaTextBox19.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaCheckBox7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel29.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.aaLabel49.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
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
            this.aaCheckBox10.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            // 
            // aaLabel66
            // 
            this.aaLabel66.Attribute = null;
            this.aaLabel66.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel66.Dictionary = null;
            this.aaLabel66.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaLabel66.Location = new System.Drawing.Point(-14, 17);
            this.aaLabel66.Name = "aaLabel66";
            this.aaLabel66.PhraseID = null;
            this.aaLabel66.Size = new System.Drawing.Size(97, 20);
            this.aaLabel66.TabIndex = 95;
            this.aaLabel66.Text = "QuantityString";
            this.aaLabel66.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox46
            // 
            this.aaTextBox46.Attribute = "vPA.Quantity.QuantityString";
            this.aaTextBox46.BackColor = Color.Transparent;
            this.aaTextBox46.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaTextBox46.Location = new System.Drawing.Point(91, 17);
            this.aaTextBox46.MaxLength = 0;
            this.aaTextBox46.Name = "aaTextBox46";
            this.aaTextBox46.ScrollBars = ScrollBars.Both;
            this.aaTextBox46.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox46.TabIndex = 8;
            this.aaTextBox46.WordWrap = false;
            // 
            // aaCheckBox14
            // 
            this.aaCheckBox14.Attribute = "vPA.Use.Location";
            this.aaCheckBox14.BackColor = Color.Transparent;
            this.aaCheckBox14.Dictionary = null;
            this.aaCheckBox14.FlatStyle = FlatStyle.System;
            this.aaCheckBox14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaCheckBox14.Location = new System.Drawing.Point(199, 17);
            this.aaCheckBox14.Name = "aaCheckBox14";
            this.aaCheckBox14.PhraseID = null;
            this.aaCheckBox14.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox14.TabIndex = 5;
            this.aaCheckBox14.UseVisualStyleBackColor = false;
            // 
            // aaLabel68
            // 
            this.aaLabel68.Attribute = null;
            this.aaLabel68.BackColor = Color.Transparent;
            this.aaLabel68.Dictionary = null;
            this.aaLabel68.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaLabel68.Location = new System.Drawing.Point(117, 17);
            this.aaLabel68.Name = "aaLabel68";
            this.aaLabel68.PhraseID = null;
            this.aaLabel68.Size = new System.Drawing.Size(75, 20);
            this.aaLabel68.TabIndex = 73;
            this.aaLabel68.Text = "Use.Location:";
            this.aaLabel68.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaTextBox48
            // 
            this.aaTextBox48.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaTextBox48.BackColor = Color.Transparent;
            this.aaTextBox48.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaTextBox48.Location = new System.Drawing.Point(91, 69);
            this.aaTextBox48.MaxLength = 0;
            this.aaTextBox48.Name = "aaTextBox48";
            this.aaTextBox48.ScrollBars = ScrollBars.Both;
            this.aaTextBox48.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox48.TabIndex = 7;
            this.aaTextBox48.WordWrap = false;
            // 
            // aaTextBox49
            // 
            this.aaTextBox49.Attribute = "vPA.Location.EquipmentID";
            this.aaTextBox49.BackColor = Color.Transparent;
            this.aaTextBox49.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaTextBox49.Location = new System.Drawing.Point(91, 43);
            this.aaTextBox49.MaxLength = 0;
            this.aaTextBox49.Name = "aaTextBox49";
            this.aaTextBox49.ScrollBars = ScrollBars.Both;
            this.aaTextBox49.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox49.TabIndex = 6;
            this.aaTextBox49.WordWrap = false;
            // 
            // aaLabel69
            // 
            this.aaLabel69.Attribute = null;
            this.aaLabel69.BackColor = Color.Transparent;
            this.aaLabel69.Dictionary = null;
            this.aaLabel69.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaLabel69.Location = new System.Drawing.Point(4, 71);
            this.aaLabel69.Name = "aaLabel69";
            this.aaLabel69.PhraseID = null;
            this.aaLabel69.Size = new System.Drawing.Size(80, 20);
            this.aaLabel69.TabIndex = 60;
            this.aaLabel69.Text = "ElementLevel";
            this.aaLabel69.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLabel70
            // 
            this.aaLabel70.Attribute = null;
            this.aaLabel70.BackColor = Color.Transparent;
            this.aaLabel70.Dictionary = null;
            this.aaLabel70.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaLabel70.Location = new System.Drawing.Point(2, 25);
            this.aaLabel70.Name = "aaLabel70";
            this.aaLabel70.PhraseID = null;
            this.aaLabel70.Size = new System.Drawing.Size(64, 20);
            this.aaLabel70.TabIndex = 47;
            this.aaLabel70.Text = "Equipment";
            this.aaLabel70.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaLabel71
            // 
            this.aaLabel71.Attribute = null;
            this.aaLabel71.BackColor = Color.Transparent;
            this.aaLabel71.Dictionary = null;
            this.aaLabel71.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.aaLabel71.Location = new System.Drawing.Point(2, 45);
            this.aaLabel71.Name = "aaLabel71";
            this.aaLabel71.PhraseID = null;
            this.aaLabel71.Size = new System.Drawing.Size(82, 20);
            this.aaLabel71.TabIndex = 30;
            this.aaLabel71.Text = "ID";
            this.aaLabel71.TextAlign = ContentAlignment.MiddleRight;
            // 
            // aaCheckBox22
            // 
            this.aaCheckBox22.Attribute = "vPA.Property.Use.Value";
            this.aaCheckBox22.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox22.Dictionary = null;
            this.aaCheckBox22.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox22.Location = new System.Drawing.Point(206, 11);
            this.aaCheckBox22.Name = "aaCheckBox22";
            this.aaCheckBox22.PhraseID = null;
            this.aaCheckBox22.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox22.TabIndex = 20;
            this.aaCheckBox22.UseVisualStyleBackColor = false;
            // 
            // aaTextBox67
            // 
            this.aaTextBox67.Attribute = "vPA.Property.Value.Key";
            this.aaTextBox67.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox67.Location = new System.Drawing.Point(99, 112);
            this.aaTextBox67.MaxLength = 0;
            this.aaTextBox67.Name = "aaTextBox67";
            this.aaTextBox67.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox67.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox67.TabIndex = 24;
            this.aaTextBox67.WordWrap = false;
            // 
            // aaTextBox68
            // 
            this.aaTextBox68.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaTextBox68.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox68.Location = new System.Drawing.Point(99, 87);
            this.aaTextBox68.MaxLength = 0;
            this.aaTextBox68.Name = "aaTextBox68";
            this.aaTextBox68.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox68.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox68.TabIndex = 23;
            this.aaTextBox68.WordWrap = false;
            // 
            // aaTextBox69
            // 
            this.aaTextBox69.Attribute = "vPA.Property.Value.DataType";
            this.aaTextBox69.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox69.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox69.Location = new System.Drawing.Point(99, 62);
            this.aaTextBox69.MaxLength = 0;
            this.aaTextBox69.Name = "aaTextBox69";
            this.aaTextBox69.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox69.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox69.TabIndex = 22;
            this.aaTextBox69.WordWrap = false;
            // 
            // aaTextBox72
            // 
            this.aaTextBox72.Attribute = "vPA.Property.Value.ValueString";
            this.aaTextBox72.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox72.Location = new System.Drawing.Point(99, 37);
            this.aaTextBox72.MaxLength = 0;
            this.aaTextBox72.Name = "aaTextBox72";
            this.aaTextBox72.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox72.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox72.TabIndex = 21;
            this.aaTextBox72.WordWrap = false;
            // 
            // aaCheckBox23
            // 
            this.aaCheckBox23.Attribute = "vPA.Property.Use.Quantity";
            this.aaCheckBox23.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox23.Dictionary = null;
            this.aaCheckBox23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox23.Location = new System.Drawing.Point(204, 9);
            this.aaCheckBox23.Name = "aaCheckBox23";
            this.aaCheckBox23.PhraseID = null;
            this.aaCheckBox23.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox23.TabIndex = 15;
            this.aaCheckBox23.UseVisualStyleBackColor = false;
            // 
            // aaTextBox73
            // 
            this.aaTextBox73.Attribute = "vPA.Property.Quantity.Key";
            this.aaTextBox73.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox73.Location = new System.Drawing.Point(96, 105);
            this.aaTextBox73.MaxLength = 0;
            this.aaTextBox73.Name = "aaTextBox73";
            this.aaTextBox73.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox73.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox73.TabIndex = 19;
            this.aaTextBox73.WordWrap = false;
            // 
            // aaTextBox74
            // 
            this.aaTextBox74.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaTextBox74.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox74.Location = new System.Drawing.Point(96, 81);
            this.aaTextBox74.MaxLength = 0;
            this.aaTextBox74.Name = "aaTextBox74";
            this.aaTextBox74.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox74.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox74.TabIndex = 18;
            this.aaTextBox74.WordWrap = false;
            // 
            // aaTextBox75
            // 
            this.aaTextBox75.Attribute = "vPA.Property.Quantity.DataType";
            this.aaTextBox75.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox75.Location = new System.Drawing.Point(96, 57);
            this.aaTextBox75.MaxLength = 0;
            this.aaTextBox75.Name = "aaTextBox75";
            this.aaTextBox75.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox75.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox75.TabIndex = 17;
            this.aaTextBox75.WordWrap = false;
            // 
            // aaTextBox76
            // 
            this.aaTextBox76.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaTextBox76.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.aaTextBox76.Location = new System.Drawing.Point(96, 33);
            this.aaTextBox76.MaxLength = 0;
            this.aaTextBox76.Name = "aaTextBox76";
            this.aaTextBox76.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox76.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox76.TabIndex = 16;
            this.aaTextBox76.WordWrap = false;
            // 
            // aaTextBox79
            // 
            this.aaTextBox79.Attribute = "vPA.Quantity.Key";
            this.aaTextBox79.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.aaTextBox79.Location = new System.Drawing.Point(91, 100);
            this.aaTextBox79.MaxLength = 0;
            this.aaTextBox79.Name = "aaTextBox79";
            this.aaTextBox79.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox79.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox79.TabIndex = 11;
            this.aaTextBox79.WordWrap = false;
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
        /// The controls of the Value, Property Quantity and Quantity groups numbered 95-115 and the
        /// tail of the Quantity group numbered 61-68, set up like their sibling groups.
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
            // 
            // aaSecurityClassificationIcon64
            // 
            this.aaSecurityClassificationIcon64.Location = new System.Drawing.Point(260, 17);
            this.aaSecurityClassificationIcon64.Name = "aaSecurityClassificationIcon64";
            this.aaSecurityClassificationIcon64.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon64.Text = "vPA.Quantity.QuantityString";
            // 
            // aaLockIcon66
            // 
            this.aaLockIcon66.Attribute = "vPA.Use.Location";
            this.aaLockIcon66.BackColor = Color.Transparent;
            this.aaLockIcon66.Cursor = Cursors.Hand;
            this.aaLockIcon66.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon66.Image")));
            this.aaLockIcon66.Location = new System.Drawing.Point(231, 17);
            this.aaLockIcon66.Name = "aaLockIcon66";
            this.aaLockIcon66.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon66.TabIndex = 76;
            this.aaLockIcon66.TabStop = false;
            this.aaLockIcon66.Text = "vPA.Use.Location";
            // 
            // aaSecurityClassificationIcon66
            // 
            this.aaSecurityClassificationIcon66.Attribute = "vPA.Use.Location";
            this.aaSecurityClassificationIcon66.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon66.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon66.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon66.Image")));
            this.aaSecurityClassificationIcon66.Location = new System.Drawing.Point(259, 17);
            this.aaSecurityClassificationIcon66.Name = "aaSecurityClassificationIcon66";
            this.aaSecurityClassificationIcon66.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon66.TabIndex = 75;
            this.aaSecurityClassificationIcon66.TabStop = false;
            this.aaSecurityClassificationIcon66.Text = "vPA.Use.Location";
            // 
            // aaLockIcon67
            // 
            this.aaLockIcon67.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaLockIcon67.BackColor = Color.Transparent;
            this.aaLockIcon67.Cursor = Cursors.Hand;
            this.aaLockIcon67.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon67.Image")));
            this.aaLockIcon67.Location = new System.Drawing.Point(232, 69);
            this.aaLockIcon67.Name = "aaLockIcon67";
            this.aaLockIcon67.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon67.TabIndex = 68;
            this.aaLockIcon67.TabStop = false;
            this.aaLockIcon67.Text = "vPA.Location.EquipmentElementLevel";
            // 
            // aaSecurityClassificationIcon67
            // 
            this.aaSecurityClassificationIcon67.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaSecurityClassificationIcon67.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon67.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon67.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon67.Image")));
            this.aaSecurityClassificationIcon67.Location = new System.Drawing.Point(260, 69);
            this.aaSecurityClassificationIcon67.Name = "aaSecurityClassificationIcon67";
            this.aaSecurityClassificationIcon67.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon67.TabIndex = 67;
            this.aaSecurityClassificationIcon67.TabStop = false;
            this.aaSecurityClassificationIcon67.Text = "vPA.Location.EquipmentElementLevel";
            // 
            // aaLockIcon68
            // 
            this.aaLockIcon68.Attribute = "vPA.Location.EquipmentID";
            this.aaLockIcon68.BackColor = Color.Transparent;
            this.aaLockIcon68.Cursor = Cursors.Hand;
            this.aaLockIcon68.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon68.Image")));
            this.aaLockIcon68.Location = new System.Drawing.Point(232, 43);
            this.aaLockIcon68.Name = "aaLockIcon68";
            this.aaLockIcon68.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon68.TabIndex = 64;
            this.aaLockIcon68.TabStop = false;
            this.aaLockIcon68.Text = "vPA.Location.EquipmentID";
            // 
            // aaSecurityClassificationIcon68
            // 
            this.aaSecurityClassificationIcon68.Attribute = "vPA.Location.EquipmentID";
            this.aaSecurityClassificationIcon68.BackColor = Color.Transparent;
            this.aaSecurityClassificationIcon68.Cursor = Cursors.Hand;
            this.aaSecurityClassificationIcon68.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon68.Image")));
            this.aaSecurityClassificationIcon68.Location = new System.Drawing.Point(260, 43);
            this.aaSecurityClassificationIcon68.Name = "aaSecurityClassificationIcon68";
            this.aaSecurityClassificationIcon68.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon68.TabIndex = 63;
            this.aaSecurityClassificationIcon68.TabStop = false;
            this.aaSecurityClassificationIcon68.Text = "vPA.Location.EquipmentID";
            // 
            // aaLockIcon95
            // 
            this.aaLockIcon95.Attribute = "vPA.Property.Use.Value";
            this.aaLockIcon95.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon95.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon95.Image")));
            this.aaLockIcon95.Location = new System.Drawing.Point(238, 11);
            this.aaLockIcon95.Name = "aaLockIcon95";
            this.aaLockIcon95.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon95.TabIndex = 53;
            this.aaLockIcon95.TabStop = false;
            this.aaLockIcon95.Text = "vPA.Property.Use.Value";
            // 
            // aaSecurityClassificationIcon95
            // 
            this.aaSecurityClassificationIcon95.Attribute = "vPA.Property.Use.Value";
            this.aaSecurityClassificationIcon95.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon95.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon95.Image")));
            this.aaSecurityClassificationIcon95.Location = new System.Drawing.Point(266, 11);
            this.aaSecurityClassificationIcon95.Name = "aaSecurityClassificationIcon95";
            this.aaSecurityClassificationIcon95.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon95.TabIndex = 52;
            this.aaSecurityClassificationIcon95.TabStop = false;
            this.aaSecurityClassificationIcon95.Text = "vPA.Property.Use.Value";
            // 
            // aaLabel99
            // 
            this.aaLabel99.Attribute = null;
            this.aaLabel99.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel99.Dictionary = null;
            this.aaLabel99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel99.Location = new System.Drawing.Point(70, 11);
            this.aaLabel99.Name = "aaLabel99";
            this.aaLabel99.PhraseID = null;
            this.aaLabel99.Size = new System.Drawing.Size(128, 20);
            this.aaLabel99.TabIndex = 51;
            this.aaLabel99.Text = "Use.Value";
            this.aaLabel99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon96
            // 
            this.aaLockIcon96.Attribute = "vPA.Property.Value.Key";
            this.aaLockIcon96.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon96.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon96.Image")));
            this.aaLockIcon96.Location = new System.Drawing.Point(238, 113);
            this.aaLockIcon96.Name = "aaLockIcon96";
            this.aaLockIcon96.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon96.TabIndex = 49;
            this.aaLockIcon96.TabStop = false;
            this.aaLockIcon96.Text = "vPA.Property.Value.Key";
            // 
            // aaSecurityClassificationIcon96
            // 
            this.aaSecurityClassificationIcon96.Attribute = "vPA.Property.Value.Key";
            this.aaSecurityClassificationIcon96.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon96.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon96.Image")));
            this.aaSecurityClassificationIcon96.Location = new System.Drawing.Point(266, 113);
            this.aaSecurityClassificationIcon96.Name = "aaSecurityClassificationIcon96";
            this.aaSecurityClassificationIcon96.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon96.TabIndex = 48;
            this.aaSecurityClassificationIcon96.TabStop = false;
            this.aaSecurityClassificationIcon96.Text = "vPA.Property.Value.Key";
            // 
            // aaLockIcon97
            // 
            this.aaLockIcon97.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaLockIcon97.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon97.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon97.Image")));
            this.aaLockIcon97.Location = new System.Drawing.Point(240, 88);
            this.aaLockIcon97.Name = "aaLockIcon97";
            this.aaLockIcon97.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon97.TabIndex = 46;
            this.aaLockIcon97.TabStop = false;
            this.aaLockIcon97.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon97
            // 
            this.aaSecurityClassificationIcon97.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaSecurityClassificationIcon97.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon97.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon97.Image")));
            this.aaSecurityClassificationIcon97.Location = new System.Drawing.Point(268, 88);
            this.aaSecurityClassificationIcon97.Name = "aaSecurityClassificationIcon97";
            this.aaSecurityClassificationIcon97.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon97.TabIndex = 45;
            this.aaSecurityClassificationIcon97.TabStop = false;
            this.aaSecurityClassificationIcon97.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaLockIcon98
            // 
            this.aaLockIcon98.Attribute = "vPA.Property.Value.DataType";
            this.aaLockIcon98.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon98.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon98.Image")));
            this.aaLockIcon98.Location = new System.Drawing.Point(239, 63);
            this.aaLockIcon98.Name = "aaLockIcon98";
            this.aaLockIcon98.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon98.TabIndex = 43;
            this.aaLockIcon98.TabStop = false;
            this.aaLockIcon98.Text = "vPA.Property.Value.DataType";
            // 
            // aaSecurityClassificationIcon98
            // 
            this.aaSecurityClassificationIcon98.Attribute = "vPA.Property.Value.DataType";
            this.aaSecurityClassificationIcon98.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon98.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon98.Image")));
            this.aaSecurityClassificationIcon98.Location = new System.Drawing.Point(267, 63);
            this.aaSecurityClassificationIcon98.Name = "aaSecurityClassificationIcon98";
            this.aaSecurityClassificationIcon98.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon98.TabIndex = 42;
            this.aaSecurityClassificationIcon98.TabStop = false;
            this.aaSecurityClassificationIcon98.Text = "vPA.Property.Value.DataType";
            // 
            // aaLockIcon99
            // 
            this.aaLockIcon99.Attribute = "vPA.Property.Value.ValueString";
            this.aaLockIcon99.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon99.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon99.Image")));
            this.aaLockIcon99.Location = new System.Drawing.Point(239, 36);
            this.aaLockIcon99.Name = "aaLockIcon99";
            this.aaLockIcon99.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon99.TabIndex = 40;
            this.aaLockIcon99.TabStop = false;
            this.aaLockIcon99.Text = "vPA.Property.Value.ValueString";
            // 
            // aaSecurityClassificationIcon99
            // 
            this.aaSecurityClassificationIcon99.Attribute = "vPA.Property.Value.ValueString";
            this.aaSecurityClassificationIcon99.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon99.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon99.Image")));
            this.aaSecurityClassificationIcon99.Location = new System.Drawing.Point(267, 36);
            this.aaSecurityClassificationIcon99.Name = "aaSecurityClassificationIcon99";
            this.aaSecurityClassificationIcon99.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon99.TabIndex = 39;
            this.aaSecurityClassificationIcon99.TabStop = false;
            this.aaSecurityClassificationIcon99.Text = "vPA.Property.Value.ValueString";
            // 
            // aaLabel100
            // 
            this.aaLabel100.Attribute = null;
            this.aaLabel100.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel100.Dictionary = null;
            this.aaLabel100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel100.Location = new System.Drawing.Point(46, 109);
            this.aaLabel100.Name = "aaLabel100";
            this.aaLabel100.PhraseID = null;
            this.aaLabel100.Size = new System.Drawing.Size(44, 20);
            this.aaLabel100.TabIndex = 37;
            this.aaLabel100.Text = "Key";
            this.aaLabel100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel101
            // 
            this.aaLabel101.Attribute = null;
            this.aaLabel101.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel101.Dictionary = null;
            this.aaLabel101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel101.Location = new System.Drawing.Point(5, 86);
            this.aaLabel101.Name = "aaLabel101";
            this.aaLabel101.PhraseID = null;
            this.aaLabel101.Size = new System.Drawing.Size(85, 20);
            this.aaLabel101.TabIndex = 33;
            this.aaLabel101.Text = "UnitOfMeasure";
            this.aaLabel101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel102
            // 
            this.aaLabel102.Attribute = null;
            this.aaLabel102.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel102.Dictionary = null;
            this.aaLabel102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel102.Location = new System.Drawing.Point(21, 61);
            this.aaLabel102.Name = "aaLabel102";
            this.aaLabel102.PhraseID = null;
            this.aaLabel102.Size = new System.Drawing.Size(69, 20);
            this.aaLabel102.TabIndex = 29;
            this.aaLabel102.Text = "DataType";
            this.aaLabel102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel103
            // 
            this.aaLabel103.Attribute = null;
            this.aaLabel103.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel103.Dictionary = null;
            this.aaLabel103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel103.Location = new System.Drawing.Point(8, 38);
            this.aaLabel103.Name = "aaLabel103";
            this.aaLabel103.PhraseID = null;
            this.aaLabel103.Size = new System.Drawing.Size(84, 20);
            this.aaLabel103.TabIndex = 25;
            this.aaLabel103.Text = "ValueString";
            this.aaLabel103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon100
            // 
            this.aaLockIcon100.Attribute = "vPA.Property.Use.Quantity";
            this.aaLockIcon100.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon100.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon100.Image")));
            this.aaLockIcon100.Location = new System.Drawing.Point(236, 9);
            this.aaLockIcon100.Name = "aaLockIcon100";
            this.aaLockIcon100.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon100.TabIndex = 43;
            this.aaLockIcon100.TabStop = false;
            this.aaLockIcon100.Text = "vPA.Property.Use.Quantity";
            // 
            // aaSecurityClassificationIcon100
            // 
            this.aaSecurityClassificationIcon100.Attribute = "vPA.Property.Use.Quantity";
            this.aaSecurityClassificationIcon100.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon100.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon100.Image")));
            this.aaSecurityClassificationIcon100.Location = new System.Drawing.Point(264, 9);
            this.aaSecurityClassificationIcon100.Name = "aaSecurityClassificationIcon100";
            this.aaSecurityClassificationIcon100.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon100.TabIndex = 42;
            this.aaSecurityClassificationIcon100.TabStop = false;
            this.aaSecurityClassificationIcon100.Text = "vPA.Property.Use.Quantity";
            // 
            // aaLabel104
            // 
            this.aaLabel104.Attribute = null;
            this.aaLabel104.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel104.Dictionary = null;
            this.aaLabel104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel104.Location = new System.Drawing.Point(96, 9);
            this.aaLabel104.Name = "aaLabel104";
            this.aaLabel104.PhraseID = null;
            this.aaLabel104.Size = new System.Drawing.Size(100, 20);
            this.aaLabel104.TabIndex = 41;
            this.aaLabel104.Text = "Use.Quantity";
            this.aaLabel104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon101
            // 
            this.aaLockIcon101.Attribute = "vPA.Property.Quantity.Key";
            this.aaLockIcon101.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon101.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon101.Image")));
            this.aaLockIcon101.Location = new System.Drawing.Point(236, 105);
            this.aaLockIcon101.Name = "aaLockIcon101";
            this.aaLockIcon101.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon101.TabIndex = 39;
            this.aaLockIcon101.TabStop = false;
            this.aaLockIcon101.Text = "vPA.Property.Quantity.Key";
            // 
            // aaSecurityClassificationIcon101
            // 
            this.aaSecurityClassificationIcon101.Attribute = "vPA.Property.Quantity.Key";
            this.aaSecurityClassificationIcon101.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon101.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon101.Image")));
            this.aaSecurityClassificationIcon101.Location = new System.Drawing.Point(264, 105);
            this.aaSecurityClassificationIcon101.Name = "aaSecurityClassificationIcon101";
            this.aaSecurityClassificationIcon101.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon101.TabIndex = 38;
            this.aaSecurityClassificationIcon101.TabStop = false;
            this.aaSecurityClassificationIcon101.Text = "vPA.Property.Quantity.Key";
            // 
            // aaLabel105
            // 
            this.aaLabel105.Attribute = null;
            this.aaLabel105.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel105.Dictionary = null;
            this.aaLabel105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel105.Location = new System.Drawing.Point(44, 105);
            this.aaLabel105.Name = "aaLabel105";
            this.aaLabel105.PhraseID = null;
            this.aaLabel105.Size = new System.Drawing.Size(44, 20);
            this.aaLabel105.TabIndex = 37;
            this.aaLabel105.Text = "Key";
            this.aaLabel105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon102
            // 
            this.aaLockIcon102.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaLockIcon102.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon102.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon102.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon102.Image")));
            this.aaLockIcon102.Location = new System.Drawing.Point(236, 81);
            this.aaLockIcon102.Name = "aaLockIcon102";
            this.aaLockIcon102.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon102.TabIndex = 35;
            this.aaLockIcon102.TabStop = false;
            this.aaLockIcon102.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon102
            // 
            this.aaSecurityClassificationIcon102.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon102.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon102.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon102.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon102.Image")));
            this.aaSecurityClassificationIcon102.Location = new System.Drawing.Point(264, 81);
            this.aaSecurityClassificationIcon102.Name = "aaSecurityClassificationIcon102";
            this.aaSecurityClassificationIcon102.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon102.TabIndex = 34;
            this.aaSecurityClassificationIcon102.TabStop = false;
            this.aaSecurityClassificationIcon102.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaLabel106
            // 
            this.aaLabel106.Attribute = null;
            this.aaLabel106.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel106.Dictionary = null;
            this.aaLabel106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel106.Location = new System.Drawing.Point(3, 82);
            this.aaLabel106.Name = "aaLabel106";
            this.aaLabel106.PhraseID = null;
            this.aaLabel106.Size = new System.Drawing.Size(85, 20);
            this.aaLabel106.TabIndex = 33;
            this.aaLabel106.Text = "UnitOfMeasure";
            this.aaLabel106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon103
            // 
            this.aaLockIcon103.Attribute = "vPA.Property.Quantity.DataType";
            this.aaLockIcon103.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon103.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon103.Image")));
            this.aaLockIcon103.Location = new System.Drawing.Point(236, 57);
            this.aaLockIcon103.Name = "aaLockIcon103";
            this.aaLockIcon103.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon103.TabIndex = 31;
            this.aaLockIcon103.TabStop = false;
            this.aaLockIcon103.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaSecurityClassificationIcon103
            // 
            this.aaSecurityClassificationIcon103.Attribute = "vPA.Property.Quantity.DataType";
            this.aaSecurityClassificationIcon103.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon103.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon103.Image")));
            this.aaSecurityClassificationIcon103.Location = new System.Drawing.Point(264, 57);
            this.aaSecurityClassificationIcon103.Name = "aaSecurityClassificationIcon103";
            this.aaSecurityClassificationIcon103.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon103.TabIndex = 30;
            this.aaSecurityClassificationIcon103.TabStop = false;
            this.aaSecurityClassificationIcon103.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaLabel107
            // 
            this.aaLabel107.Attribute = null;
            this.aaLabel107.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel107.Dictionary = null;
            this.aaLabel107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel107.Location = new System.Drawing.Point(19, 57);
            this.aaLabel107.Name = "aaLabel107";
            this.aaLabel107.PhraseID = null;
            this.aaLabel107.Size = new System.Drawing.Size(69, 20);
            this.aaLabel107.TabIndex = 29;
            this.aaLabel107.Text = "DataType";
            this.aaLabel107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon104
            // 
            this.aaLockIcon104.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaLockIcon104.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon104.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon104.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon104.Image")));
            this.aaLockIcon104.Location = new System.Drawing.Point(236, 33);
            this.aaLockIcon104.Name = "aaLockIcon104";
            this.aaLockIcon104.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon104.TabIndex = 27;
            this.aaLockIcon104.TabStop = false;
            this.aaLockIcon104.Text = "vPA.Property.Quantity.QuantityString";
            // 
            // aaSecurityClassificationIcon104
            // 
            this.aaSecurityClassificationIcon104.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaSecurityClassificationIcon104.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon104.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon104.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon104.Image")));
            this.aaSecurityClassificationIcon104.Location = new System.Drawing.Point(264, 33);
            this.aaSecurityClassificationIcon104.Name = "aaSecurityClassificationIcon104";
            this.aaSecurityClassificationIcon104.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon104.TabIndex = 26;
            this.aaSecurityClassificationIcon104.TabStop = false;
            this.aaSecurityClassificationIcon104.Text = "vPA.Property.Quantity.QuantityString";
            // 
            // aaLabel108
            // 
            this.aaLabel108.Attribute = null;
            this.aaLabel108.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel108.Dictionary = null;
            this.aaLabel108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.aaLabel108.Location = new System.Drawing.Point(6, 34);
            this.aaLabel108.Name = "aaLabel108";
            this.aaLabel108.PhraseID = null;
            this.aaLabel108.Size = new System.Drawing.Size(84, 20);
            this.aaLabel108.TabIndex = 25;
            this.aaLabel108.Text = "QuantityString";
            this.aaLabel108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon108
            // 
            this.aaLockIcon108.Attribute = "vPA.Quantity.Key";
            this.aaLockIcon108.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon108.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon108.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon108.Image")));
            this.aaLockIcon108.Location = new System.Drawing.Point(232, 100);
            this.aaLockIcon108.Name = "aaLockIcon108";
            this.aaLockIcon108.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon108.TabIndex = 109;
            this.aaLockIcon108.TabStop = false;
            this.aaLockIcon108.Text = "vPA.Quantity.Key";
            // 
            // aaSecurityClassificationIcon108
            // 
            this.aaSecurityClassificationIcon108.Attribute = "vPA.Quantity.Key";
            this.aaSecurityClassificationIcon108.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon108.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon108.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon108.Image")));
            this.aaSecurityClassificationIcon108.Location = new System.Drawing.Point(260, 100);
            this.aaSecurityClassificationIcon108.Name = "aaSecurityClassificationIcon108";
            this.aaSecurityClassificationIcon108.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon108.TabIndex = 108;
            this.aaSecurityClassificationIcon108.TabStop = false;
            this.aaSecurityClassificationIcon108.Text = "vPA.Quantity.Key";
            // 
            // aaLabel112
            // 
            this.aaLabel112.Attribute = null;
            this.aaLabel112.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel112.Dictionary = null;
            this.aaLabel112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.aaLabel112.Location = new System.Drawing.Point(40, 100);
            this.aaLabel112.Name = "aaLabel112";
            this.aaLabel112.PhraseID = null;
            this.aaLabel112.Size = new System.Drawing.Size(43, 20);
            this.aaLabel112.TabIndex = 107;
            this.aaLabel112.Text = "Key";
            this.aaLabel112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon109
            // 
            this.aaLockIcon109.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaLockIcon109.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon109.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon109.Image")));
            this.aaLockIcon109.Location = new System.Drawing.Point(232, 72);
            this.aaLockIcon109.Name = "aaLockIcon109";
            this.aaLockIcon109.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon109.TabIndex = 105;
            this.aaLockIcon109.TabStop = false;
            this.aaLockIcon109.Text = "vPA.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon109
            // 
            this.aaSecurityClassificationIcon109.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon109.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon109.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon109.Image")));
            this.aaSecurityClassificationIcon109.Location = new System.Drawing.Point(260, 72);
            this.aaSecurityClassificationIcon109.Name = "aaSecurityClassificationIcon109";
        }
    }
}
