/*
 * A Windows Forms user control wrapping a docked rich text box that shows angle-bracket markup in
 * colour. AddColouredText loads plain text, reads back the RTF the box generates, puts its own
 * colour table into it and inserts colour switches around each '<' and '>', then loads the edited
 * RTF back. Text reads the contents back as one trimmed line.
 */
using System;
using System.Windows.Forms;

namespace XMLRTFTextBox
{
    public class RTFBox : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.RichTextBox richTextBox1;
        public RTFBox()
        {
            InitializeComponent();
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Trims carriage returns, line feeds and spaces from both ends, then turns each remaining
        /// line feed into a space, so "a\n b\n" gives "a  b".
        /// </summary>
        public string Text
        {
            get
            {
                string strIn="";
                strIn = richTextBox1.Text.Trim(new char[] { '\r', '\n', ' ' });
                return strIn.Replace('\n', ' ');
            }
        }

        public void AddColouredText(string strTextToAdd)
        {
            
            // The text goes through the box first so the control itself writes the RTF header that
            // the rest of the method edits.
            richTextBox1.Clear();
            richTextBox1.AppendText(strTextToAdd);
            string strRtf = richTextBox1.Rtf;

            richTextBox1.Clear();
            // An existing colour table is replaced so \cf1 is red, \cf2 green and \cf3 blue.
            // Without one, a table is inserted before the first group after \rtf.
            int i = strRtf.IndexOf("colortbl;");
            if (i != -1)
            {
                int end = strRtf.IndexOf('}', i);
                strRtf = strRtf.Remove(i, end - i + 1);
                strRtf = strRtf.Insert(i,
                    "colortbl ;" +
                    "\\red255\\green0\\blue0;" +
                    "\\red0\\green128\\blue0;" +
                    "\\red0\\green0\\blue255;}");
            }
            else
            {
                int j = strRtf.IndexOf("\\rtf");
                int ipos = strRtf.IndexOf('{', j);
                if (ipos == -1)
                    ipos = strRtf.IndexOf('}', j) - 1;
                strRtf = strRtf.Insert(ipos,
                    "{\\colortbl ;" +
                    "\\red128\\green0\\blue0;" +
                    "\\red0\\green128\\blue0;" +
                    "\\red0\\green0\\blue255;}");
            }
            // Example: "<a>" becomes "\cf3 <\cf1 a\cf3 >\cf0 ", so the brackets use colour 3, the
            // name colour 1, and the text after returns to the default.
            for (int k = 0; k < strRtf.Length; k++)
            {
                if (strRtf[k] == '<')
                {
                    // For "<!", colour 2 starts after the first four characters, as in "<!--".
                    if (strRtf[k + 1] == '!')
                    {
                        strRtf = strRtf.Insert(k + 4, "\\cf2 ");
                    }
                    else
                    {
                        strRtf = strRtf.Insert(k + 1, "\\cf1 ");
                    }
                    strRtf = strRtf.Insert(k, "\\cf3 ");
                    // Moves past the inserted switches so the same bracket is not matched again.
                    k = k + 6;
                }
                else if (strRtf[k] == '>')
                {
                    strRtf = strRtf.Insert(k + 1, "\\cf0 ");
                    // A '-' before '>' starts colour 3 two characters back, so all of "-->" shares
                    // the bracket colour.
                    if (strRtf[k - 1] == '-')
                    {
                        strRtf = strRtf.Insert(k - 2, "\\cf3 ");
                        k = k + 8;
                    }
                    else
                    {
                        strRtf = strRtf.Insert(k, "\\cf3 ");
                        k = k + 6;
                    }
                }
            }
            richTextBox1.Rtf = strRtf;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(588, 517);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(588, 517);
            this.ResumeLayout(false);
        }

        #endregion


    }
}
