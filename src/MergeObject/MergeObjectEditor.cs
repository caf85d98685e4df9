/*
 * A Windows Forms editor for an ArchestrA object: the constructor assigns Dictionary and builds
 * the form, whose two tabs hold rows of controls that each bind to one attribute string such as
 * "Cfg.Db.Node" or "Cfg.MergeInterval". StoreObject and GetObject turn object graphs into byte
 * arrays and back with BinaryFormatter. GetObject routes every type name through OwnTypesBinder,
 * which resolves names only within the assembly that declares it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ArchestraEditorFramework;
using ArchestrA;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace ArchestrA.Toolkit.MergeObject
{
    /// <summary>
    /// The ProgId and Guid attributes fix the COM identity under which this editor class is
    /// registered.
    /// </summary>
    [ProgId("LanbeNix.MergeObject.24")]
    [GuidAttribute("f724cd40-3e0c-42de-ae91-09a5c66d8d78")]
	public class MergeObjectEditor : aaBaseEditorForm
	{
        #region Member variables
        /// <summary>
        /// Only Dispose reads this field, and InitializeComponent never assigns it, so it stays
        /// null and the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.TabPage tpDatabase;
        /// <summary>
        /// Each attribute gets a group of four controls: a lock icon, a security classification
        /// icon, a label and an input control, all with the same Attribute string. The numeric
        /// suffixes do not match across a group; for example, aaTextBox13 belongs with
        /// aaLockIcon15.
        /// </summary>
        private ArchestraEditorFramework.aaLockIcon aaLockIcon10;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon10;
        private ArchestraEditorFramework.aaLabel aaLabel10;
        private ArchestraEditorFramework.aaTextBox aaTextBox10;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon9;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon9;
        private ArchestraEditorFramework.aaLabel aaLabel9;
        private ArchestraEditorFramework.aaTextBox aaTextBox9;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon8;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon8;
        private ArchestraEditorFramework.aaLabel aaLabel8;
        private ArchestraEditorFramework.aaTextBox aaTextBox8;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon7;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon7;
        private ArchestraEditorFramework.aaLabel aaLabel7;
        private ArchestraEditorFramework.aaTextBox aaTextBox7;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon6;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon6;
        private ArchestraEditorFramework.aaLabel aaLabel6;
        private ArchestraEditorFramework.aaTextBox aaTextBox6;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon5;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon5;
        private ArchestraEditorFramework.aaLabel aaLabel5;
        private ArchestraEditorFramework.aaTextBox aaTextBox5;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon4;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon4;
        private ArchestraEditorFramework.aaLabel aaLabel4;
        private ArchestraEditorFramework.aaTextBox aaTextBox4;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon3;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon3;
        private ArchestraEditorFramework.aaLabel aaLabel3;
        private ArchestraEditorFramework.aaTextBox aaTextBox3;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon2;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon2;
        private ArchestraEditorFramework.aaLabel aaLabel2;
        private ArchestraEditorFramework.aaTextBox aaTextBox2;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon1;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon1;
        private ArchestraEditorFramework.aaLabel aaLabel1;
        private ArchestraEditorFramework.aaTextBox aaTextBox1;
        private System.Windows.Forms.TabPage tpMerging;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon12;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon12;
        private ArchestraEditorFramework.aaLabel aaLabel12;
        private ArchestraEditorFramework.aaCheckBox aaCheckBox2;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon11;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon11;
        private ArchestraEditorFramework.aaLabel aaLabel11;
        private ArchestraEditorFramework.aaCustomUpDown aaCustomUpDown1;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon13;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon13;
        private ArchestraEditorFramework.aaLabel aaLabel13;
        private ArchestraEditorFramework.aaTextBox aaTextBox11;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon14;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon14;
        private ArchestraEditorFramework.aaLabel aaLabel14;
        private ArchestraEditorFramework.aaTextBox aaTextBox12;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon15;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon15;
        private ArchestraEditorFramework.aaLabel aaLabel15;
        private ArchestraEditorFramework.aaTextBox aaTextBox13;
        private ArchestraEditorFramework.aaLockIcon aaLockIcon16;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaSecurityClassificationIcon16;
        private ArchestraEditorFramework.aaLabel aaLabel16;
        private ArchestraEditorFramework.aaTextBox aaTextBox14;

        /// <summary>
        /// Dictionary is assigned before InitializeComponent, so it is already set when the bound
        /// controls are created.
        /// </summary>
        public MergeObjectEditor()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.Dictionary = "LanbeNix:MergeObject24.aaDCT";
            InitializeComponent();
        }

        /// <summary>
        /// Method for storing objects as byte arrays
        /// </summary>
        /// <param name="obj">Object to store. The object containing this object must have the SeriliazableAttribute-tag</param>
        /// <returns>Byte array containing the serialized object</returns>
        public byte[] StoreObject(object obj)
        {
            // Serialize walks the whole object graph, and a type in it that is not marked
            // serializable makes Serialize throw.
            BinaryFormatter ser = new BinaryFormatter();
            using (MemoryStream mem = new MemoryStream())
            {
                ser.Serialize(mem, obj);
                // ToArray copies the written bytes before the using block disposes the stream.
                return mem.ToArray();
            }
        }

        /// <summary>
        /// Method for restoring serialized objects stored in byte arrays
        /// </summary>
        /// <param name="data">Byte array containing the serialized object</param>
        /// <returns>Object containing the propert values</returns>
        public object GetObject(byte[] data)
        {
            BinaryFormatter ser = new BinaryFormatter();
            // The binder is attached before Deserialize, so each type name read from the stream is
            // resolved through OwnTypesBinder.BindToType.
            ser.Binder = new OwnTypesBinder();
            // Null or zero-length input returns null without touching the formatter, so callers
            // must handle null as "nothing stored".
            if (data != null && data.Length > 0)
            {
                using (MemoryStream mem = new MemoryStream(data))
                {
                    // Exceptions from malformed data or from the binder pass straight to the
                    // caller; nothing here catches them.
                    return ser.Deserialize(mem);
                }
            }
            return null;
        }

        /// <summary>
        /// Lets GetObject make only the types of this object's own assembly.
        /// </summary>
        private sealed class OwnTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The assemblyName argument is ignored, and typeName is looked up only in the
                // assembly that contains OwnTypesBinder. A name that assembly does not define
                // yields null.
                Type type = typeof(OwnTypesBinder).Assembly.GetType(typeName);
                // An unresolved name stops deserialization with a SerializationException instead
                // of returning null to the formatter.
                if (type == null)
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
                return type;
            }
        }

        #endregion

        /// <summary>
        /// The components are released only when disposing is true, but the base class is disposed
        /// on both paths.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout is suspended and the icons bracketed by BeginInit/EndInit while properties are
		/// set, then resumed at the end. On the Database tab the rows are 28 px apart (38, 66, 94,
		/// …, 352). A text box at x=173 that is 288 px wide ends at 461, with its lock icon at 469
		/// and its security icon at 497. The up-down's Minimum and Maximum span the full Int32
		/// range, with a step of 1.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeObjectEditor));
            this.tpDatabase = new System.Windows.Forms.TabPage();
            this.aaLockIcon15 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon15 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel15 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox13 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon10 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon10 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel10 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox10 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon9 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon9 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel9 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox9 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon8 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon8 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel8 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox8 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon7 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon7 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel7 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox7 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon6 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon6 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel6 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox6 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon5 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon5 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel5 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox5 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon4 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon4 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel4 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox4 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon3 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon3 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox3 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon2 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon2 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel2 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox2 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon1 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon1 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox1 = new ArchestraEditorFramework.aaTextBox();
            this.tpMerging = new System.Windows.Forms.TabPage();
            this.aaLockIcon14 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon14 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel14 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox12 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon13 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon13 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel13 = new ArchestraEditorFramework.aaLabel();
            this.aaTextBox11 = new ArchestraEditorFramework.aaTextBox();
            this.aaLockIcon11 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon11 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel11 = new ArchestraEditorFramework.aaLabel();
            this.aaCustomUpDown1 = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaLockIcon12 = new ArchestraEditorFramework.aaLockIcon();
            this.aaSecurityClassificationIcon12 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLabel12 = new ArchestraEditorFramework.aaLabel();
            this.aaCheckBox2 = new ArchestraEditorFramework.aaCheckBox();
            this.aaTextBox14 = new ArchestraEditorFramework.aaTextBox();
            this.aaLabel16 = new ArchestraEditorFramework.aaLabel();
            this.aaSecurityClassificationIcon16 = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaLockIcon16 = new ArchestraEditorFramework.aaLockIcon();
            this.MainTabControl.SuspendLayout();
            this.tpDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).BeginInit();
            this.tpMerging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon16)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionPanel
            // 
            this.CaptionPanel.Size = new System.Drawing.Size(748, 32);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tpDatabase);
            this.MainTabControl.Controls.Add(this.tpMerging);
            this.MainTabControl.Size = new System.Drawing.Size(732, 438);
            // 
            // tpDatabase
            // 
            this.tpDatabase.Controls.Add(this.aaLockIcon16);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon16);
            this.tpDatabase.Controls.Add(this.aaLabel16);
            this.tpDatabase.Controls.Add(this.aaTextBox14);
            this.tpDatabase.Controls.Add(this.aaLockIcon15);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon15);
            this.tpDatabase.Controls.Add(this.aaLabel15);
            this.tpDatabase.Controls.Add(this.aaTextBox13);
            this.tpDatabase.Controls.Add(this.aaLockIcon10);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon10);
            this.tpDatabase.Controls.Add(this.aaLabel10);
            this.tpDatabase.Controls.Add(this.aaTextBox10);
            this.tpDatabase.Controls.Add(this.aaLockIcon9);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon9);
            this.tpDatabase.Controls.Add(this.aaLabel9);
            this.tpDatabase.Controls.Add(this.aaTextBox9);
            this.tpDatabase.Controls.Add(this.aaLockIcon8);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon8);
            this.tpDatabase.Controls.Add(this.aaLabel8);
            this.tpDatabase.Controls.Add(this.aaTextBox8);
            this.tpDatabase.Controls.Add(this.aaLockIcon7);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon7);
            this.tpDatabase.Controls.Add(this.aaLabel7);
            this.tpDatabase.Controls.Add(this.aaTextBox7);
            this.tpDatabase.Controls.Add(this.aaLockIcon6);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon6);
            this.tpDatabase.Controls.Add(this.aaLabel6);
            this.tpDatabase.Controls.Add(this.aaTextBox6);
            this.tpDatabase.Controls.Add(this.aaLockIcon5);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon5);
            this.tpDatabase.Controls.Add(this.aaLabel5);
            this.tpDatabase.Controls.Add(this.aaTextBox5);
            this.tpDatabase.Controls.Add(this.aaLockIcon4);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon4);
            this.tpDatabase.Controls.Add(this.aaLabel4);
            this.tpDatabase.Controls.Add(this.aaTextBox4);
            this.tpDatabase.Controls.Add(this.aaLockIcon3);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon3);
            this.tpDatabase.Controls.Add(this.aaLabel3);
            this.tpDatabase.Controls.Add(this.aaTextBox3);
            this.tpDatabase.Controls.Add(this.aaLockIcon2);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon2);
            this.tpDatabase.Controls.Add(this.aaLabel2);
            this.tpDatabase.Controls.Add(this.aaTextBox2);
            this.tpDatabase.Controls.Add(this.aaLockIcon1);
            this.tpDatabase.Controls.Add(this.aaSecurityClassificationIcon1);
            this.tpDatabase.Controls.Add(this.aaLabel1);
            this.tpDatabase.Controls.Add(this.aaTextBox1);
            this.tpDatabase.Location = new System.Drawing.Point(4, 22);
            this.tpDatabase.Name = "tpDatabase";
            this.tpDatabase.Size = new System.Drawing.Size(724, 412);
            this.tpDatabase.TabIndex = 0;
            this.tpDatabase.Text = "Database Cfg";
            this.tpDatabase.UseVisualStyleBackColor = true;
            // 
            // aaLockIcon15
            // 
            this.aaLockIcon15.Attribute = "Cfg.Db.Field.RowID";
            this.aaLockIcon15.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon15.Image")));
            this.aaLockIcon15.Location = new System.Drawing.Point(469, 352);
            this.aaLockIcon15.Name = "aaLockIcon15";
            this.aaLockIcon15.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon15.TabIndex = 43;
            this.aaLockIcon15.TabStop = false;
            this.aaLockIcon15.Text = "Cfg.Db.Field.RowID";
            // 
            // aaSecurityClassificationIcon15
            // 
            this.aaSecurityClassificationIcon15.Attribute = "Cfg.Db.Field.RowID";
            this.aaSecurityClassificationIcon15.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon15.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon15.Image")));
            this.aaSecurityClassificationIcon15.Location = new System.Drawing.Point(497, 352);
            this.aaSecurityClassificationIcon15.Name = "aaSecurityClassificationIcon15";
            this.aaSecurityClassificationIcon15.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon15.TabIndex = 42;
            this.aaSecurityClassificationIcon15.TabStop = false;
            this.aaSecurityClassificationIcon15.Text = "Cfg.Db.Field.RowID";
            // 
            // aaLabel15
            // 
            this.aaLabel15.Attribute = null;
            this.aaLabel15.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel15.Dictionary = null;
            this.aaLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel15.Location = new System.Drawing.Point(56, 352);
            this.aaLabel15.Name = "aaLabel15";
            this.aaLabel15.PhraseID = null;
            this.aaLabel15.Size = new System.Drawing.Size(109, 20);
            this.aaLabel15.TabIndex = 23;
            this.aaLabel15.Text = "Cfg.Db.Field.RowID:";
            this.aaLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox13
            // 
            this.aaTextBox13.Attribute = "Cfg.Db.Field.RowID";
            this.aaTextBox13.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox13.Location = new System.Drawing.Point(173, 352);
            this.aaTextBox13.MaxLength = 0;
            this.aaTextBox13.Name = "aaTextBox13";
            this.aaTextBox13.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox13.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox13.TabIndex = 22;
            this.aaTextBox13.WordWrap = false;
            // 
            // aaLockIcon10
            // 
            this.aaLockIcon10.Attribute = "Cfg.Db.Field.State";
            this.aaLockIcon10.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon10.Image")));
            this.aaLockIcon10.Location = new System.Drawing.Point(469, 324);
            this.aaLockIcon10.Name = "aaLockIcon10";
            this.aaLockIcon10.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon10.TabIndex = 39;
            this.aaLockIcon10.TabStop = false;
            this.aaLockIcon10.Text = "Cfg.Db.Field.State";
            // 
            // aaSecurityClassificationIcon10
            // 
            this.aaSecurityClassificationIcon10.Attribute = "Cfg.Db.Field.State";
            this.aaSecurityClassificationIcon10.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon10.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon10.Image")));
            this.aaSecurityClassificationIcon10.Location = new System.Drawing.Point(497, 324);
            this.aaSecurityClassificationIcon10.Name = "aaSecurityClassificationIcon10";
            this.aaSecurityClassificationIcon10.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon10.TabIndex = 38;
            this.aaSecurityClassificationIcon10.TabStop = false;
            this.aaSecurityClassificationIcon10.Text = "Cfg.Db.Field.State";
            // 
            // aaLabel10
            // 
            this.aaLabel10.Attribute = null;
            this.aaLabel10.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel10.Dictionary = null;
            this.aaLabel10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel10.Location = new System.Drawing.Point(64, 324);
            this.aaLabel10.Name = "aaLabel10";
            this.aaLabel10.PhraseID = null;
            this.aaLabel10.Size = new System.Drawing.Size(101, 20);
            this.aaLabel10.TabIndex = 21;
            this.aaLabel10.Text = "Cfg.Db.Field.State:";
            this.aaLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox10
            // 
            this.aaTextBox10.Attribute = "Cfg.Db.Field.State";
            this.aaTextBox10.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox10.Location = new System.Drawing.Point(173, 324);
            this.aaTextBox10.MaxLength = 0;
            this.aaTextBox10.Name = "aaTextBox10";
            this.aaTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox10.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox10.TabIndex = 20;
            this.aaTextBox10.WordWrap = false;
            // 
            // aaLockIcon9
            // 
            this.aaLockIcon9.Attribute = "Cfg.Db.Field.UpdateTime";
            this.aaLockIcon9.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon9.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon9.Image")));
            this.aaLockIcon9.Location = new System.Drawing.Point(469, 296);
            this.aaLockIcon9.Name = "aaLockIcon9";
            this.aaLockIcon9.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon9.TabIndex = 35;
            this.aaLockIcon9.TabStop = false;
            this.aaLockIcon9.Text = "Cfg.Db.Field.UpdateTime";
            // 
            // aaSecurityClassificationIcon9
            // 
            this.aaSecurityClassificationIcon9.Attribute = "Cfg.Db.Field.UpdateTime";
            this.aaSecurityClassificationIcon9.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon9.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon9.Image")));
            this.aaSecurityClassificationIcon9.Location = new System.Drawing.Point(497, 296);
            this.aaSecurityClassificationIcon9.Name = "aaSecurityClassificationIcon9";
            this.aaSecurityClassificationIcon9.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon9.TabIndex = 34;
            this.aaSecurityClassificationIcon9.TabStop = false;
            this.aaSecurityClassificationIcon9.Text = "Cfg.Db.Field.UpdateTime";
            // 
            // aaLabel9
            // 
            this.aaLabel9.Attribute = null;
            this.aaLabel9.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel9.Dictionary = null;
            this.aaLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel9.Location = new System.Drawing.Point(29, 296);
            this.aaLabel9.Name = "aaLabel9";
            this.aaLabel9.PhraseID = null;
            this.aaLabel9.Size = new System.Drawing.Size(136, 20);
            this.aaLabel9.TabIndex = 19;
            this.aaLabel9.Text = "Cfg.Db.Field.UpdateTime:";
            this.aaLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox9
            // 
            this.aaTextBox9.Attribute = "Cfg.Db.Field.UpdateTime";
            this.aaTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox9.Location = new System.Drawing.Point(173, 296);
            this.aaTextBox9.MaxLength = 0;
            this.aaTextBox9.Name = "aaTextBox9";
            this.aaTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox9.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox9.TabIndex = 18;
            this.aaTextBox9.WordWrap = false;
            // 
            // aaLockIcon8
            // 
            this.aaLockIcon8.Attribute = "Cfg.Db.Field.CreateTime";
            this.aaLockIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon8.Image")));
            this.aaLockIcon8.Location = new System.Drawing.Point(469, 268);
            this.aaLockIcon8.Name = "aaLockIcon8";
            this.aaLockIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon8.TabIndex = 31;
            this.aaLockIcon8.TabStop = false;
            this.aaLockIcon8.Text = "Cfg.Db.Field.CreateTime";
            // 
            // aaSecurityClassificationIcon8
            // 
            this.aaSecurityClassificationIcon8.Attribute = "Cfg.Db.Field.CreateTime";
            this.aaSecurityClassificationIcon8.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon8.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon8.Image")));
            this.aaSecurityClassificationIcon8.Location = new System.Drawing.Point(497, 268);
            this.aaSecurityClassificationIcon8.Name = "aaSecurityClassificationIcon8";
            this.aaSecurityClassificationIcon8.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon8.TabIndex = 30;
            this.aaSecurityClassificationIcon8.TabStop = false;
            this.aaSecurityClassificationIcon8.Text = "Cfg.Db.Field.CreateTime";
            // 
            // aaLabel8
            // 
            this.aaLabel8.Attribute = null;
            this.aaLabel8.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel8.Dictionary = null;
            this.aaLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel8.Location = new System.Drawing.Point(32, 268);
            this.aaLabel8.Name = "aaLabel8";
            this.aaLabel8.PhraseID = null;
            this.aaLabel8.Size = new System.Drawing.Size(133, 20);
            this.aaLabel8.TabIndex = 17;
            this.aaLabel8.Text = "Cfg.Db.Field.CreateTime:";
            this.aaLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox8
            // 
            this.aaTextBox8.Attribute = "Cfg.Db.Field.CreateTime";
            this.aaTextBox8.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox8.Location = new System.Drawing.Point(173, 268);
            this.aaTextBox8.MaxLength = 0;
            this.aaTextBox8.Name = "aaTextBox8";
            this.aaTextBox8.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox8.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox8.TabIndex = 16;
            this.aaTextBox8.WordWrap = false;
            // 
            // aaLockIcon7
            // 
            this.aaLockIcon7.Attribute = "Cfg.Db.Field.XML";
            this.aaLockIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon7.Image")));
            this.aaLockIcon7.Location = new System.Drawing.Point(469, 240);
            this.aaLockIcon7.Name = "aaLockIcon7";
            this.aaLockIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon7.TabIndex = 27;
            this.aaLockIcon7.TabStop = false;
            this.aaLockIcon7.Text = "Cfg.Db.Field.XML";
            // 
            // aaSecurityClassificationIcon7
            // 
            this.aaSecurityClassificationIcon7.Attribute = "Cfg.Db.Field.XML";
            this.aaSecurityClassificationIcon7.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon7.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon7.Image")));
            this.aaSecurityClassificationIcon7.Location = new System.Drawing.Point(497, 240);
            this.aaSecurityClassificationIcon7.Name = "aaSecurityClassificationIcon7";
            this.aaSecurityClassificationIcon7.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon7.TabIndex = 26;
            this.aaSecurityClassificationIcon7.TabStop = false;
            this.aaSecurityClassificationIcon7.Text = "Cfg.Db.Field.XML";
            // 
            // aaLabel7
            // 
            this.aaLabel7.Attribute = null;
            this.aaLabel7.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel7.Dictionary = null;
            this.aaLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel7.Location = new System.Drawing.Point(69, 240);
            this.aaLabel7.Name = "aaLabel7";
            this.aaLabel7.PhraseID = null;
            this.aaLabel7.Size = new System.Drawing.Size(96, 20);
            this.aaLabel7.TabIndex = 15;
            this.aaLabel7.Text = "Cfg.Db.Field.XML:";
            this.aaLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox7
            // 
            this.aaTextBox7.Attribute = "Cfg.Db.Field.XML";
            this.aaTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox7.Location = new System.Drawing.Point(173, 240);
            this.aaTextBox7.MaxLength = 0;
            this.aaTextBox7.Name = "aaTextBox7";
            this.aaTextBox7.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox7.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox7.TabIndex = 14;
            this.aaTextBox7.WordWrap = false;
            // 
            // aaLockIcon6
            // 
            this.aaLockIcon6.Attribute = "Cfg.Db.Field.XPath";
            this.aaLockIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon6.Image")));
            this.aaLockIcon6.Location = new System.Drawing.Point(469, 212);
            this.aaLockIcon6.Name = "aaLockIcon6";
            this.aaLockIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon6.TabIndex = 23;
            this.aaLockIcon6.TabStop = false;
            this.aaLockIcon6.Text = "Cfg.Db.Field.XPath";
            // 
            // aaSecurityClassificationIcon6
            // 
            this.aaSecurityClassificationIcon6.Attribute = "Cfg.Db.Field.XPath";
            this.aaSecurityClassificationIcon6.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon6.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon6.Image")));
            this.aaSecurityClassificationIcon6.Location = new System.Drawing.Point(497, 212);
            this.aaSecurityClassificationIcon6.Name = "aaSecurityClassificationIcon6";
            this.aaSecurityClassificationIcon6.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon6.TabIndex = 22;
            this.aaSecurityClassificationIcon6.TabStop = false;
            this.aaSecurityClassificationIcon6.Text = "Cfg.Db.Field.XPath";
            // 
            // aaLabel6
            // 
            this.aaLabel6.Attribute = null;
            this.aaLabel6.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel6.Dictionary = null;
            this.aaLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel6.Location = new System.Drawing.Point(61, 212);
            this.aaLabel6.Name = "aaLabel6";
            this.aaLabel6.PhraseID = null;
            this.aaLabel6.Size = new System.Drawing.Size(104, 20);
            this.aaLabel6.TabIndex = 13;
            this.aaLabel6.Text = "Cfg.Db.Field.XPath:";
            this.aaLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox6
            // 
            this.aaTextBox6.Attribute = "Cfg.Db.Field.XPath";
            this.aaTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox6.Location = new System.Drawing.Point(173, 212);
            this.aaTextBox6.MaxLength = 0;
            this.aaTextBox6.Name = "aaTextBox6";
            this.aaTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox6.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox6.TabIndex = 12;
            this.aaTextBox6.WordWrap = false;
            // 
            // aaLockIcon5
            // 
            this.aaLockIcon5.Attribute = "Cfg.Db.Field.XMLType";
            this.aaLockIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon5.Image")));
            this.aaLockIcon5.Location = new System.Drawing.Point(469, 184);
            this.aaLockIcon5.Name = "aaLockIcon5";
            this.aaLockIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon5.TabIndex = 19;
            this.aaLockIcon5.TabStop = false;
            this.aaLockIcon5.Text = "Cfg.Db.Field.XMLType";
            // 
            // aaSecurityClassificationIcon5
            // 
            this.aaSecurityClassificationIcon5.Attribute = "Cfg.Db.Field.XMLType";
            this.aaSecurityClassificationIcon5.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon5.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon5.Image")));
            this.aaSecurityClassificationIcon5.Location = new System.Drawing.Point(497, 184);
            this.aaSecurityClassificationIcon5.Name = "aaSecurityClassificationIcon5";
            this.aaSecurityClassificationIcon5.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon5.TabIndex = 18;
            this.aaSecurityClassificationIcon5.TabStop = false;
            this.aaSecurityClassificationIcon5.Text = "Cfg.Db.Field.XMLType";
            // 
            // aaLabel5
            // 
            this.aaLabel5.Attribute = null;
            this.aaLabel5.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel5.Dictionary = null;
            this.aaLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel5.Location = new System.Drawing.Point(44, 184);
            this.aaLabel5.Name = "aaLabel5";
            this.aaLabel5.PhraseID = null;
            this.aaLabel5.Size = new System.Drawing.Size(121, 20);
            this.aaLabel5.TabIndex = 11;
            this.aaLabel5.Text = "Cfg.Db.Field.XMLType:";
            this.aaLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox5
            // 
            this.aaTextBox5.Attribute = "Cfg.Db.Field.XMLType";
            this.aaTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox5.Location = new System.Drawing.Point(173, 184);
            this.aaTextBox5.MaxLength = 0;
            this.aaTextBox5.Name = "aaTextBox5";
            this.aaTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox5.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox5.TabIndex = 10;
            this.aaTextBox5.WordWrap = false;
            // 
            // aaLockIcon4
            // 
            this.aaLockIcon4.Attribute = "Cfg.Db.Field.XMLID";
            this.aaLockIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon4.Image")));
            this.aaLockIcon4.Location = new System.Drawing.Point(469, 156);
            this.aaLockIcon4.Name = "aaLockIcon4";
            this.aaLockIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon4.TabIndex = 15;
            this.aaLockIcon4.TabStop = false;
            this.aaLockIcon4.Text = "Cfg.Db.Field.XMLID";
            // 
            // aaSecurityClassificationIcon4
            // 
            this.aaSecurityClassificationIcon4.Attribute = "Cfg.Db.Field.XMLID";
            this.aaSecurityClassificationIcon4.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon4.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon4.Image")));
            this.aaSecurityClassificationIcon4.Location = new System.Drawing.Point(497, 156);
            this.aaSecurityClassificationIcon4.Name = "aaSecurityClassificationIcon4";
            this.aaSecurityClassificationIcon4.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon4.TabIndex = 14;
            this.aaSecurityClassificationIcon4.TabStop = false;
            this.aaSecurityClassificationIcon4.Text = "Cfg.Db.Field.XMLID";
            // 
            // aaLabel4
            // 
            this.aaLabel4.Attribute = null;
            this.aaLabel4.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel4.Dictionary = null;
            this.aaLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel4.Location = new System.Drawing.Point(57, 156);
            this.aaLabel4.Name = "aaLabel4";
            this.aaLabel4.PhraseID = null;
            this.aaLabel4.Size = new System.Drawing.Size(108, 20);
            this.aaLabel4.TabIndex = 9;
            this.aaLabel4.Text = "Cfg.Db.Field.XMLID:";
            this.aaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox4
            // 
            this.aaTextBox4.Attribute = "Cfg.Db.Field.XMLID";
            this.aaTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox4.Location = new System.Drawing.Point(173, 156);
            this.aaTextBox4.MaxLength = 0;
            this.aaTextBox4.Name = "aaTextBox4";
            this.aaTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox4.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox4.TabIndex = 8;
            this.aaTextBox4.WordWrap = false;
            // 
            // aaLockIcon3
            // 
            this.aaLockIcon3.Attribute = "Cfg.Db.Table";
            this.aaLockIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon3.Image")));
            this.aaLockIcon3.Location = new System.Drawing.Point(469, 94);
            this.aaLockIcon3.Name = "aaLockIcon3";
            this.aaLockIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon3.TabIndex = 11;
            this.aaLockIcon3.TabStop = false;
            this.aaLockIcon3.Text = "Cfg.Db.Table";
            // 
            // aaSecurityClassificationIcon3
            // 
            this.aaSecurityClassificationIcon3.Attribute = "Cfg.Db.Table";
            this.aaSecurityClassificationIcon3.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon3.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon3.Image")));
            this.aaSecurityClassificationIcon3.Location = new System.Drawing.Point(497, 94);
            this.aaSecurityClassificationIcon3.Name = "aaSecurityClassificationIcon3";
            this.aaSecurityClassificationIcon3.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon3.TabIndex = 10;
            this.aaSecurityClassificationIcon3.TabStop = false;
            this.aaSecurityClassificationIcon3.Text = "Cfg.Db.Table";
            // 
            // aaLabel3
            // 
            this.aaLabel3.Attribute = null;
            this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel3.Dictionary = null;
            this.aaLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel3.Location = new System.Drawing.Point(89, 94);
            this.aaLabel3.Name = "aaLabel3";
            this.aaLabel3.PhraseID = null;
            this.aaLabel3.Size = new System.Drawing.Size(76, 20);
            this.aaLabel3.TabIndex = 5;
            this.aaLabel3.Text = "Cfg.Db.Table:";
            this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox3
            // 
            this.aaTextBox3.Attribute = "Cfg.Db.Table";
            this.aaTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox3.Location = new System.Drawing.Point(173, 94);
            this.aaTextBox3.MaxLength = 0;
            this.aaTextBox3.Name = "aaTextBox3";
            this.aaTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox3.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox3.TabIndex = 4;
            this.aaTextBox3.WordWrap = false;
            // 
            // aaLockIcon2
            // 
            this.aaLockIcon2.Attribute = "Cfg.Db.Database";
            this.aaLockIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon2.Image")));
            this.aaLockIcon2.Location = new System.Drawing.Point(469, 66);
            this.aaLockIcon2.Name = "aaLockIcon2";
            this.aaLockIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon2.TabIndex = 7;
            this.aaLockIcon2.TabStop = false;
            this.aaLockIcon2.Text = "Cfg.Db.Database";
            // 
            // aaSecurityClassificationIcon2
            // 
            this.aaSecurityClassificationIcon2.Attribute = "Cfg.Db.Database";
            this.aaSecurityClassificationIcon2.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon2.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon2.Image")));
            this.aaSecurityClassificationIcon2.Location = new System.Drawing.Point(497, 66);
            this.aaSecurityClassificationIcon2.Name = "aaSecurityClassificationIcon2";
            this.aaSecurityClassificationIcon2.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon2.TabIndex = 6;
            this.aaSecurityClassificationIcon2.TabStop = false;
            this.aaSecurityClassificationIcon2.Text = "Cfg.Db.Database";
            // 
            // aaLabel2
            // 
            this.aaLabel2.Attribute = null;
            this.aaLabel2.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel2.Dictionary = null;
            this.aaLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel2.Location = new System.Drawing.Point(70, 66);
            this.aaLabel2.Name = "aaLabel2";
            this.aaLabel2.PhraseID = null;
            this.aaLabel2.Size = new System.Drawing.Size(95, 20);
            this.aaLabel2.TabIndex = 3;
            this.aaLabel2.Text = "Cfg.Db.Database:";
            this.aaLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox2
            // 
            this.aaTextBox2.Attribute = "Cfg.Db.Database";
            this.aaTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox2.Location = new System.Drawing.Point(173, 66);
            this.aaTextBox2.MaxLength = 0;
            this.aaTextBox2.Name = "aaTextBox2";
            this.aaTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox2.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox2.TabIndex = 2;
            this.aaTextBox2.WordWrap = false;
            // 
            // aaLockIcon1
            // 
            this.aaLockIcon1.Attribute = "Cfg.Db.Node";
            this.aaLockIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon1.Image")));
            this.aaLockIcon1.Location = new System.Drawing.Point(469, 38);
            this.aaLockIcon1.Name = "aaLockIcon1";
            this.aaLockIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon1.TabIndex = 3;
            this.aaLockIcon1.TabStop = false;
            this.aaLockIcon1.Text = "Cfg.Db.Node";
            // 
            // aaSecurityClassificationIcon1
            // 
            this.aaSecurityClassificationIcon1.Attribute = "Cfg.Db.Node";
            this.aaSecurityClassificationIcon1.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon1.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon1.Image")));
            this.aaSecurityClassificationIcon1.Location = new System.Drawing.Point(497, 38);
            this.aaSecurityClassificationIcon1.Name = "aaSecurityClassificationIcon1";
            this.aaSecurityClassificationIcon1.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon1.TabIndex = 2;
            this.aaSecurityClassificationIcon1.TabStop = false;
            this.aaSecurityClassificationIcon1.Text = "Cfg.Db.Node";
            // 
            // aaLabel1
            // 
            this.aaLabel1.Attribute = null;
            this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel1.Dictionary = null;
            this.aaLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel1.Location = new System.Drawing.Point(90, 38);
            this.aaLabel1.Name = "aaLabel1";
            this.aaLabel1.PhraseID = null;
            this.aaLabel1.Size = new System.Drawing.Size(75, 20);
            this.aaLabel1.TabIndex = 1;
            this.aaLabel1.Text = "Cfg.Db.Node:";
            this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox1
            // 
            this.aaTextBox1.Attribute = "Cfg.Db.Node";
            this.aaTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox1.Location = new System.Drawing.Point(173, 38);
            this.aaTextBox1.MaxLength = 0;
            this.aaTextBox1.Name = "aaTextBox1";
            this.aaTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox1.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox1.TabIndex = 0;
            this.aaTextBox1.WordWrap = false;
            // 
            // tpMerging
            // 
            this.tpMerging.Controls.Add(this.aaLockIcon14);
            this.tpMerging.Controls.Add(this.aaSecurityClassificationIcon14);
            this.tpMerging.Controls.Add(this.aaLabel14);
            this.tpMerging.Controls.Add(this.aaTextBox12);
            this.tpMerging.Controls.Add(this.aaLockIcon13);
            this.tpMerging.Controls.Add(this.aaSecurityClassificationIcon13);
            this.tpMerging.Controls.Add(this.aaLabel13);
            this.tpMerging.Controls.Add(this.aaTextBox11);
            this.tpMerging.Controls.Add(this.aaLockIcon11);
            this.tpMerging.Controls.Add(this.aaSecurityClassificationIcon11);
            this.tpMerging.Controls.Add(this.aaLabel11);
            this.tpMerging.Controls.Add(this.aaCustomUpDown1);
            this.tpMerging.Controls.Add(this.aaLockIcon12);
            this.tpMerging.Controls.Add(this.aaSecurityClassificationIcon12);
            this.tpMerging.Controls.Add(this.aaLabel12);
            this.tpMerging.Controls.Add(this.aaCheckBox2);
            this.tpMerging.Location = new System.Drawing.Point(4, 22);
            this.tpMerging.Name = "tpMerging";
            this.tpMerging.Padding = new System.Windows.Forms.Padding(3);
            this.tpMerging.Size = new System.Drawing.Size(724, 412);
            this.tpMerging.TabIndex = 1;
            this.tpMerging.Text = "Merging";
            this.tpMerging.UseVisualStyleBackColor = true;
            // 
            // aaLockIcon14
            // 
            this.aaLockIcon14.Attribute = "Cfg.XMLType";
            this.aaLockIcon14.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon14.Image")));
            this.aaLockIcon14.Location = new System.Drawing.Point(482, 131);
            this.aaLockIcon14.Name = "aaLockIcon14";
            this.aaLockIcon14.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon14.TabIndex = 19;
            this.aaLockIcon14.TabStop = false;
            this.aaLockIcon14.Text = "Cfg.XMLType";
            // 
            // aaSecurityClassificationIcon14
            // 
            this.aaSecurityClassificationIcon14.Attribute = "Cfg.XMLType";
            this.aaSecurityClassificationIcon14.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon14.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon14.Image")));
            this.aaSecurityClassificationIcon14.Location = new System.Drawing.Point(510, 131);
            this.aaSecurityClassificationIcon14.Name = "aaSecurityClassificationIcon14";
            this.aaSecurityClassificationIcon14.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon14.TabIndex = 18;
            this.aaSecurityClassificationIcon14.TabStop = false;
            this.aaSecurityClassificationIcon14.Text = "Cfg.XMLType";
            // 
            // aaLabel14
            // 
            this.aaLabel14.Attribute = null;
            this.aaLabel14.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel14.Dictionary = null;
            this.aaLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel14.Location = new System.Drawing.Point(101, 131);
            this.aaLabel14.Name = "aaLabel14";
            this.aaLabel14.PhraseID = null;
            this.aaLabel14.Size = new System.Drawing.Size(77, 20);
            this.aaLabel14.TabIndex = 31;
            this.aaLabel14.Text = "Cfg.XMLType:";
            this.aaLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox12
            // 
            this.aaTextBox12.Attribute = "Cfg.XMLType";
            this.aaTextBox12.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox12.Location = new System.Drawing.Point(186, 131);
            this.aaTextBox12.MaxLength = 0;
            this.aaTextBox12.Name = "aaTextBox12";
            this.aaTextBox12.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox12.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox12.TabIndex = 30;
            this.aaTextBox12.WordWrap = false;
            // 
            // aaLockIcon13
            // 
            this.aaLockIcon13.Attribute = "Cfg.XMLID";
            this.aaLockIcon13.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon13.Image")));
            this.aaLockIcon13.Location = new System.Drawing.Point(482, 103);
            this.aaLockIcon13.Name = "aaLockIcon13";
            this.aaLockIcon13.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon13.TabIndex = 15;
            this.aaLockIcon13.TabStop = false;
            this.aaLockIcon13.Text = "Cfg.XMLID";
            // 
            // aaSecurityClassificationIcon13
            // 
            this.aaSecurityClassificationIcon13.Attribute = "Cfg.XMLID";
            this.aaSecurityClassificationIcon13.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon13.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon13.Image")));
            this.aaSecurityClassificationIcon13.Location = new System.Drawing.Point(510, 103);
            this.aaSecurityClassificationIcon13.Name = "aaSecurityClassificationIcon13";
            this.aaSecurityClassificationIcon13.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon13.TabIndex = 14;
            this.aaSecurityClassificationIcon13.TabStop = false;
            this.aaSecurityClassificationIcon13.Text = "Cfg.XMLID";
            // 
            // aaLabel13
            // 
            this.aaLabel13.Attribute = null;
            this.aaLabel13.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel13.Dictionary = null;
            this.aaLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel13.Location = new System.Drawing.Point(114, 103);
            this.aaLabel13.Name = "aaLabel13";
            this.aaLabel13.PhraseID = null;
            this.aaLabel13.Size = new System.Drawing.Size(64, 20);
            this.aaLabel13.TabIndex = 29;
            this.aaLabel13.Text = "Cfg.XMLID:";
            this.aaLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTextBox11
            // 
            this.aaTextBox11.Attribute = "Cfg.XMLID";
            this.aaTextBox11.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox11.Location = new System.Drawing.Point(186, 103);
            this.aaTextBox11.MaxLength = 0;
            this.aaTextBox11.Name = "aaTextBox11";
            this.aaTextBox11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox11.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox11.TabIndex = 28;
            this.aaTextBox11.WordWrap = false;
            // 
            // aaLockIcon11
            // 
            this.aaLockIcon11.Attribute = "Cfg.MergeInterval";
            this.aaLockIcon11.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon11.Image")));
            this.aaLockIcon11.Location = new System.Drawing.Point(395, 50);
            this.aaLockIcon11.Name = "aaLockIcon11";
            this.aaLockIcon11.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon11.TabIndex = 11;
            this.aaLockIcon11.TabStop = false;
            this.aaLockIcon11.Text = "Cfg.MergeInterval";
            // 
            // aaSecurityClassificationIcon11
            // 
            this.aaSecurityClassificationIcon11.Attribute = "Cfg.MergeInterval";
            this.aaSecurityClassificationIcon11.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon11.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon11.Image")));
            this.aaSecurityClassificationIcon11.Location = new System.Drawing.Point(423, 50);
            this.aaSecurityClassificationIcon11.Name = "aaSecurityClassificationIcon11";
            this.aaSecurityClassificationIcon11.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon11.TabIndex = 10;
            this.aaSecurityClassificationIcon11.TabStop = false;
            this.aaSecurityClassificationIcon11.Text = "Cfg.MergeInterval";
            // 
            // aaLabel11
            // 
            this.aaLabel11.Attribute = null;
            this.aaLabel11.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel11.Dictionary = null;
            this.aaLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel11.Location = new System.Drawing.Point(77, 50);
            this.aaLabel11.Name = "aaLabel11";
            this.aaLabel11.PhraseID = null;
            this.aaLabel11.Size = new System.Drawing.Size(101, 20);
            this.aaLabel11.TabIndex = 27;
            this.aaLabel11.Text = "Cfg.MergeInterval:";
            this.aaLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCustomUpDown1
            // 
            this.aaCustomUpDown1.Attribute = "Cfg.MergeInterval";
            this.aaCustomUpDown1.BackColor = System.Drawing.Color.Transparent;
            this.aaCustomUpDown1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCustomUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaCustomUpDown1.Location = new System.Drawing.Point(186, 50);
            this.aaCustomUpDown1.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaCustomUpDown1.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.aaCustomUpDown1.Name = "aaCustomUpDown1";
            this.aaCustomUpDown1.Size = new System.Drawing.Size(201, 21);
            this.aaCustomUpDown1.TabIndex = 26;
            this.aaCustomUpDown1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaLockIcon12
            // 
            this.aaLockIcon12.Attribute = "Cfg.AutoMerge";
            this.aaLockIcon12.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon12.Image")));
            this.aaLockIcon12.Location = new System.Drawing.Point(218, 19);
            this.aaLockIcon12.Name = "aaLockIcon12";
            this.aaLockIcon12.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon12.TabIndex = 7;
            this.aaLockIcon12.TabStop = false;
            this.aaLockIcon12.Text = "Cfg.AutoMerge";
            // 
            // aaSecurityClassificationIcon12
            // 
            this.aaSecurityClassificationIcon12.Attribute = "Cfg.AutoMerge";
            this.aaSecurityClassificationIcon12.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon12.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon12.Image")));
            this.aaSecurityClassificationIcon12.Location = new System.Drawing.Point(246, 19);
            this.aaSecurityClassificationIcon12.Name = "aaSecurityClassificationIcon12";
            this.aaSecurityClassificationIcon12.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon12.TabIndex = 6;
            this.aaSecurityClassificationIcon12.TabStop = false;
            this.aaSecurityClassificationIcon12.Text = "Cfg.AutoMerge";
            // 
            // aaLabel12
            // 
            this.aaLabel12.Attribute = null;
            this.aaLabel12.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel12.Dictionary = null;
            this.aaLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel12.Location = new System.Drawing.Point(93, 19);
            this.aaLabel12.Name = "aaLabel12";
            this.aaLabel12.PhraseID = null;
            this.aaLabel12.Size = new System.Drawing.Size(85, 20);
            this.aaLabel12.TabIndex = 25;
            this.aaLabel12.Text = "Cfg.AutoMerge:";
            this.aaLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaCheckBox2
            // 
            this.aaCheckBox2.Attribute = "Cfg.AutoMerge";
            this.aaCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBox2.Dictionary = null;
            this.aaCheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBox2.Location = new System.Drawing.Point(186, 19);
            this.aaCheckBox2.Name = "aaCheckBox2";
            this.aaCheckBox2.PhraseID = null;
            this.aaCheckBox2.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBox2.TabIndex = 24;
            this.aaCheckBox2.UseVisualStyleBackColor = false;
            // 
            // aaTextBox14
            // 
            this.aaTextBox14.Attribute = "Cfg.Db.DestTable";
            this.aaTextBox14.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBox14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBox14.Location = new System.Drawing.Point(173, 122);
            this.aaTextBox14.MaxLength = 0;
            this.aaTextBox14.Name = "aaTextBox14";
            this.aaTextBox14.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaTextBox14.Size = new System.Drawing.Size(288, 21);
            this.aaTextBox14.TabIndex = 6;
            this.aaTextBox14.WordWrap = false;
            // 
            // aaLabel16
            // 
            this.aaLabel16.Attribute = null;
            this.aaLabel16.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel16.Dictionary = null;
            this.aaLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel16.Location = new System.Drawing.Point(68, 121);
            this.aaLabel16.Name = "aaLabel16";
            this.aaLabel16.PhraseID = null;
            this.aaLabel16.Size = new System.Drawing.Size(99, 20);
            this.aaLabel16.TabIndex = 7;
            this.aaLabel16.Text = "Cfg.Db.DestTable:";
            this.aaLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaSecurityClassificationIcon16
            // 
            this.aaSecurityClassificationIcon16.Attribute = "Cfg.Db.DestTable";
            this.aaSecurityClassificationIcon16.BackColor = System.Drawing.Color.Transparent;
            this.aaSecurityClassificationIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaSecurityClassificationIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaSecurityClassificationIcon16.Image")));
            this.aaSecurityClassificationIcon16.Location = new System.Drawing.Point(499, 121);
            this.aaSecurityClassificationIcon16.Name = "aaSecurityClassificationIcon16";
            this.aaSecurityClassificationIcon16.Size = new System.Drawing.Size(20, 20);
            this.aaSecurityClassificationIcon16.TabIndex = 46;
            this.aaSecurityClassificationIcon16.TabStop = false;
            this.aaSecurityClassificationIcon16.Text = "Cfg.Db.DestTable";
            // 
            // aaLockIcon16
            // 
            this.aaLockIcon16.Attribute = "Cfg.Db.DestTable";
            this.aaLockIcon16.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIcon16.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIcon16.Image")));
            this.aaLockIcon16.Location = new System.Drawing.Point(471, 121);
            this.aaLockIcon16.Name = "aaLockIcon16";
            this.aaLockIcon16.Size = new System.Drawing.Size(20, 20);
            this.aaLockIcon16.TabIndex = 47;
            this.aaLockIcon16.TabStop = false;
            this.aaLockIcon16.Text = "Cfg.Db.DestTable";
            // 
            // MergeObjectEditor
            // 
            this.Name = "MergeObjectEditor";
            this.Size = new System.Drawing.Size(748, 482);
            this.MainTabControl.ResumeLayout(false);
            this.tpDatabase.ResumeLayout(false);
            this.tpDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon1)).EndInit();
            this.tpMerging.ResumeLayout(false);
            this.tpMerging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaSecurityClassificationIcon16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIcon16)).EndInit();
            this.ResumeLayout(false);

		}
		
	}
}
