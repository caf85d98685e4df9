/*
 * Builds the editor form for the production performance object. The constructor names the
 * dictionary, runs the designer setup, then fills the About tab's rich text box with the assembly
 * version and a build time worked out from that version. StoreObject and GetObject turn an object
 * into a byte array and back with BinaryFormatter, and GetObject passes every type name through
 * OwnTypesBinder, which resolves names only against this assembly. Dispose releases the designer
 * container before handing over to the base form. The fields are the controls on the tab pages;
 * InitializeComponent creates them, so nothing may use them before that call.
 */
using System;
using System.Drawing;
using System.Reflection;
using ArchestraEditorFramework;

namespace ArchestrA.Toolkit.ProductionPerformance
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

    [Guid("66ea2d2e-5970-46ea-9584-a7064045537b")]
    [ProgId("Galleto Finland.ProductionPerformance.26")]
    public partial class ProductionPerformanceEditor : aaBaseEditorForm
	{
		/// <summary>
		/// Designer container; Dispose checks it for null, so it may stay null when the designer
		/// adds no components to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four tab pages that hold the group boxes and controls declared below.
        /// </summary>
        private TabPage ProductionResponse;
        private TabPage General;
        private TabPage ProductionPerformance;
        private GroupBox groupBox2;
        /// <summary>
        /// Most controls come in sets of a lock icon, a security classification icon and a label
        /// sharing one number, followed by an input control whose number is counted separately.
        /// </summary>
        private aaLockIcon aaLockIcon4;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon4;
        private aaLabel aaLabel4;
        private aaCheckBox aaCheckBox1;
        private aaLockIcon aaLockIcon3;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon3;
        private aaLabel aaLabel3;
        private aaTextBox aaTextBox3;
        private GroupBox groupBox1;
        private aaLockIcon aaLockIcon9;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon9;
        private aaLabel aaLabel9;
        private aaCheckBox aaCheckBox2;
        private aaLockIcon aaLockIcon11;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon11;
        private aaLabel aaLabel11;
        private aaTextBox aaTextBox8;
        private aaLockIcon aaLockIcon7;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon7;
        private aaLabel aaLabel7;
        private aaTextBox aaTextBox6;
        private aaLockIcon aaLockIcon10;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon10;
        private aaLabel aaLabel10;
        private aaCheckBox aaCheckBox3;
        private aaLockIcon aaLockIcon8;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon8;
        private aaLabel aaLabel8;
        private aaTextBox aaTextBox7;
        private aaLockIcon aaLockIcon5;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon5;
        private aaLabel aaLabel5;
        private aaTextBox aaTextBox4;
        private aaLockIcon aaLockIcon2;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon2;
        private aaLabel aaLabel2;
        private aaTextBox aaTextBox2;
        private Label label1;
        private aaLockIcon aaLockIcon1;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon1;
        private aaLabel aaLabel1;
        private aaTextBox aaTextBox1;
        private aaLockIcon aaLockIcon6;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon6;
        private aaLabel aaLabel6;
        private aaCheckBox aaCheckBox4;
        private aaLockIcon aaLockIcon13;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon13;
        private aaLabel aaLabel13;
        private aaCheckBox aaCheckBox5;
        private aaLockIcon aaLockIcon12;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon12;
        private aaLabel aaLabel12;
        private aaTextBox aaTextBox5;
        private GroupBox groupBox3;
        private aaLabel aaLabel21;
        private aaLabel aaLabel22;
        private aaLabel aaLabel23;
        private GroupBox groupBox4;
        private aaLabel aaLabel24;
        private aaLabel aaLabel25;
        private aaLabel aaLabel26;
        private aaLockIcon aaLockIcon14;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon14;
        private aaLabel aaLabel14;
        private aaTextBox aaTextBox9;
        private aaLockIcon aaLockIcon15;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon15;
        private aaLabel aaLabel15;
        private aaCheckBox aaCheckBox6;
        private aaLockIcon aaLockIcon16;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon16;
        private aaLabel aaLabel16;
        private aaCheckBox aaCheckBox7;
        private aaLockIcon aaLockIcon17;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon17;
        private aaLabel aaLabel17;
        private aaTextBox aaTextBox10;
        private aaLockIcon aaLockIcon18;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon18;
        private aaLabel aaLabel18;
        private aaCheckBox aaCheckBox8;
        private aaLockIcon aaLockIcon19;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon19;
        private aaLabel aaLabel19;
        private aaTextBox aaTextBox11;
        private aaLockIcon aaLockIcon20;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon20;
        private aaLabel aaLabel20;
        private aaTextBox aaTextBox12;
        private Label label2;
        /// <summary>
        /// From here several sets have no label field of their own, only the lock icon, the
        /// classification icon and the input control.
        /// </summary>
        private aaLockIcon aaLockIcon24;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon24;
        private aaTextBox aaTextBox15;
        private aaLockIcon aaLockIcon23;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon23;
        private aaCheckBox aaCheckBox9;
        private aaLockIcon aaLockIcon22;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon22;
        private aaTextBox aaTextBox14;
        private aaLockIcon aaLockIcon21;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon21;
        private aaTextBox aaTextBox13;
        private aaLockIcon aaLockIcon31;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon31;
        private aaLabel aaLabel31;
        private aaCheckBox aaCheckBox12;
        private aaLockIcon aaLockIcon30;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon30;
        private aaLabel aaLabel30;
        private aaTextBox aaTextBox18;
        private aaLockIcon aaLockIcon29;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon29;
        private aaLabel aaLabel29;
        private aaTextBox aaTextBox17;
        private aaLockIcon aaLockIcon28;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon28;
        private aaLabel aaLabel28;
        /// <summary>
        /// The only up/down control on the form; every other input is a text box or a check box.
        /// </summary>
        private aaCustomUpDown aaCustomUpDown1;
        private aaLockIcon aaLockIcon27;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon27;
        private aaLabel aaLabel27;
        private aaTextBox aaTextBox16;
        private aaLockIcon aaLockIcon26;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon26;
        private aaCheckBox aaCheckBox11;
        private aaLockIcon aaLockIcon25;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon25;
        private aaCheckBox aaCheckBox10;
        private aaLockIcon aaLockIcon32;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon32;
        private aaLabel aaLabel32;
        private aaTextBox aaTextBox19;
        private aaLockIcon aaLockIcon34;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon34;
        private aaLabel aaLabel34;
        private aaTextBox aaTextBox21;
        private aaLockIcon aaLockIcon33;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon33;
        private aaLabel aaLabel33;
        private aaTextBox aaTextBox20;
        private TabPage tabPage1;
        private GroupBox groupBox5;
        /// <summary>
        /// In the code shown, only the constructor writes to this box, filling it with version and
        /// build details.
        /// </summary>
        private RichTextBox richTextBox_About;
        private aaLockIcon aaLockIcon35;
        private aaSecurityClassificationIcon aaSecurityClassificationIcon35;
        private aaLabel aaLabel35;
        private aaTextBox aaTextBox22;

        public ProductionPerformanceEditor()
		{
			this.Dictionary = "Galleto Finland:ProductionPerformance26.aaDCT";
			// InitializeComponent creates the controls, richTextBox_About among them, so all the
			// About text below must come after this call; moving it later would leave the field
			// null.
			this.InitializeComponent();

            string XMLVersionText = "Automation Intelligence XML Objects";

            // The version's Build part counts days from this base date and its Revision part
            // counts two-second steps after midnight; for example, Revision 1800 adds 3600
            // seconds, giving a build time of 01:00:00 on that day.
            DateTime BuildTime = new DateTime(2000, 1, 1);
            BuildTime = BuildTime.AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build);
            DateTime BuildDateTime = BuildTime.AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);

            // Clear leaves the caret in an empty box, so each SelectedText assignment below
            // inserts at the caret with the current SelectionFont and SelectionColor and the lines
            // append in order.
            richTextBox_About.Clear();
            Font TextFont = new Font("System", 8, FontStyle.Regular);
            richTextBox_About.SelectionFont = TextFont;
            richTextBox_About.SelectionColor = Color.Black;
            // Each assignment starts with its own line breaks, which puts a blank line between the
            // entries.
            richTextBox_About.SelectedText = XMLVersionText + " (" + "PR00195 100" + ")";
            richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Object Production Performance Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            richTextBox_About.SelectionColor = Color.Blue;
            richTextBox_About.SelectedText =
                Environment.NewLine
                + Environment.NewLine + "Build date: " + BuildDateTime.ToLongDateString() + " : " + BuildDateTime.ToLongTimeString();
            richTextBox_About.SelectionColor = Color.Black;
            richTextBox_About.SelectedText =
                Environment.NewLine
                + Environment.NewLine + "Copyright © Galleto Finland  " + BuildDateTime.Year;
        }

        /// <summary>
        /// Serializes the whole object graph into memory and returns a copy of the bytes;
        /// BinaryFormatter throws SerializationException when a type in the graph is not marked
        /// serializable.
        /// </summary>
        public byte[] StoreObject(Object obj)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmtr =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (System.IO.MemoryStream strm = new System.IO.MemoryStream())
            {
                fmtr.Serialize(strm, obj);
                // ToArray copies the buffer, so the returned array stays valid after the using
                // block disposes the stream.
                return (strm.ToArray());
            }
        }

        /// <summary>
        /// Returns null for a null or empty array without creating a formatter; otherwise it reads
        /// one object graph from the start of the array.
        /// </summary>
        public Object GetObject(byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmtr =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder must be set before Deserialize so that every type name in the stream
                // goes through BindToType.
                fmtr.Binder = new OwnTypesBinder();
                using (System.IO.MemoryStream strm = new System.IO.MemoryStream(data))
                {
                    return (fmtr.Deserialize(strm));
                }
            }
            return null;
        }

        /// <summary>
        /// Lets GetObject make only the types of this object's own assembly.
        /// </summary>
        private sealed class OwnTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The assemblyName argument is ignored and typeName is looked up in this class's own
            /// assembly; a name it cannot find throws, which ends the whole Deserialize call in
            /// GetObject.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = typeof(OwnTypesBinder).Assembly.GetType(typeName);
                if (type == null)
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                return type;
            }
        }
        
		/// <summary>
		/// Disposes the designer container only on an explicit dispose, when disposing is true, and
		/// always calls the base form so it can release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
