/*
 * Sets positions, fonts and attribute bindings for labels, text boxes, lock and security icons,
 * grouping some into Quantity and Location boxes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;

#endregion

namespace ArchestrA.Toolkit.SegmentResponse
{
	/// <summary>
	/// Codes for selected part of the form initialization code
	/// </summary>

	public partial class SegmentResponseEditor : ArchestraEditorFramework.aaBaseEditorForm
	{
		/// <summary>
		/// Icon images come from the form's resources, and each icon pair shares its field's
		/// attribute string.
		/// </summary>
		private void InitializeComponentPart15()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
			//
			// aaLabel199
			//
			this.aaLabel199.TabIndex = 37;
			this.aaLabel199.Text = "Key";
			this.aaLabel199.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox151
			//
			this.aaTextBox151.Attribute = "vPA.Property.Quantity.Key";
			this.aaTextBox151.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox151.Location = new System.Drawing.Point(96, 105);
			this.aaTextBox151.MaxLength = 0;
			this.aaTextBox151.Name = "aaTextBox151";
			this.aaTextBox151.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox151.Size = new System.Drawing.Size(131, 21);
			this.aaTextBox151.TabIndex = 19;
			this.aaTextBox151.WordWrap = false;
			//
			// aaLockIcon192
			//
			this.aaLockIcon192.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
			this.aaLockIcon192.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon192.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon192.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon192.Image")));
			this.aaLockIcon192.Location = new System.Drawing.Point(236, 81);
			this.aaLockIcon192.Name = "aaLockIcon192";
			this.aaLockIcon192.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon192.TabIndex = 35;
			this.aaLockIcon192.TabStop = false;
			this.aaLockIcon192.Text = "vPA.Property.Quantity.UnitOfMeasure";
			//
			// aaSecurityClassificationIcon192
			//
			this.aaSecurityClassificationIcon192.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
			this.aaSecurityClassificationIcon192.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon192.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon192.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon192.Image")));
			this.aaSecurityClassificationIcon192.Location = new System.Drawing.Point(264, 81);
			this.aaSecurityClassificationIcon192.Name = "aaSecurityClassificationIcon192";
			this.aaSecurityClassificationIcon192.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon192.TabIndex = 34;
			this.aaSecurityClassificationIcon192.TabStop = false;
			this.aaSecurityClassificationIcon192.Text = "vPA.Property.Quantity.UnitOfMeasure";
			//
			// aaLabel200
			//
			this.aaLabel200.Attribute = null;
			this.aaLabel200.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel200.Dictionary = null;
			this.aaLabel200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel200.Location = new System.Drawing.Point(3, 82);
			this.aaLabel200.Name = "aaLabel200";
			this.aaLabel200.PhraseID = null;
			this.aaLabel200.Size = new System.Drawing.Size(85, 20);
			this.aaLabel200.TabIndex = 33;
			this.aaLabel200.Text = "UnitOfMeasure";
			this.aaLabel200.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox152
			//
			this.aaTextBox152.Attribute = "vPA.Property.Quantity.UnitOfMeasure";
			this.aaTextBox152.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox152.Location = new System.Drawing.Point(96, 81);
			this.aaTextBox152.MaxLength = 0;
			this.aaTextBox152.Name = "aaTextBox152";
			this.aaTextBox152.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox152.Size = new System.Drawing.Size(131, 21);
			this.aaTextBox152.TabIndex = 18;
			this.aaTextBox152.WordWrap = false;
			//
			// aaLockIcon193
			//
			this.aaLockIcon193.Attribute = "vPA.Property.Quantity.DataType";
			this.aaLockIcon193.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon193.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon193.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon193.Image")));
			this.aaLockIcon193.Location = new System.Drawing.Point(236, 57);
			this.aaLockIcon193.Name = "aaLockIcon193";
			this.aaLockIcon193.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon193.TabIndex = 31;
			this.aaLockIcon193.TabStop = false;
			this.aaLockIcon193.Text = "vPA.Property.Quantity.DataType";
			//
			// aaSecurityClassificationIcon193
			//
			this.aaSecurityClassificationIcon193.Attribute = "vPA.Property.Quantity.DataType";
			this.aaSecurityClassificationIcon193.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon193.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon193.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon193.Image")));
			this.aaSecurityClassificationIcon193.Location = new System.Drawing.Point(264, 57);
			this.aaSecurityClassificationIcon193.Name = "aaSecurityClassificationIcon193";
			this.aaSecurityClassificationIcon193.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon193.TabIndex = 30;
			this.aaSecurityClassificationIcon193.TabStop = false;
			this.aaSecurityClassificationIcon193.Text = "vPA.Property.Quantity.DataType";
			//
			// aaLabel201
			//
			this.aaLabel201.Attribute = null;
			this.aaLabel201.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel201.Dictionary = null;
			this.aaLabel201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel201.Location = new System.Drawing.Point(19, 57);
			this.aaLabel201.Name = "aaLabel201";
			this.aaLabel201.PhraseID = null;
			this.aaLabel201.Size = new System.Drawing.Size(69, 20);
			this.aaLabel201.TabIndex = 29;
			this.aaLabel201.Text = "DataType";
			this.aaLabel201.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox153
			//
			this.aaTextBox153.Attribute = "vPA.Property.Quantity.DataType";
			this.aaTextBox153.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox153.Location = new System.Drawing.Point(96, 57);
			this.aaTextBox153.MaxLength = 0;
			this.aaTextBox153.Name = "aaTextBox153";
			this.aaTextBox153.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox153.Size = new System.Drawing.Size(131, 21);
			this.aaTextBox153.TabIndex = 17;
			this.aaTextBox153.WordWrap = false;
			//
			// aaLockIcon194
			//
			this.aaLockIcon194.Attribute = "vPA.Property.Quantity.QuantityString";
			this.aaLockIcon194.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon194.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon194.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon194.Image")));
			this.aaLockIcon194.Location = new System.Drawing.Point(236, 33);
			this.aaLockIcon194.Name = "aaLockIcon194";
			this.aaLockIcon194.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon194.TabIndex = 27;
			this.aaLockIcon194.TabStop = false;
			this.aaLockIcon194.Text = "vPA.Property.Quantity.QuantityString";
			//
			// aaSecurityClassificationIcon194
			//
			this.aaSecurityClassificationIcon194.Attribute = "vPA.Property.Quantity.QuantityString";
			this.aaSecurityClassificationIcon194.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon194.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon194.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon194.Image")));
			this.aaSecurityClassificationIcon194.Location = new System.Drawing.Point(264, 33);
			this.aaSecurityClassificationIcon194.Name = "aaSecurityClassificationIcon194";
			this.aaSecurityClassificationIcon194.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon194.TabIndex = 26;
			this.aaSecurityClassificationIcon194.TabStop = false;
			this.aaSecurityClassificationIcon194.Text = "vPA.Property.Quantity.QuantityString";
			//
			// aaLabel202
			//
			this.aaLabel202.Attribute = null;
			this.aaLabel202.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel202.Dictionary = null;
			this.aaLabel202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel202.Location = new System.Drawing.Point(6, 34);
			this.aaLabel202.Name = "aaLabel202";
			this.aaLabel202.PhraseID = null;
			this.aaLabel202.Size = new System.Drawing.Size(84, 20);
			this.aaLabel202.TabIndex = 25;
			this.aaLabel202.Text = "QuantityString";
			this.aaLabel202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox154
			//
			this.aaTextBox154.Attribute = "vPA.Property.Quantity.QuantityString";
			this.aaTextBox154.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox154.Location = new System.Drawing.Point(96, 33);
			this.aaTextBox154.MaxLength = 0;
			this.aaTextBox154.Name = "aaTextBox154";
			this.aaTextBox154.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox154.Size = new System.Drawing.Size(131, 21);
			this.aaTextBox154.TabIndex = 16;
			this.aaTextBox154.WordWrap = false;
			//
			// aaLockIcon195
			//
			this.aaLockIcon195.Attribute = "vPA.Property.Description";
			this.aaLockIcon195.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon195.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon195.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon195.Image")));
			this.aaLockIcon195.Location = new System.Drawing.Point(633, 81);
			this.aaLockIcon195.Name = "aaLockIcon195";
			this.aaLockIcon195.Size = new System.Drawing.Size(20, 21);
			this.aaLockIcon195.TabIndex = 179;
			this.aaLockIcon195.TabStop = false;
			this.aaLockIcon195.Text = "vPA.Property.Description";
			//
			// aaSecurityClassificationIcon195
			//
			this.aaSecurityClassificationIcon195.Attribute = "vPA.Property.Description";
			this.aaSecurityClassificationIcon195.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon195.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon195.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon195.Image")));
			this.aaSecurityClassificationIcon195.Location = new System.Drawing.Point(661, 81);
			this.aaSecurityClassificationIcon195.Name = "aaSecurityClassificationIcon195";
			this.aaSecurityClassificationIcon195.Size = new System.Drawing.Size(20, 21);
			this.aaSecurityClassificationIcon195.TabIndex = 178;
			this.aaSecurityClassificationIcon195.TabStop = false;
			this.aaSecurityClassificationIcon195.Text = "vPA.Property.Description";
			//
			// aaLabel203
			//
			this.aaLabel203.Attribute = null;
			this.aaLabel203.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel203.Dictionary = null;
			this.aaLabel203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel203.Location = new System.Drawing.Point(406, 81);
			this.aaLabel203.Name = "aaLabel203";
			this.aaLabel203.PhraseID = null;
			this.aaLabel203.Size = new System.Drawing.Size(83, 16);
			this.aaLabel203.TabIndex = 177;
			this.aaLabel203.Text = "Description";
			this.aaLabel203.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox155
			//
			this.aaTextBox155.Attribute = "vPA.Property.Description";
			this.aaTextBox155.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox155.Location = new System.Drawing.Point(493, 81);
			this.aaTextBox155.MaxLength = 0;
			this.aaTextBox155.Name = "aaTextBox155";
			this.aaTextBox155.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox155.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox155.TabIndex = 168;
			this.aaTextBox155.WordWrap = false;
			//
			// aaLockIcon196
			//
			this.aaLockIcon196.Attribute = "vPA.Property.ID";
			this.aaLockIcon196.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon196.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon196.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon196.Image")));
			this.aaLockIcon196.Location = new System.Drawing.Point(633, 53);
			this.aaLockIcon196.Name = "aaLockIcon196";
			this.aaLockIcon196.Size = new System.Drawing.Size(20, 22);
			this.aaLockIcon196.TabIndex = 176;
			this.aaLockIcon196.TabStop = false;
			this.aaLockIcon196.Text = "vPA.Property.ID";
			//
			// aaSecurityClassificationIcon196
			//
			this.aaSecurityClassificationIcon196.Attribute = "vPA.Property.ID";
			this.aaSecurityClassificationIcon196.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon196.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon196.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon196.Image")));
			this.aaSecurityClassificationIcon196.Location = new System.Drawing.Point(661, 53);
			this.aaSecurityClassificationIcon196.Name = "aaSecurityClassificationIcon196";
			this.aaSecurityClassificationIcon196.Size = new System.Drawing.Size(20, 22);
			this.aaSecurityClassificationIcon196.TabIndex = 175;
			this.aaSecurityClassificationIcon196.TabStop = false;
			this.aaSecurityClassificationIcon196.Text = "vPA.Property.ID";
			//
			// aaLabel204
			//
			this.aaLabel204.Attribute = null;
			this.aaLabel204.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel204.Dictionary = null;
			this.aaLabel204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel204.Location = new System.Drawing.Point(394, 53);
			this.aaLabel204.Name = "aaLabel204";
			this.aaLabel204.PhraseID = null;
			this.aaLabel204.Size = new System.Drawing.Size(95, 16);
			this.aaLabel204.TabIndex = 174;
			this.aaLabel204.Text = "ID";
			this.aaLabel204.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox156
			//
			this.aaTextBox156.Attribute = "vPA.Property.ID";
			this.aaTextBox156.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox156.Location = new System.Drawing.Point(493, 53);
			this.aaTextBox156.MaxLength = 0;
			this.aaTextBox156.Name = "aaTextBox156";
			this.aaTextBox156.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox156.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox156.TabIndex = 167;
			this.aaTextBox156.WordWrap = false;
			//
			// groupBox25
			//
			this.groupBox25.Controls.Add(this.aaLockIcon197);
			this.groupBox25.Controls.Add(this.aaSecurityClassificationIcon197);
			this.groupBox25.Controls.Add(this.aaLabel205);
			this.groupBox25.Controls.Add(this.aaTextBox157);
			this.groupBox25.Controls.Add(this.aaLockIcon198);
			this.groupBox25.Controls.Add(this.aaSecurityClassificationIcon198);
			this.groupBox25.Controls.Add(this.aaLabel206);
			this.groupBox25.Controls.Add(this.aaTextBox158);
			this.groupBox25.Controls.Add(this.aaLockIcon199);
			this.groupBox25.Controls.Add(this.aaSecurityClassificationIcon199);
			this.groupBox25.Controls.Add(this.aaLabel207);
			this.groupBox25.Controls.Add(this.aaTextBox159);
			this.groupBox25.Controls.Add(this.aaLockIcon200);
			this.groupBox25.Controls.Add(this.aaSecurityClassificationIcon200);
			this.groupBox25.Controls.Add(this.aaLabel208);
			this.groupBox25.Controls.Add(this.aaTextBox160);
			this.groupBox25.Location = new System.Drawing.Point(73, 246);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(295, 146);
			this.groupBox25.TabIndex = 173;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Quantity";
			//
			// aaLockIcon197
			//
			this.aaLockIcon197.Attribute = "vPA.Quantity.Key";
			this.aaLockIcon197.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon197.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon197.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon197.Image")));
			this.aaLockIcon197.Location = new System.Drawing.Point(232, 100);
			this.aaLockIcon197.Name = "aaLockIcon197";
			this.aaLockIcon197.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon197.TabIndex = 109;
			this.aaLockIcon197.TabStop = false;
			this.aaLockIcon197.Text = "vPA.Quantity.Key";
			//
			// aaSecurityClassificationIcon197
			//
			this.aaSecurityClassificationIcon197.Attribute = "vPA.Quantity.Key";
			this.aaSecurityClassificationIcon197.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon197.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon197.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon197.Image")));
			this.aaSecurityClassificationIcon197.Location = new System.Drawing.Point(260, 100);
			this.aaSecurityClassificationIcon197.Name = "aaSecurityClassificationIcon197";
			this.aaSecurityClassificationIcon197.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon197.TabIndex = 108;
			this.aaSecurityClassificationIcon197.TabStop = false;
			this.aaSecurityClassificationIcon197.Text = "vPA.Quantity.Key";
			//
			// aaLabel205
			//
			this.aaLabel205.Attribute = null;
			this.aaLabel205.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel205.Dictionary = null;
			this.aaLabel205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel205.Location = new System.Drawing.Point(40, 100);
			this.aaLabel205.Name = "aaLabel205";
			this.aaLabel205.PhraseID = null;
			this.aaLabel205.Size = new System.Drawing.Size(43, 20);
			this.aaLabel205.TabIndex = 107;
			this.aaLabel205.Text = "Key";
			this.aaLabel205.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox157
			//
			this.aaTextBox157.Attribute = "vPA.Quantity.Key";
			this.aaTextBox157.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox157.Location = new System.Drawing.Point(91, 100);
			this.aaTextBox157.MaxLength = 0;
			this.aaTextBox157.Name = "aaTextBox157";
			this.aaTextBox157.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox157.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox157.TabIndex = 11;
			this.aaTextBox157.WordWrap = false;
			//
			// aaLockIcon198
			//
			this.aaLockIcon198.Attribute = "vPA.Quantity.UnitOfMeasure";
			this.aaLockIcon198.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon198.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon198.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon198.Image")));
			this.aaLockIcon198.Location = new System.Drawing.Point(232, 72);
			this.aaLockIcon198.Name = "aaLockIcon198";
			this.aaLockIcon198.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon198.TabIndex = 105;
			this.aaLockIcon198.TabStop = false;
			this.aaLockIcon198.Text = "vPA.Quantity.UnitOfMeasure";
			//
			// aaSecurityClassificationIcon198
			//
			this.aaSecurityClassificationIcon198.Attribute = "vPA.Quantity.UnitOfMeasure";
			this.aaSecurityClassificationIcon198.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon198.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon198.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon198.Image")));
			this.aaSecurityClassificationIcon198.Location = new System.Drawing.Point(260, 72);
			this.aaSecurityClassificationIcon198.Name = "aaSecurityClassificationIcon198";
			this.aaSecurityClassificationIcon198.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon198.TabIndex = 104;
			this.aaSecurityClassificationIcon198.TabStop = false;
			this.aaSecurityClassificationIcon198.Text = "vPA.Quantity.UnitOfMeasure";
			//
			// aaLabel206
			//
			this.aaLabel206.Attribute = null;
			this.aaLabel206.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel206.Dictionary = null;
			this.aaLabel206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel206.Location = new System.Drawing.Point(-16, 72);
			this.aaLabel206.Name = "aaLabel206";
			this.aaLabel206.PhraseID = null;
			this.aaLabel206.Size = new System.Drawing.Size(99, 20);
			this.aaLabel206.TabIndex = 103;
			this.aaLabel206.Text = "UnitOfMeasure";
			this.aaLabel206.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox158
			//
			this.aaTextBox158.Attribute = "vPA.Quantity.UnitOfMeasure";
			this.aaTextBox158.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox158.Location = new System.Drawing.Point(91, 72);
			this.aaTextBox158.MaxLength = 0;
			this.aaTextBox158.Name = "aaTextBox158";
			this.aaTextBox158.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox158.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox158.TabIndex = 10;
			this.aaTextBox158.WordWrap = false;
			//
			// aaLockIcon199
			//
			this.aaLockIcon199.Attribute = "vPA.Quantity.DataType";
			this.aaLockIcon199.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon199.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon199.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon199.Image")));
			this.aaLockIcon199.Location = new System.Drawing.Point(232, 44);
			this.aaLockIcon199.Name = "aaLockIcon199";
			this.aaLockIcon199.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon199.TabIndex = 101;
			this.aaLockIcon199.TabStop = false;
			this.aaLockIcon199.Text = "vPA.Quantity.DataType";
			//
			// aaSecurityClassificationIcon199
			//
			this.aaSecurityClassificationIcon199.Attribute = "vPA.Quantity.DataType";
			this.aaSecurityClassificationIcon199.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon199.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon199.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon199.Image")));
			this.aaSecurityClassificationIcon199.Location = new System.Drawing.Point(260, 44);
			this.aaSecurityClassificationIcon199.Name = "aaSecurityClassificationIcon199";
			this.aaSecurityClassificationIcon199.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon199.TabIndex = 100;
			this.aaSecurityClassificationIcon199.TabStop = false;
			this.aaSecurityClassificationIcon199.Text = "vPA.Quantity.DataType";
			//
			// aaLabel207
			//
			this.aaLabel207.Attribute = null;
			this.aaLabel207.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel207.Dictionary = null;
			this.aaLabel207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel207.Location = new System.Drawing.Point(10, 44);
			this.aaLabel207.Name = "aaLabel207";
			this.aaLabel207.PhraseID = null;
			this.aaLabel207.Size = new System.Drawing.Size(73, 20);
			this.aaLabel207.TabIndex = 99;
			this.aaLabel207.Text = "DataType";
			this.aaLabel207.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox159
			//
			this.aaTextBox159.Attribute = "vPA.Quantity.DataType";
			this.aaTextBox159.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox159.Location = new System.Drawing.Point(91, 44);
			this.aaTextBox159.MaxLength = 0;
			this.aaTextBox159.Name = "aaTextBox159";
			this.aaTextBox159.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox159.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox159.TabIndex = 9;
			this.aaTextBox159.WordWrap = false;
			//
			// aaLockIcon200
			//
			this.aaLockIcon200.Attribute = "vPA.Quantity.QuantityString";
			this.aaLockIcon200.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon200.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon200.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon200.Image")));
			this.aaLockIcon200.Location = new System.Drawing.Point(232, 17);
			this.aaLockIcon200.Name = "aaLockIcon200";
			this.aaLockIcon200.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon200.TabIndex = 97;
			this.aaLockIcon200.TabStop = false;
			this.aaLockIcon200.Text = "vPA.Quantity.QuantityString";
			//
			// aaSecurityClassificationIcon200
			//
			this.aaSecurityClassificationIcon200.Attribute = "vPA.Quantity.QuantityString";
			this.aaSecurityClassificationIcon200.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon200.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon200.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon200.Image")));
			this.aaSecurityClassificationIcon200.Location = new System.Drawing.Point(260, 17);
			this.aaSecurityClassificationIcon200.Name = "aaSecurityClassificationIcon200";
			this.aaSecurityClassificationIcon200.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon200.TabIndex = 96;
			this.aaSecurityClassificationIcon200.TabStop = false;
			this.aaSecurityClassificationIcon200.Text = "vPA.Quantity.QuantityString";
			//
			// aaLabel208
			//
			this.aaLabel208.Attribute = null;
			this.aaLabel208.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel208.Dictionary = null;
			this.aaLabel208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel208.Location = new System.Drawing.Point(-14, 17);
			this.aaLabel208.Name = "aaLabel208";
			this.aaLabel208.PhraseID = null;
			this.aaLabel208.Size = new System.Drawing.Size(97, 20);
			this.aaLabel208.TabIndex = 95;
			this.aaLabel208.Text = "QuantityString";
			this.aaLabel208.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox160
			//
			this.aaTextBox160.Attribute = "vPA.Quantity.QuantityString";
			this.aaTextBox160.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox160.Location = new System.Drawing.Point(91, 17);
			this.aaTextBox160.MaxLength = 0;
			this.aaTextBox160.Name = "aaTextBox160";
			this.aaTextBox160.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox160.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox160.TabIndex = 8;
			this.aaTextBox160.WordWrap = false;
			//
			// aaLockIcon201
			//
			this.aaLockIcon201.Attribute = "vPA.Description";
			this.aaLockIcon201.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon201.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon201.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon201.Image")));
			this.aaLockIcon201.Location = new System.Drawing.Point(305, 104);
			this.aaLockIcon201.Name = "aaLockIcon201";
			this.aaLockIcon201.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon201.TabIndex = 172;
			this.aaLockIcon201.TabStop = false;
			this.aaLockIcon201.Text = "vPA.Description";
			//
			// aaSecurityClassificationIcon201
			//
			this.aaSecurityClassificationIcon201.Attribute = "vPA.Description";
			this.aaSecurityClassificationIcon201.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon201.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon201.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon201.Image")));
			this.aaSecurityClassificationIcon201.Location = new System.Drawing.Point(333, 104);
			this.aaSecurityClassificationIcon201.Name = "aaSecurityClassificationIcon201";
			this.aaSecurityClassificationIcon201.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon201.TabIndex = 171;
			this.aaSecurityClassificationIcon201.TabStop = false;
			this.aaSecurityClassificationIcon201.Text = "vPA.Description";
			//
			// aaLabel209
			//
			this.aaLabel209.Attribute = null;
			this.aaLabel209.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel209.Dictionary = null;
			this.aaLabel209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel209.Location = new System.Drawing.Point(67, 103);
			this.aaLabel209.Name = "aaLabel209";
			this.aaLabel209.PhraseID = null;
			this.aaLabel209.Size = new System.Drawing.Size(89, 20);
			this.aaLabel209.TabIndex = 170;
			this.aaLabel209.Text = "Description";
			this.aaLabel209.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox161
			//
			this.aaTextBox161.Attribute = "vPA.Description";
			this.aaTextBox161.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox161.Location = new System.Drawing.Point(164, 103);
			this.aaTextBox161.MaxLength = 0;
			this.aaTextBox161.Name = "aaTextBox161";
			this.aaTextBox161.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox161.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox161.TabIndex = 159;
			this.aaTextBox161.WordWrap = false;
			//
			// groupBox26
			//
			this.groupBox26.Controls.Add(this.aaLockIcon202);
			this.groupBox26.Controls.Add(this.aaSecurityClassificationIcon202);
			this.groupBox26.Controls.Add(this.aaCheckBox36);
			this.groupBox26.Controls.Add(this.aaLabel210);
			this.groupBox26.Controls.Add(this.aaLockIcon203);
			this.groupBox26.Controls.Add(this.aaSecurityClassificationIcon203);
			this.groupBox26.Controls.Add(this.aaTextBox162);
			this.groupBox26.Controls.Add(this.aaLockIcon204);
			this.groupBox26.Controls.Add(this.aaSecurityClassificationIcon204);
			this.groupBox26.Controls.Add(this.aaTextBox163);
			this.groupBox26.Controls.Add(this.aaLabel211);
			this.groupBox26.Controls.Add(this.aaLabel212);
			this.groupBox26.Controls.Add(this.aaLabel213);
			this.groupBox26.Location = new System.Drawing.Point(73, 132);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(295, 108);
			this.groupBox26.TabIndex = 169;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Location";
			//
			// aaLockIcon202
			//
			this.aaLockIcon202.Attribute = "vPA.Use.Location";
			this.aaLockIcon202.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon202.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon202.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon202.Image")));
			this.aaLockIcon202.Location = new System.Drawing.Point(231, 17);
			this.aaLockIcon202.Name = "aaLockIcon202";
			this.aaLockIcon202.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon202.TabIndex = 76;
			this.aaLockIcon202.TabStop = false;
			this.aaLockIcon202.Text = "vPA.Use.Location";
			//
			// aaSecurityClassificationIcon202
			//
			this.aaSecurityClassificationIcon202.Attribute = "vPA.Use.Location";
			this.aaSecurityClassificationIcon202.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon202.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon202.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon202.Image")));
			this.aaSecurityClassificationIcon202.Location = new System.Drawing.Point(259, 17);
			this.aaSecurityClassificationIcon202.Name = "aaSecurityClassificationIcon202";
			this.aaSecurityClassificationIcon202.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon202.TabIndex = 75;
			this.aaSecurityClassificationIcon202.TabStop = false;
			this.aaSecurityClassificationIcon202.Text = "vPA.Use.Location";
			//
			// aaCheckBox36
			//
			this.aaCheckBox36.Attribute = "vPA.Use.Location";
			this.aaCheckBox36.BackColor = System.Drawing.Color.Transparent;
			this.aaCheckBox36.Dictionary = null;
			this.aaCheckBox36.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.aaCheckBox36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaCheckBox36.Location = new System.Drawing.Point(199, 17);
			this.aaCheckBox36.Name = "aaCheckBox36";
			this.aaCheckBox36.PhraseID = null;
			this.aaCheckBox36.Size = new System.Drawing.Size(24, 24);
			this.aaCheckBox36.TabIndex = 5;
			this.aaCheckBox36.UseVisualStyleBackColor = false;
			//
			// aaLabel210
			//
			this.aaLabel210.Attribute = null;
			this.aaLabel210.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel210.Dictionary = null;
			this.aaLabel210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel210.Location = new System.Drawing.Point(117, 17);
			this.aaLabel210.Name = "aaLabel210";
			this.aaLabel210.PhraseID = null;
			this.aaLabel210.Size = new System.Drawing.Size(75, 20);
			this.aaLabel210.TabIndex = 73;
			this.aaLabel210.Text = "Use.Location:";
			this.aaLabel210.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaLockIcon203
			//
			this.aaLockIcon203.Attribute = "vPA.Location.EquipmentElementLevel";
			this.aaLockIcon203.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon203.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon203.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon203.Image")));
			this.aaLockIcon203.Location = new System.Drawing.Point(232, 69);
			this.aaLockIcon203.Name = "aaLockIcon203";
			this.aaLockIcon203.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon203.TabIndex = 68;
			this.aaLockIcon203.TabStop = false;
			this.aaLockIcon203.Text = "vPA.Location.EquipmentElementLevel";
			//
			// aaSecurityClassificationIcon203
			//
			this.aaSecurityClassificationIcon203.Attribute = "vPA.Location.EquipmentElementLevel";
			this.aaSecurityClassificationIcon203.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon203.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon203.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon203.Image")));
			this.aaSecurityClassificationIcon203.Location = new System.Drawing.Point(260, 69);
			this.aaSecurityClassificationIcon203.Name = "aaSecurityClassificationIcon203";
			this.aaSecurityClassificationIcon203.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon203.TabIndex = 67;
			this.aaSecurityClassificationIcon203.TabStop = false;
			this.aaSecurityClassificationIcon203.Text = "vPA.Location.EquipmentElementLevel";
			//
			// aaTextBox162
			//
			this.aaTextBox162.Attribute = "vPA.Location.EquipmentElementLevel";
			this.aaTextBox162.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox162.Location = new System.Drawing.Point(91, 69);
			this.aaTextBox162.MaxLength = 0;
			this.aaTextBox162.Name = "aaTextBox162";
			this.aaTextBox162.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox162.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox162.TabIndex = 7;
			this.aaTextBox162.WordWrap = false;
			//
			// aaLockIcon204
			//
			this.aaLockIcon204.Attribute = "vPA.Location.EquipmentID";
			this.aaLockIcon204.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon204.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon204.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon204.Image")));
			this.aaLockIcon204.Location = new System.Drawing.Point(232, 43);
			this.aaLockIcon204.Name = "aaLockIcon204";
			this.aaLockIcon204.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon204.TabIndex = 64;
			this.aaLockIcon204.TabStop = false;
			this.aaLockIcon204.Text = "vPA.Location.EquipmentID";
			//
			// aaSecurityClassificationIcon204
			//
			this.aaSecurityClassificationIcon204.Attribute = "vPA.Location.EquipmentID";
			this.aaSecurityClassificationIcon204.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon204.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon204.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon204.Image")));
			this.aaSecurityClassificationIcon204.Location = new System.Drawing.Point(260, 43);
			this.aaSecurityClassificationIcon204.Name = "aaSecurityClassificationIcon204";
			this.aaSecurityClassificationIcon204.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon204.TabIndex = 63;
			this.aaSecurityClassificationIcon204.TabStop = false;
			this.aaSecurityClassificationIcon204.Text = "vPA.Location.EquipmentID";
			//
			// aaTextBox163
			//
			this.aaTextBox163.Attribute = "vPA.Location.EquipmentID";
			this.aaTextBox163.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox163.Location = new System.Drawing.Point(91, 43);
			this.aaTextBox163.MaxLength = 0;
			this.aaTextBox163.Name = "aaTextBox163";
			this.aaTextBox163.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox163.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox163.TabIndex = 6;
			this.aaTextBox163.WordWrap = false;
			//
			// aaLabel211
			//
			this.aaLabel211.Attribute = null;
			this.aaLabel211.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel211.Dictionary = null;
			this.aaLabel211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel211.Location = new System.Drawing.Point(4, 71);
			this.aaLabel211.Name = "aaLabel211";
			this.aaLabel211.PhraseID = null;
			this.aaLabel211.Size = new System.Drawing.Size(80, 20);
			this.aaLabel211.TabIndex = 60;
			this.aaLabel211.Text = "ElementLevel";
			this.aaLabel211.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaLabel212
			//
			this.aaLabel212.Attribute = null;
			this.aaLabel212.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel212.Dictionary = null;
			this.aaLabel212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel212.Location = new System.Drawing.Point(2, 25);
			this.aaLabel212.Name = "aaLabel212";
			this.aaLabel212.PhraseID = null;
			this.aaLabel212.Size = new System.Drawing.Size(64, 20);
			this.aaLabel212.TabIndex = 47;
			this.aaLabel212.Text = "Equipment";
			this.aaLabel212.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaLabel213
			//
			this.aaLabel213.Attribute = null;
			this.aaLabel213.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel213.Dictionary = null;
			this.aaLabel213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel213.Location = new System.Drawing.Point(2, 45);
			this.aaLabel213.Name = "aaLabel213";
			this.aaLabel213.PhraseID = null;
			this.aaLabel213.Size = new System.Drawing.Size(82, 20);
			this.aaLabel213.TabIndex = 30;
			this.aaLabel213.Text = "ID";
			this.aaLabel213.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaLockIcon205
			//
			this.aaLockIcon205.Attribute = "vPA.MaterialSubLotID";
			this.aaLockIcon205.BackColor = System.Drawing.Color.Transparent;
			this.aaLockIcon205.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaLockIcon205.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon205.Image")));
			this.aaLockIcon205.Location = new System.Drawing.Point(305, 76);
			this.aaLockIcon205.Name = "aaLockIcon205";
			this.aaLockIcon205.Size = new System.Drawing.Size(20, 20);
			this.aaLockIcon205.TabIndex = 166;
			this.aaLockIcon205.TabStop = false;
			this.aaLockIcon205.Text = "vPA.MaterialSubLotID";
			//
			// aaSecurityClassificationIcon205
			//
			this.aaSecurityClassificationIcon205.Attribute = "vPA.MaterialSubLotID";
			this.aaSecurityClassificationIcon205.BackColor = System.Drawing.Color.Transparent;
			this.aaSecurityClassificationIcon205.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaSecurityClassificationIcon205.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon205.Image")));
			this.aaSecurityClassificationIcon205.Location = new System.Drawing.Point(333, 76);
			this.aaSecurityClassificationIcon205.Name = "aaSecurityClassificationIcon205";
			this.aaSecurityClassificationIcon205.Size = new System.Drawing.Size(20, 20);
			this.aaSecurityClassificationIcon205.TabIndex = 165;
			this.aaSecurityClassificationIcon205.TabStop = false;
			this.aaSecurityClassificationIcon205.Text = "vPA.MaterialSubLotID";
			//
			// aaLabel214
			//
			this.aaLabel214.Attribute = null;
			this.aaLabel214.BackColor = System.Drawing.Color.Transparent;
			this.aaLabel214.Dictionary = null;
			this.aaLabel214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaLabel214.Location = new System.Drawing.Point(37, 75);
			this.aaLabel214.Name = "aaLabel214";
			this.aaLabel214.PhraseID = null;
			this.aaLabel214.Size = new System.Drawing.Size(119, 20);
			this.aaLabel214.TabIndex = 164;
			this.aaLabel214.Text = "MaterialSubLotID";
			this.aaLabel214.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// aaTextBox164
			//
			this.aaTextBox164.Attribute = "vPA.MaterialSubLotID";
			this.aaTextBox164.BackColor = System.Drawing.Color.Transparent;
			this.aaTextBox164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aaTextBox164.Location = new System.Drawing.Point(164, 75);
			this.aaTextBox164.MaxLength = 0;
			this.aaTextBox164.Name = "aaTextBox164";
			this.aaTextBox164.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.aaTextBox164.Size = new System.Drawing.Size(135, 21);
			this.aaTextBox164.TabIndex = 157;
		}
	}
}
