/*
 * Lays out editor fields, binding each input and its lock and classification icons to one
 * attribute name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace ArchestrA.Toolkit.SegmentResponse {
    public partial class SegmentResponseEditor : aaBaseEditorForm {
        /// <summary>
        /// Icon images load from the form's embedded resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SegmentResponseEditor));
            this.aaSecurityClassificationIcon9.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon9.Image"));
            this.aaSecurityClassificationIcon9.Location = new System.Drawing.Point(413, 49);
            this.aaSecurityClassificationIcon9.Name = "aaSecurityClassificationIcon9";
            this.aaSecurityClassificationIcon9.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon9.TabIndex = 77;
            this.aaSecurityClassificationIcon9.TabStop = false;
            this.aaSecurityClassificationIcon9.Text = "SegmentResponseID.Level2";
            // 
            // aaLabel9
            // 
            this.aaLabel9.Attribute = null;
            this.aaLabel9.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel9.Dictionary = null;
            this.aaLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel9.Location = new System.Drawing.Point(10, 48);
            this.aaLabel9.Name = "aaLabel9";
            this.aaLabel9.PhraseID = null;
            this.aaLabel9.Size = new System.Drawing.Size(73, 20);
            this.aaLabel9.TabIndex = 76;
            this.aaLabel9.Text = "ID.Level2";
            this.aaLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox6
            // 
            this.aaTextBox6.Attribute = "SegmentResponseID.Level2";
            this.aaTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaTextBox6.Location = new System.Drawing.Point(89, 49);
            this.aaTextBox6.MaxLength = 0;
            this.aaTextBox6.Name = "aaTextBox6";
            this.aaTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox6.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox6.TabIndex = 75;
            this.aaTextBox6.WordWrap = false;
            // 
            // aaLockIcon7
            // 
            this.aaLockIcon7.Attribute = "SegmentResponseID.Level1";
            this.aaLockIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon7.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon7.Image"));
            this.aaLockIcon7.Location = new System.Drawing.Point(385, 21);
            this.aaLockIcon7.Name = "aaLockIcon7";
            this.aaLockIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon7.TabIndex = 74;
            this.aaLockIcon7.TabStop = false;
            this.aaLockIcon7.Text = "SegmentResponseID.Level1";
            // 
            // aaSecurityClassificationIcon7
            // 
            this.aaSecurityClassificationIcon7.Attribute = "SegmentResponseID.Level1";
            this.aaSecurityClassificationIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon7.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon7.Image"));
            this.aaSecurityClassificationIcon7.Location = new System.Drawing.Point(413, 21);
            this.aaSecurityClassificationIcon7.Name = "aaSecurityClassificationIcon7";
            this.aaSecurityClassificationIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon7.TabIndex = 73;
            this.aaSecurityClassificationIcon7.TabStop = false;
            this.aaSecurityClassificationIcon7.Text = "SegmentResponseID.Level1";
            // 
            // aaLabel7
            // 
            this.aaLabel7.Attribute = null;
            this.aaLabel7.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel7.Dictionary = null;
            this.aaLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel7.Location = new System.Drawing.Point(10, 20);
            this.aaLabel7.Name = "aaLabel7";
            this.aaLabel7.PhraseID = null;
            this.aaLabel7.Size = new System.Drawing.Size(73, 20);
            this.aaLabel7.TabIndex = 72;
            this.aaLabel7.Text = "ID.Level1";
            this.aaLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox5
            // 
            this.aaTextBox5.Attribute = "SegmentResponseID.Level1";
            this.aaTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaTextBox5.Location = new System.Drawing.Point(89, 21);
            this.aaTextBox5.MaxLength = 0;
            this.aaTextBox5.Name = "aaTextBox5";
            this.aaTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox5.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox5.TabIndex = 71;
            this.aaTextBox5.WordWrap = false;
            // 
            // aaLockIcon6
            // 
            this.aaLockIcon6.Attribute = "ProductionResponseIndex";
            this.aaLockIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon6.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon6.Image"));
            this.aaLockIcon6.Location = new System.Drawing.Point(452, 60);
            this.aaLockIcon6.Name = "aaLockIcon6";
            this.aaLockIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon6.TabIndex = 15;
            this.aaLockIcon6.TabStop = false;
            this.aaLockIcon6.Text = "ProductionResponseIndex";
            // 
            // aaSecurityClassificationIcon6
            // 
            this.aaSecurityClassificationIcon6.Attribute = "ProductionResponseIndex";
            this.aaSecurityClassificationIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon6.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon6.Image"));
            this.aaSecurityClassificationIcon6.Location = new System.Drawing.Point(480, 60);
            this.aaSecurityClassificationIcon6.Name = "aaSecurityClassificationIcon6";
            this.aaSecurityClassificationIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon6.TabIndex = 14;
            this.aaSecurityClassificationIcon6.TabStop = false;
            this.aaSecurityClassificationIcon6.Text = "ProductionResponseIndex";
            // 
            // aaLabel6
            // 
            this.aaLabel6.Attribute = null;
            this.aaLabel6.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel6.Dictionary = null;
            this.aaLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel6.Location = new System.Drawing.Point(9, 60);
            this.aaLabel6.Name = "aaLabel6";
            this.aaLabel6.PhraseID = null;
            this.aaLabel6.Size = new System.Drawing.Size(140, 20);
            this.aaLabel6.TabIndex = 13;
            this.aaLabel6.Text = "ProductionResponseIndex:";
            this.aaLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCustomUpDown1
            // 
            this.aaCustomUpDown1.Attribute = "ProductionResponseIndex";
            this.aaCustomUpDown1.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                ((byte)(0)));
            this.aaCustomUpDown1.Increment = new decimal(new int[] {1, 0, 0, 0});
            this.aaCustomUpDown1.Location = new System.Drawing.Point(157, 60);
            this.aaCustomUpDown1.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.aaCustomUpDown1.Minimum = new decimal(new int[] {-2147483648, 0, 0, -2147483648});
            this.aaCustomUpDown1.Name = "aaCustomUpDown1";
            this.aaCustomUpDown1.Size = new System.Drawing.Size(288, 21);
            this.aaCustomUpDown1.TabIndex = 12;
            this.aaCustomUpDown1.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // aaLockIcon5
            // 
            this.aaLockIcon5.Attribute = "ProductionResponseID";
            this.aaLockIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon5.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon5.Image"));
            this.aaLockIcon5.Location = new System.Drawing.Point(453, 33);
            this.aaLockIcon5.Name = "aaLockIcon5";
            this.aaLockIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon5.TabIndex = 11;
            this.aaLockIcon5.TabStop = false;
            this.aaLockIcon5.Text = "ProductionResponseID";
            // 
            // aaSecurityClassificationIcon5
            // 
            this.aaSecurityClassificationIcon5.Attribute = "ProductionResponseID";
            this.aaSecurityClassificationIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon5.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon5.Image"));
            this.aaSecurityClassificationIcon5.Location = new System.Drawing.Point(481, 33);
            this.aaSecurityClassificationIcon5.Name = "aaSecurityClassificationIcon5";
            this.aaSecurityClassificationIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon5.TabIndex = 10;
            this.aaSecurityClassificationIcon5.TabStop = false;
            this.aaSecurityClassificationIcon5.Text = "ProductionResponseID";
            // 
            // aaLabel5
            // 
            this.aaLabel5.Attribute = null;
            this.aaLabel5.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel5.Dictionary = null;
            this.aaLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel5.Location = new System.Drawing.Point(25, 33);
            this.aaLabel5.Name = "aaLabel5";
            this.aaLabel5.PhraseID = null;
            this.aaLabel5.Size = new System.Drawing.Size(124, 20);
            this.aaLabel5.TabIndex = 9;
            this.aaLabel5.Text = "ProductionResponseID:";
            this.aaLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox4
            // 
            this.aaTextBox4.Attribute = "ProductionResponseID";
            this.aaTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaTextBox4.Location = new System.Drawing.Point(157, 33);
            this.aaTextBox4.MaxLength = 0;
            this.aaTextBox4.Name = "aaTextBox4";
            this.aaTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox4.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox4.TabIndex = 8;
            this.aaTextBox4.WordWrap = false;
            // 
            // aaLockIcon4
            // 
            this.aaLockIcon4.Attribute = "ProductionPerformanceID";
            this.aaLockIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon4.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon4.Image"));
            this.aaLockIcon4.Location = new System.Drawing.Point(453, 6);
            this.aaLockIcon4.Name = "aaLockIcon4";
            this.aaLockIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon4.TabIndex = 7;
            this.aaLockIcon4.TabStop = false;
            this.aaLockIcon4.Text = "ProductionPerformanceID";
            // 
            // aaSecurityClassificationIcon4
            // 
            this.aaSecurityClassificationIcon4.Attribute = "ProductionPerformanceID";
            this.aaSecurityClassificationIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon4.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon4.Image"));
            this.aaSecurityClassificationIcon4.Location = new System.Drawing.Point(481, 6);
            this.aaSecurityClassificationIcon4.Name = "aaSecurityClassificationIcon4";
            this.aaSecurityClassificationIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon4.TabIndex = 6;
            this.aaSecurityClassificationIcon4.TabStop = false;
            this.aaSecurityClassificationIcon4.Text = "ProductionPerformanceID";
            // 
            // aaLabel4
            // 
            this.aaLabel4.Attribute = null;
            this.aaLabel4.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel4.Dictionary = null;
            this.aaLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel4.Location = new System.Drawing.Point(10, 6);
            this.aaLabel4.Name = "aaLabel4";
            this.aaLabel4.PhraseID = null;
            this.aaLabel4.Size = new System.Drawing.Size(139, 20);
            this.aaLabel4.TabIndex = 5;
            this.aaLabel4.Text = "ProductionPerformanceID:";
            this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox3
            // 
            this.aaTextBox3.Attribute = "ProductionPerformanceID";
            this.aaTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaTextBox3.Location = new System.Drawing.Point(157, 6);
            this.aaTextBox3.MaxLength = 0;
            this.aaTextBox3.Name = "aaTextBox3";
            this.aaTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox3.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox3.TabIndex = 4;
            this.aaTextBox3.WordWrap = false;
            // 
            // General
            // 
            this.General.BackColor = System.Drawing.SystemColors.Control;
            this.General.Controls.Add(this.aaTextBox171);
            this.General.Controls.Add(this.aaLockIcon215);
            this.General.Controls.Add(this.aaSecurityClassificationIcon215);
            this.General.Controls.Add(this.aaLabel226);
            this.General.Controls.Add(this.aaLockIcon214);
            this.General.Controls.Add(this.aaSecurityClassificationIcon214);
            this.General.Controls.Add(this.aaLabel225);
            this.General.Controls.Add(this.aaTextBox170);
            this.General.Controls.Add(this.aaLockIcon213);
            this.General.Controls.Add(this.aaSecurityClassificationIcon213);
            this.General.Controls.Add(this.aaLabel224);
            this.General.Controls.Add(this.aaCheckBox39);
            this.General.Controls.Add(this.aaLockIcon212);
            this.General.Controls.Add(this.aaSecurityClassificationIcon212);
            this.General.Controls.Add(this.aaLabel223);
            this.General.Controls.Add(this.aaCheckBox38);
            this.General.Controls.Add(this.aaLockIcon211);
            this.General.Controls.Add(this.aaSecurityClassificationIcon211);
            this.General.Controls.Add(this.aaLabel222);
            this.General.Controls.Add(this.aaTextBox169);
            this.General.Controls.Add(this.aaLockIcon210);
            this.General.Controls.Add(this.aaSecurityClassificationIcon210);
            this.General.Controls.Add(this.aaLabel221);
            this.General.Controls.Add(this.aaTextBox168);
            this.General.Controls.Add(this.aaLockIcon209);
            this.General.Controls.Add(this.aaSecurityClassificationIcon209);
            this.General.Controls.Add(this.aaLabel220);
            this.General.Controls.Add(this.aaTextBox167);
            this.General.Controls.Add(this.aaLockIcon2);
            this.General.Controls.Add(this.aaSecurityClassificationIcon2);
            this.General.Controls.Add(this.aaLabel2);
            this.General.Controls.Add(this.aaCheckBox1);
            this.General.Controls.Add(this.aaLockIcon1);
            this.General.Controls.Add(this.aaSecurityClassificationIcon1);
            this.General.Controls.Add(this.aaLabel1);
            this.General.Controls.Add(this.aaTextBox1);
            this.General.Location = new System.Drawing.Point(4, 22);
            this.General.Name = "General";
            this.General.Size = new System.Drawing.Size(738, 438);
            this.General.TabIndex = 1;
            this.General.Text = "General";
            // 
            // aaLockIcon214
            // 
            this.aaLockIcon214.Attribute = "Cfg.SaveStorage";
            this.aaLockIcon214.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon214.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon214.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon214.Image"));
            this.aaLockIcon214.Location = new System.Drawing.Point(481, 289);
            this.aaLockIcon214.Name = "aaLockIcon214";
            this.aaLockIcon214.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon214.TabIndex = 39;
            this.aaLockIcon214.TabStop = false;
            this.aaLockIcon214.Text = "Cfg.SaveStorage";
            // 
            // aaSecurityClassificationIcon214
            // 
            this.aaSecurityClassificationIcon214.Attribute = "Cfg.SaveStorage";
            this.aaSecurityClassificationIcon214.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon214.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon214.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon214.Image"));
            this.aaSecurityClassificationIcon214.Location = new System.Drawing.Point(509, 289);
            this.aaSecurityClassificationIcon214.Name = "aaSecurityClassificationIcon214";
            this.aaSecurityClassificationIcon214.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon214.TabIndex = 38;
            this.aaSecurityClassificationIcon214.TabStop = false;
            this.aaSecurityClassificationIcon214.Text = "Cfg.SaveStorage";
            // 
            // aaLabel225
            // 
            this.aaLabel225.Attribute = null;
            this.aaLabel225.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel225.Dictionary = null;
            this.aaLabel225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel225.Location = new System.Drawing.Point(83, 289);
            this.aaLabel225.Name = "aaLabel225";
            this.aaLabel225.PhraseID = null;
            this.aaLabel225.Size = new System.Drawing.Size(94, 20);
            this.aaLabel225.TabIndex = 37;
            this.aaLabel225.Text = "Cfg.SaveStorage:";
            this.aaLabel225.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox170
            // 
            this.aaTextBox170.Attribute = "Cfg.SaveStorage";
            this.aaTextBox170.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaTextBox170.Location = new System.Drawing.Point(185, 289);
            this.aaTextBox170.MaxLength = 0;
            this.aaTextBox170.Name = "aaTextBox170";
            this.aaTextBox170.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox170.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox170.TabIndex = 36;
            this.aaTextBox170.WordWrap = false;
            // 
            // aaLockIcon213
            // 
            this.aaLockIcon213.Attribute = "Cfg.UseWriterID";
            this.aaLockIcon213.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon213.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon213.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon213.Image"));
            this.aaLockIcon213.Location = new System.Drawing.Point(217, 258);
            this.aaLockIcon213.Name = "aaLockIcon213";
            this.aaLockIcon213.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon213.TabIndex = 35;
            this.aaLockIcon213.TabStop = false;
            this.aaLockIcon213.Text = "Cfg.UseWriterID";
            // 
            // aaSecurityClassificationIcon213
            // 
            this.aaSecurityClassificationIcon213.Attribute = "Cfg.UseWriterID";
            this.aaSecurityClassificationIcon213.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon213.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon213.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon213.Image"));
            this.aaSecurityClassificationIcon213.Location = new System.Drawing.Point(245, 258);
            this.aaSecurityClassificationIcon213.Name = "aaSecurityClassificationIcon213";
            this.aaSecurityClassificationIcon213.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon213.TabIndex = 34;
            this.aaSecurityClassificationIcon213.TabStop = false;
            this.aaSecurityClassificationIcon213.Text = "Cfg.UseWriterID";
            // 
            // aaLabel224
            // 
            this.aaLabel224.Attribute = null;
            this.aaLabel224.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel224.Dictionary = null;
            this.aaLabel224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel224.Location = new System.Drawing.Point(85, 258);
            this.aaLabel224.Name = "aaLabel224";
            this.aaLabel224.PhraseID = null;
            this.aaLabel224.Size = new System.Drawing.Size(92, 20);
            this.aaLabel224.TabIndex = 33;
            this.aaLabel224.Text = "Cfg.UseWriterID:";
            this.aaLabel224.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox39
            // 
            this.aaCheckBox39.Attribute = "Cfg.UseWriterID";
            this.aaCheckBox39.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox39.Dictionary = null;
            this.aaCheckBox39.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaCheckBox39.Location = new System.Drawing.Point(185, 258);
            this.aaCheckBox39.Name = "aaCheckBox39";
            this.aaCheckBox39.PhraseID = null;
            this.aaCheckBox39.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox39.TabIndex = 32;
            this.aaCheckBox39.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon212
            // 
            this.aaLockIcon212.Attribute = "Cfg.UseSaveStorage";
            this.aaLockIcon212.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon212.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon212.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon212.Image"));
            this.aaLockIcon212.Location = new System.Drawing.Point(217, 227);
            this.aaLockIcon212.Name = "aaLockIcon212";
            this.aaLockIcon212.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon212.TabIndex = 31;
            this.aaLockIcon212.TabStop = false;
            this.aaLockIcon212.Text = "Cfg.UseSaveStorage";
            // 
            // aaSecurityClassificationIcon212
            // 
            this.aaSecurityClassificationIcon212.Attribute = "Cfg.UseSaveStorage";
            this.aaSecurityClassificationIcon212.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon212.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon212.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon212.Image"));
            this.aaSecurityClassificationIcon212.Location = new System.Drawing.Point(245, 227);
            this.aaSecurityClassificationIcon212.Name = "aaSecurityClassificationIcon212";
            this.aaSecurityClassificationIcon212.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon212.TabIndex = 30;
            this.aaSecurityClassificationIcon212.TabStop = false;
            this.aaSecurityClassificationIcon212.Text = "Cfg.UseSaveStorage";
            // 
            // aaLabel223
            // 
            this.aaLabel223.Attribute = null;
            this.aaLabel223.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel223.Dictionary = null;
            this.aaLabel223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel223.Location = new System.Drawing.Point(65, 227);
            this.aaLabel223.Name = "aaLabel223";
            this.aaLabel223.PhraseID = null;
            this.aaLabel223.Size = new System.Drawing.Size(112, 20);
            this.aaLabel223.TabIndex = 29;
            this.aaLabel223.Text = "Cfg.UseSaveStorage:";
            this.aaLabel223.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox38
            // 
            this.aaCheckBox38.Attribute = "Cfg.UseSaveStorage";
            this.aaCheckBox38.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox38.Dictionary = null;
            this.aaCheckBox38.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaCheckBox38.Location = new System.Drawing.Point(185, 227);
            this.aaCheckBox38.Name = "aaCheckBox38";
            this.aaCheckBox38.PhraseID = null;
            this.aaCheckBox38.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox38.TabIndex = 28;
            this.aaCheckBox38.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon211
            // 
            this.aaLockIcon211.Attribute = "Cfg.Storage";
            this.aaLockIcon211.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon211.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon211.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon211.Image"));
            this.aaLockIcon211.Location = new System.Drawing.Point(481, 155);
            this.aaLockIcon211.Name = "aaLockIcon211";
            this.aaLockIcon211.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon211.TabIndex = 27;
            this.aaLockIcon211.TabStop = false;
            this.aaLockIcon211.Text = "Cfg.Storage";
            // 
            // aaSecurityClassificationIcon211
            // 
            this.aaSecurityClassificationIcon211.Attribute = "Cfg.Storage";
            this.aaSecurityClassificationIcon211.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon211.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon211.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon211.Image"));
            this.aaSecurityClassificationIcon211.Location = new System.Drawing.Point(509, 155);
            this.aaSecurityClassificationIcon211.Name = "aaSecurityClassificationIcon211";
            this.aaSecurityClassificationIcon211.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon211.TabIndex = 26;
            this.aaSecurityClassificationIcon211.TabStop = false;
            this.aaSecurityClassificationIcon211.Text = "Cfg.Storage";
            // 
            // aaLabel222
            // 
            this.aaLabel222.Attribute = null;
            this.aaLabel222.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel222.Dictionary = null;
            this.aaLabel222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel222.Location = new System.Drawing.Point(107, 155);
            this.aaLabel222.Name = "aaLabel222";
            this.aaLabel222.PhraseID = null;
            this.aaLabel222.Size = new System.Drawing.Size(70, 20);
            this.aaLabel222.TabIndex = 25;
            this.aaLabel222.Text = "Storage:";
            this.aaLabel222.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox169
            // 
            this.aaTextBox169.Attribute = "Cfg.Storage";
            this.aaTextBox169.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaTextBox169.Location = new System.Drawing.Point(185, 155);
            this.aaTextBox169.MaxLength = 0;
            this.aaTextBox169.Name = "aaTextBox169";
            this.aaTextBox169.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox169.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox169.TabIndex = 24;
            this.aaTextBox169.WordWrap = false;
            // 
            // aaLockIcon210
            // 
            this.aaLockIcon210.Attribute = "Cfg.LocalStorageHost";
            this.aaLockIcon210.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon210.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon210.Image"));
            this.aaLockIcon210.Location = new System.Drawing.Point(481, 117);
            this.aaLockIcon210.Name = "aaLockIcon210";
            this.aaLockIcon210.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon210.TabIndex = 23;
            this.aaLockIcon210.TabStop = false;
            this.aaLockIcon210.Text = "Cfg.LocalStorageHost";
            // 
            // aaSecurityClassificationIcon210
            // 
            this.aaSecurityClassificationIcon210.Attribute = "Cfg.LocalStorageHost";
            this.aaSecurityClassificationIcon210.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon210.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon210.Image"));
            this.aaSecurityClassificationIcon210.Location = new System.Drawing.Point(509, 117);
            this.aaSecurityClassificationIcon210.Name = "aaSecurityClassificationIcon210";
            this.aaSecurityClassificationIcon210.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon210.TabIndex = 22;
            this.aaSecurityClassificationIcon210.TabStop = false;
            this.aaSecurityClassificationIcon210.Text = "Cfg.LocalStorageHost";
            // 
            // aaLabel221
            // 
            this.aaLabel221.Attribute = null;
            this.aaLabel221.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel221.Dictionary = null;
            this.aaLabel221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel221.Location = new System.Drawing.Point(59, 117);
            this.aaLabel221.Name = "aaLabel221";
            this.aaLabel221.PhraseID = null;
            this.aaLabel221.Size = new System.Drawing.Size(118, 20);
            this.aaLabel221.TabIndex = 21;
            this.aaLabel221.Text = "LocalStorageHost:";
            this.aaLabel221.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox168
            // 
            this.aaTextBox168.Attribute = "Cfg.LocalStorageHost";
            this.aaTextBox168.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaTextBox168.Location = new System.Drawing.Point(185, 117);
            this.aaTextBox168.MaxLength = 0;
            this.aaTextBox168.Name = "aaTextBox168";
            this.aaTextBox168.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox168.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox168.TabIndex = 20;
            this.aaTextBox168.WordWrap = false;
            // 
            // aaLockIcon209
            // 
            this.aaLockIcon209.Attribute = "DateTimeFormat";
            this.aaLockIcon209.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon209.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon209.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon209.Image"));
            this.aaLockIcon209.Location = new System.Drawing.Point(481, 55);
            this.aaLockIcon209.Name = "aaLockIcon209";
            this.aaLockIcon209.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon209.TabIndex = 19;
            this.aaLockIcon209.TabStop = false;
            this.aaLockIcon209.Text = "Cfg.FileFolder";
            // 
            // aaSecurityClassificationIcon209
            // 
            this.aaSecurityClassificationIcon209.Attribute = "DateTimeFormat";
            this.aaSecurityClassificationIcon209.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon209.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon209.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon209.Image"));
            this.aaSecurityClassificationIcon209.Location = new System.Drawing.Point(509, 55);
            this.aaSecurityClassificationIcon209.Name = "aaSecurityClassificationIcon209";
            this.aaSecurityClassificationIcon209.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon209.TabIndex = 18;
            this.aaSecurityClassificationIcon209.TabStop = false;
            this.aaSecurityClassificationIcon209.Text = "Cfg.FileFolder";
            // 
            // aaLabel220
            // 
            this.aaLabel220.Attribute = null;
            this.aaLabel220.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel220.Dictionary = null;
            this.aaLabel220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel220.Location = new System.Drawing.Point(66, 55);
            this.aaLabel220.Name = "aaLabel220";
            this.aaLabel220.PhraseID = null;
            this.aaLabel220.Size = new System.Drawing.Size(111, 20);
            this.aaLabel220.TabIndex = 17;
            this.aaLabel220.Text = "DateTime format";
            this.aaLabel220.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox167
            // 
            this.aaTextBox167.Attribute = "DateTimeFormat";
            this.aaTextBox167.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.aaTextBox167.Location = new System.Drawing.Point(185, 55);
            this.aaTextBox167.MaxLength = 0;
            this.aaTextBox167.Name = "aaTextBox167";
            this.aaTextBox167.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox167.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox167.TabIndex = 16;
            this.aaTextBox167.WordWrap = false;
            // 
            // aaLockIcon2
            // 
            this.aaLockIcon2.Attribute = "Cfg.UseLocalStorage";
            this.aaLockIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon2.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon2.Image"));
            this.aaLockIcon2.Location = new System.Drawing.Point(217, 86);
            this.aaLockIcon2.Name = "aaLockIcon2";
            this.aaLockIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon2.TabIndex = 15;
            this.aaLockIcon2.TabStop = false;
            this.aaLockIcon2.Text = "Cfg.UseLocalStorage";
            // 
            // aaSecurityClassificationIcon2
            // 
            this.aaSecurityClassificationIcon2.Attribute = "Cfg.UseLocalStorage";
            this.aaSecurityClassificationIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon2.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon2.Image"));
            this.aaSecurityClassificationIcon2.Location = new System.Drawing.Point(245, 86);
            this.aaSecurityClassificationIcon2.Name = "aaSecurityClassificationIcon2";
            this.aaSecurityClassificationIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon2.TabIndex = 14;
            this.aaSecurityClassificationIcon2.TabStop = false;
            this.aaSecurityClassificationIcon2.Text = "Cfg.UseLocalStorage";
            // 
            // aaLabel2
            // 
            this.aaLabel2.Attribute = null;
            this.aaLabel2.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel2.Dictionary = null;
            this.aaLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel2.Location = new System.Drawing.Point(63, 86);
            this.aaLabel2.Name = "aaLabel2";
            this.aaLabel2.PhraseID = null;
            this.aaLabel2.Size = new System.Drawing.Size(114, 20);
            this.aaLabel2.TabIndex = 13;
            this.aaLabel2.Text = "UseLocalStorage:";
            this.aaLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox1
            // 
            this.aaCheckBox1.Attribute = "Cfg.UseLocalStorage";
            this.aaCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox1.Dictionary = null;
            this.aaCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.aaCheckBox1.Location = new System.Drawing.Point(185, 86);
            this.aaCheckBox1.Name = "aaCheckBox1";
            this.aaCheckBox1.PhraseID = null;
            this.aaCheckBox1.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox1.TabIndex = 12;
            this.aaCheckBox1.UseVisualStyleBackColor = false;
            // 
            // aaLockIcon1
            // 
            this.aaLockIcon1.Attribute = "Cfg.FileFolder";
            this.aaLockIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon1.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon1.Image"));
            this.aaLockIcon1.Location = new System.Drawing.Point(481, 28);
            this.aaLockIcon1.Name = "aaLockIcon1";
            this.aaLockIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon1.TabIndex = 11;
            this.aaLockIcon1.TabStop = false;
            this.aaLockIcon1.Text = "Cfg.FileFolder";
            // 
            // aaSecurityClassificationIcon1
            // 
            this.aaSecurityClassificationIcon1.Attribute = "Cfg.FileFolder";
            this.aaSecurityClassificationIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon1.Image = (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon1.Image"));
            this.aaSecurityClassificationIcon1.Location = new System.Drawing.Point(509, 28);
            this.aaSecurityClassificationIcon1.Name = "aaSecurityClassificationIcon1";
            this.aaSecurityClassificationIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon1.TabIndex = 10;
            this.aaSecurityClassificationIcon1.TabStop = false;
            this.aaSecurityClassificationIcon1.Text = "Cfg.FileFolder";
            // 
            // aaLabel1
            // 
            this.aaLabel1.Attribute = null;
            this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel1.Dictionary = null;
            this.aaLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                         ((byte)(0)));
            this.aaLabel1.Location = new System.Drawing.Point(87, 28);
            this.aaLabel1.Name = "aaLabel1";
            this.aaLabel1.PhraseID = null;
            this.aaLabel1.Size = new System.Drawing.Size(79, 20);
            this.aaLabel1.TabIndex = 9;
            this.aaLabel1.Text = "Cfg.FileFolder:";
            this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox1
            // 
            this.aaTextBox1.Attribute = "Cfg.FileFolder";
            this.aaTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaTextBox1.Location = new System.Drawing.Point(185, 28);
            this.aaTextBox1.MaxLength = 0;
            this.aaTextBox1.Name = "aaTextBox1";
            this.aaTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox1.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox1.TabIndex = 8;
            this.aaTextBox1.WordWrap = false;
            // 
            // SegResponse2
            // 
            this.SegResponse2.BackColor = System.Drawing.SystemColors.Control;
            this.SegResponse2.Controls.Add(this.aaLabel219);
            this.SegResponse2.Controls.Add(this.aaLabel218);
            this.SegResponse2.Controls.Add(this.aaCustomUpDown6);
            this.SegResponse2.Controls.Add(this.comboBox1);
            this.SegResponse2.Controls.Add(this.aaLockIcon22);
            this.SegResponse2.Controls.Add(this.aaSecurityClassificationIcon22);
            this.SegResponse2.Controls.Add(this.aaLabel21);
            this.SegResponse2.Controls.Add(this.aaTextBox12);
            this.SegResponse2.Controls.Add(this.aaLockIcon21);
            this.SegResponse2.Controls.Add(this.aaSecurityClassificationIcon21);
            this.SegResponse2.Controls.Add(this.aaLabel20);
            this.SegResponse2.Controls.Add(this.aaCheckBox5);
            this.SegResponse2.Location = new System.Drawing.Point(4, 22);
            this.SegResponse2.Name = "SegResponse2";
            this.SegResponse2.Size = new System.Drawing.Size(624, 570);
            this.SegResponse2.TabIndex = 2;
            this.SegResponse2.Text = "SegmentResponse2";
            // 
            // aaLabel219
            // 
            this.aaLabel219.Attribute = null;
            this.aaLabel219.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel219.Dictionary = null;
            this.aaLabel219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel219.Location = new System.Drawing.Point(38, 234);
            this.aaLabel219.Name = "aaLabel219";
            this.aaLabel219.PhraseID = null;
            this.aaLabel219.Size = new System.Drawing.Size(74, 20);
            this.aaLabel219.TabIndex = 87;
            this.aaLabel219.Text = "Section Type";
            this.aaLabel219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaLabel218
            // 
            this.aaLabel218.Attribute = null;
            this.aaLabel218.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel218.Dictionary = null;
            this.aaLabel218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                           ((byte)(0)));
            this.aaLabel218.Location = new System.Drawing.Point(43, 266);
            this.aaLabel218.Name = "aaLabel218";
            this.aaLabel218.PhraseID = null;
            this.aaLabel218.Size = new System.Drawing.Size(74, 20);
            this.aaLabel218.TabIndex = 86;
            this.aaLabel218.Text = "Index.Level1";
            this.aaLabel218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCustomUpDown6
            // 
            this.aaCustomUpDown6.Attribute = "SegmentResponseIndex.Level1";
            this.aaCustomUpDown6.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                ((byte)(0)));
            this.aaCustomUpDown6.Increment = new decimal(new int[] {1, 0, 0, 0});
            this.aaCustomUpDown6.Location = new System.Drawing.Point(125, 266);
            this.aaCustomUpDown6.Maximum = new decimal(new int[] {2147483647, 0, 0, 0});
            this.aaCustomUpDown6.Minimum = new decimal(new int[] {-2147483648, 0, 0, -2147483648});
            this.aaCustomUpDown6.Name = "aaCustomUpDown6";
            this.aaCustomUpDown6.Size = new System.Drawing.Size(48, 21);
            this.aaCustomUpDown6.TabIndex = 85;
            this.aaCustomUpDown6.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[]
                                              {"ProductionData", "MaterialProducedActual", "MaterialConsumedActual",
                                               "MaterialActual", "ConsumableActual", "EquipmentActual", "PersonnelActual"});
            this.comboBox1.Location = new System.Drawing.Point(125, 234);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 21);
            this.comboBox1.TabIndex = 8;
            // 
            // aaLockIcon22
            // 
            this.aaLockIcon22.Attribute = "Any.AnyString";
            this.aaLockIcon22.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon22.Image = (System.Drawing.Image)(resources.GetObject("aaLockIcon22.Image"));
            this.aaLockIcon22.Location = new System.Drawing.Point(644, 19);
            this.aaLockIcon22.Name = "aaLockIcon22";
            this.aaLockIcon22.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon22.TabIndex = 7;
            this.aaLockIcon22.TabStop = false;
            this.aaLockIcon22.Text = "Any.AnyString";
            // 
            // aaSecurityClassificationIcon22
            // 
            this.aaSecurityClassificationIcon22.Attribute = "Any.AnyString";
            this.aaSecurityClassificationIcon22.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon22.Image =
                (System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon22.Image"));
            this.aaSecurityClassificationIcon22.Location = new System.Drawing.Point(672, 19);
            this.aaSecurityClassificationIcon22.Name = "aaSecurityClassificationIcon22";
            this.aaSecurityClassificationIcon22.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon22.TabIndex = 6;
            this.aaSecurityClassificationIcon22.TabStop = false;
            this.aaSecurityClassificationIcon22.Text = "Any.AnyString";
            // 
            // aaLabel21
            // 
            this.aaLabel21.Attribute = null;
        }
    }
}
