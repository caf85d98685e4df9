/*
 * Lays out the group box controls, pairing bound fields with lock and security icons that name the
 * same attribute.
 */
using System;
using System.Windows.Forms ;
using System.Drawing ;
using ArchestrA;
using ArchestraEditorFramework ;

namespace ArchestrA.Toolkit.SegmentResponse
{
	public partial class SegmentResponseEditor : ArchestraEditorFramework.aaBaseEditorForm
	{
        /// <summary>
        /// Loads each icon image from the form's resources, keyed by the control's name.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            this.aaGroupBox2.Controls.Add(this.aaTextBox2);
            this.aaGroupBox2.Dictionary = null;
            this.aaGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBox2.Location = new System.Drawing.Point(68, 96);
            this.aaGroupBox2.Name = "aaGroupBox2";
            this.aaGroupBox2.PhraseID = null;
            this.aaGroupBox2.Size = new System.Drawing.Size(645, 100);
            this.aaGroupBox2.TabIndex = 77;
            this.aaGroupBox2.TabStop = false;
            this.aaGroupBox2.Text = "Segment Response";
            // 
            // aaLockIcon23
            // 
            this.aaLockIcon23.Attribute = "Use.AutoCmdState";
            this.aaLockIcon23.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon23.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon23.Image")));
            this.aaLockIcon23.Location = new System.Drawing.Point(582, 44);
            this.aaLockIcon23.Name = "aaLockIcon23";
            this.aaLockIcon23.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon23.TabIndex = 100;
            this.aaLockIcon23.TabStop = false;
            this.aaLockIcon23.Text = "Use.AutoCmdState";
            // 
            // aaSecurityClassificationIcon23
            // 
            this.aaSecurityClassificationIcon23.Attribute = "Use.AutoCmdState";
            this.aaSecurityClassificationIcon23.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon23.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon23.Image")));
            this.aaSecurityClassificationIcon23.Location = new System.Drawing.Point(610, 44);
            this.aaSecurityClassificationIcon23.Name = "aaSecurityClassificationIcon23";
            this.aaSecurityClassificationIcon23.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon23.TabIndex = 99;
            this.aaSecurityClassificationIcon23.TabStop = false;
            this.aaSecurityClassificationIcon23.Text = "Use.AutoCmdState";
            // 
            // aaLabel22
            // 
            this.aaLabel22.Attribute = null;
            this.aaLabel22.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel22.Dictionary = null;
            this.aaLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel22.Location = new System.Drawing.Point(438, 44);
            this.aaLabel22.Name = "aaLabel22";
            this.aaLabel22.PhraseID = null;
            this.aaLabel22.Size = new System.Drawing.Size(104, 20);
            this.aaLabel22.TabIndex = 98;
            this.aaLabel22.Text = "Use.AutoCmdState:";
            this.aaLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox6
            // 
            this.aaCheckBox6.Attribute = "Use.AutoCmdState";
            this.aaCheckBox6.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox6.Dictionary = null;
            this.aaCheckBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox6.Location = new System.Drawing.Point(550, 44);
            this.aaCheckBox6.Name = "aaCheckBox6";
            this.aaCheckBox6.PhraseID = null;
            this.aaCheckBox6.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox6.TabIndex = 97;
            this.aaCheckBox6.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon19
            // 
            this.aaLockIcon19.Attribute = "Use.SegmentState";
            this.aaLockIcon19.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon19.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon19.Image")));
            this.aaLockIcon19.Location = new System.Drawing.Point(582, 71);
            this.aaLockIcon19.Name = "aaLockIcon19";
            this.aaLockIcon19.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon19.TabIndex = 96;
            this.aaLockIcon19.TabStop = false;
            this.aaLockIcon19.Text = "Use.SegmentState";
            // 
            // aaSecurityClassificationIcon19
            // 
            this.aaSecurityClassificationIcon19.Attribute = "Use.SegmentState";
            this.aaSecurityClassificationIcon19.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon19.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon19.Image")));
            this.aaSecurityClassificationIcon19.Location = new System.Drawing.Point(610, 71);
            this.aaSecurityClassificationIcon19.Name = "aaSecurityClassificationIcon19";
            this.aaSecurityClassificationIcon19.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon19.TabIndex = 95;
            this.aaSecurityClassificationIcon19.TabStop = false;
            this.aaSecurityClassificationIcon19.Text = "Use.SegmentState";
            // 
            // aaLabel18
            // 
            this.aaLabel18.Attribute = null;
            this.aaLabel18.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel18.Dictionary = null;
            this.aaLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel18.Location = new System.Drawing.Point(440, 70);
            this.aaLabel18.Name = "aaLabel18";
            this.aaLabel18.PhraseID = null;
            this.aaLabel18.Size = new System.Drawing.Size(103, 20);
            this.aaLabel18.TabIndex = 94;
            this.aaLabel18.Text = "Use.SegmentState:";
            this.aaLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox3
            // 
            this.aaCheckBox3.Attribute = "Use.SegmentState";
            this.aaCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox3.Dictionary = null;
            this.aaCheckBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox3.Location = new System.Drawing.Point(550, 71);
            this.aaCheckBox3.Name = "aaCheckBox3";
            this.aaCheckBox3.PhraseID = null;
            this.aaCheckBox3.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox3.TabIndex = 93;
            this.aaCheckBox3.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon18
            // 
            this.aaLockIcon18.Attribute = "SegmentState";
            this.aaLockIcon18.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon18.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon18.Image")));
            this.aaLockIcon18.Location = new System.Drawing.Point(386, 71);
            this.aaLockIcon18.Name = "aaLockIcon18";
            this.aaLockIcon18.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon18.TabIndex = 92;
            this.aaLockIcon18.TabStop = false;
            this.aaLockIcon18.Text = "SegmentState";
            // 
            // aaSecurityClassificationIcon18
            // 
            this.aaSecurityClassificationIcon18.Attribute = "SegmentState";
            this.aaSecurityClassificationIcon18.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon18.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon18.Image")));
            this.aaSecurityClassificationIcon18.Location = new System.Drawing.Point(414, 71);
            this.aaSecurityClassificationIcon18.Name = "aaSecurityClassificationIcon18";
            this.aaSecurityClassificationIcon18.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon18.TabIndex = 91;
            this.aaSecurityClassificationIcon18.TabStop = false;
            this.aaSecurityClassificationIcon18.Text = "SegmentState";
            // 
            // aaLabel17
            // 
            this.aaLabel17.Attribute = null;
            this.aaLabel17.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel17.Dictionary = null;
            this.aaLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel17.Location = new System.Drawing.Point(1, 71);
            this.aaLabel17.Name = "aaLabel17";
            this.aaLabel17.PhraseID = null;
            this.aaLabel17.Size = new System.Drawing.Size(81, 20);
            this.aaLabel17.TabIndex = 90;
            this.aaLabel17.Text = "SegmentState:";
            this.aaLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox11
            // 
            this.aaTextBox11.Attribute = "SegmentState";
            this.aaTextBox11.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox11.Location = new System.Drawing.Point(90, 71);
            this.aaTextBox11.MaxLength = 0;
            this.aaTextBox11.Name = "aaTextBox11";
            this.aaTextBox11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox11.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox11.TabIndex = 89;
            this.aaTextBox11.WordWrap = false;
            // 
            // aaLockIcon17
            // 
            this.aaLockIcon17.Attribute = "Description";
            this.aaLockIcon17.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon17.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon17.Image")));
            this.aaLockIcon17.Location = new System.Drawing.Point(386, 43);
            this.aaLockIcon17.Name = "aaLockIcon17";
            this.aaLockIcon17.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon17.TabIndex = 88;
            this.aaLockIcon17.TabStop = false;
            this.aaLockIcon17.Text = "Description";
            // 
            // aaSecurityClassificationIcon17
            // 
            this.aaSecurityClassificationIcon17.Attribute = "Description";
            this.aaSecurityClassificationIcon17.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon17.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon17.Image")));
            this.aaSecurityClassificationIcon17.Location = new System.Drawing.Point(414, 43);
            this.aaSecurityClassificationIcon17.Name = "aaSecurityClassificationIcon17";
            this.aaSecurityClassificationIcon17.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon17.TabIndex = 87;
            this.aaSecurityClassificationIcon17.TabStop = false;
            this.aaSecurityClassificationIcon17.Text = "Description";
            // 
            // aaLabel16
            // 
            this.aaLabel16.Attribute = null;
            this.aaLabel16.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel16.Dictionary = null;
            this.aaLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel16.Location = new System.Drawing.Point(15, 43);
            this.aaLabel16.Name = "aaLabel16";
            this.aaLabel16.PhraseID = null;
            this.aaLabel16.Size = new System.Drawing.Size(67, 20);
            this.aaLabel16.TabIndex = 86;
            this.aaLabel16.Text = "Description:";
            this.aaLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox10
            // 
            this.aaTextBox10.Attribute = "Description";
            this.aaTextBox10.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox10.Location = new System.Drawing.Point(90, 43);
            this.aaTextBox10.MaxLength = 0;
            this.aaTextBox10.Name = "aaTextBox10";
            this.aaTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox10.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox10.TabIndex = 85;
            this.aaTextBox10.WordWrap = false;
            // 
            // aaLockIcon8
            // 
            this.aaLockIcon8.Attribute = "SegmentResponseLevel";
            this.aaLockIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon8.Image")));
            this.aaLockIcon8.Location = new System.Drawing.Point(582, 19);
            this.aaLockIcon8.Name = "aaLockIcon8";
            this.aaLockIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon8.TabIndex = 84;
            this.aaLockIcon8.TabStop = false;
            this.aaLockIcon8.Text = "SegmentResponseLevel";
            // 
            // aaSecurityClassificationIcon8
            // 
            this.aaSecurityClassificationIcon8.Attribute = "SegmentResponseLevel";
            this.aaSecurityClassificationIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon8.Image")));
            this.aaSecurityClassificationIcon8.Location = new System.Drawing.Point(610, 19);
            this.aaSecurityClassificationIcon8.Name = "aaSecurityClassificationIcon8";
            this.aaSecurityClassificationIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon8.TabIndex = 83;
            this.aaSecurityClassificationIcon8.TabStop = false;
            this.aaSecurityClassificationIcon8.Text = "SegmentResponseLevel";
            // 
            // aaLabel8
            // 
            this.aaLabel8.Attribute = null;
            this.aaLabel8.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel8.Dictionary = null;
            this.aaLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel8.Location = new System.Drawing.Point(452, 18);
            this.aaLabel8.Name = "aaLabel8";
            this.aaLabel8.PhraseID = null;
            this.aaLabel8.Size = new System.Drawing.Size(66, 20);
            this.aaLabel8.TabIndex = 82;
            this.aaLabel8.Text = "SR Level";
            this.aaLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCustomUpDown2
            // 
            this.aaCustomUpDown2.Attribute = "SegmentResponseLevel";
            this.aaCustomUpDown2.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCustomUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaCustomUpDown2.Location = new System.Drawing.Point(526, 18);
            this.aaCustomUpDown2.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.aaCustomUpDown2.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.aaCustomUpDown2.Name = "aaCustomUpDown2";
            this.aaCustomUpDown2.Size = new System.Drawing.Size(48, 21);
            this.aaCustomUpDown2.TabIndex = 81;
            this.aaCustomUpDown2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaLockIcon3
            // 
            this.aaLockIcon3.Attribute = "ID";
            this.aaLockIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon3.Image")));
            this.aaLockIcon3.Location = new System.Drawing.Point(386, 18);
            this.aaLockIcon3.Name = "aaLockIcon3";
            this.aaLockIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon3.TabIndex = 80;
            this.aaLockIcon3.TabStop = false;
            this.aaLockIcon3.Text = "ID";
            // 
            // aaSecurityClassificationIcon3
            // 
            this.aaSecurityClassificationIcon3.Attribute = "ID";
            this.aaSecurityClassificationIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon3.Image")));
            this.aaSecurityClassificationIcon3.Location = new System.Drawing.Point(414, 18);
            this.aaSecurityClassificationIcon3.Name = "aaSecurityClassificationIcon3";
            this.aaSecurityClassificationIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon3.TabIndex = 79;
            this.aaSecurityClassificationIcon3.TabStop = false;
            this.aaSecurityClassificationIcon3.Text = "ID";
            // 
            // aaLabel3
            // 
            this.aaLabel3.Attribute = null;
            this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel3.Dictionary = null;
            this.aaLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel3.Location = new System.Drawing.Point(59, 18);
            this.aaLabel3.Name = "aaLabel3";
            this.aaLabel3.PhraseID = null;
            this.aaLabel3.Size = new System.Drawing.Size(23, 20);
            this.aaLabel3.TabIndex = 78;
            this.aaLabel3.Text = "ID:";
            this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox2
            // 
            this.aaTextBox2.Attribute = "ID";
            this.aaTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox2.Location = new System.Drawing.Point(90, 18);
            this.aaTextBox2.MaxLength = 0;
            this.aaTextBox2.Name = "aaTextBox2";
            this.aaTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox2.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox2.TabIndex = 77;
            this.aaTextBox2.WordWrap = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.aaLabel15);
            this.groupBox4.Controls.Add(this.aaLockIcon16);
            this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon16);
            this.groupBox4.Controls.Add(this.aaTextBox9);
            this.groupBox4.Controls.Add(this.aaLockIcon15);
            this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon15);
            this.groupBox4.Controls.Add(this.aaTextBox8);
            this.groupBox4.Controls.Add(this.aaLockIcon14);
            this.groupBox4.Controls.Add(this.aaSecurityClassificationIcon14);
            this.groupBox4.Controls.Add(this.aaLabel13);
            this.groupBox4.Controls.Add(this.aaCheckBox2);
            this.groupBox4.Controls.Add(this.aaLabel25);
            this.groupBox4.Controls.Add(this.aaLabel26);
            this.groupBox4.Location = new System.Drawing.Point(68, 329);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(645, 80);
            this.groupBox4.TabIndex = 72;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Location";
            // 
            // aaLabel15
            // 
            this.aaLabel15.Attribute = null;
            this.aaLabel15.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel15.Dictionary = null;
            this.aaLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel15.Location = new System.Drawing.Point(3, 50);
            this.aaLabel15.Name = "aaLabel15";
            this.aaLabel15.PhraseID = null;
            this.aaLabel15.Size = new System.Drawing.Size(80, 20);
            this.aaLabel15.TabIndex = 60;
            this.aaLabel15.Text = "ElementLevel";
            this.aaLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon16
            // 
            this.aaLockIcon16.Attribute = "Location.EquipmentElementLevel";
            this.aaLockIcon16.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon16.Image")));
            this.aaLockIcon16.Location = new System.Drawing.Point(385, 51);
            this.aaLockIcon16.Name = "aaLockIcon16";
            this.aaLockIcon16.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon16.TabIndex = 59;
            this.aaLockIcon16.TabStop = false;
            this.aaLockIcon16.Text = "Location.EquipmentElementLevel";
            // 
            // aaSecurityClassificationIcon16
            // 
            this.aaSecurityClassificationIcon16.Attribute = "Location.EquipmentElementLevel";
            this.aaSecurityClassificationIcon16.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon16.Image")));
            this.aaSecurityClassificationIcon16.Location = new System.Drawing.Point(413, 51);
            this.aaSecurityClassificationIcon16.Name = "aaSecurityClassificationIcon16";
            this.aaSecurityClassificationIcon16.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon16.TabIndex = 58;
            this.aaSecurityClassificationIcon16.TabStop = false;
            this.aaSecurityClassificationIcon16.Text = "Location.EquipmentElementLevel";
            // 
            // aaTextBox9
            // 
            this.aaTextBox9.Attribute = "Location.EquipmentElementLevel";
            this.aaTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox9.Location = new System.Drawing.Point(89, 51);
            this.aaTextBox9.MaxLength = 0;
            this.aaTextBox9.Name = "aaTextBox9";
            this.aaTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox9.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox9.TabIndex = 56;
            this.aaTextBox9.WordWrap = false;
            // 
            // aaLockIcon15
            // 
            this.aaLockIcon15.Attribute = "Location.EquipmentID";
            this.aaLockIcon15.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon15.Image")));
            this.aaLockIcon15.Location = new System.Drawing.Point(385, 24);
            this.aaLockIcon15.Name = "aaLockIcon15";
            this.aaLockIcon15.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon15.TabIndex = 55;
            this.aaLockIcon15.TabStop = false;
            this.aaLockIcon15.Text = "Location.EquipmentID";
            // 
            // aaSecurityClassificationIcon15
            // 
            this.aaSecurityClassificationIcon15.Attribute = "Location.EquipmentID";
            this.aaSecurityClassificationIcon15.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon15.Image")));
            this.aaSecurityClassificationIcon15.Location = new System.Drawing.Point(413, 24);
            this.aaSecurityClassificationIcon15.Name = "aaSecurityClassificationIcon15";
            this.aaSecurityClassificationIcon15.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon15.TabIndex = 54;
            this.aaSecurityClassificationIcon15.TabStop = false;
            this.aaSecurityClassificationIcon15.Text = "Location.EquipmentID";
            // 
            // aaTextBox8
            // 
            this.aaTextBox8.Attribute = "Location.EquipmentID";
            this.aaTextBox8.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox8.Location = new System.Drawing.Point(89, 24);
            this.aaTextBox8.MaxLength = 0;
            this.aaTextBox8.Name = "aaTextBox8";
            this.aaTextBox8.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox8.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox8.TabIndex = 52;
            this.aaTextBox8.WordWrap = false;
            // 
            // aaLockIcon14
            // 
            this.aaLockIcon14.Attribute = "Use.Location";
            this.aaLockIcon14.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon14.Image")));
            this.aaLockIcon14.Location = new System.Drawing.Point(580, 25);
            this.aaLockIcon14.Name = "aaLockIcon14";
            this.aaLockIcon14.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon14.TabIndex = 51;
            this.aaLockIcon14.TabStop = false;
            this.aaLockIcon14.Text = "Use.Location";
            // 
            // aaSecurityClassificationIcon14
            // 
            this.aaSecurityClassificationIcon14.Attribute = "Use.Location";
            this.aaSecurityClassificationIcon14.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon14.Image")));
            this.aaSecurityClassificationIcon14.Location = new System.Drawing.Point(608, 25);
            this.aaSecurityClassificationIcon14.Name = "aaSecurityClassificationIcon14";
            this.aaSecurityClassificationIcon14.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon14.TabIndex = 50;
            this.aaSecurityClassificationIcon14.TabStop = false;
            this.aaSecurityClassificationIcon14.Text = "Use.Location";
            // 
            // aaLabel13
            // 
            this.aaLabel13.Attribute = null;
            this.aaLabel13.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel13.Dictionary = null;
            this.aaLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel13.Location = new System.Drawing.Point(452, 26);
            this.aaLabel13.Name = "aaLabel13";
            this.aaLabel13.PhraseID = null;
            this.aaLabel13.Size = new System.Drawing.Size(75, 20);
            this.aaLabel13.TabIndex = 49;
            this.aaLabel13.Text = "Use.Location:";
            this.aaLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox2
            // 
            this.aaCheckBox2.Attribute = "Use.Location";
            this.aaCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox2.Dictionary = null;
            this.aaCheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox2.Location = new System.Drawing.Point(548, 25);
            this.aaCheckBox2.Name = "aaCheckBox2";
            this.aaCheckBox2.PhraseID = null;
            this.aaCheckBox2.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox2.TabIndex = 48;
            this.aaCheckBox2.UseVisualStyleBackColor = false;
            this.aaCheckBox2.CheckedChanged += new System.EventHandler(this.aaCheckBox2_CheckedChanged);
            // 
            // aaLabel25
            // 
            this.aaLabel25.Attribute = null;
            this.aaLabel25.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel25.Dictionary = null;
            this.aaLabel25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel25.Location = new System.Drawing.Point(10, 8);
            this.aaLabel25.Name = "aaLabel25";
            this.aaLabel25.PhraseID = null;
            this.aaLabel25.Size = new System.Drawing.Size(73, 20);
            this.aaLabel25.TabIndex = 47;
            this.aaLabel25.Text = "Equipment";
            this.aaLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel26
            // 
            this.aaLabel26.Attribute = null;
            this.aaLabel26.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel26.Dictionary = null;
            this.aaLabel26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel26.Location = new System.Drawing.Point(1, 24);
            this.aaLabel26.Name = "aaLabel26";
            this.aaLabel26.PhraseID = null;
            this.aaLabel26.Size = new System.Drawing.Size(82, 20);
            this.aaLabel26.TabIndex = 30;
            this.aaLabel26.Text = "ID";
            this.aaLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaGroupBox1
            // 
            this.aaGroupBox1.Attribute = null;
            this.aaGroupBox1.Controls.Add(this.aaLabel14);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon13);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon13);
            this.aaGroupBox1.Controls.Add(this.aaCustomUpDown5);
            this.aaGroupBox1.Controls.Add(this.aaLabel12);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon12);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon12);
            this.aaGroupBox1.Controls.Add(this.aaCustomUpDown4);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon11);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon11);
            this.aaGroupBox1.Controls.Add(this.aaLabel11);
            this.aaGroupBox1.Controls.Add(this.aaCustomUpDown3);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon10);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon10);
            this.aaGroupBox1.Controls.Add(this.aaLabel10);
            this.aaGroupBox1.Controls.Add(this.aaTextBox7);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon9);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon9);
            this.aaGroupBox1.Controls.Add(this.aaLabel9);
            this.aaGroupBox1.Controls.Add(this.aaTextBox6);
            this.aaGroupBox1.Controls.Add(this.aaLockIcon7);
            this.aaGroupBox1.Controls.Add(this.aaSecurityClassificationIcon7);
            this.aaGroupBox1.Controls.Add(this.aaLabel7);
            this.aaGroupBox1.Controls.Add(this.aaTextBox5);
            this.aaGroupBox1.Dictionary = null;
            this.aaGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBox1.Location = new System.Drawing.Point(68, 215);
            this.aaGroupBox1.Name = "aaGroupBox1";
            this.aaGroupBox1.PhraseID = null;
            this.aaGroupBox1.Size = new System.Drawing.Size(645, 108);
            this.aaGroupBox1.TabIndex = 71;
            this.aaGroupBox1.TabStop = false;
            this.aaGroupBox1.Text = "SegmentResponseID List";
            // 
            // aaLabel14
            // 
            this.aaLabel14.Attribute = null;
            this.aaLabel14.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel14.Dictionary = null;
            this.aaLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel14.Location = new System.Drawing.Point(442, 78);
            this.aaLabel14.Name = "aaLabel14";
            this.aaLabel14.PhraseID = null;
            this.aaLabel14.Size = new System.Drawing.Size(74, 20);
            this.aaLabel14.TabIndex = 96;
            this.aaLabel14.Text = "Index.Level3";
            this.aaLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon13
            // 
            this.aaLockIcon13.Attribute = "SegmentResponseIndex.Level3";
            this.aaLockIcon13.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon13.Image")));
            this.aaLockIcon13.Location = new System.Drawing.Point(580, 77);
            this.aaLockIcon13.Name = "aaLockIcon13";
            this.aaLockIcon13.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon13.TabIndex = 95;
            this.aaLockIcon13.TabStop = false;
            this.aaLockIcon13.Text = "SegmentResponseIndex.Level3";
            // 
            // aaSecurityClassificationIcon13
            // 
            this.aaSecurityClassificationIcon13.Attribute = "SegmentResponseIndex.Level3";
            this.aaSecurityClassificationIcon13.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon13.Image")));
            this.aaSecurityClassificationIcon13.Location = new System.Drawing.Point(608, 77);
            this.aaSecurityClassificationIcon13.Name = "aaSecurityClassificationIcon13";
            this.aaSecurityClassificationIcon13.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon13.TabIndex = 94;
            this.aaSecurityClassificationIcon13.TabStop = false;
            this.aaSecurityClassificationIcon13.Text = "SegmentResponseIndex.Level3";
            // 
            // aaCustomUpDown5
            // 
            this.aaCustomUpDown5.Attribute = "SegmentResponseIndex.Level3";
            this.aaCustomUpDown5.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCustomUpDown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaCustomUpDown5.Location = new System.Drawing.Point(524, 77);
            this.aaCustomUpDown5.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.aaCustomUpDown5.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.aaCustomUpDown5.Name = "aaCustomUpDown5";
            this.aaCustomUpDown5.Size = new System.Drawing.Size(48, 21);
            this.aaCustomUpDown5.TabIndex = 92;
            this.aaCustomUpDown5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaLabel12
            // 
            this.aaLabel12.Attribute = null;
            this.aaLabel12.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel12.Dictionary = null;
            this.aaLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel12.Location = new System.Drawing.Point(442, 47);
            this.aaLabel12.Name = "aaLabel12";
            this.aaLabel12.PhraseID = null;
            this.aaLabel12.Size = new System.Drawing.Size(74, 20);
            this.aaLabel12.TabIndex = 91;
            this.aaLabel12.Text = "Index.Level2";
            this.aaLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon12
            // 
            this.aaLockIcon12.Attribute = "SegmentResponseIndex.Level2";
            this.aaLockIcon12.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon12.Image")));
            this.aaLockIcon12.Location = new System.Drawing.Point(580, 48);
            this.aaLockIcon12.Name = "aaLockIcon12";
            this.aaLockIcon12.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon12.TabIndex = 90;
            this.aaLockIcon12.TabStop = false;
            this.aaLockIcon12.Text = "SegmentResponseIndex.Level2";
            // 
            // aaSecurityClassificationIcon12
            // 
            this.aaSecurityClassificationIcon12.Attribute = "SegmentResponseIndex.Level2";
            this.aaSecurityClassificationIcon12.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon12.Image")));
            this.aaSecurityClassificationIcon12.Location = new System.Drawing.Point(608, 48);
            this.aaSecurityClassificationIcon12.Name = "aaSecurityClassificationIcon12";
            this.aaSecurityClassificationIcon12.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon12.TabIndex = 89;
            this.aaSecurityClassificationIcon12.TabStop = false;
            this.aaSecurityClassificationIcon12.Text = "SegmentResponseIndex.Level2";
            // 
            // aaCustomUpDown4
            // 
            this.aaCustomUpDown4.Attribute = "SegmentResponseIndex.Level2";
            this.aaCustomUpDown4.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCustomUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaCustomUpDown4.Location = new System.Drawing.Point(524, 48);
            this.aaCustomUpDown4.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.aaCustomUpDown4.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.aaCustomUpDown4.Name = "aaCustomUpDown4";
            this.aaCustomUpDown4.Size = new System.Drawing.Size(48, 21);
            this.aaCustomUpDown4.TabIndex = 87;
            this.aaCustomUpDown4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaLockIcon11
            // 
            this.aaLockIcon11.Attribute = "SegmentResponseIndex.Level1";
            this.aaLockIcon11.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon11.Image")));
            this.aaLockIcon11.Location = new System.Drawing.Point(580, 20);
            this.aaLockIcon11.Name = "aaLockIcon11";
            this.aaLockIcon11.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon11.TabIndex = 86;
            this.aaLockIcon11.TabStop = false;
            this.aaLockIcon11.Text = "SegmentResponseIndex.Level1";
            // 
            // aaSecurityClassificationIcon11
            // 
            this.aaSecurityClassificationIcon11.Attribute = "SegmentResponseIndex.Level1";
            this.aaSecurityClassificationIcon11.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon11.Image")));
            this.aaSecurityClassificationIcon11.Location = new System.Drawing.Point(608, 20);
            this.aaSecurityClassificationIcon11.Name = "aaSecurityClassificationIcon11";
            this.aaSecurityClassificationIcon11.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon11.TabIndex = 85;
            this.aaSecurityClassificationIcon11.TabStop = false;
            this.aaSecurityClassificationIcon11.Text = "SegmentResponseIndex.Level1";
            // 
            // aaLabel11
            // 
            this.aaLabel11.Attribute = null;
            this.aaLabel11.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel11.Dictionary = null;
            this.aaLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel11.Location = new System.Drawing.Point(442, 20);
            this.aaLabel11.Name = "aaLabel11";
            this.aaLabel11.PhraseID = null;
            this.aaLabel11.Size = new System.Drawing.Size(74, 20);
            this.aaLabel11.TabIndex = 84;
            this.aaLabel11.Text = "Index.Level1";
            this.aaLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCustomUpDown3
            // 
            this.aaCustomUpDown3.Attribute = "SegmentResponseIndex.Level1";
            this.aaCustomUpDown3.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCustomUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaCustomUpDown3.Location = new System.Drawing.Point(524, 20);
            this.aaCustomUpDown3.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.aaCustomUpDown3.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.aaCustomUpDown3.Name = "aaCustomUpDown3";
            this.aaCustomUpDown3.Size = new System.Drawing.Size(48, 21);
            this.aaCustomUpDown3.TabIndex = 83;
            this.aaCustomUpDown3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaLockIcon10
            // 
            this.aaLockIcon10.Attribute = "SegmentResponseID.Level3";
            this.aaLockIcon10.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon10.Image")));
            this.aaLockIcon10.Location = new System.Drawing.Point(385, 77);
            this.aaLockIcon10.Name = "aaLockIcon10";
            this.aaLockIcon10.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon10.TabIndex = 82;
            this.aaLockIcon10.TabStop = false;
            this.aaLockIcon10.Text = "SegmentResponseID.Level3";
            // 
            // aaSecurityClassificationIcon10
            // 
            this.aaSecurityClassificationIcon10.Attribute = "SegmentResponseID.Level3";
            this.aaSecurityClassificationIcon10.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon10.Image")));
            this.aaSecurityClassificationIcon10.Location = new System.Drawing.Point(413, 77);
            this.aaSecurityClassificationIcon10.Name = "aaSecurityClassificationIcon10";
            this.aaSecurityClassificationIcon10.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon10.TabIndex = 81;
            this.aaSecurityClassificationIcon10.TabStop = false;
            this.aaSecurityClassificationIcon10.Text = "SegmentResponseID.Level3";
            // 
            // aaLabel10
            // 
            this.aaLabel10.Attribute = null;
            this.aaLabel10.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel10.Dictionary = null;
            this.aaLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel10.Location = new System.Drawing.Point(10, 76);
            this.aaLabel10.Name = "aaLabel10";
            this.aaLabel10.PhraseID = null;
            this.aaLabel10.Size = new System.Drawing.Size(73, 20);
            this.aaLabel10.TabIndex = 80;
            this.aaLabel10.Text = "ID.Level3";
            this.aaLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox7
            // 
            this.aaTextBox7.Attribute = "SegmentResponseID.Level3";
            this.aaTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox7.Location = new System.Drawing.Point(89, 77);
            this.aaTextBox7.MaxLength = 0;
            this.aaTextBox7.Name = "aaTextBox7";
            this.aaTextBox7.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox7.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox7.TabIndex = 79;
            this.aaTextBox7.WordWrap = false;
            // 
            // aaLockIcon9
            // 
            this.aaLockIcon9.Attribute = "SegmentResponseID.Level2";
            this.aaLockIcon9.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon9.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon9.Image")));
            this.aaLockIcon9.Location = new System.Drawing.Point(385, 49);
            this.aaLockIcon9.Name = "aaLockIcon9";
            this.aaLockIcon9.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon9.TabIndex = 78;
            this.aaLockIcon9.TabStop = false;
            this.aaLockIcon9.Text = "SegmentResponseID.Level2";
            // 
            // aaSecurityClassificationIcon9
            // 
            this.aaSecurityClassificationIcon9.Attribute = "SegmentResponseID.Level2";
            this.aaSecurityClassificationIcon9.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
