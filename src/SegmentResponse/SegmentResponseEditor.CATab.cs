using System;
using System.Windows.Forms;

namespace ArchestrA.Toolkit.SegmentResponse
{
    public partial class SegmentResponseEditor
    {

        #region Methods

        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));

            this.aaTextBox140.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaTextBox140.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox140.Location = new System.Drawing.Point(91, 69);
            this.aaTextBox140.MaxLength = 0;
            this.aaTextBox140.Name = "aaTextBox140";
            this.aaTextBox140.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox140.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox140.TabIndex = 7;
            this.aaTextBox140.WordWrap = false;
            // 
            // aaLockIcon179
            // 
            this.aaLockIcon179.Attribute = "vPA.Location.EquipmentID";
            this.aaLockIcon179.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon179.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon179.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon179.Image")));
            this.aaLockIcon179.Location = new System.Drawing.Point(232, 43);
            this.aaLockIcon179.Name = "aaLockIcon179";
            this.aaLockIcon179.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon179.TabIndex = 64;
            this.aaLockIcon179.TabStop = false;
            this.aaLockIcon179.Text = "vPA.Location.EquipmentID";
            // 
            // aaSecurityClassificationIcon179
            // 
            this.aaSecurityClassificationIcon179.Attribute = "vPA.Location.EquipmentID";
            this.aaSecurityClassificationIcon179.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon179.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon179.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon179.Image")));
            this.aaSecurityClassificationIcon179.Location = new System.Drawing.Point(260, 43);
            this.aaSecurityClassificationIcon179.Name = "aaSecurityClassificationIcon179";
            this.aaSecurityClassificationIcon179.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon179.TabIndex = 63;
            this.aaSecurityClassificationIcon179.TabStop = false;
            this.aaSecurityClassificationIcon179.Text = "vPA.Location.EquipmentID";
            // 
            // aaTextBox141
            // 
            this.aaTextBox141.Attribute = "vPA.Location.EquipmentID";
            this.aaTextBox141.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox141.Location = new System.Drawing.Point(91, 43);
            this.aaTextBox141.MaxLength = 0;
            this.aaTextBox141.Name = "aaTextBox141";
            this.aaTextBox141.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox141.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox141.TabIndex = 6;
            this.aaTextBox141.WordWrap = false;
            // 
            // aaLabel185
            // 
            this.aaLabel185.Attribute = null;
            this.aaLabel185.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel185.Dictionary = null;
            this.aaLabel185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel185.Location = new System.Drawing.Point(4, 71);
            this.aaLabel185.Name = "aaLabel185";
            this.aaLabel185.PhraseID = null;
            this.aaLabel185.Size = new System.Drawing.Size(80, 20);
            this.aaLabel185.TabIndex = 60;
            this.aaLabel185.Text = "ElementLevel";
            this.aaLabel185.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel186
            // 
            this.aaLabel186.Attribute = null;
            this.aaLabel186.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel186.Dictionary = null;
            this.aaLabel186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel186.Location = new System.Drawing.Point(2, 25);
            this.aaLabel186.Name = "aaLabel186";
            this.aaLabel186.PhraseID = null;
            this.aaLabel186.Size = new System.Drawing.Size(64, 20);
            this.aaLabel186.TabIndex = 47;
            this.aaLabel186.Text = "Equipment";
            this.aaLabel186.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel187
            // 
            this.aaLabel187.Attribute = null;
            this.aaLabel187.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel187.Dictionary = null;
            this.aaLabel187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel187.Location = new System.Drawing.Point(2, 45);
            this.aaLabel187.Name = "aaLabel187";
            this.aaLabel187.PhraseID = null;
            this.aaLabel187.Size = new System.Drawing.Size(82, 20);
            this.aaLabel187.TabIndex = 30;
            this.aaLabel187.Text = "ID";
            this.aaLabel187.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon180
            // 
            this.aaLockIcon180.Attribute = "vPA.MaterialSubLotID";
            this.aaLockIcon180.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon180.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon180.Image")));
            this.aaLockIcon180.Location = new System.Drawing.Point(305, 76);
            this.aaLockIcon180.Name = "aaLockIcon180";
            this.aaLockIcon180.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon180.TabIndex = 166;
            this.aaLockIcon180.TabStop = false;
            this.aaLockIcon180.Text = "vPA.MaterialSubLotID";
            // 
            // aaSecurityClassificationIcon180
            // 
            this.aaSecurityClassificationIcon180.Attribute = "vPA.MaterialSubLotID";
            this.aaSecurityClassificationIcon180.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon180.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon180.Image")));
            this.aaSecurityClassificationIcon180.Location = new System.Drawing.Point(333, 76);
            this.aaSecurityClassificationIcon180.Name = "aaSecurityClassificationIcon180";
            this.aaSecurityClassificationIcon180.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon180.TabIndex = 165;
            this.aaSecurityClassificationIcon180.TabStop = false;
            this.aaSecurityClassificationIcon180.Text = "vPA.MaterialSubLotID";
            // 
            // aaLabel188
            // 
            this.aaLabel188.Attribute = null;
            this.aaLabel188.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel188.Dictionary = null;
            this.aaLabel188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel188.Location = new System.Drawing.Point(37, 75);
            this.aaLabel188.Name = "aaLabel188";
            this.aaLabel188.PhraseID = null;
            this.aaLabel188.Size = new System.Drawing.Size(119, 20);
            this.aaLabel188.TabIndex = 164;
            this.aaLabel188.Text = "MaterialLotID";
            this.aaLabel188.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox142
            // 
            this.aaTextBox142.Attribute = "vPA.MaterialSubLotID";
            this.aaTextBox142.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox142.Location = new System.Drawing.Point(164, 75);
            this.aaTextBox142.MaxLength = 0;
            this.aaTextBox142.Name = "aaTextBox142";
            this.aaTextBox142.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox142.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox142.TabIndex = 157;
            this.aaTextBox142.WordWrap = false;
            // 
            // aaLockIcon181
            // 
            this.aaLockIcon181.Attribute = "vPA.MaterialLotID";
            this.aaLockIcon181.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon181.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon181.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon181.Image")));
            this.aaLockIcon181.Location = new System.Drawing.Point(305, 49);
            this.aaLockIcon181.Name = "aaLockIcon181";
            this.aaLockIcon181.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon181.TabIndex = 163;
            this.aaLockIcon181.TabStop = false;
            this.aaLockIcon181.Text = "vPA.MaterialLotID";
            // 
            // aaSecurityClassificationIcon181
            // 
            this.aaSecurityClassificationIcon181.Attribute = "vPA.MaterialLotID";
            this.aaSecurityClassificationIcon181.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon181.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon181.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon181.Image")));
            this.aaSecurityClassificationIcon181.Location = new System.Drawing.Point(333, 49);
            this.aaSecurityClassificationIcon181.Name = "aaSecurityClassificationIcon181";
            this.aaSecurityClassificationIcon181.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon181.TabIndex = 162;
            this.aaSecurityClassificationIcon181.TabStop = false;
            this.aaSecurityClassificationIcon181.Text = "vPA.MaterialLotID";
            // 
            // aaLabel189
            // 
            this.aaLabel189.Attribute = null;
            this.aaLabel189.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel189.Dictionary = null;
            this.aaLabel189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel189.Location = new System.Drawing.Point(56, 48);
            this.aaLabel189.Name = "aaLabel189";
            this.aaLabel189.PhraseID = null;
            this.aaLabel189.Size = new System.Drawing.Size(100, 20);
            this.aaLabel189.TabIndex = 161;
            this.aaLabel189.Text = "MaterialClassID";
            this.aaLabel189.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox143
            // 
            this.aaTextBox143.Attribute = "vPA.MaterialLotID";
            this.aaTextBox143.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox143.Location = new System.Drawing.Point(164, 48);
            this.aaTextBox143.MaxLength = 0;
            this.aaTextBox143.Name = "aaTextBox143";
            this.aaTextBox143.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox143.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox143.TabIndex = 155;
            this.aaTextBox143.WordWrap = false;
            // 
            // aaLockIcon182
            // 
            this.aaLockIcon182.Attribute = "vPA.MaterialDefinitionID";
            this.aaLockIcon182.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon182.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon182.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon182.Image")));
            this.aaLockIcon182.Location = new System.Drawing.Point(305, 22);
            this.aaLockIcon182.Name = "aaLockIcon182";
            this.aaLockIcon182.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon182.TabIndex = 160;
            this.aaLockIcon182.TabStop = false;
            this.aaLockIcon182.Text = "vPA.MaterialDefinitionID";
            // 
            // aaSecurityClassificationIcon182
            // 
            this.aaSecurityClassificationIcon182.Attribute = "vPA.MaterialDefinitionID";
            this.aaSecurityClassificationIcon182.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon182.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon182.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon182.Image")));
            this.aaSecurityClassificationIcon182.Location = new System.Drawing.Point(333, 22);
            this.aaSecurityClassificationIcon182.Name = "aaSecurityClassificationIcon182";
            this.aaSecurityClassificationIcon182.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon182.TabIndex = 158;
            this.aaSecurityClassificationIcon182.TabStop = false;
            this.aaSecurityClassificationIcon182.Text = "vPA.MaterialDefinitionID";
            // 
            // aaLabel190
            // 
            this.aaLabel190.Attribute = null;
            this.aaLabel190.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel190.Dictionary = null;
            this.aaLabel190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel190.Location = new System.Drawing.Point(24, 21);
            this.aaLabel190.Name = "aaLabel190";
            this.aaLabel190.PhraseID = null;
            this.aaLabel190.Size = new System.Drawing.Size(132, 20);
            this.aaLabel190.TabIndex = 156;
            this.aaLabel190.Text = "MaterialDefinitionID";
            this.aaLabel190.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox144
            // 
            this.aaTextBox144.Attribute = "vPA.MaterialDefinitionID";
            this.aaTextBox144.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox144.Location = new System.Drawing.Point(164, 21);
            this.aaTextBox144.MaxLength = 0;
            this.aaTextBox144.Name = "aaTextBox144";
            this.aaTextBox144.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox144.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox144.TabIndex = 154;
            this.aaTextBox144.WordWrap = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(163, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 153;
            this.label11.Text = "Material Actual";
            // 
            // aaLockIcon92
            // 
            this.aaLockIcon92.Attribute = "Use.MaterialActual";
            this.aaLockIcon92.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon92.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon92.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon92.Image")));
            this.aaLockIcon92.Location = new System.Drawing.Point(635, 6);
            this.aaLockIcon92.Name = "aaLockIcon92";
            this.aaLockIcon92.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon92.TabIndex = 3;
            this.aaLockIcon92.TabStop = false;
            this.aaLockIcon92.Text = "Use.MaterialActual";
            // 
            // aaSecurityClassificationIcon92
            // 
            this.aaSecurityClassificationIcon92.Attribute = "Use.MaterialActual";
            this.aaSecurityClassificationIcon92.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon92.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon92.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon92.Image")));
            this.aaSecurityClassificationIcon92.Location = new System.Drawing.Point(662, 6);
            this.aaSecurityClassificationIcon92.Name = "aaSecurityClassificationIcon92";
            this.aaSecurityClassificationIcon92.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon92.TabIndex = 2;
            this.aaSecurityClassificationIcon92.TabStop = false;
            this.aaSecurityClassificationIcon92.Text = "Use.MaterialActual";
            // 
            // aaLabel96
            // 
            this.aaLabel96.Attribute = null;
            this.aaLabel96.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel96.Dictionary = null;
            this.aaLabel96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel96.Location = new System.Drawing.Point(430, 6);
            this.aaLabel96.Name = "aaLabel96";
            this.aaLabel96.PhraseID = null;
            this.aaLabel96.Size = new System.Drawing.Size(165, 20);
            this.aaLabel96.TabIndex = 1;
            this.aaLabel96.Text = "Use.MaterialActual:";
            this.aaLabel96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox21
            // 
            this.aaCheckBox21.Attribute = "Use.MaterialActual";
            this.aaCheckBox21.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox21.Dictionary = null;
            this.aaCheckBox21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox21.Location = new System.Drawing.Point(602, 6);
            this.aaCheckBox21.Name = "aaCheckBox21";
            this.aaCheckBox21.PhraseID = null;
            this.aaCheckBox21.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox21.TabIndex = 0;
            this.aaCheckBox21.UseVisualStyleBackColor = false;
            // 
            // CA
            // 
            this.CA.BackColor = System.Drawing.SystemColors.Control;
            this.CA.Controls.Add(this.aaLockIcon208);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon208);
            this.CA.Controls.Add(this.aaLabel217);
            this.CA.Controls.Add(this.aaCheckBox37);
            this.CA.Controls.Add(this.label12);
            this.CA.Controls.Add(this.groupBox23);
            this.CA.Controls.Add(this.groupBox24);
            this.CA.Controls.Add(this.aaLockIcon195);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon195);
            this.CA.Controls.Add(this.aaLabel203);
            this.CA.Controls.Add(this.aaTextBox155);
            this.CA.Controls.Add(this.aaLockIcon196);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon196);
            this.CA.Controls.Add(this.aaLabel204);
            this.CA.Controls.Add(this.aaTextBox156);
            this.CA.Controls.Add(this.groupBox25);
            this.CA.Controls.Add(this.aaLockIcon201);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon201);
            this.CA.Controls.Add(this.aaLabel209);
            this.CA.Controls.Add(this.aaTextBox161);
            this.CA.Controls.Add(this.groupBox26);
            this.CA.Controls.Add(this.aaLockIcon205);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon205);
            this.CA.Controls.Add(this.aaLabel214);
            this.CA.Controls.Add(this.aaTextBox164);
            this.CA.Controls.Add(this.aaLockIcon206);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon206);
            this.CA.Controls.Add(this.aaLabel215);
            this.CA.Controls.Add(this.aaTextBox165);
            this.CA.Controls.Add(this.aaLockIcon207);
            this.CA.Controls.Add(this.aaSecurityClassificationIcon207);
            this.CA.Controls.Add(this.aaLabel216);
            this.CA.Controls.Add(this.aaTextBox166);
            this.CA.Controls.Add(this.label13);
            this.CA.Location = new System.Drawing.Point(4, 22);
            this.CA.Name = "CA";
            this.CA.Size = new System.Drawing.Size(624, 570);
            this.CA.TabIndex = 9;
            this.CA.Text = "Consumable A";
            // 
            // aaLockIcon208
            // 
            this.aaLockIcon208.Attribute = "Use.CunsumableActual";
            this.aaLockIcon208.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon208.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon208.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon208.Image")));
            this.aaLockIcon208.Location = new System.Drawing.Point(635, 6);
            this.aaLockIcon208.Name = "aaLockIcon208";
            this.aaLockIcon208.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon208.TabIndex = 186;
            this.aaLockIcon208.TabStop = false;
            this.aaLockIcon208.Text = "Use.CunsumableActual";
            // 
            // aaSecurityClassificationIcon208
            // 
            this.aaSecurityClassificationIcon208.Attribute = "Use.CunsumableActual";
            this.aaSecurityClassificationIcon208.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon208.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon208.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon208.Image")));
            this.aaSecurityClassificationIcon208.Location = new System.Drawing.Point(662, 6);
            this.aaSecurityClassificationIcon208.Name = "aaSecurityClassificationIcon208";
            this.aaSecurityClassificationIcon208.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon208.TabIndex = 185;
            this.aaSecurityClassificationIcon208.TabStop = false;
            this.aaSecurityClassificationIcon208.Text = "Use.CunsumableActual";
            // 
            // aaLabel217
            // 
            this.aaLabel217.Attribute = null;
            this.aaLabel217.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel217.Dictionary = null;
            this.aaLabel217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel217.Location = new System.Drawing.Point(421, 6);
            this.aaLabel217.Name = "aaLabel217";
            this.aaLabel217.PhraseID = null;
            this.aaLabel217.Size = new System.Drawing.Size(173, 20);
            this.aaLabel217.TabIndex = 184;
            this.aaLabel217.Text = "Use.CunsumableActual:";
            this.aaLabel217.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox37
            // 
            this.aaCheckBox37.Attribute = "Use.CunsumableActual";
            this.aaCheckBox37.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox37.Dictionary = null;
            this.aaCheckBox37.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox37.Location = new System.Drawing.Point(602, 6);
            this.aaCheckBox37.Name = "aaCheckBox37";
            this.aaCheckBox37.PhraseID = null;
            this.aaCheckBox37.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox37.TabIndex = 183;
            this.aaCheckBox37.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(493, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(143, 13);
            this.label12.TabIndex = 182;
            this.label12.Text = "Consumable Actual Property";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.aaLockIcon185);
            this.groupBox23.Controls.Add(this.aaSecurityClassificationIcon185);
            this.groupBox23.Controls.Add(this.aaLabel193);
            this.groupBox23.Controls.Add(this.aaCheckBox34);
            this.groupBox23.Controls.Add(this.aaLockIcon186);
            this.groupBox23.Controls.Add(this.aaSecurityClassificationIcon186);
            this.groupBox23.Controls.Add(this.aaTextBox147);
            this.groupBox23.Controls.Add(this.aaLockIcon187);
            this.groupBox23.Controls.Add(this.aaSecurityClassificationIcon187);
            this.groupBox23.Controls.Add(this.aaTextBox148);
            this.groupBox23.Controls.Add(this.aaLockIcon188);
            this.groupBox23.Controls.Add(this.aaSecurityClassificationIcon188);
            this.groupBox23.Controls.Add(this.aaTextBox149);
            this.groupBox23.Controls.Add(this.aaLockIcon189);
            this.groupBox23.Controls.Add(this.aaSecurityClassificationIcon189);
            this.groupBox23.Controls.Add(this.aaTextBox150);
            this.groupBox23.Controls.Add(this.aaLabel194);
            this.groupBox23.Controls.Add(this.aaLabel195);
            this.groupBox23.Controls.Add(this.aaLabel196);
            this.groupBox23.Controls.Add(this.aaLabel197);
            this.groupBox23.Location = new System.Drawing.Point(397, 248);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(303, 144);
            this.groupBox23.TabIndex = 181;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Value";
            // 
            // aaLockIcon185
            // 
            this.aaLockIcon185.Attribute = "vPA.Property.Use.Value";
            this.aaLockIcon185.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon185.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon185.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon185.Image")));
            this.aaLockIcon185.Location = new System.Drawing.Point(238, 11);
            this.aaLockIcon185.Name = "aaLockIcon185";
            this.aaLockIcon185.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon185.TabIndex = 53;
            this.aaLockIcon185.TabStop = false;
            this.aaLockIcon185.Text = "vPA.Property.Use.Value";
            // 
            // aaSecurityClassificationIcon185
            // 
            this.aaSecurityClassificationIcon185.Attribute = "vPA.Property.Use.Value";
            this.aaSecurityClassificationIcon185.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon185.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon185.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon185.Image")));
            this.aaSecurityClassificationIcon185.Location = new System.Drawing.Point(266, 11);
            this.aaSecurityClassificationIcon185.Name = "aaSecurityClassificationIcon185";
            this.aaSecurityClassificationIcon185.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon185.TabIndex = 52;
            this.aaSecurityClassificationIcon185.TabStop = false;
            this.aaSecurityClassificationIcon185.Text = "vPA.Property.Use.Value";
            // 
            // aaLabel193
            // 
            this.aaLabel193.Attribute = null;
            this.aaLabel193.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel193.Dictionary = null;
            this.aaLabel193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel193.Location = new System.Drawing.Point(70, 11);
            this.aaLabel193.Name = "aaLabel193";
            this.aaLabel193.PhraseID = null;
            this.aaLabel193.Size = new System.Drawing.Size(128, 20);
            this.aaLabel193.TabIndex = 51;
            this.aaLabel193.Text = "Use.Value";
            this.aaLabel193.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox34
            // 
            this.aaCheckBox34.Attribute = "vPA.Property.Use.Value";
            this.aaCheckBox34.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox34.Dictionary = null;
            this.aaCheckBox34.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox34.Location = new System.Drawing.Point(206, 11);
            this.aaCheckBox34.Name = "aaCheckBox34";
            this.aaCheckBox34.PhraseID = null;
            this.aaCheckBox34.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox34.TabIndex = 20;
            this.aaCheckBox34.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon186
            // 
            this.aaLockIcon186.Attribute = "vPA.Property.Value.Key";
            this.aaLockIcon186.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon186.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon186.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon186.Image")));
            this.aaLockIcon186.Location = new System.Drawing.Point(238, 113);
            this.aaLockIcon186.Name = "aaLockIcon186";
            this.aaLockIcon186.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon186.TabIndex = 49;
            this.aaLockIcon186.TabStop = false;
            this.aaLockIcon186.Text = "vPA.Property.Value.Key";
            // 
            // aaSecurityClassificationIcon186
            // 
            this.aaSecurityClassificationIcon186.Attribute = "vPA.Property.Value.Key";
            this.aaSecurityClassificationIcon186.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon186.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon186.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon186.Image")));
            this.aaSecurityClassificationIcon186.Location = new System.Drawing.Point(266, 113);
            this.aaSecurityClassificationIcon186.Name = "aaSecurityClassificationIcon186";
            this.aaSecurityClassificationIcon186.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon186.TabIndex = 48;
            this.aaSecurityClassificationIcon186.TabStop = false;
            this.aaSecurityClassificationIcon186.Text = "vPA.Property.Value.Key";
            // 
            // aaTextBox147
            // 
            this.aaTextBox147.Attribute = "vPA.Property.Value.Key";
            this.aaTextBox147.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox147.Location = new System.Drawing.Point(99, 112);
            this.aaTextBox147.MaxLength = 0;
            this.aaTextBox147.Name = "aaTextBox147";
            this.aaTextBox147.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox147.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox147.TabIndex = 24;
            this.aaTextBox147.WordWrap = false;
            // 
            // aaLockIcon187
            // 
            this.aaLockIcon187.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaLockIcon187.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon187.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon187.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon187.Image")));
            this.aaLockIcon187.Location = new System.Drawing.Point(240, 88);
            this.aaLockIcon187.Name = "aaLockIcon187";
            this.aaLockIcon187.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon187.TabIndex = 46;
            this.aaLockIcon187.TabStop = false;
            this.aaLockIcon187.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon187
            // 
            this.aaSecurityClassificationIcon187.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaSecurityClassificationIcon187.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon187.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon187.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon187.Image")));
            this.aaSecurityClassificationIcon187.Location = new System.Drawing.Point(268, 88);
            this.aaSecurityClassificationIcon187.Name = "aaSecurityClassificationIcon187";
            this.aaSecurityClassificationIcon187.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon187.TabIndex = 45;
            this.aaSecurityClassificationIcon187.TabStop = false;
            this.aaSecurityClassificationIcon187.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaTextBox148
            // 
            this.aaTextBox148.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaTextBox148.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox148.Location = new System.Drawing.Point(99, 87);
            this.aaTextBox148.MaxLength = 0;
            this.aaTextBox148.Name = "aaTextBox148";
            this.aaTextBox148.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox148.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox148.TabIndex = 23;
            this.aaTextBox148.WordWrap = false;
            // 
            // aaLockIcon188
            // 
            this.aaLockIcon188.Attribute = "vPA.Property.Value.DataType";
            this.aaLockIcon188.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon188.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon188.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon188.Image")));
            this.aaLockIcon188.Location = new System.Drawing.Point(239, 63);
            this.aaLockIcon188.Name = "aaLockIcon188";
            this.aaLockIcon188.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon188.TabIndex = 43;
            this.aaLockIcon188.TabStop = false;
            this.aaLockIcon188.Text = "vPA.Property.Value.DataType";
            // 
            // aaSecurityClassificationIcon188
            // 
            this.aaSecurityClassificationIcon188.Attribute = "vPA.Property.Value.DataType";
            this.aaSecurityClassificationIcon188.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon188.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon188.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon188.Image")));
            this.aaSecurityClassificationIcon188.Location = new System.Drawing.Point(267, 63);
            this.aaSecurityClassificationIcon188.Name = "aaSecurityClassificationIcon188";
            this.aaSecurityClassificationIcon188.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon188.TabIndex = 42;
            this.aaSecurityClassificationIcon188.TabStop = false;
            this.aaSecurityClassificationIcon188.Text = "vPA.Property.Value.DataType";
            // 
            // aaTextBox149
            // 
            this.aaTextBox149.Attribute = "vPA.Property.Value.DataType";
            this.aaTextBox149.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox149.Location = new System.Drawing.Point(99, 62);
            this.aaTextBox149.MaxLength = 0;
            this.aaTextBox149.Name = "aaTextBox149";
            this.aaTextBox149.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox149.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox149.TabIndex = 22;
            this.aaTextBox149.WordWrap = false;
            // 
            // aaLockIcon189
            // 
            this.aaLockIcon189.Attribute = "vPA.Property.Value.ValueString";
            this.aaLockIcon189.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon189.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon189.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon189.Image")));
            this.aaLockIcon189.Location = new System.Drawing.Point(239, 36);
            this.aaLockIcon189.Name = "aaLockIcon189";
            this.aaLockIcon189.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon189.TabIndex = 40;
            this.aaLockIcon189.TabStop = false;
            this.aaLockIcon189.Text = "vPA.Property.Value.ValueString";
            // 
            // aaSecurityClassificationIcon189
            // 
            this.aaSecurityClassificationIcon189.Attribute = "vPA.Property.Value.ValueString";
            this.aaSecurityClassificationIcon189.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon189.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon189.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon189.Image")));
            this.aaSecurityClassificationIcon189.Location = new System.Drawing.Point(267, 36);
            this.aaSecurityClassificationIcon189.Name = "aaSecurityClassificationIcon189";
            this.aaSecurityClassificationIcon189.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon189.TabIndex = 39;
            this.aaSecurityClassificationIcon189.TabStop = false;
            this.aaSecurityClassificationIcon189.Text = "vPA.Property.Value.ValueString";
            // 
            // aaTextBox150
            // 
            this.aaTextBox150.Attribute = "vPA.Property.Value.ValueString";
            this.aaTextBox150.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox150.Location = new System.Drawing.Point(99, 37);
            this.aaTextBox150.MaxLength = 0;
            this.aaTextBox150.Name = "aaTextBox150";
            this.aaTextBox150.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox150.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox150.TabIndex = 21;
            this.aaTextBox150.WordWrap = false;
            // 
            // aaLabel194
            // 
            this.aaLabel194.Attribute = null;
            this.aaLabel194.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel194.Dictionary = null;
            this.aaLabel194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel194.Location = new System.Drawing.Point(46, 109);
            this.aaLabel194.Name = "aaLabel194";
            this.aaLabel194.PhraseID = null;
            this.aaLabel194.Size = new System.Drawing.Size(44, 20);
            this.aaLabel194.TabIndex = 37;
            this.aaLabel194.Text = "Key";
            this.aaLabel194.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel195
            // 
            this.aaLabel195.Attribute = null;
            this.aaLabel195.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel195.Dictionary = null;
            this.aaLabel195.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel195.Location = new System.Drawing.Point(5, 86);
            this.aaLabel195.Name = "aaLabel195";
            this.aaLabel195.PhraseID = null;
            this.aaLabel195.Size = new System.Drawing.Size(85, 20);
            this.aaLabel195.TabIndex = 33;
            this.aaLabel195.Text = "UnitOfMeasure";
            this.aaLabel195.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel196
            // 
            this.aaLabel196.Attribute = null;
            this.aaLabel196.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel196.Dictionary = null;
            this.aaLabel196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel196.Location = new System.Drawing.Point(21, 61);
            this.aaLabel196.Name = "aaLabel196";
            this.aaLabel196.PhraseID = null;
            this.aaLabel196.Size = new System.Drawing.Size(69, 20);
            this.aaLabel196.TabIndex = 29;
            this.aaLabel196.Text = "DataType";
            this.aaLabel196.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel197
            // 
            this.aaLabel197.Attribute = null;
            this.aaLabel197.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel197.Dictionary = null;
            this.aaLabel197.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel197.Location = new System.Drawing.Point(8, 38);
            this.aaLabel197.Name = "aaLabel197";
            this.aaLabel197.PhraseID = null;
            this.aaLabel197.Size = new System.Drawing.Size(84, 20);
            this.aaLabel197.TabIndex = 25;
            this.aaLabel197.Text = "ValueString";
            this.aaLabel197.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.aaLockIcon190);
            this.groupBox24.Controls.Add(this.aaSecurityClassificationIcon190);
            this.groupBox24.Controls.Add(this.aaLabel198);
            this.groupBox24.Controls.Add(this.aaCheckBox35);
            this.groupBox24.Controls.Add(this.aaLockIcon191);
            this.groupBox24.Controls.Add(this.aaSecurityClassificationIcon191);
            this.groupBox24.Controls.Add(this.aaLabel199);
            this.groupBox24.Controls.Add(this.aaTextBox151);
            this.groupBox24.Controls.Add(this.aaLockIcon192);
            this.groupBox24.Controls.Add(this.aaSecurityClassificationIcon192);
            this.groupBox24.Controls.Add(this.aaLabel200);
            this.groupBox24.Controls.Add(this.aaTextBox152);
            this.groupBox24.Controls.Add(this.aaLockIcon193);
            this.groupBox24.Controls.Add(this.aaSecurityClassificationIcon193);
            this.groupBox24.Controls.Add(this.aaLabel201);
            this.groupBox24.Controls.Add(this.aaTextBox153);
            this.groupBox24.Controls.Add(this.aaLockIcon194);
            this.groupBox24.Controls.Add(this.aaSecurityClassificationIcon194);
            this.groupBox24.Controls.Add(this.aaLabel202);
            this.groupBox24.Controls.Add(this.aaTextBox154);
            this.groupBox24.Location = new System.Drawing.Point(397, 104);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(303, 138);
            this.groupBox24.TabIndex = 180;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Quantity";
            // 
            // aaLockIcon190
            // 
            this.aaLockIcon190.Attribute = "vPA.Property.Use.Quantity";
            this.aaLockIcon190.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon190.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon190.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon190.Image")));
            this.aaLockIcon190.Location = new System.Drawing.Point(236, 9);
            this.aaLockIcon190.Name = "aaLockIcon190";
            this.aaLockIcon190.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon190.TabIndex = 43;
            this.aaLockIcon190.TabStop = false;
            this.aaLockIcon190.Text = "vPA.Property.Use.Quantity";
            // 
            // aaSecurityClassificationIcon190
            // 
            this.aaSecurityClassificationIcon190.Attribute = "vPA.Property.Use.Quantity";
            this.aaSecurityClassificationIcon190.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon190.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon190.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon190.Image")));
            this.aaSecurityClassificationIcon190.Location = new System.Drawing.Point(264, 9);
            this.aaSecurityClassificationIcon190.Name = "aaSecurityClassificationIcon190";
            this.aaSecurityClassificationIcon190.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon190.TabIndex = 42;
            this.aaSecurityClassificationIcon190.TabStop = false;
            this.aaSecurityClassificationIcon190.Text = "vPA.Property.Use.Quantity";
            // 
            // aaLabel198
            // 
            this.aaLabel198.Attribute = null;
            this.aaLabel198.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel198.Dictionary = null;
            this.aaLabel198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel198.Location = new System.Drawing.Point(96, 9);
            this.aaLabel198.Name = "aaLabel198";
            this.aaLabel198.PhraseID = null;
            this.aaLabel198.Size = new System.Drawing.Size(100, 20);
            this.aaLabel198.TabIndex = 41;
            this.aaLabel198.Text = "Use.Quantity";
            this.aaLabel198.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox35
            // 
            this.aaCheckBox35.Attribute = "vPA.Property.Use.Quantity";
            this.aaCheckBox35.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox35.Dictionary = null;
            this.aaCheckBox35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox35.Location = new System.Drawing.Point(204, 9);
            this.aaCheckBox35.Name = "aaCheckBox35";
            this.aaCheckBox35.PhraseID = null;
            this.aaCheckBox35.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox35.TabIndex = 15;
            this.aaCheckBox35.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon191
            // 
            this.aaLockIcon191.Attribute = "vPA.Property.Quantity.Key";
            this.aaLockIcon191.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon191.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon191.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon191.Image")));
            this.aaLockIcon191.Location = new System.Drawing.Point(236, 105);
            this.aaLockIcon191.Name = "aaLockIcon191";
            this.aaLockIcon191.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon191.TabIndex = 39;
            this.aaLockIcon191.TabStop = false;
            this.aaLockIcon191.Text = "vPA.Property.Quantity.Key";
            // 
            // aaSecurityClassificationIcon191
            // 
            this.aaSecurityClassificationIcon191.Attribute = "vPA.Property.Quantity.Key";
            this.aaSecurityClassificationIcon191.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon191.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon191.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon191.Image")));
            this.aaSecurityClassificationIcon191.Location = new System.Drawing.Point(264, 105);
            this.aaSecurityClassificationIcon191.Name = "aaSecurityClassificationIcon191";
            this.aaSecurityClassificationIcon191.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon191.TabIndex = 38;
            this.aaSecurityClassificationIcon191.TabStop = false;
            this.aaSecurityClassificationIcon191.Text = "vPA.Property.Quantity.Key";
            // 
            // aaLabel199
            // 
            this.aaLabel199.Attribute = null;
            this.aaLabel199.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel199.Dictionary = null;
            this.aaLabel199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel199.Location = new System.Drawing.Point(44, 105);
            this.aaLabel199.Name = "aaLabel199";
            this.aaLabel199.PhraseID = null;
            this.aaLabel199.Size = new System.Drawing.Size(44, 20);
        }

        #endregion


    }
}
