/*
 * Lays out editor controls, binds icons, text boxes and check boxes to attribute paths, and fills
 * the "Equipment A" tab.
 */
namespace ArchestrA.Toolkit.SegmentResponse
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ArchestraEditorFramework;

    public partial class SegmentResponseEditor : aaBaseEditorForm
    {
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            this.aaSecurityClassificationIcon157.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon157.Image")));
            this.aaSecurityClassificationIcon157.Location = new System.Drawing.Point(260, 43);
            this.aaSecurityClassificationIcon157.Name = "aaSecurityClassificationIcon157";
            this.aaSecurityClassificationIcon157.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon157.TabIndex = 63;
            this.aaSecurityClassificationIcon157.TabStop = false;
            this.aaSecurityClassificationIcon157.Text = "vPA.Location.EquipmentID";
            // 
            // aaTextBox122
            // 
            this.aaTextBox122.Attribute = "vPA.Location.EquipmentID";
            this.aaTextBox122.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox122.Location = new System.Drawing.Point(91, 43);
            this.aaTextBox122.MaxLength = 0;
            this.aaTextBox122.Name = "aaTextBox122";
            this.aaTextBox122.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox122.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox122.TabIndex = 6;
            this.aaTextBox122.WordWrap = false;
            // 
            // aaLabel162
            // 
            this.aaLabel162.Attribute = null;
            this.aaLabel162.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel162.Dictionary = null;
            this.aaLabel162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel162.Location = new System.Drawing.Point(4, 71);
            this.aaLabel162.Name = "aaLabel162";
            this.aaLabel162.PhraseID = null;
            this.aaLabel162.Size = new System.Drawing.Size(80, 20);
            this.aaLabel162.TabIndex = 60;
            this.aaLabel162.Text = "ElementLevel";
            this.aaLabel162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel163
            // 
            this.aaLabel163.Attribute = null;
            this.aaLabel163.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel163.Dictionary = null;
            this.aaLabel163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel163.Location = new System.Drawing.Point(2, 25);
            this.aaLabel163.Name = "aaLabel163";
            this.aaLabel163.PhraseID = null;
            this.aaLabel163.Size = new System.Drawing.Size(64, 20);
            this.aaLabel163.TabIndex = 47;
            this.aaLabel163.Text = "Equipment";
            this.aaLabel163.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel164
            // 
            this.aaLabel164.Attribute = null;
            this.aaLabel164.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel164.Dictionary = null;
            this.aaLabel164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel164.Location = new System.Drawing.Point(2, 45);
            this.aaLabel164.Name = "aaLabel164";
            this.aaLabel164.PhraseID = null;
            this.aaLabel164.Size = new System.Drawing.Size(82, 20);
            this.aaLabel164.TabIndex = 30;
            this.aaLabel164.Text = "ID";
            this.aaLabel164.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon159
            // 
            this.aaLockIcon159.Attribute = "vPA.MaterialLotID";
            this.aaLockIcon159.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon159.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon159.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon159.Image")));
            this.aaLockIcon159.Location = new System.Drawing.Point(305, 49);
            this.aaLockIcon159.Name = "aaLockIcon159";
            this.aaLockIcon159.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon159.TabIndex = 163;
            this.aaLockIcon159.TabStop = false;
            this.aaLockIcon159.Text = "vPA.MaterialLotID";
            // 
            // aaSecurityClassificationIcon159
            // 
            this.aaSecurityClassificationIcon159.Attribute = "vPA.MaterialLotID";
            this.aaSecurityClassificationIcon159.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon159.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon159.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon159.Image")));
            this.aaSecurityClassificationIcon159.Location = new System.Drawing.Point(333, 49);
            this.aaSecurityClassificationIcon159.Name = "aaSecurityClassificationIcon159";
            this.aaSecurityClassificationIcon159.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon159.TabIndex = 162;
            this.aaSecurityClassificationIcon159.TabStop = false;
            this.aaSecurityClassificationIcon159.Text = "vPA.MaterialLotID";
            // 
            // aaLabel166
            // 
            this.aaLabel166.Attribute = null;
            this.aaLabel166.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel166.Dictionary = null;
            this.aaLabel166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel166.Location = new System.Drawing.Point(56, 48);
            this.aaLabel166.Name = "aaLabel166";
            this.aaLabel166.PhraseID = null;
            this.aaLabel166.Size = new System.Drawing.Size(100, 20);
            this.aaLabel166.TabIndex = 161;
            this.aaLabel166.Text = "PersonnelClassID";
            this.aaLabel166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox124
            // 
            this.aaTextBox124.Attribute = "vPA.MaterialLotID";
            this.aaTextBox124.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox124.Location = new System.Drawing.Point(164, 48);
            this.aaTextBox124.MaxLength = 0;
            this.aaTextBox124.Name = "aaTextBox124";
            this.aaTextBox124.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox124.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox124.TabIndex = 155;
            this.aaTextBox124.WordWrap = false;
            // 
            // aaLockIcon160
            // 
            this.aaLockIcon160.Attribute = "vPA.MaterialDefinitionID";
            this.aaLockIcon160.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon160.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon160.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon160.Image")));
            this.aaLockIcon160.Location = new System.Drawing.Point(305, 22);
            this.aaLockIcon160.Name = "aaLockIcon160";
            this.aaLockIcon160.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon160.TabIndex = 160;
            this.aaLockIcon160.TabStop = false;
            this.aaLockIcon160.Text = "vPA.MaterialDefinitionID";
            // 
            // aaSecurityClassificationIcon160
            // 
            this.aaSecurityClassificationIcon160.Attribute = "vPA.MaterialDefinitionID";
            this.aaSecurityClassificationIcon160.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon160.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon160.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon160.Image")));
            this.aaSecurityClassificationIcon160.Location = new System.Drawing.Point(333, 22);
            this.aaSecurityClassificationIcon160.Name = "aaSecurityClassificationIcon160";
            this.aaSecurityClassificationIcon160.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon160.TabIndex = 158;
            this.aaSecurityClassificationIcon160.TabStop = false;
            this.aaSecurityClassificationIcon160.Text = "vPA.MaterialDefinitionID";
            // 
            // aaLabel167
            // 
            this.aaLabel167.Attribute = null;
            this.aaLabel167.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel167.Dictionary = null;
            this.aaLabel167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel167.Location = new System.Drawing.Point(24, 21);
            this.aaLabel167.Name = "aaLabel167";
            this.aaLabel167.PhraseID = null;
            this.aaLabel167.Size = new System.Drawing.Size(132, 20);
            this.aaLabel167.TabIndex = 156;
            this.aaLabel167.Text = "PersonID";
            this.aaLabel167.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox125
            // 
            this.aaTextBox125.Attribute = "vPA.MaterialDefinitionID";
            this.aaTextBox125.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox125.Location = new System.Drawing.Point(164, 21);
            this.aaTextBox125.MaxLength = 0;
            this.aaTextBox125.Name = "aaTextBox125";
            this.aaTextBox125.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox125.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox125.TabIndex = 154;
            this.aaTextBox125.WordWrap = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(163, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 153;
            this.label9.Text = "Personnel Actual";
            // 
            // aaLockIcon72
            // 
            this.aaLockIcon72.Attribute = "Use.PersonnelActual";
            this.aaLockIcon72.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon72.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon72.Image")));
            this.aaLockIcon72.Location = new System.Drawing.Point(635, 6);
            this.aaLockIcon72.Name = "aaLockIcon72";
            this.aaLockIcon72.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon72.TabIndex = 123;
            this.aaLockIcon72.TabStop = false;
            this.aaLockIcon72.Text = "Use.PersonnelActual";
            // 
            // aaSecurityClassificationIcon72
            // 
            this.aaSecurityClassificationIcon72.Attribute = "Use.PersonnelActual";
            this.aaSecurityClassificationIcon72.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon72.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon72.Image")));
            this.aaSecurityClassificationIcon72.Location = new System.Drawing.Point(662, 6);
            this.aaSecurityClassificationIcon72.Name = "aaSecurityClassificationIcon72";
            this.aaSecurityClassificationIcon72.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon72.TabIndex = 122;
            this.aaSecurityClassificationIcon72.TabStop = false;
            this.aaSecurityClassificationIcon72.Text = "Use.PersonnelActual";
            // 
            // aaLabel75
            // 
            this.aaLabel75.Attribute = null;
            this.aaLabel75.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel75.Dictionary = null;
            this.aaLabel75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel75.Location = new System.Drawing.Point(384, 6);
            this.aaLabel75.Name = "aaLabel75";
            this.aaLabel75.PhraseID = null;
            this.aaLabel75.Size = new System.Drawing.Size(210, 20);
            this.aaLabel75.TabIndex = 121;
            this.aaLabel75.Text = "Use.PersonnelActual:";
            this.aaLabel75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox15
            // 
            this.aaCheckBox15.Attribute = "Use.PersonnelActual";
            this.aaCheckBox15.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox15.Dictionary = null;
            this.aaCheckBox15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox15.Location = new System.Drawing.Point(602, 6);
            this.aaCheckBox15.Name = "aaCheckBox15";
            this.aaCheckBox15.PhraseID = null;
            this.aaCheckBox15.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox15.TabIndex = 120;
            this.aaCheckBox15.UseVisualStyleBackColor = false;
            // 
            // EA
            // 
            this.EA.BackColor = System.Drawing.SystemColors.Control;
            this.EA.Controls.Add(this.label6);
            this.EA.Controls.Add(this.groupBox10);
            this.EA.Controls.Add(this.groupBox11);
            this.EA.Controls.Add(this.aaLockIcon122);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon122);
            this.EA.Controls.Add(this.aaLabel127);
            this.EA.Controls.Add(this.aaTextBox91);
            this.EA.Controls.Add(this.aaLockIcon123);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon123);
            this.EA.Controls.Add(this.aaLabel128);
            this.EA.Controls.Add(this.aaTextBox92);
            this.EA.Controls.Add(this.groupBox12);
            this.EA.Controls.Add(this.aaLockIcon129);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon129);
            this.EA.Controls.Add(this.aaLabel134);
            this.EA.Controls.Add(this.aaTextBox97);
            this.EA.Controls.Add(this.groupBox13);
            this.EA.Controls.Add(this.aaLockIcon134);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon134);
            this.EA.Controls.Add(this.aaLabel140);
            this.EA.Controls.Add(this.aaTextBox101);
            this.EA.Controls.Add(this.aaLockIcon135);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon135);
            this.EA.Controls.Add(this.aaLabel141);
            this.EA.Controls.Add(this.aaTextBox102);
            this.EA.Controls.Add(this.label7);
            this.EA.Controls.Add(this.aaLockIcon91);
            this.EA.Controls.Add(this.aaSecurityClassificationIcon91);
            this.EA.Controls.Add(this.aaLabel95);
            this.EA.Controls.Add(this.aaCheckBox20);
            this.EA.Location = new System.Drawing.Point(4, 22);
            this.EA.Name = "EA";
            this.EA.Size = new System.Drawing.Size(624, 570);
            this.EA.TabIndex = 6;
            this.EA.Text = "Equipment A";
            this.EA.Click += new System.EventHandler(this.EA_Click);
            this.EA.Enter += new System.EventHandler(this.EA_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(493, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 13);
            this.label6.TabIndex = 144;
            this.label6.Text = "Equipment Actual Property";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.aaLockIcon105);
            this.groupBox10.Controls.Add(this.aaSecurityClassificationIcon105);
            this.groupBox10.Controls.Add(this.aaLabel109);
            this.groupBox10.Controls.Add(this.aaCheckBox24);
            this.groupBox10.Controls.Add(this.aaLockIcon106);
            this.groupBox10.Controls.Add(this.aaSecurityClassificationIcon106);
            this.groupBox10.Controls.Add(this.aaTextBox77);
            this.groupBox10.Controls.Add(this.aaLockIcon107);
            this.groupBox10.Controls.Add(this.aaSecurityClassificationIcon107);
            this.groupBox10.Controls.Add(this.aaTextBox78);
            this.groupBox10.Controls.Add(this.aaLockIcon112);
            this.groupBox10.Controls.Add(this.aaSecurityClassificationIcon112);
            this.groupBox10.Controls.Add(this.aaTextBox83);
            this.groupBox10.Controls.Add(this.aaLockIcon116);
            this.groupBox10.Controls.Add(this.aaSecurityClassificationIcon116);
            this.groupBox10.Controls.Add(this.aaTextBox86);
            this.groupBox10.Controls.Add(this.aaLabel110);
            this.groupBox10.Controls.Add(this.aaLabel111);
            this.groupBox10.Controls.Add(this.aaLabel116);
            this.groupBox10.Controls.Add(this.aaLabel121);
            this.groupBox10.Location = new System.Drawing.Point(397, 262);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(303, 144);
            this.groupBox10.TabIndex = 143;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Value";
            // 
            // aaLockIcon105
            // 
            this.aaLockIcon105.Attribute = "vPA.Property.Use.Value";
            this.aaLockIcon105.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon105.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon105.Image")));
            this.aaLockIcon105.Location = new System.Drawing.Point(238, 11);
            this.aaLockIcon105.Name = "aaLockIcon105";
            this.aaLockIcon105.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon105.TabIndex = 53;
            this.aaLockIcon105.TabStop = false;
            this.aaLockIcon105.Text = "vPA.Property.Use.Value";
            // 
            // aaSecurityClassificationIcon105
            // 
            this.aaSecurityClassificationIcon105.Attribute = "vPA.Property.Use.Value";
            this.aaSecurityClassificationIcon105.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon105.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon105.Image")));
            this.aaSecurityClassificationIcon105.Location = new System.Drawing.Point(266, 11);
            this.aaSecurityClassificationIcon105.Name = "aaSecurityClassificationIcon105";
            this.aaSecurityClassificationIcon105.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon105.TabIndex = 52;
            this.aaSecurityClassificationIcon105.TabStop = false;
            this.aaSecurityClassificationIcon105.Text = "vPA.Property.Use.Value";
            // 
            // aaLabel109
            // 
            this.aaLabel109.Attribute = null;
            this.aaLabel109.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel109.Dictionary = null;
            this.aaLabel109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel109.Location = new System.Drawing.Point(70, 11);
            this.aaLabel109.Name = "aaLabel109";
            this.aaLabel109.PhraseID = null;
            this.aaLabel109.Size = new System.Drawing.Size(128, 20);
            this.aaLabel109.TabIndex = 51;
            this.aaLabel109.Text = "Use.Value";
            this.aaLabel109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox24
            // 
            this.aaCheckBox24.Attribute = "vPA.Property.Use.Value";
            this.aaCheckBox24.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox24.Dictionary = null;
            this.aaCheckBox24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox24.Location = new System.Drawing.Point(206, 11);
            this.aaCheckBox24.Name = "aaCheckBox24";
            this.aaCheckBox24.PhraseID = null;
            this.aaCheckBox24.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox24.TabIndex = 20;
            this.aaCheckBox24.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon106
            // 
            this.aaLockIcon106.Attribute = "vPA.Property.Value.Key";
            this.aaLockIcon106.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon106.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon106.Image")));
            this.aaLockIcon106.Location = new System.Drawing.Point(238, 113);
            this.aaLockIcon106.Name = "aaLockIcon106";
            this.aaLockIcon106.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon106.TabIndex = 49;
            this.aaLockIcon106.TabStop = false;
            this.aaLockIcon106.Text = "vPA.Property.Value.Key";
            // 
            // aaSecurityClassificationIcon106
            // 
            this.aaSecurityClassificationIcon106.Attribute = "vPA.Property.Value.Key";
            this.aaSecurityClassificationIcon106.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon106.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon106.Image")));
            this.aaSecurityClassificationIcon106.Location = new System.Drawing.Point(266, 113);
            this.aaSecurityClassificationIcon106.Name = "aaSecurityClassificationIcon106";
            this.aaSecurityClassificationIcon106.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon106.TabIndex = 48;
            this.aaSecurityClassificationIcon106.TabStop = false;
            this.aaSecurityClassificationIcon106.Text = "vPA.Property.Value.Key";
            // 
            // aaTextBox77
            // 
            this.aaTextBox77.Attribute = "vPA.Property.Value.Key";
            this.aaTextBox77.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox77.Location = new System.Drawing.Point(99, 112);
            this.aaTextBox77.MaxLength = 0;
            this.aaTextBox77.Name = "aaTextBox77";
            this.aaTextBox77.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox77.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox77.TabIndex = 24;
            this.aaTextBox77.WordWrap = false;
            // 
            // aaLockIcon107
            // 
            this.aaLockIcon107.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaLockIcon107.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon107.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon107.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon107.Image")));
            this.aaLockIcon107.Location = new System.Drawing.Point(240, 88);
            this.aaLockIcon107.Name = "aaLockIcon107";
            this.aaLockIcon107.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon107.TabIndex = 46;
            this.aaLockIcon107.TabStop = false;
            this.aaLockIcon107.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon107
            // 
            this.aaSecurityClassificationIcon107.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaSecurityClassificationIcon107.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon107.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon107.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon107.Image")));
            this.aaSecurityClassificationIcon107.Location = new System.Drawing.Point(268, 88);
            this.aaSecurityClassificationIcon107.Name = "aaSecurityClassificationIcon107";
            this.aaSecurityClassificationIcon107.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon107.TabIndex = 45;
            this.aaSecurityClassificationIcon107.TabStop = false;
            this.aaSecurityClassificationIcon107.Text = "vPA.Property.Value.UnitOfMeasure";
            // 
            // aaTextBox78
            // 
            this.aaTextBox78.Attribute = "vPA.Property.Value.UnitOfMeasure";
            this.aaTextBox78.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox78.Location = new System.Drawing.Point(99, 87);
            this.aaTextBox78.MaxLength = 0;
            this.aaTextBox78.Name = "aaTextBox78";
            this.aaTextBox78.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox78.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox78.TabIndex = 23;
            this.aaTextBox78.WordWrap = false;
            // 
            // aaLockIcon112
            // 
            this.aaLockIcon112.Attribute = "vPA.Property.Value.DataType";
            this.aaLockIcon112.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon112.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon112.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon112.Image")));
            this.aaLockIcon112.Location = new System.Drawing.Point(239, 63);
            this.aaLockIcon112.Name = "aaLockIcon112";
            this.aaLockIcon112.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon112.TabIndex = 43;
            this.aaLockIcon112.TabStop = false;
            this.aaLockIcon112.Text = "vPA.Property.Value.DataType";
            // 
            // aaSecurityClassificationIcon112
            // 
            this.aaSecurityClassificationIcon112.Attribute = "vPA.Property.Value.DataType";
            this.aaSecurityClassificationIcon112.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon112.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon112.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon112.Image")));
            this.aaSecurityClassificationIcon112.Location = new System.Drawing.Point(267, 63);
            this.aaSecurityClassificationIcon112.Name = "aaSecurityClassificationIcon112";
            this.aaSecurityClassificationIcon112.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon112.TabIndex = 42;
            this.aaSecurityClassificationIcon112.TabStop = false;
            this.aaSecurityClassificationIcon112.Text = "vPA.Property.Value.DataType";
            // 
            // aaTextBox83
            // 
            this.aaTextBox83.Attribute = "vPA.Property.Value.DataType";
            this.aaTextBox83.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox83.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox83.Location = new System.Drawing.Point(99, 62);
            this.aaTextBox83.MaxLength = 0;
            this.aaTextBox83.Name = "aaTextBox83";
            this.aaTextBox83.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox83.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox83.TabIndex = 22;
            this.aaTextBox83.WordWrap = false;
            // 
            // aaLockIcon116
            // 
            this.aaLockIcon116.Attribute = "vPA.Property.Value.ValueString";
            this.aaLockIcon116.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon116.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon116.Image")));
            this.aaLockIcon116.Location = new System.Drawing.Point(239, 36);
            this.aaLockIcon116.Name = "aaLockIcon116";
            this.aaLockIcon116.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon116.TabIndex = 40;
            this.aaLockIcon116.TabStop = false;
            this.aaLockIcon116.Text = "vPA.Property.Value.ValueString";
            // 
            // aaSecurityClassificationIcon116
            // 
            this.aaSecurityClassificationIcon116.Attribute = "vPA.Property.Value.ValueString";
            this.aaSecurityClassificationIcon116.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon116.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon116.Image")));
            this.aaSecurityClassificationIcon116.Location = new System.Drawing.Point(267, 36);
            this.aaSecurityClassificationIcon116.Name = "aaSecurityClassificationIcon116";
            this.aaSecurityClassificationIcon116.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon116.TabIndex = 39;
            this.aaSecurityClassificationIcon116.TabStop = false;
            this.aaSecurityClassificationIcon116.Text = "vPA.Property.Value.ValueString";
            // 
            // aaTextBox86
            // 
            this.aaTextBox86.Attribute = "vPA.Property.Value.ValueString";
            this.aaTextBox86.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox86.Location = new System.Drawing.Point(99, 37);
            this.aaTextBox86.MaxLength = 0;
            this.aaTextBox86.Name = "aaTextBox86";
            this.aaTextBox86.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox86.Size = new System.Drawing.Size(130, 21);
            this.aaTextBox86.TabIndex = 21;
            this.aaTextBox86.WordWrap = false;
            // 
            // aaLabel110
            // 
            this.aaLabel110.Attribute = null;
            this.aaLabel110.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel110.Dictionary = null;
            this.aaLabel110.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel110.Location = new System.Drawing.Point(46, 109);
            this.aaLabel110.Name = "aaLabel110";
            this.aaLabel110.PhraseID = null;
            this.aaLabel110.Size = new System.Drawing.Size(44, 20);
            this.aaLabel110.TabIndex = 37;
            this.aaLabel110.Text = "Key";
            this.aaLabel110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel111
            // 
            this.aaLabel111.Attribute = null;
            this.aaLabel111.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel111.Dictionary = null;
            this.aaLabel111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel111.Location = new System.Drawing.Point(5, 86);
            this.aaLabel111.Name = "aaLabel111";
            this.aaLabel111.PhraseID = null;
            this.aaLabel111.Size = new System.Drawing.Size(85, 20);
            this.aaLabel111.TabIndex = 33;
            this.aaLabel111.Text = "UnitOfMeasure";
            this.aaLabel111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel116
            // 
            this.aaLabel116.Attribute = null;
            this.aaLabel116.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel116.Dictionary = null;
            this.aaLabel116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel116.Location = new System.Drawing.Point(21, 61);
            this.aaLabel116.Name = "aaLabel116";
            this.aaLabel116.PhraseID = null;
            this.aaLabel116.Size = new System.Drawing.Size(69, 20);
            this.aaLabel116.TabIndex = 29;
            this.aaLabel116.Text = "DataType";
            this.aaLabel116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel121
            // 
            this.aaLabel121.Attribute = null;
            this.aaLabel121.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel121.Dictionary = null;
            this.aaLabel121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel121.Location = new System.Drawing.Point(8, 38);
            this.aaLabel121.Name = "aaLabel121";
            this.aaLabel121.PhraseID = null;
            this.aaLabel121.Size = new System.Drawing.Size(84, 20);
            this.aaLabel121.TabIndex = 25;
            this.aaLabel121.Text = "ValueString";
            this.aaLabel121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.aaLockIcon117);
            this.groupBox11.Controls.Add(this.aaSecurityClassificationIcon117);
            this.groupBox11.Controls.Add(this.aaLabel122);
            this.groupBox11.Controls.Add(this.aaCheckBox26);
            this.groupBox11.Controls.Add(this.aaLockIcon118);
            this.groupBox11.Controls.Add(this.aaSecurityClassificationIcon118);
            this.groupBox11.Controls.Add(this.aaLabel123);
            this.groupBox11.Controls.Add(this.aaTextBox87);
            this.groupBox11.Controls.Add(this.aaLockIcon119);
            this.groupBox11.Controls.Add(this.aaSecurityClassificationIcon119);
            this.groupBox11.Controls.Add(this.aaLabel124);
            this.groupBox11.Controls.Add(this.aaTextBox88);
            this.groupBox11.Controls.Add(this.aaLockIcon120);
            this.groupBox11.Controls.Add(this.aaSecurityClassificationIcon120);
            this.groupBox11.Controls.Add(this.aaLabel125);
            this.groupBox11.Controls.Add(this.aaTextBox89);
            this.groupBox11.Controls.Add(this.aaLockIcon121);
            this.groupBox11.Controls.Add(this.aaSecurityClassificationIcon121);
            this.groupBox11.Controls.Add(this.aaLabel126);
            this.groupBox11.Controls.Add(this.aaTextBox90);
            this.groupBox11.Location = new System.Drawing.Point(397, 118);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(303, 138);
            this.groupBox11.TabIndex = 142;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Quantity";
            // 
            // aaLockIcon117
            // 
            this.aaLockIcon117.Attribute = "vPA.Property.Use.Quantity";
            this.aaLockIcon117.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon117.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon117.Image")));
            this.aaLockIcon117.Location = new System.Drawing.Point(236, 9);
            this.aaLockIcon117.Name = "aaLockIcon117";
            this.aaLockIcon117.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon117.TabIndex = 43;
            this.aaLockIcon117.TabStop = false;
            this.aaLockIcon117.Text = "vPA.Property.Use.Quantity";
            // 
            // aaSecurityClassificationIcon117
            // 
            this.aaSecurityClassificationIcon117.Attribute = "vPA.Property.Use.Quantity";
            this.aaSecurityClassificationIcon117.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon117.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon117.Image")));
            this.aaSecurityClassificationIcon117.Location = new System.Drawing.Point(264, 9);
            this.aaSecurityClassificationIcon117.Name = "aaSecurityClassificationIcon117";
            this.aaSecurityClassificationIcon117.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon117.TabIndex = 42;
            this.aaSecurityClassificationIcon117.TabStop = false;
            this.aaSecurityClassificationIcon117.Text = "vPA.Property.Use.Quantity";
            // 
            // aaLabel122
            // 
            this.aaLabel122.Attribute = null;
            this.aaLabel122.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel122.Dictionary = null;
            this.aaLabel122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel122.Location = new System.Drawing.Point(96, 9);
            this.aaLabel122.Name = "aaLabel122";
            this.aaLabel122.PhraseID = null;
            this.aaLabel122.Size = new System.Drawing.Size(100, 20);
            this.aaLabel122.TabIndex = 41;
            this.aaLabel122.Text = "Use.Quantity";
            this.aaLabel122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox26
            // 
            this.aaCheckBox26.Attribute = "vPA.Property.Use.Quantity";
            this.aaCheckBox26.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox26.Dictionary = null;
            this.aaCheckBox26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox26.Location = new System.Drawing.Point(204, 9);
            this.aaCheckBox26.Name = "aaCheckBox26";
            this.aaCheckBox26.PhraseID = null;
            this.aaCheckBox26.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox26.TabIndex = 15;
            this.aaCheckBox26.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon118
            // 
            this.aaLockIcon118.Attribute = "vPA.Property.Quantity.Key";
            this.aaLockIcon118.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon118.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon118.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon118.Image")));
            this.aaLockIcon118.Location = new System.Drawing.Point(236, 105);
            this.aaLockIcon118.Name = "aaLockIcon118";
            this.aaLockIcon118.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon118.TabIndex = 39;
            this.aaLockIcon118.TabStop = false;
            this.aaLockIcon118.Text = "vPA.Property.Quantity.Key";
            // 
            // aaSecurityClassificationIcon118
            // 
            this.aaSecurityClassificationIcon118.Attribute = "vPA.Property.Quantity.Key";
            this.aaSecurityClassificationIcon118.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon118.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon118.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon118.Image")));
            this.aaSecurityClassificationIcon118.Location = new System.Drawing.Point(264, 105);
            this.aaSecurityClassificationIcon118.Name = "aaSecurityClassificationIcon118";
            this.aaSecurityClassificationIcon118.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon118.TabIndex = 38;
            this.aaSecurityClassificationIcon118.TabStop = false;
            this.aaSecurityClassificationIcon118.Text = "vPA.Property.Quantity.Key";
            // 
            // aaLabel123
            // 
            this.aaLabel123.Attribute = null;
            this.aaLabel123.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel123.Dictionary = null;
            this.aaLabel123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel123.Location = new System.Drawing.Point(44, 105);
            this.aaLabel123.Name = "aaLabel123";
            this.aaLabel123.PhraseID = null;
            this.aaLabel123.Size = new System.Drawing.Size(44, 20);
            this.aaLabel123.TabIndex = 37;
            this.aaLabel123.Text = "Key";
            this.aaLabel123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox87
            // 
            this.aaTextBox87.Attribute = "vPA.Property.Quantity.Key";
            this.aaTextBox87.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox87.Location = new System.Drawing.Point(96, 105);
            this.aaTextBox87.MaxLength = 0;
            this.aaTextBox87.Name = "aaTextBox87";
            this.aaTextBox87.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox87.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox87.TabIndex = 19;
            this.aaTextBox87.WordWrap = false;
            // 
            // aaLockIcon119
            // 
            this.aaLockIcon119.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaLockIcon119.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon119.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon119.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon119.Image")));
            this.aaLockIcon119.Location = new System.Drawing.Point(236, 81);
            this.aaLockIcon119.Name = "aaLockIcon119";
            this.aaLockIcon119.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon119.TabIndex = 35;
            this.aaLockIcon119.TabStop = false;
            this.aaLockIcon119.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon119
            // 
            this.aaSecurityClassificationIcon119.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon119.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon119.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon119.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon119.Image")));
            this.aaSecurityClassificationIcon119.Location = new System.Drawing.Point(264, 81);
            this.aaSecurityClassificationIcon119.Name = "aaSecurityClassificationIcon119";
            this.aaSecurityClassificationIcon119.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon119.TabIndex = 34;
            this.aaSecurityClassificationIcon119.TabStop = false;
            this.aaSecurityClassificationIcon119.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaLabel124
            // 
            this.aaLabel124.Attribute = null;
            this.aaLabel124.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel124.Dictionary = null;
            this.aaLabel124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel124.Location = new System.Drawing.Point(3, 82);
            this.aaLabel124.Name = "aaLabel124";
            this.aaLabel124.PhraseID = null;
            this.aaLabel124.Size = new System.Drawing.Size(85, 20);
            this.aaLabel124.TabIndex = 33;
            this.aaLabel124.Text = "UnitOfMeasure";
            this.aaLabel124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox88
            // 
            this.aaTextBox88.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaTextBox88.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox88.Location = new System.Drawing.Point(96, 81);
            this.aaTextBox88.MaxLength = 0;
            this.aaTextBox88.Name = "aaTextBox88";
            this.aaTextBox88.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox88.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox88.TabIndex = 18;
            this.aaTextBox88.WordWrap = false;
            // 
            // aaLockIcon120
            // 
            this.aaLockIcon120.Attribute = "vPA.Property.Quantity.DataType";
            this.aaLockIcon120.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon120.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon120.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon120.Image")));
            this.aaLockIcon120.Location = new System.Drawing.Point(236, 57);
            this.aaLockIcon120.Name = "aaLockIcon120";
            this.aaLockIcon120.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon120.TabIndex = 31;
            this.aaLockIcon120.TabStop = false;
            this.aaLockIcon120.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaSecurityClassificationIcon120
            // 
            this.aaSecurityClassificationIcon120.Attribute = "vPA.Property.Quantity.DataType";
            this.aaSecurityClassificationIcon120.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon120.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon120.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon120.Image")));
            this.aaSecurityClassificationIcon120.Location = new System.Drawing.Point(264, 57);
            this.aaSecurityClassificationIcon120.Name = "aaSecurityClassificationIcon120";
            this.aaSecurityClassificationIcon120.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon120.TabIndex = 30;
            this.aaSecurityClassificationIcon120.TabStop = false;
            this.aaSecurityClassificationIcon120.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaLabel125
            // 
            this.aaLabel125.Attribute = null;
            this.aaLabel125.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel125.Dictionary = null;
            this.aaLabel125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel125.Location = new System.Drawing.Point(19, 57);
            this.aaLabel125.Name = "aaLabel125";
            this.aaLabel125.PhraseID = null;
            this.aaLabel125.Size = new System.Drawing.Size(69, 20);
            this.aaLabel125.TabIndex = 29;
            this.aaLabel125.Text = "DataType";
            this.aaLabel125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox89
            // 
            this.aaTextBox89.Attribute = "vPA.Property.Quantity.DataType";
            this.aaTextBox89.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox89.Location = new System.Drawing.Point(96, 57);
            this.aaTextBox89.MaxLength = 0;
            this.aaTextBox89.Name = "aaTextBox89";
            this.aaTextBox89.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox89.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox89.TabIndex = 17;
            this.aaTextBox89.WordWrap = false;
            // 
            // aaLockIcon121
            // 
            this.aaLockIcon121.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaLockIcon121.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon121.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon121.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon121.Image")));
            this.aaLockIcon121.Location = new System.Drawing.Point(236, 33);
            this.aaLockIcon121.Name = "aaLockIcon121";
            this.aaLockIcon121.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon121.TabIndex = 27;
            this.aaLockIcon121.TabStop = false;
            this.aaLockIcon121.Text = "vPA.Property.Quantity.QuantityString";
            // 
            // aaSecurityClassificationIcon121
            // 
            this.aaSecurityClassificationIcon121.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaSecurityClassificationIcon121.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
