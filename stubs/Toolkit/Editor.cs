// Stand-in for the platform IDE's editor framework (namespace ArchestraEditorFramework): the editor
// form base an object's editor derives from and the attribute-bound aa* controls. The form shows each
// bound control's attribute value and writes edits back through the IDE's data interface, which the
// host stand-in (stubs/ObjectHost) implements over the object's configtime attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ArchestraEditorFramework
{
    /// <summary>What the IDE offers an editor: attribute data by name and property ("value", "type", ...).</summary>
    public interface IEditorHost
    {
        object GetData(string item, string subItem);
        void SetData(string item, string subItem, object value);
    }

    public enum E_AACONTROLSTYLE { Editor }

    public class DataChangeEventArgs : EventArgs
    {
        public DataChangeEventArgs(object sItem, object SubItem, object sVal) { }
    }

    public delegate void InitializedEventHandler(object sender, EventArgs e);
    public delegate void AppliedEventHandler(object sender, EventArgs e);
    public delegate void EscapeKeyPressedEventHandler(object sender, EventArgs e);
    public delegate void ReturnKeyPressedEventHandler(object sender, EventArgs e);
    public delegate void DataChangedEventHandler(object sender, DataChangeEventArgs e);

    /// <summary>A control that subscribes to attribute data of the editor form.</summary>
    public interface IaaControl
    {
        void Initialize(aaBaseEditorForm ParentForm);
        void DataChange(object sItem, object SubItem, object sVal);
        void Apply();
        void EditorLoaded();
        E_AACONTROLSTYLE GetControlStyle();
        string GetName();
        void SetReadOnly();
        void Close();
    }

    /// <summary>A control bound to one attribute by name.</summary>
    public interface IAttributeBound
    {
        string Attribute { get; set; }
    }

    public class aaTabControl : TabControl { }

    public class aaBaseEditorForm : UserControl
    {
        /// <summary>The IDE's data interface for editors created next (set by the host).</summary>
        public static IEditorHost Host;

        private readonly IEditorHost host;
        private readonly List<KeyValuePair<IaaControl, string>> subscribers = new List<KeyValuePair<IaaControl, string>>();
        private bool loading;

        public aaBaseEditorForm()
        {
            host = Host;
            CaptionPanel = new Panel { Dock = DockStyle.Top, Height = 40, Name = "CaptionPanel" };
            MainTabControl = new aaTabControl { Dock = DockStyle.Fill, Name = "MainTabControl" };
            Controls.Add(MainTabControl);
            Controls.Add(CaptionPanel);
        }

        public aaTabControl MainTabControl { get; private set; }
        public Panel CaptionPanel { get; private set; }
        public string Dictionary { get; set; }
        public bool EditorReady { get; private set; }
        public bool ReadOnly { get; set; }
        public bool IsDirty { get; private set; }

        public event InitializedEventHandler Initialized;
        public event EventHandler EditorLoaded;

        public object GetData(string item) { return GetData(item, "value"); }

        public object GetData(string item, string subItem) { return host == null ? null : host.GetData(item, subItem); }

        public void SetData(string item, object value) { SetData(item, "value", value); }

        public void SetData(string item, string subItem, object value)
        {
            if (host != null) host.SetData(item, subItem, value);
            foreach (KeyValuePair<IaaControl, string> s in subscribers.ToArray())
                if (string.Equals(s.Value, item, StringComparison.OrdinalIgnoreCase)) s.Key.DataChange(item, subItem, value);
        }

        public void SubscribeData(IaaControl control, string item, string subItem)
        {
            subscribers.Add(new KeyValuePair<IaaControl, string>(control, item));
            control.DataChange(item, subItem, GetData(item, subItem));
        }

        public void UnsubscribeData(IaaControl control, string item, string subItem)
        {
            subscribers.RemoveAll(s => s.Key == control && string.Equals(s.Value, item, StringComparison.OrdinalIgnoreCase));
        }

        public void MarkDirty() { IsDirty = true; }

        public object GetLocalizedText(string phraseId, string dictionary) { return ""; }

        public void LogError(string message) { Console.WriteLine("Editor error: " + message); }
        public void LogException(Exception ex) { LogError(ex.ToString()); }

        /// <summary>Host side: the editor is shown; bind every attribute control and tell the editor.</summary>
        public void HostLoad()
        {
            if (Initialized != null) Initialized(this, EventArgs.Empty);
            foreach (Control c in AllControls(this)) Bind(c);
            EditorReady = true;
            if (EditorLoaded != null) EditorLoaded(this, EventArgs.Empty);
        }

        /// <summary>Host side: the user applies (OK).</summary>
        public void HostApply()
        {
            foreach (Control c in AllControls(this)) if (c is IaaControl) ((IaaControl)c).Apply();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        private void Bind(Control c)
        {
            if (c is aaControl) ((aaControl)c).m_ParentForm = this;
            if (c is IaaControl) { ((IaaControl)c).Initialize(this); return; }
            if (!(c is IAttributeBound)) return;
            Show(c);
            if (c is aaTextBox) c.TextChanged += (s, e) => Edited(c, c.Text);
            else if (c is aaCheckBox) ((CheckBox)c).CheckedChanged += (s, e) => Edited(c, ((CheckBox)c).Checked);
            else if (c is aaCustomUpDown) ((aaCustomUpDown)c).ValueChanged += (s, e) => Edited(c, (int)((aaCustomUpDown)c).Value);
            else if (c is aaComboBox) ((ComboBox)c).SelectedIndexChanged += (s, e) => { if (((ComboBox)c).SelectedIndex >= 0) Edited(c, c.Text); };
        }

        /// <summary>Shows the value of the control's attribute (again after the attribute was changed).</summary>
        internal void Show(Control c)
        {
            string attr = ((IAttributeBound)c).Attribute;
            if (string.IsNullOrEmpty(attr) || !(c is aaTextBox || c is aaCheckBox || c is aaCustomUpDown || c is aaGrid || c is aaComboBox || c is aaDynamicAttributeList)) return;
            object v = GetData(attr);
            if (v == null) return;
            loading = true;
            try
            {
                if (c is aaTextBox) c.Text = Convert.ToString(v, CultureInfo.InvariantCulture);
                else if (c is aaCheckBox) ((CheckBox)c).CheckState = Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? CheckState.Checked : CheckState.Unchecked; // Mono raises CheckStateChanged only this way
                else if (c is aaCustomUpDown) ((aaCustomUpDown)c).Value = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                else if (c is aaGrid) ((aaGrid)c).Show(v);
                else if (c is aaComboBox) ((ComboBox)c).SelectedIndex = ((ComboBox)c).FindStringExact(Convert.ToString(v, CultureInfo.InvariantCulture));
                else if (c is aaDynamicAttributeList) ((aaDynamicAttributeList)c).Show(v);
            }
            catch (Exception ex) { LogError(attr + ": " + ex.Message); }
            finally { loading = false; }
        }

        private void Edited(Control c, object value)
        {
            string attr = ((IAttributeBound)c).Attribute;
            if (loading || !EditorReady || string.IsNullOrEmpty(attr)) return;
            // A value the attribute's type can't take (e.g. letters for an integer) is refused, not written.
            try { SetData(attr, value); }
            catch (FormatException ex) { LogError(attr + ": " + ex.Message); return; }
            MarkDirty();
        }

        /// <summary>An edit made by a control that writes its attribute itself (e.g. the item list).</summary>
        internal static void Edit(Control c, object value)
        {
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is aaBaseEditorForm) { ((aaBaseEditorForm)p).Edited(c, value); return; }
        }

        internal static void Rebind(Control c)
        {
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is aaBaseEditorForm) { if (((aaBaseEditorForm)p).EditorReady) ((aaBaseEditorForm)p).Show(c); return; }
        }
    }

    public class aaLabel : Label, IAttributeBound
    {
        public string Attribute { get; set; }
        public string Dictionary { get; set; }
        public string PhraseID { get; set; }
    }

    public class aaCheckBox : CheckBox, IAttributeBound
    {
        private string attribute;
        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }
        public string Dictionary { get; set; }
        public string PhraseID { get; set; }
    }

    public class aaGroupBox : GroupBox, IAttributeBound
    {
        public string Attribute { get; set; }
        public string Dictionary { get; set; }
        public string PhraseID { get; set; }
    }

    public class aaTextBox : TextBox, IAttributeBound
    {
        private string attribute;

        public aaTextBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }
        public bool Numeric { get; set; }
    }

    public class aaLockIcon : PictureBox, IAttributeBound
    {
        public string Attribute { get; set; }
    }

    public class aaSecurityClassificationIcon : PictureBox, IAttributeBound
    {
        public string Attribute { get; set; }
    }

    /// <summary>A numeric up-down bound to an integer attribute.</summary>
    public class aaCustomUpDown : UserControl, IAttributeBound
    {
        private readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill };
        private string attribute;

        public aaCustomUpDown()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(box);
            box.ValueChanged += (s, e) =>
            {
                if (ValueChanged != null) ValueChanged(this, e);
                if (DataChanged != null) DataChanged(this, new DataChangeEventArgs(Attribute, "value", box.Value));
            };
        }

        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }
        public decimal Increment { get { return box.Increment; } set { box.Increment = value; } }
        public decimal Maximum { get { return box.Maximum; } set { box.Maximum = value; } }
        public decimal Minimum { get { return box.Minimum; } set { box.Minimum = value; } }
        public decimal Value { get { return box.Value; } set { box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value)); } }

        public event EventHandler ValueChanged;
        public event DataChangedEventHandler DataChanged;
    }

    /// <summary>A grid showing an array attribute, one element a row.</summary>
    public class aaGrid : DataGrid, IAttributeBound
    {
        private string attribute;
        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }
        public int MaxLength { get; set; }
        public bool ShowIndex { get; set; }

        internal void Show(object value)
        {
            DataTable t = new DataTable(Attribute);
            t.Columns.Add("Value");
            if (value is IEnumerable && !(value is string))
                foreach (object o in (IEnumerable)value) t.Rows.Add(Convert.ToString(o, CultureInfo.InvariantCulture));
            else t.Rows.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
            DataSource = t;
        }
    }
}
