using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace ArchestrA.Toolkit.SegmentResponse
{
	public partial class SegmentResponseEditor : aaBaseEditorForm
	{
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            // 
            // aaLabel170
            // 
            this.aaLabel170.Attribute = null;
            this.aaLabel170.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel170.Dictionary = null;
            this.aaLabel170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel170.Location = new System.Drawing.Point(21, 61);
            this.aaLabel170.Name = "aaLabel170";
            this.aaLabel170.PhraseID = null;
            this.aaLabel170.Size = new System.Drawing.Size(69, 20);
            this.aaLabel170.TabIndex = 29;
            this.aaLabel170.Text = "DataType";
            this.aaLabel170.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel171
            // 
            this.aaLabel171.Attribute = null;
            this.aaLabel171.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel171.Dictionary = null;
            this.aaLabel171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel171.Location = new System.Drawing.Point(8, 38);
            this.aaLabel171.Name = "aaLabel171";
            this.aaLabel171.PhraseID = null;
            this.aaLabel171.Size = new System.Drawing.Size(84, 20);
            this.aaLabel171.TabIndex = 25;
            this.aaLabel171.Text = "ValueString";
            this.aaLabel171.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.aaLockIcon165);
            this.groupBox20.Controls.Add(this.aaSecurityClassificationIcon165);
            this.groupBox20.Controls.Add(this.aaLabel172);
            this.groupBox20.Controls.Add(this.aaCheckBox32);
            this.groupBox20.Controls.Add(this.aaLockIcon166);
            this.groupBox20.Controls.Add(this.aaSecurityClassificationIcon166);
            this.groupBox20.Controls.Add(this.aaLabel173);
            this.groupBox20.Controls.Add(this.aaTextBox129);
            this.groupBox20.Controls.Add(this.aaLockIcon167);
            this.groupBox20.Controls.Add(this.aaSecurityClassificationIcon167);
            this.groupBox20.Controls.Add(this.aaLabel174);
            this.groupBox20.Controls.Add(this.aaTextBox130);
            this.groupBox20.Controls.Add(this.aaLockIcon168);
            this.groupBox20.Controls.Add(this.aaSecurityClassificationIcon168);
            this.groupBox20.Controls.Add(this.aaLabel175);
            this.groupBox20.Controls.Add(this.aaTextBox131);
            this.groupBox20.Controls.Add(this.aaLockIcon169);
            this.groupBox20.Controls.Add(this.aaSecurityClassificationIcon169);
            this.groupBox20.Controls.Add(this.aaLabel176);
            this.groupBox20.Controls.Add(this.aaTextBox132);
            this.groupBox20.Location = new System.Drawing.Point(397, 104);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(303, 138);
            this.groupBox20.TabIndex = 180;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Quantity";
            // 
            // aaLockIcon165
            // 
            this.aaLockIcon165.Attribute = "vPA.Property.Use.Quantity";
            this.aaLockIcon165.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon165.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon165.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon165.Image")));
            this.aaLockIcon165.Location = new System.Drawing.Point(236, 9);
            this.aaLockIcon165.Name = "aaLockIcon165";
            this.aaLockIcon165.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon165.TabIndex = 43;
            this.aaLockIcon165.TabStop = false;
            this.aaLockIcon165.Text = "vPA.Property.Use.Quantity";
            // 
            // aaSecurityClassificationIcon165
            // 
            this.aaSecurityClassificationIcon165.Attribute = "vPA.Property.Use.Quantity";
            this.aaSecurityClassificationIcon165.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon165.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon165.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon165.Image")));
            this.aaSecurityClassificationIcon165.Location = new System.Drawing.Point(264, 9);
            this.aaSecurityClassificationIcon165.Name = "aaSecurityClassificationIcon165";
            this.aaSecurityClassificationIcon165.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon165.TabIndex = 42;
            this.aaSecurityClassificationIcon165.TabStop = false;
            this.aaSecurityClassificationIcon165.Text = "vPA.Property.Use.Quantity";
            // 
            // aaLabel172
            // 
            this.aaLabel172.Attribute = null;
            this.aaLabel172.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel172.Dictionary = null;
            this.aaLabel172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel172.Location = new System.Drawing.Point(96, 9);
            this.aaLabel172.Name = "aaLabel172";
            this.aaLabel172.PhraseID = null;
            this.aaLabel172.Size = new System.Drawing.Size(100, 20);
            this.aaLabel172.TabIndex = 41;
            this.aaLabel172.Text = "Use.Quantity";
            this.aaLabel172.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox32
            // 
            this.aaCheckBox32.Attribute = "vPA.Property.Use.Quantity";
            this.aaCheckBox32.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox32.Dictionary = null;
            this.aaCheckBox32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox32.Location = new System.Drawing.Point(204, 9);
            this.aaCheckBox32.Name = "aaCheckBox32";
            this.aaCheckBox32.PhraseID = null;
            this.aaCheckBox32.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox32.TabIndex = 15;
            this.aaCheckBox32.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon166
            // 
            this.aaLockIcon166.Attribute = "vPA.Property.Quantity.Key";
            this.aaLockIcon166.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon166.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon166.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon166.Image")));
            this.aaLockIcon166.Location = new System.Drawing.Point(236, 105);
            this.aaLockIcon166.Name = "aaLockIcon166";
            this.aaLockIcon166.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon166.TabIndex = 39;
            this.aaLockIcon166.TabStop = false;
            this.aaLockIcon166.Text = "vPA.Property.Quantity.Key";
            // 
            // aaSecurityClassificationIcon166
            // 
            this.aaSecurityClassificationIcon166.Attribute = "vPA.Property.Quantity.Key";
            this.aaSecurityClassificationIcon166.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon166.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon166.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon166.Image")));
            this.aaSecurityClassificationIcon166.Location = new System.Drawing.Point(264, 105);
            this.aaSecurityClassificationIcon166.Name = "aaSecurityClassificationIcon166";
            this.aaSecurityClassificationIcon166.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon166.TabIndex = 38;
            this.aaSecurityClassificationIcon166.TabStop = false;
            this.aaSecurityClassificationIcon166.Text = "vPA.Property.Quantity.Key";
            // 
            // aaLabel173
            // 
            this.aaLabel173.Attribute = null;
            this.aaLabel173.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel173.Dictionary = null;
            this.aaLabel173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel173.Location = new System.Drawing.Point(44, 105);
            this.aaLabel173.Name = "aaLabel173";
            this.aaLabel173.PhraseID = null;
            this.aaLabel173.Size = new System.Drawing.Size(44, 20);
            this.aaLabel173.TabIndex = 37;
            this.aaLabel173.Text = "Key";
            this.aaLabel173.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox129
            // 
            this.aaTextBox129.Attribute = "vPA.Property.Quantity.Key";
            this.aaTextBox129.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox129.Location = new System.Drawing.Point(96, 105);
            this.aaTextBox129.MaxLength = 0;
            this.aaTextBox129.Name = "aaTextBox129";
            this.aaTextBox129.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox129.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox129.TabIndex = 19;
            this.aaTextBox129.WordWrap = false;
            // 
            // aaLockIcon167
            // 
            this.aaLockIcon167.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaLockIcon167.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon167.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon167.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon167.Image")));
            this.aaLockIcon167.Location = new System.Drawing.Point(236, 81);
            this.aaLockIcon167.Name = "aaLockIcon167";
            this.aaLockIcon167.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon167.TabIndex = 35;
            this.aaLockIcon167.TabStop = false;
            this.aaLockIcon167.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon167
            // 
            this.aaSecurityClassificationIcon167.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon167.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon167.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon167.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon167.Image")));
            this.aaSecurityClassificationIcon167.Location = new System.Drawing.Point(264, 81);
            this.aaSecurityClassificationIcon167.Name = "aaSecurityClassificationIcon167";
            this.aaSecurityClassificationIcon167.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon167.TabIndex = 34;
            this.aaSecurityClassificationIcon167.TabStop = false;
            this.aaSecurityClassificationIcon167.Text = "vPA.Property.Quantity.UnitOfMeasure";
            // 
            // aaLabel174
            // 
            this.aaLabel174.Attribute = null;
            this.aaLabel174.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel174.Dictionary = null;
            this.aaLabel174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel174.Location = new System.Drawing.Point(3, 82);
            this.aaLabel174.Name = "aaLabel174";
            this.aaLabel174.PhraseID = null;
            this.aaLabel174.Size = new System.Drawing.Size(85, 20);
            this.aaLabel174.TabIndex = 33;
            this.aaLabel174.Text = "UnitOfMeasure";
            this.aaLabel174.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox130
            // 
            this.aaTextBox130.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
            this.aaTextBox130.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox130.Location = new System.Drawing.Point(96, 81);
            this.aaTextBox130.MaxLength = 0;
            this.aaTextBox130.Name = "aaTextBox130";
            this.aaTextBox130.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox130.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox130.TabIndex = 18;
            this.aaTextBox130.WordWrap = false;
            // 
            // aaLockIcon168
            // 
            this.aaLockIcon168.Attribute = "vPA.Property.Quantity.DataType";
            this.aaLockIcon168.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon168.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon168.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon168.Image")));
            this.aaLockIcon168.Location = new System.Drawing.Point(236, 57);
            this.aaLockIcon168.Name = "aaLockIcon168";
            this.aaLockIcon168.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon168.TabIndex = 31;
            this.aaLockIcon168.TabStop = false;
            this.aaLockIcon168.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaSecurityClassificationIcon168
            // 
            this.aaSecurityClassificationIcon168.Attribute = "vPA.Property.Quantity.DataType";
            this.aaSecurityClassificationIcon168.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon168.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon168.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon168.Image")));
            this.aaSecurityClassificationIcon168.Location = new System.Drawing.Point(264, 57);
            this.aaSecurityClassificationIcon168.Name = "aaSecurityClassificationIcon168";
            this.aaSecurityClassificationIcon168.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon168.TabIndex = 30;
            this.aaSecurityClassificationIcon168.TabStop = false;
            this.aaSecurityClassificationIcon168.Text = "vPA.Property.Quantity.DataType";
            // 
            // aaLabel175
            // 
            this.aaLabel175.Attribute = null;
            this.aaLabel175.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel175.Dictionary = null;
            this.aaLabel175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel175.Location = new System.Drawing.Point(19, 57);
            this.aaLabel175.Name = "aaLabel175";
            this.aaLabel175.PhraseID = null;
            this.aaLabel175.Size = new System.Drawing.Size(69, 20);
            this.aaLabel175.TabIndex = 29;
            this.aaLabel175.Text = "DataType";
            this.aaLabel175.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox131
            // 
            this.aaTextBox131.Attribute = "vPA.Property.Quantity.DataType";
            this.aaTextBox131.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox131.Location = new System.Drawing.Point(96, 57);
            this.aaTextBox131.MaxLength = 0;
            this.aaTextBox131.Name = "aaTextBox131";
            this.aaTextBox131.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox131.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox131.TabIndex = 17;
            this.aaTextBox131.WordWrap = false;
            // 
            // aaLockIcon169
            // 
            this.aaLockIcon169.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaLockIcon169.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon169.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon169.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon169.Image")));
            this.aaLockIcon169.Location = new System.Drawing.Point(236, 33);
            this.aaLockIcon169.Name = "aaLockIcon169";
            this.aaLockIcon169.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon169.TabIndex = 27;
            this.aaLockIcon169.TabStop = false;
            this.aaLockIcon169.Text = "vPA.Property.Quantity.QuantityString";
            // 
            // aaSecurityClassificationIcon169
            // 
            this.aaSecurityClassificationIcon169.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaSecurityClassificationIcon169.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon169.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon169.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon169.Image")));
            this.aaSecurityClassificationIcon169.Location = new System.Drawing.Point(264, 33);
            this.aaSecurityClassificationIcon169.Name = "aaSecurityClassificationIcon169";
            this.aaSecurityClassificationIcon169.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon169.TabIndex = 26;
            this.aaSecurityClassificationIcon169.TabStop = false;
            this.aaSecurityClassificationIcon169.Text = "vPA.Property.Quantity.QuantityString";
            // 
            // aaLabel176
            // 
            this.aaLabel176.Attribute = null;
            this.aaLabel176.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel176.Dictionary = null;
            this.aaLabel176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel176.Location = new System.Drawing.Point(6, 34);
            this.aaLabel176.Name = "aaLabel176";
            this.aaLabel176.PhraseID = null;
            this.aaLabel176.Size = new System.Drawing.Size(84, 20);
            this.aaLabel176.TabIndex = 25;
            this.aaLabel176.Text = "QuantityString";
            this.aaLabel176.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox132
            // 
            this.aaTextBox132.Attribute = "vPA.Property.Quantity.QuantityString";
            this.aaTextBox132.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox132.Location = new System.Drawing.Point(96, 33);
            this.aaTextBox132.MaxLength = 0;
            this.aaTextBox132.Name = "aaTextBox132";
            this.aaTextBox132.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox132.Size = new System.Drawing.Size(131, 21);
            this.aaTextBox132.TabIndex = 16;
            this.aaTextBox132.WordWrap = false;
            // 
            // aaLockIcon170
            // 
            this.aaLockIcon170.Attribute = "vPA.Property.Description";
            this.aaLockIcon170.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon170.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon170.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon170.Image")));
            this.aaLockIcon170.Location = new System.Drawing.Point(633, 81);
            this.aaLockIcon170.Name = "aaLockIcon170";
            this.aaLockIcon170.Size = new System.Drawing.Size(20, 21);
            this.aaLockIcon170.TabIndex = 179;
            this.aaLockIcon170.TabStop = false;
            this.aaLockIcon170.Text = "vPA.Property.Description";
            // 
            // aaSecurityClassificationIcon170
            // 
            this.aaSecurityClassificationIcon170.Attribute = "vPA.Property.Description";
            this.aaSecurityClassificationIcon170.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon170.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon170.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon170.Image")));
            this.aaSecurityClassificationIcon170.Location = new System.Drawing.Point(661, 81);
            this.aaSecurityClassificationIcon170.Name = "aaSecurityClassificationIcon170";
            this.aaSecurityClassificationIcon170.Size = new System.Drawing.Size(20, 21);
            this.aaSecurityClassificationIcon170.TabIndex = 178;
            this.aaSecurityClassificationIcon170.TabStop = false;
            this.aaSecurityClassificationIcon170.Text = "vPA.Property.Description";
            // 
            // aaLabel177
            // 
            this.aaLabel177.Attribute = null;
            this.aaLabel177.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel177.Dictionary = null;
            this.aaLabel177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel177.Location = new System.Drawing.Point(406, 81);
            this.aaLabel177.Name = "aaLabel177";
            this.aaLabel177.PhraseID = null;
            this.aaLabel177.Size = new System.Drawing.Size(83, 16);
            this.aaLabel177.TabIndex = 177;
            this.aaLabel177.Text = "Description";
            this.aaLabel177.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox133
            // 
            this.aaTextBox133.Attribute = "vPA.Property.Description";
            this.aaTextBox133.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox133.Location = new System.Drawing.Point(493, 81);
            this.aaTextBox133.MaxLength = 0;
            this.aaTextBox133.Name = "aaTextBox133";
            this.aaTextBox133.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox133.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox133.TabIndex = 168;
            this.aaTextBox133.WordWrap = false;
            // 
            // aaLockIcon171
            // 
            this.aaLockIcon171.Attribute = "vPA.Property.ID";
            this.aaLockIcon171.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon171.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon171.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon171.Image")));
            this.aaLockIcon171.Location = new System.Drawing.Point(633, 53);
            this.aaLockIcon171.Name = "aaLockIcon171";
            this.aaLockIcon171.Size = new System.Drawing.Size(20, 22);
            this.aaLockIcon171.TabIndex = 176;
            this.aaLockIcon171.TabStop = false;
            this.aaLockIcon171.Text = "vPA.Property.ID";
            // 
            // aaSecurityClassificationIcon171
            // 
            this.aaSecurityClassificationIcon171.Attribute = "vPA.Property.ID";
            this.aaSecurityClassificationIcon171.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon171.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon171.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon171.Image")));
            this.aaSecurityClassificationIcon171.Location = new System.Drawing.Point(661, 53);
            this.aaSecurityClassificationIcon171.Name = "aaSecurityClassificationIcon171";
            this.aaSecurityClassificationIcon171.Size = new System.Drawing.Size(20, 22);
            this.aaSecurityClassificationIcon171.TabIndex = 175;
            this.aaSecurityClassificationIcon171.TabStop = false;
            this.aaSecurityClassificationIcon171.Text = "vPA.Property.ID";
            // 
            // aaLabel178
            // 
            this.aaLabel178.Attribute = null;
            this.aaLabel178.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel178.Dictionary = null;
            this.aaLabel178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel178.Location = new System.Drawing.Point(394, 53);
            this.aaLabel178.Name = "aaLabel178";
            this.aaLabel178.PhraseID = null;
            this.aaLabel178.Size = new System.Drawing.Size(95, 16);
            this.aaLabel178.TabIndex = 174;
            this.aaLabel178.Text = "ID";
            this.aaLabel178.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox134
            // 
            this.aaTextBox134.Attribute = "vPA.Property.ID";
            this.aaTextBox134.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox134.Location = new System.Drawing.Point(493, 53);
            this.aaTextBox134.MaxLength = 0;
            this.aaTextBox134.Name = "aaTextBox134";
            this.aaTextBox134.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox134.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox134.TabIndex = 167;
            this.aaTextBox134.WordWrap = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.aaLockIcon172);
            this.groupBox21.Controls.Add(this.aaSecurityClassificationIcon172);
            this.groupBox21.Controls.Add(this.aaLabel179);
            this.groupBox21.Controls.Add(this.aaTextBox135);
            this.groupBox21.Controls.Add(this.aaLockIcon173);
            this.groupBox21.Controls.Add(this.aaSecurityClassificationIcon173);
            this.groupBox21.Controls.Add(this.aaLabel180);
            this.groupBox21.Controls.Add(this.aaTextBox136);
            this.groupBox21.Controls.Add(this.aaLockIcon174);
            this.groupBox21.Controls.Add(this.aaSecurityClassificationIcon174);
            this.groupBox21.Controls.Add(this.aaLabel181);
            this.groupBox21.Controls.Add(this.aaTextBox137);
            this.groupBox21.Controls.Add(this.aaLockIcon175);
            this.groupBox21.Controls.Add(this.aaSecurityClassificationIcon175);
            this.groupBox21.Controls.Add(this.aaLabel182);
            this.groupBox21.Controls.Add(this.aaTextBox138);
            this.groupBox21.Location = new System.Drawing.Point(70, 274);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(295, 129);
            this.groupBox21.TabIndex = 173;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Quantity";
            // 
            // aaLockIcon172
            // 
            this.aaLockIcon172.Attribute = "vPA.Quantity.Key";
            this.aaLockIcon172.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon172.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon172.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon172.Image")));
            this.aaLockIcon172.Location = new System.Drawing.Point(232, 98);
            this.aaLockIcon172.Name = "aaLockIcon172";
            this.aaLockIcon172.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon172.TabIndex = 109;
            this.aaLockIcon172.TabStop = false;
            this.aaLockIcon172.Text = "vPA.Quantity.Key";
            // 
            // aaSecurityClassificationIcon172
            // 
            this.aaSecurityClassificationIcon172.Attribute = "vPA.Quantity.Key";
            this.aaSecurityClassificationIcon172.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon172.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon172.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon172.Image")));
            this.aaSecurityClassificationIcon172.Location = new System.Drawing.Point(260, 98);
            this.aaSecurityClassificationIcon172.Name = "aaSecurityClassificationIcon172";
            this.aaSecurityClassificationIcon172.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon172.TabIndex = 108;
            this.aaSecurityClassificationIcon172.TabStop = false;
            this.aaSecurityClassificationIcon172.Text = "vPA.Quantity.Key";
            // 
            // aaLabel179
            // 
            this.aaLabel179.Attribute = null;
            this.aaLabel179.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel179.Dictionary = null;
            this.aaLabel179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel179.Location = new System.Drawing.Point(40, 98);
            this.aaLabel179.Name = "aaLabel179";
            this.aaLabel179.PhraseID = null;
            this.aaLabel179.Size = new System.Drawing.Size(43, 20);
            this.aaLabel179.TabIndex = 107;
            this.aaLabel179.Text = "Key";
            this.aaLabel179.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox135
            // 
            this.aaTextBox135.Attribute = "vPA.Quantity.Key";
            this.aaTextBox135.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox135.Location = new System.Drawing.Point(91, 98);
            this.aaTextBox135.MaxLength = 0;
            this.aaTextBox135.Name = "aaTextBox135";
            this.aaTextBox135.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox135.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox135.TabIndex = 11;
            this.aaTextBox135.WordWrap = false;
            // 
            // aaLockIcon173
            // 
            this.aaLockIcon173.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaLockIcon173.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon173.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon173.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon173.Image")));
            this.aaLockIcon173.Location = new System.Drawing.Point(232, 70);
            this.aaLockIcon173.Name = "aaLockIcon173";
            this.aaLockIcon173.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon173.TabIndex = 105;
            this.aaLockIcon173.TabStop = false;
            this.aaLockIcon173.Text = "vPA.Quantity.UnitOfMeasure";
            // 
            // aaSecurityClassificationIcon173
            // 
            this.aaSecurityClassificationIcon173.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaSecurityClassificationIcon173.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon173.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon173.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon173.Image")));
            this.aaSecurityClassificationIcon173.Location = new System.Drawing.Point(260, 70);
            this.aaSecurityClassificationIcon173.Name = "aaSecurityClassificationIcon173";
            this.aaSecurityClassificationIcon173.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon173.TabIndex = 104;
            this.aaSecurityClassificationIcon173.TabStop = false;
            this.aaSecurityClassificationIcon173.Text = "vPA.Quantity.UnitOfMeasure";
            // 
            // aaLabel180
            // 
            this.aaLabel180.Attribute = null;
            this.aaLabel180.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel180.Dictionary = null;
            this.aaLabel180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel180.Location = new System.Drawing.Point(-16, 70);
            this.aaLabel180.Name = "aaLabel180";
            this.aaLabel180.PhraseID = null;
            this.aaLabel180.Size = new System.Drawing.Size(99, 20);
            this.aaLabel180.TabIndex = 103;
            this.aaLabel180.Text = "UnitOfMeasure";
            this.aaLabel180.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox136
            // 
            this.aaTextBox136.Attribute = "vPA.Quantity.UnitOfMeasure";
            this.aaTextBox136.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox136.Location = new System.Drawing.Point(91, 70);
            this.aaTextBox136.MaxLength = 0;
            this.aaTextBox136.Name = "aaTextBox136";
            this.aaTextBox136.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox136.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox136.TabIndex = 10;
            this.aaTextBox136.WordWrap = false;
            // 
            // aaLockIcon174
            // 
            this.aaLockIcon174.Attribute = "vPA.Quantity.DataType";
            this.aaLockIcon174.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon174.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon174.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon174.Image")));
            this.aaLockIcon174.Location = new System.Drawing.Point(232, 42);
            this.aaLockIcon174.Name = "aaLockIcon174";
            this.aaLockIcon174.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon174.TabIndex = 101;
            this.aaLockIcon174.TabStop = false;
            this.aaLockIcon174.Text = "vPA.Quantity.DataType";
            // 
            // aaSecurityClassificationIcon174
            // 
            this.aaSecurityClassificationIcon174.Attribute = "vPA.Quantity.DataType";
            this.aaSecurityClassificationIcon174.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon174.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon174.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon174.Image")));
            this.aaSecurityClassificationIcon174.Location = new System.Drawing.Point(260, 42);
            this.aaSecurityClassificationIcon174.Name = "aaSecurityClassificationIcon174";
            this.aaSecurityClassificationIcon174.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon174.TabIndex = 100;
            this.aaSecurityClassificationIcon174.TabStop = false;
            this.aaSecurityClassificationIcon174.Text = "vPA.Quantity.DataType";
            // 
            // aaLabel181
            // 
            this.aaLabel181.Attribute = null;
            this.aaLabel181.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel181.Dictionary = null;
            this.aaLabel181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel181.Location = new System.Drawing.Point(10, 42);
            this.aaLabel181.Name = "aaLabel181";
            this.aaLabel181.PhraseID = null;
            this.aaLabel181.Size = new System.Drawing.Size(73, 20);
            this.aaLabel181.TabIndex = 99;
            this.aaLabel181.Text = "DataType";
            this.aaLabel181.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox137
            // 
            this.aaTextBox137.Attribute = "vPA.Quantity.DataType";
            this.aaTextBox137.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox137.Location = new System.Drawing.Point(91, 42);
            this.aaTextBox137.MaxLength = 0;
            this.aaTextBox137.Name = "aaTextBox137";
            this.aaTextBox137.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox137.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox137.TabIndex = 9;
            this.aaTextBox137.WordWrap = false;
            // 
            // aaLockIcon175
            // 
            this.aaLockIcon175.Attribute = "vPA.Quantity.QuantityString";
            this.aaLockIcon175.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon175.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon175.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon175.Image")));
            this.aaLockIcon175.Location = new System.Drawing.Point(232, 15);
            this.aaLockIcon175.Name = "aaLockIcon175";
            this.aaLockIcon175.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon175.TabIndex = 97;
            this.aaLockIcon175.TabStop = false;
            this.aaLockIcon175.Text = "vPA.Quantity.QuantityString";
            // 
            // aaSecurityClassificationIcon175
            // 
            this.aaSecurityClassificationIcon175.Attribute = "vPA.Quantity.QuantityString";
            this.aaSecurityClassificationIcon175.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon175.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon175.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon175.Image")));
            this.aaSecurityClassificationIcon175.Location = new System.Drawing.Point(260, 15);
            this.aaSecurityClassificationIcon175.Name = "aaSecurityClassificationIcon175";
            this.aaSecurityClassificationIcon175.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon175.TabIndex = 96;
            this.aaSecurityClassificationIcon175.TabStop = false;
            this.aaSecurityClassificationIcon175.Text = "vPA.Quantity.QuantityString";
            // 
            // aaLabel182
            // 
            this.aaLabel182.Attribute = null;
            this.aaLabel182.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel182.Dictionary = null;
            this.aaLabel182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel182.Location = new System.Drawing.Point(-14, 15);
            this.aaLabel182.Name = "aaLabel182";
            this.aaLabel182.PhraseID = null;
            this.aaLabel182.Size = new System.Drawing.Size(97, 20);
            this.aaLabel182.TabIndex = 95;
            this.aaLabel182.Text = "QuantityString";
            this.aaLabel182.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox138
            // 
            this.aaTextBox138.Attribute = "vPA.Quantity.QuantityString";
            this.aaTextBox138.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox138.Location = new System.Drawing.Point(91, 15);
            this.aaTextBox138.MaxLength = 0;
            this.aaTextBox138.Name = "aaTextBox138";
            this.aaTextBox138.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox138.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox138.TabIndex = 8;
            this.aaTextBox138.WordWrap = false;
            // 
            // aaLockIcon176
            // 
            this.aaLockIcon176.Attribute = "vPA.Description";
            this.aaLockIcon176.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon176.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon176.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon176.Image")));
            this.aaLockIcon176.Location = new System.Drawing.Point(305, 104);
            this.aaLockIcon176.Name = "aaLockIcon176";
            this.aaLockIcon176.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon176.TabIndex = 172;
            this.aaLockIcon176.TabStop = false;
            this.aaLockIcon176.Text = "vPA.Description";
            // 
            // aaSecurityClassificationIcon176
            // 
            this.aaSecurityClassificationIcon176.Attribute = "vPA.Description";
            this.aaSecurityClassificationIcon176.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon176.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon176.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon176.Image")));
            this.aaSecurityClassificationIcon176.Location = new System.Drawing.Point(333, 104);
            this.aaSecurityClassificationIcon176.Name = "aaSecurityClassificationIcon176";
            this.aaSecurityClassificationIcon176.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon176.TabIndex = 171;
            this.aaSecurityClassificationIcon176.TabStop = false;
            this.aaSecurityClassificationIcon176.Text = "vPA.Description";
            // 
            // aaLabel183
            // 
            this.aaLabel183.Attribute = null;
            this.aaLabel183.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel183.Dictionary = null;
            this.aaLabel183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel183.Location = new System.Drawing.Point(67, 103);
            this.aaLabel183.Name = "aaLabel183";
            this.aaLabel183.PhraseID = null;
            this.aaLabel183.Size = new System.Drawing.Size(89, 20);
            this.aaLabel183.TabIndex = 170;
            this.aaLabel183.Text = "MaterialSubLotID";
            this.aaLabel183.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox139
            // 
            this.aaTextBox139.Attribute = "vPA.Description";
            this.aaTextBox139.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox139.Location = new System.Drawing.Point(164, 103);
            this.aaTextBox139.MaxLength = 0;
            this.aaTextBox139.Name = "aaTextBox139";
            this.aaTextBox139.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox139.Size = new System.Drawing.Size(135, 21);
            this.aaTextBox139.TabIndex = 159;
            this.aaTextBox139.WordWrap = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.aaLockIcon177);
            this.groupBox22.Controls.Add(this.aaSecurityClassificationIcon177);
            this.groupBox22.Controls.Add(this.aaCheckBox33);
            this.groupBox22.Controls.Add(this.aaLabel184);
            this.groupBox22.Controls.Add(this.aaLockIcon178);
            this.groupBox22.Controls.Add(this.aaSecurityClassificationIcon178);
            this.groupBox22.Controls.Add(this.aaTextBox140);
            this.groupBox22.Controls.Add(this.aaLockIcon179);
            this.groupBox22.Controls.Add(this.aaSecurityClassificationIcon179);
            this.groupBox22.Controls.Add(this.aaTextBox141);
            this.groupBox22.Controls.Add(this.aaLabel185);
            this.groupBox22.Controls.Add(this.aaLabel186);
            this.groupBox22.Controls.Add(this.aaLabel187);
            this.groupBox22.Location = new System.Drawing.Point(70, 181);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(295, 93);
            this.groupBox22.TabIndex = 169;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Location";
            // 
            // aaLockIcon177
            // 
            this.aaLockIcon177.Attribute = "vPA.Use.Location";
            this.aaLockIcon177.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon177.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon177.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon177.Image")));
            this.aaLockIcon177.Location = new System.Drawing.Point(231, 17);
            this.aaLockIcon177.Name = "aaLockIcon177";
            this.aaLockIcon177.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon177.TabIndex = 76;
            this.aaLockIcon177.TabStop = false;
            this.aaLockIcon177.Text = "vPA.Use.Location";
            // 
            // aaSecurityClassificationIcon177
            // 
            this.aaSecurityClassificationIcon177.Attribute = "vPA.Use.Location";
            this.aaSecurityClassificationIcon177.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon177.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon177.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon177.Image")));
            this.aaSecurityClassificationIcon177.Location = new System.Drawing.Point(259, 17);
            this.aaSecurityClassificationIcon177.Name = "aaSecurityClassificationIcon177";
            this.aaSecurityClassificationIcon177.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon177.TabIndex = 75;
            this.aaSecurityClassificationIcon177.TabStop = false;
            this.aaSecurityClassificationIcon177.Text = "vPA.Use.Location";
            // 
            // aaCheckBox33
            // 
            this.aaCheckBox33.Attribute = "vPA.Use.Location";
            this.aaCheckBox33.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox33.Dictionary = null;
            this.aaCheckBox33.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox33.Location = new System.Drawing.Point(199, 17);
            this.aaCheckBox33.Name = "aaCheckBox33";
            this.aaCheckBox33.PhraseID = null;
            this.aaCheckBox33.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox33.TabIndex = 5;
            this.aaCheckBox33.UseVisualStyleBackColor = false;
            // 
            // aaLabel184
            // 
            this.aaLabel184.Attribute = null;
            this.aaLabel184.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel184.Dictionary = null;
            this.aaLabel184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel184.Location = new System.Drawing.Point(117, 17);
            this.aaLabel184.Name = "aaLabel184";
            this.aaLabel184.PhraseID = null;
            this.aaLabel184.Size = new System.Drawing.Size(75, 20);
            this.aaLabel184.TabIndex = 73;
            this.aaLabel184.Text = "Use.Location:";
            this.aaLabel184.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLockIcon178
            // 
            this.aaLockIcon178.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaLockIcon178.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon178.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon178.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon178.Image")));
            this.aaLockIcon178.Location = new System.Drawing.Point(232, 69);
            this.aaLockIcon178.Name = "aaLockIcon178";
            this.aaLockIcon178.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon178.TabIndex = 68;
            this.aaLockIcon178.TabStop = false;
            this.aaLockIcon178.Text = "vPA.Location.EquipmentElementLevel";
            // 
            // aaSecurityClassificationIcon178
            // 
            this.aaSecurityClassificationIcon178.Attribute = "vPA.Location.EquipmentElementLevel";
            this.aaSecurityClassificationIcon178.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon178.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon178.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon178.Image")));
            this.aaSecurityClassificationIcon178.Location = new System.Drawing.Point(260, 69);
            this.aaSecurityClassificationIcon178.Name = "aaSecurityClassificationIcon178";
            this.aaSecurityClassificationIcon178.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon178.TabIndex = 67;
            this.aaSecurityClassificationIcon178.TabStop = false;
            this.aaSecurityClassificationIcon178.Text = "vPA.Location.EquipmentElementLevel";
        }
	}
}
