using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUANODOR
{
	/// <summary>
	/// Shows the product ID, PC code and software key being removed, with OK and Cancel.
	/// </summary>
	public class frmConfirmDelete : Form
	{
		private IContainer components;

		private Label label1;

		private TextBox edProductID;

		private Label label2;

		private TextBox edPCCode;

		private Label label3;

		private TextBox edSoftwareKey;

		private Button btnOK;

		private Button btnCancel;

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
			this.label1 = new Label();
			this.edProductID = new TextBox();
			this.label2 = new Label();
			this.edPCCode = new TextBox();
			this.label3 = new Label();
			this.edSoftwareKey = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(58, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Product ID";
			this.edProductID.BorderStyle = BorderStyle.FixedSingle;
			this.edProductID.Location = new Point(96, 12);
			this.edProductID.Name = "edProductID";
			this.edProductID.ReadOnly = true;
			this.edProductID.Size = new Size(260, 20);
			this.edProductID.TabIndex = 1;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new Size(49, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "PC Code";
			this.edPCCode.BorderStyle = BorderStyle.FixedSingle;
			this.edPCCode.Location = new Point(96, 38);
			this.edPCCode.Name = "edPCCode";
			this.edPCCode.ReadOnly = true;
			this.edPCCode.Size = new Size(260, 20);
			this.edPCCode.TabIndex = 3;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 67);
			this.label3.Name = "label3";
			this.label3.Size = new Size(69, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Software key";
			this.edSoftwareKey.BorderStyle = BorderStyle.FixedSingle;
			this.edSoftwareKey.Location = new Point(96, 64);
			this.edSoftwareKey.Name = "edSoftwareKey";
			this.edSoftwareKey.ReadOnly = true;
			this.edSoftwareKey.Size = new Size(260, 20);
			this.edSoftwareKey.TabIndex = 5;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(200, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(281, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			base.AcceptButton = this.btnOK;
			base.CancelButton = this.btnCancel;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(368, 131);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.edSoftwareKey);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.edPCCode);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.edProductID);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmConfirmDelete";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Remove Software Key";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frmConfirmDelete(string productId, string pcCode, string swKey)
		{
			this.InitializeComponent();
			this.edProductID.Text = productId;
			this.edPCCode.Text = pcCode;
			this.edSoftwareKey.Text = swKey;
		}
	}
}
