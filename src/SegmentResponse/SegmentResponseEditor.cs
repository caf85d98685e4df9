/*
 * Builds the configuration editor form for the segment response object and binds its controls to
 * object attributes. The constructor sets the attribute dictionary, creates the designer controls
 * and writes an about text with a version and a build time worked out from the assembly version.
 * Editor controls are bound by assigning attribute name strings to their Attribute property. Four
 * helper methods each bind one group of controls, for the MPA, MCA, EA and PD prefixes, and run
 * when that group's container raises Enter, when its check box becomes checked, or, for MPA, from
 * a button. StoreObject and GetObject turn an object graph into bytes and back with
 * BinaryFormatter, and GetObject limits the types it will create through a nested binder.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ArchestrA.Toolkit
{
    namespace SegmentResponse
    {
        [Guid("a1603859-c279-496c-8680-c5a97a6aaf8a"), ProgId("Galleto Finland.SegmentResponse.60")]
        public partial class SegmentResponseEditor : ArchestraEditorFramework.aaBaseEditorForm
        {
        /// <summary>
        /// Sets the dictionary file name, builds the controls, then fills the about box.
        /// richTextBox_About is used only after InitializeComponent, which in a designer form is
        /// where the controls are created.
        /// </summary>
        public SegmentResponseEditor()
        {
            Dictionary = "Galleto Finland:SegmentResponse60.aaDCT";
            InitializeComponent();

            //Source Code Version
            string productname = "Automation Intelligence XML Objects";
            // The build time comes from the version numbers, not from the file: Build is read as a
            // day count after the reference date, and Revision as a count of two-second steps
            // after that midnight. For example, Build 150 and Revision 10000 give 150 days after
            // the reference date plus 20000 seconds, which is 5 h 33 min 20 s into that day.
            DateTime obuildtime;
            DateTime oreferenceDate = new DateTime(2000, 1, 1);
            DateTime oSystemTime = oreferenceDate.AddDays(Assembly.GetExecutingAssembly().GetName().Version.Build);
            // Revision is doubled because the wildcard version scheme stores seconds since
            // midnight divided by two. With a fixed version number, the result is still computed
            // but is just the reference date shifted by those two numbers.
            obuildtime = oSystemTime.AddSeconds(Assembly.GetExecutingAssembly().GetName().Version.Revision * 2);
            Assembly objExecutingAssemblies = Assembly.GetExecutingAssembly();

            // Clear empties the box and leaves the caret at the start, so each SelectedText
            // assignment below inserts at the end of the text written so far.
            richTextBox_About.Clear();

            // The font and colour are set before the first insertion because SelectedText takes
            // the current selection formatting at the caret.
            Font oFont;
            oFont = new Font("System", 8, FontStyle.Regular);
            richTextBox_About.SelectionFont = oFont;
            richTextBox_About.SelectionColor = Color.Black;
            // The product line is written in the black system font set just above.
            richTextBox_About.SelectedText = productname + " (PR00195 100)";

            // Version.ToString gives all four parts, Major.Minor.Build.Revision, so the same Build
            // and Revision used for the build time also show here.
            richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Object Segment Response Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            richTextBox_About.SelectionColor = Color.Blue;
            richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Build date: " + obuildtime.ToLongDateString() + " : " + obuildtime.ToLongTimeString();
            richTextBox_About.SelectionColor = Color.Black;
            richTextBox_About.SelectedText = Environment.NewLine + Environment.NewLine + "Copyright © Galleto Finland  " + obuildtime.Year; ;
        }

        /// <summary>
        /// Serializes the whole object graph with BinaryFormatter into a byte array. Every type
        /// reachable from obj must be marked serializable, or Serialize throws. GetObject reverses
        /// this for the types of this assembly.
        /// </summary>
        public byte[] StoreObject(object obj)
        {
            BinaryFormatter bFormatter = new BinaryFormatter();
            using (MemoryStream mStream = new MemoryStream())
            {
                bFormatter.Serialize(mStream, obj);
                return mStream.ToArray();
            }
        }

        /// <summary>
        /// Deserializes bytes from StoreObject back into an object. Null or empty input returns
        /// null without creating a formatter, since an empty stream has nothing to deserialize. The
        /// caller must cast the result to the expected type.
        /// </summary>
        public object GetObject(byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder is set before Deserialize so that every type name read from the
                // stream goes through OwnTypesBinder.BindToType. A SerializationException it
                // throws reaches the caller of GetObject.
                formatter.Binder = new OwnTypesBinder();
                using (MemoryStream stream = new MemoryStream(data))
                {
                    // Returning inside the using block still disposes the stream once Deserialize
                    // has finished.
                    return formatter.Deserialize(stream);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Lets GetObject make only the types of this object's own assembly.
        /// </summary>
        private sealed class OwnTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Ignores assemblyName and looks up typeName only in the assembly that contains this
            /// binder. Assembly.GetType returns null for a name it cannot find there, which is
            /// turned into an exception naming the type. For example, a stream that names a type
            /// defined only in another assembly stops here instead of being loaded.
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
        /// Binds aaCheckBox5 and aaTextBox12 to the two Any attributes whenever aaCheckBox4 changes
        /// state. Both branches assign the same names, so checking or unchecking leads to the same
        /// bindings.
        /// </summary>
        private void aaCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (aaCheckBox4.Checked)
            {
                aaCheckBox5.Attribute = "Any.AnyAsString";                
                aaTextBox12.Attribute = "Any.AnyString";
            }
            else
            {
                aaCheckBox5.Attribute = "Any.AnyAsString";
                aaTextBox12.Attribute = "Any.AnyString";
            }
        }

        private void SegmentResponse_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Binds aaTextBox8 and aaTextBox9 to the two Location attributes on every change of
        /// aaCheckBox2. Both branches give the same result.
        /// </summary>
        private void aaCheckBox2_CheckedChanged(object sender, EventArgs e)
        {

            if (aaCheckBox2.Checked)
            {
                aaTextBox8.Attribute = "Location.EquipmentID";
                aaTextBox9.Attribute = "Location.EquipmentElementLevel";
            }
            else
            {
                aaTextBox8.Attribute = "Location.EquipmentID";
                aaTextBox9.Attribute = "Location.EquipmentElementLevel";
            }
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void aaTextBox16_TextChanged(object sender, EventArgs e)
        {

        }

        private void aaTextBox31_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the MPA group only when the box becomes checked. Unchecking calls nothing, so the
        /// bindings set earlier stay in place.
        /// </summary>
        private void aaCheckBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (aaCheckBox10.Checked)
            {
                setMPA();
            }
        }

        /// <summary>
        /// Binds the MCA group when the box becomes checked. Unchecking leaves the current bindings
        /// as they are.
        /// </summary>
        private void aaCheckBox11_CheckedChanged(object sender, EventArgs e)
        {

            if (aaCheckBox11.Checked)
            {
                setMCA();
            }
        }

        /// <summary>
        /// Binds every MPA field. Each block gives the same attribute name to a value control, a
        /// lock icon and a security classification icon, so all three refer to one attribute. The
        /// control numbers are paired by hand and do not follow the attribute order, so a new field
        /// needs a matching triple of controls. Each call reassigns the same strings, so running it
        /// several times from the different triggers gives the same bindings.
        /// </summary>
        private void setMPA(){
            string oAttribute = "MPA.MaterialDefinitionID";
            aaTextBox13.Attribute = oAttribute;
            aaLockIcon24.Attribute = oAttribute;
            aaSecurityClassificationIcon24.Attribute = oAttribute;

            oAttribute = "MPA.MaterialLotID";
            aaTextBox14.Attribute = oAttribute;
            aaLockIcon25.Attribute = oAttribute;
            aaSecurityClassificationIcon25.Attribute = oAttribute;

            oAttribute = "MPA.MaterialSubLotID";
            aaTextBox15.Attribute = oAttribute;
            aaLockIcon26.Attribute = oAttribute;
            aaSecurityClassificationIcon26.Attribute = oAttribute;

            oAttribute = "MPA.Description";
            aaTextBox18.Attribute = oAttribute;
            aaLockIcon30.Attribute = oAttribute;
            aaSecurityClassificationIcon30.Attribute = oAttribute;

            // This flag attribute is carried by a check box instead of a text box. The lock and
            // security icons are bound to it in the same way.
            oAttribute = "MPA.Use_Location";
            aaCheckBox7.Attribute = oAttribute;
            aaLockIcon29.Attribute = oAttribute;
            aaSecurityClassificationIcon29.Attribute = oAttribute;

            // The two Location fields that follow use text boxes 16 and 17 with lock icons 27 and
            // 28, out of step with the numbering of the earlier blocks.
            oAttribute = "MPA.Location_EquipmentID";
            aaTextBox16.Attribute = oAttribute;
            aaLockIcon27.Attribute = oAttribute;
            aaSecurityClassificationIcon27.Attribute = oAttribute;

            oAttribute = "MPA.Location_EquipmentElementLevel";
            aaTextBox17.Attribute = oAttribute;
            aaLockIcon28.Attribute = oAttribute;
            aaSecurityClassificationIcon28.Attribute = oAttribute;

            // The Quantity fields use consecutive controls, text boxes 19 to 22 with icons 31 to
            // 34.
            oAttribute = "MPA.Quantity_QuantityString";
            aaTextBox19.Attribute = oAttribute;
            aaLockIcon31.Attribute = oAttribute;
            aaSecurityClassificationIcon31.Attribute = oAttribute;

            oAttribute = "MPA.Quantity_DataType";
            aaTextBox20.Attribute = oAttribute;
            aaLockIcon32.Attribute = oAttribute;
            aaSecurityClassificationIcon32.Attribute = oAttribute;

            oAttribute = "MPA.Quantity_UnitOfMeasure";
            aaTextBox21.Attribute = oAttribute;
            aaLockIcon33.Attribute = oAttribute;
            aaSecurityClassificationIcon33.Attribute = oAttribute;

            oAttribute = "MPA.Quantity_Key";
            aaTextBox22.Attribute = oAttribute;
            aaLockIcon34.Attribute = oAttribute;
            aaSecurityClassificationIcon34.Attribute = oAttribute;

            oAttribute = "MPA.Property_ID";
            aaTextBox23.Attribute = oAttribute;
            aaLockIcon35.Attribute = oAttribute;
            aaSecurityClassificationIcon35.Attribute = oAttribute;

            oAttribute = "MPA.Property_Description";
            aaTextBox24.Attribute = oAttribute;
            aaLockIcon36.Attribute = oAttribute;
            aaSecurityClassificationIcon36.Attribute = oAttribute;

            oAttribute = "MPA.Property_Description";
            aaTextBox24.Attribute = oAttribute;
            aaLockIcon36.Attribute = oAttribute;
            aaSecurityClassificationIcon36.Attribute = oAttribute;

            // This Property_Use_Quantity flag uses lock and security icons numbered 45, apart from
            // the 35 to 44 range used by the other Property fields.
            oAttribute = "MPA.Property_Use_Quantity";
            aaCheckBox8.Attribute = oAttribute;
            aaLockIcon45.Attribute = oAttribute;
            aaSecurityClassificationIcon45.Attribute = oAttribute;

            oAttribute = "MPA.Property_Quantity_QuantityString";
            aaTextBox25.Attribute = oAttribute;
            aaLockIcon37.Attribute = oAttribute;
            aaSecurityClassificationIcon37.Attribute = oAttribute;

            oAttribute = "MPA.Property_Quantity_DataType";
            aaTextBox26.Attribute = oAttribute;
            aaLockIcon38.Attribute = oAttribute;
            aaSecurityClassificationIcon38.Attribute = oAttribute;

            oAttribute = "MPA.Property_Quantity_UnitOfMeasure";
            aaTextBox27.Attribute = oAttribute;
            aaLockIcon39.Attribute = oAttribute;
            aaSecurityClassificationIcon39.Attribute = oAttribute;

            oAttribute = "MPA.Property_Quantity_Key";
            aaTextBox28.Attribute = oAttribute;
            aaLockIcon40.Attribute = oAttribute;
            aaSecurityClassificationIcon40.Attribute = oAttribute;

            // This Property_Use_Value flag uses icons numbered 46, also outside the run shared by
            // its neighbours.
            oAttribute = "MPA.Property_Use_Value";
            aaCheckBox9.Attribute = oAttribute;
            aaLockIcon46.Attribute = oAttribute;
            aaSecurityClassificationIcon46.Attribute = oAttribute;

            // The four Property_Value fields end the group with text boxes 29 to 32 and icons 41
            // to 44.
            oAttribute = "MPA.Property_Value_ValueString";
            aaTextBox29.Attribute = oAttribute;
            aaLockIcon41.Attribute = oAttribute;
            aaSecurityClassificationIcon41.Attribute = oAttribute;

            oAttribute = "MPA.Property_Value_DataType";
            aaTextBox30.Attribute = oAttribute;
            aaLockIcon42.Attribute = oAttribute;
            aaSecurityClassificationIcon42.Attribute = oAttribute;

            oAttribute = "MPA.Property_Value_UnitOfMeasure";
            aaTextBox31.Attribute = oAttribute;
            aaLockIcon43.Attribute =oAttribute;
            aaSecurityClassificationIcon43.Attribute = oAttribute;

            oAttribute = "MPA.Property_Value_Key";
            aaTextBox32.Attribute = oAttribute;
            aaLockIcon44.Attribute = oAttribute;
            aaSecurityClassificationIcon44.Attribute = oAttribute;
        
        }

        /// <summary>
        /// Binds the MCA group with the same attribute suffixes as setMPA under the MCA prefix. The
        /// controls are a separate set whose numbers mostly run downward as the attributes go on.
        /// Each block again binds a value control, a lock icon and a security icon to one name.
        /// </summary>
        private void setMCA(){

            string oAttribute = "MCA.MaterialDefinitionID";
            aaTextBox66.Attribute = oAttribute;
            aaLockIcon89.Attribute = oAttribute;
            aaSecurityClassificationIcon89.Attribute = oAttribute;

            oAttribute = "MCA.MaterialLotID";
            aaTextBox65.Attribute = oAttribute;
            aaLockIcon88.Attribute = oAttribute;
            aaSecurityClassificationIcon88.Attribute = oAttribute;

            oAttribute = "MCA.MaterialSubLotID";
            aaTextBox64.Attribute = oAttribute;
            aaLockIcon87.Attribute = oAttribute;
            aaSecurityClassificationIcon87.Attribute = oAttribute;

            oAttribute = "MCA.Description";
            aaTextBox61.Attribute = oAttribute;
            aaLockIcon83.Attribute = oAttribute;
            aaSecurityClassificationIcon83.Attribute = oAttribute;

            // The Use_Location flag in this group is carried by aaCheckBox18 with icons numbered
            // 84.
            oAttribute = "MCA.Use_Location";
            aaCheckBox18.Attribute = oAttribute;
            aaLockIcon84.Attribute = oAttribute;
            aaSecurityClassificationIcon84.Attribute = oAttribute;

            oAttribute = "MCA.Location_EquipmentID";
            aaTextBox63.Attribute = oAttribute;
            aaLockIcon86.Attribute = oAttribute;
            aaSecurityClassificationIcon86.Attribute = oAttribute;

            oAttribute = "MCA.Location_EquipmentElementLevel";
            aaTextBox62.Attribute = oAttribute;
            aaLockIcon85.Attribute = oAttribute;
            aaSecurityClassificationIcon85.Attribute = oAttribute;

            oAttribute = "MCA.Quantity_QuantityString";
            aaTextBox60.Attribute = oAttribute;
            aaLockIcon82.Attribute = oAttribute;
            aaSecurityClassificationIcon82.Attribute = oAttribute;

            oAttribute = "MCA.Quantity_DataType";
            aaTextBox59.Attribute = oAttribute;
            aaLockIcon81.Attribute = oAttribute;
            aaSecurityClassificationIcon81.Attribute = oAttribute;

            oAttribute = "MCA.Quantity_UnitOfMeasure";
            aaTextBox58.Attribute = oAttribute;
            aaLockIcon80.Attribute = oAttribute;
            aaSecurityClassificationIcon80.Attribute = oAttribute;

            oAttribute = "MCA.Quantity_Key";
            aaTextBox57.Attribute = oAttribute;
            aaLockIcon79.Attribute = oAttribute;
            aaSecurityClassificationIcon79.Attribute = oAttribute;

            oAttribute = "MCA.Property_ID";
            aaTextBox56.Attribute = oAttribute;
            aaLockIcon78.Attribute = oAttribute;
            aaSecurityClassificationIcon78.Attribute = oAttribute;

            oAttribute = "MCA.Property_Description";
            aaTextBox55.Attribute = oAttribute;
            aaLockIcon77.Attribute = oAttribute;
            aaSecurityClassificationIcon77.Attribute = oAttribute;

            // The two flag attributes here use check boxes 17 and 16 with icons 71 and 59, out of
            // the descending sequence used by the text fields.
            oAttribute = "MCA.Property_Use_Quantity";
            aaCheckBox17.Attribute = oAttribute;
            aaLockIcon71.Attribute = oAttribute;
            aaSecurityClassificationIcon71.Attribute = oAttribute;

            oAttribute = "MCA.Property_Quantity_QuantityString";
            aaTextBox54.Attribute = oAttribute;
            aaLockIcon76.Attribute = oAttribute;
            aaSecurityClassificationIcon76.Attribute = oAttribute;

            oAttribute = "MCA.Property_Quantity_DataType";
            aaTextBox53.Attribute = oAttribute;
            aaLockIcon75.Attribute = oAttribute;
            aaSecurityClassificationIcon75.Attribute = oAttribute;

            oAttribute = "MCA.Property_Quantity_UnitOfMeasure";
            aaTextBox52.Attribute = oAttribute;
            aaLockIcon74.Attribute = oAttribute;
            aaSecurityClassificationIcon74.Attribute = oAttribute;

            oAttribute = "MCA.Property_Quantity_Key";
            aaTextBox51.Attribute = oAttribute;
            aaLockIcon73.Attribute = oAttribute;
            aaSecurityClassificationIcon73.Attribute = oAttribute;

            oAttribute = "MCA.Property_Use_Value";
            aaCheckBox16.Attribute = oAttribute;
            aaLockIcon59.Attribute = oAttribute;
            aaSecurityClassificationIcon59.Attribute = oAttribute;

            // The Property_Value text boxes skip numbers (50, 47, 42, 41), so the names must be
            // checked against the form when editing this block.
            oAttribute = "MCA.Property_Value_ValueString";
            aaTextBox50.Attribute = oAttribute;
            aaLockIcon70.Attribute = oAttribute;
            aaSecurityClassificationIcon70.Attribute = oAttribute;

            oAttribute = "MCA.Property_Value_DataType";
            aaTextBox47.Attribute = oAttribute;
            aaLockIcon69.Attribute = oAttribute;
            aaSecurityClassificationIcon69.Attribute = oAttribute;

            oAttribute = "MCA.Property_Value_UnitOfMeasure";
            aaTextBox42.Attribute = oAttribute;
            aaLockIcon65.Attribute = oAttribute;
            aaSecurityClassificationIcon65.Attribute = oAttribute;

            oAttribute = "MCA.Property_Value_Key";
            aaTextBox41.Attribute = oAttribute;
            aaLockIcon60.Attribute = oAttribute;
            aaSecurityClassificationIcon60.Attribute = oAttribute;
                
        }
        /// <summary>
        /// Binds the EA group: an equipment ID and class ID in place of the material IDs, then the
        /// same Description, Location, Quantity and Property fields as the material groups. Each
        /// block binds one value control and its lock and security icons to the same name.
        /// </summary>
        private void setEA(){

            string oAttribute = "EA.EquipmentID";
            aaTextBox102.Attribute = oAttribute;
            aaLockIcon135.Attribute = oAttribute;
            aaSecurityClassificationIcon135.Attribute = oAttribute;

            oAttribute = "EA.EquipmentClassID";
            aaTextBox101.Attribute = oAttribute;
            aaLockIcon134.Attribute = oAttribute;
            aaSecurityClassificationIcon134.Attribute = oAttribute;

            oAttribute = "EA.Description";
            aaTextBox97.Attribute = oAttribute;
            aaLockIcon129.Attribute = oAttribute;
            aaSecurityClassificationIcon129.Attribute = oAttribute;

            // The Use_Location flag here is aaCheckBox28 with icons numbered 130.
            oAttribute = "EA.Use_Location";
            aaCheckBox28.Attribute = oAttribute;
            aaLockIcon130.Attribute = oAttribute;
            aaSecurityClassificationIcon130.Attribute = oAttribute;

            oAttribute = "EA.Location_EquipmentID";
            aaTextBox99.Attribute = oAttribute;
            aaLockIcon132.Attribute = oAttribute;
            aaSecurityClassificationIcon132.Attribute = oAttribute;

            oAttribute = "EA.Location_EquipmentElementLevel";
            aaTextBox98.Attribute = oAttribute;
            aaLockIcon131.Attribute = oAttribute;
            aaSecurityClassificationIcon131.Attribute = oAttribute;

            oAttribute = "EA.Quantity_QuantityString";
            aaTextBox96.Attribute = oAttribute;
            aaLockIcon128.Attribute =oAttribute;
            aaSecurityClassificationIcon128.Attribute = oAttribute;

            oAttribute = "EA.Quantity_DataType";
            aaTextBox95.Attribute = oAttribute;
            aaLockIcon127.Attribute = oAttribute;
            aaSecurityClassificationIcon127.Attribute = oAttribute;

            oAttribute = "EA.Quantity_UnitOfMeasure";
            aaTextBox94.Attribute = oAttribute;
            aaLockIcon126.Attribute = oAttribute;
            aaSecurityClassificationIcon126.Attribute = oAttribute;

            oAttribute = "EA.Quantity_Key";
            aaTextBox93.Attribute = oAttribute;
            aaLockIcon125.Attribute = oAttribute;
            aaSecurityClassificationIcon125.Attribute = oAttribute;

            oAttribute = "EA.Property_ID";
            aaTextBox92.Attribute = oAttribute;
            aaLockIcon123.Attribute = oAttribute;
            aaSecurityClassificationIcon123.Attribute = oAttribute;

            oAttribute = "EA.Property_Description";
            aaTextBox91.Attribute =oAttribute;
            aaLockIcon122.Attribute = oAttribute;
            aaSecurityClassificationIcon122.Attribute = oAttribute;

            // The Property_Use_Quantity and Property_Use_Value flags use check boxes 26 and 24
            // with icons 117 and 105.
            oAttribute = "EA.Property_Use_Quantity";
            aaCheckBox26.Attribute = oAttribute;
            aaLockIcon117.Attribute = oAttribute;
            aaSecurityClassificationIcon117.Attribute = oAttribute;

            oAttribute = "EA.Property_Quantity_QuantityString";
            aaTextBox90.Attribute = oAttribute;
            aaLockIcon121.Attribute = oAttribute;
            aaSecurityClassificationIcon121.Attribute = oAttribute;

            oAttribute = "EA.Property_Quantity_DataType";
            aaTextBox89.Attribute = oAttribute;
            aaLockIcon120.Attribute = oAttribute;
            aaSecurityClassificationIcon120.Attribute = oAttribute;

            oAttribute = "EA.Property_Quantity_UnitOfMeasure";
            aaTextBox88.Attribute = oAttribute;
            aaLockIcon119.Attribute = oAttribute;
            aaSecurityClassificationIcon119.Attribute = oAttribute;

            oAttribute = "EA.Property_Quantity_Key";
            aaTextBox87.Attribute = oAttribute;
            aaLockIcon118.Attribute = oAttribute;
            aaSecurityClassificationIcon118.Attribute = oAttribute;

            oAttribute = "EA.Property_Use_Value";
            aaCheckBox24.Attribute = oAttribute;
            aaLockIcon105.Attribute = oAttribute;
            aaSecurityClassificationIcon105.Attribute = oAttribute;

            // The value text boxes for the Property_Value fields are 86, 83, 78 and 77, not
            // consecutive numbers.
            oAttribute = "EA.Property_Value_ValueString";
            aaTextBox86.Attribute =oAttribute;
            aaLockIcon116.Attribute = oAttribute;
            aaSecurityClassificationIcon116.Attribute = oAttribute;

            oAttribute = "EA.Property_Value_DataType";
            aaTextBox83.Attribute = oAttribute;
            aaLockIcon112.Attribute = oAttribute;
            aaSecurityClassificationIcon112.Attribute = oAttribute;

            oAttribute = "EA.Property_Value_UnitOfMeasure";
            aaTextBox78.Attribute = oAttribute;
            aaLockIcon107.Attribute = oAttribute;
            aaSecurityClassificationIcon107.Attribute = oAttribute;

            oAttribute = "EA.Property_Value_Key";
            aaTextBox77.Attribute = oAttribute;
            aaLockIcon106.Attribute = oAttribute;
            aaSecurityClassificationIcon106.Attribute = oAttribute;
                
        }
        /// <summary>
        /// Binds the PD group, which has six attributes: an ID, a description and the four Value
        /// fields. Each attribute is bound to a text box, a lock icon and a security icon.
        /// </summary>
        private void setPD(){
        
            string oAttribute = "PD.ID";
            aaTextBox107.Attribute =oAttribute;
            aaLockIcon138.Attribute = oAttribute;
            aaSecurityClassificationIcon138.Attribute = oAttribute;

            oAttribute = "PD.Description";
            aaTextBox106.Attribute = oAttribute;
            aaLockIcon139.Attribute = oAttribute;
            aaSecurityClassificationIcon139.Attribute = oAttribute;

            // The Value fields are bound in the order ValueString, DataType, UnitOfMeasure, Key,
            // with text box numbers running down from 105 to 100.
            oAttribute = "PD.Value_ValueString";
            aaTextBox105.Attribute = oAttribute;
            aaLockIcon137.Attribute = oAttribute;
            aaSecurityClassificationIcon137.Attribute = oAttribute;

            oAttribute = "PD.Value_DataType";
            aaTextBox104.Attribute = oAttribute;
            aaLockIcon136.Attribute = oAttribute;
            aaSecurityClassificationIcon136.Attribute = oAttribute;

            oAttribute = "PD.Value_UnitOfMeasure";
            aaTextBox103.Attribute = oAttribute;
            aaLockIcon133.Attribute = oAttribute;
            aaSecurityClassificationIcon133.Attribute = oAttribute;

            oAttribute = "PD.Value_Key";
            aaTextBox100.Attribute = oAttribute;
            aaLockIcon124.Attribute = oAttribute;
            aaSecurityClassificationIcon124.Attribute = oAttribute;
            
        
        }

        private void MCA_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the MPA container rebinds the MPA fields, even if the check box has not been
        /// checked.
        /// </summary>
        private void MPA_Enter(object sender, EventArgs e)
        {
            setMPA();
        }

        /// <summary>
        /// Lets the MPA bindings be applied on demand with the same helper as the Enter and check
        /// box paths.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            setMPA();
        }

        private void MPA_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the MCA container rebinds the MCA fields with the same strings each time.
        /// </summary>
        private void MCA_Enter(object sender, EventArgs e)
        {
            setMCA();
        }

        /// <summary>
        /// Binds the EA group only on a change to checked. An uncheck keeps whatever bindings were
        /// set before.
        /// </summary>
        private void aaCheckBox20_CheckedChanged(object sender, EventArgs e)
        {
            if (aaCheckBox20.Checked)
            {
                setEA();
            }
        }

        private void EA_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the EA container runs the same binding as checking aaCheckBox20.
        /// </summary>
        private void EA_Enter(object sender, EventArgs e)
        {
            setEA();
        }

        /// <summary>
        /// Binds the PD group when aaCheckBox19 becomes checked. Unchecking does nothing.
        /// </summary>
        private void aaCheckBox19_CheckedChanged(object sender, EventArgs e)
        {
            if (aaCheckBox19.Checked)
            {
                setPD();
            }
        }

        /// <summary>
        /// Entering the PData container binds the PD fields, so they are set even without the check
        /// box.
        /// </summary>
        private void PData_Enter(object sender, EventArgs e)
        {
            setPD();
        }
    }
    }
}
