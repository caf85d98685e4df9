using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UDPTalk
{
	public partial class frmMain
	{
		private IContainer components;

		private Label label1;

		private TextBox edPort;

		private Button btnStart;

		private Button btnOptions;

		private ListView lvProducts;

		private System.Windows.Forms.Timer timer;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.label1 = new Label();
			this.edPort = new TextBox();
			this.btnStart = new Button();
			this.btnOptions = new Button();
			this.lvProducts = new ListView();
			this.timer = new System.Windows.Forms.Timer(this.components);
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(26, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Port";
			this.edPort.Location = new Point(44, 12);
			this.edPort.Name = "edPort";
			this.edPort.Size = new Size(80, 20);
			this.edPort.TabIndex = 1;
			this.btnStart.Location = new Point(130, 10);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new Size(75, 23);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnOptions.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOptions.Location = new Point(477, 10);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new Size(75, 23);
			this.btnOptions.TabIndex = 3;
			this.btnOptions.Text = "&Options...";
			this.btnOptions.UseVisualStyleBackColor = true;
			this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
			this.lvProducts.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lvProducts.FullRowSelect = true;
			this.lvProducts.HideSelection = false;
			this.lvProducts.Location = new Point(12, 39);
			this.lvProducts.Name = "lvProducts";
			this.lvProducts.Size = new Size(540, 222);
			this.lvProducts.TabIndex = 4;
			this.lvProducts.UseCompatibleStateImageBehavior = false;
			this.lvProducts.View = View.Details;
			this.timer.Interval = 1000;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(564, 273);
			base.Controls.Add(this.lvProducts);
			base.Controls.Add(this.btnOptions);
			base.Controls.Add(this.btnStart);
			base.Controls.Add(this.edPort);
			base.Controls.Add(this.label1);
			base.Name = "frmMain";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
