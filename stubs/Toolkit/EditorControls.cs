// Stand-in for more of the platform IDE's editor framework (namespace ArchestraEditorFramework): the
// user-control base of editor pages (aaControl), the attribute-bound combo box, button, tab page and
// dynamic item list, the group lock icon, and the IDE's folder and computer pickers. The editor form
// (Editor.cs) binds these controls to attributes and writes their edits back through the IDE's data
// interface.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ArchestraEditorFramework
{
    /// <summary>Base of an editor page; the editor form it is hosted on sets m_ParentForm when it loads.</summary>
    public class aaControl : UserControl
    {
        protected internal aaBaseEditorForm m_ParentForm;
    }

    /// <summary>A combo box bound to one attribute: shows its value and writes the chosen item.</summary>
    public class aaComboBox : ComboBox, IAttributeBound
    {
        private string attribute;
        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }

        /// <summary>
        /// Choices filled by a DropDown handler: on a click, Mono opens no list while there are no
        /// items (it only raises DropDown), so a list that gained its first items is opened here.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            int before = Items.Count;
            base.OnDropDown(e);
            if (before == 0 && Items.Count > 0 && !DroppedDown && IsHandleCreated) DroppedDown = true;
        }

        /// <summary>Mono's combo box rejects a transparent background; the designers ask for one.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }
    }

    public class aaButton : Button, IAttributeBound
    {
        public string Attribute { get; set; }
        public string Dictionary { get; set; }
        public string PhraseID { get; set; }
    }

    public class aaLockGroupIcon : PictureBox { }

    public class aaTabPage : TabPage { }

    /// <summary>
    /// A list of item names bound to an array attribute: items are added (then renamed in place),
    /// added from a list or removed, and each change writes the whole list back.
    /// </summary>
    public class aaDynamicAttributeList : ListView, IAttributeBound
    {
        private string attribute;
        private bool readOnly;

        public aaDynamicAttributeList()
        {
            View = View.Details;
            Columns.Add("", 300);
            HeaderStyle = ColumnHeaderStyle.None;
            FullRowSelect = true;
            HideSelection = false;
            LabelEdit = true;
        }

        public string Attribute { get { return attribute; } set { attribute = value; aaBaseEditorForm.Rebind(this); } }

        public bool ReadOnly { set { readOnly = value; LabelEdit = !value; } }

        /// <summary>Adds a new item at the end with a free name and opens it for renaming.</summary>
        public void ShowAddBox()
        {
            if (readOnly) return;
            string name;
            int n = Items.Count + 1;
            do name = "Item" + (n++).ToString(CultureInfo.InvariantCulture); while (Find(name) != null);
            ListViewItem item = Items.Add(name);
            SelectedItems.Clear();
            item.Selected = item.Focused = true;
            Write(null, -1);
            if (IsHandleCreated) item.BeginEdit();
        }

        /// <summary>Removes the selected items; false when nothing was removed.</summary>
        public bool RemoveItem()
        {
            if (readOnly || SelectedItems.Count == 0) return false;
            int first = SelectedIndices[0];
            ListViewItem[] chosen = new ListViewItem[SelectedItems.Count];
            SelectedItems.CopyTo(chosen, 0);
            foreach (ListViewItem i in chosen) Items.Remove(i);
            if (Items.Count > 0) Items[Math.Min(first, Items.Count - 1)].Selected = true;
            Write(null, -1);
            return true;
        }

        /// <summary>Adds the names not yet in the list.</summary>
        public void AddList(object[] names)
        {
            if (readOnly) return;
            BeginUpdate();
            foreach (object o in names)
            {
                string name = Convert.ToString(o, CultureInfo.InvariantCulture);
                if (name != "" && Find(name) == null) Items.Add(name);
            }
            EndUpdate();
            Write(null, -1);
        }

        public void SelectFirstItem()
        {
            if (Items.Count == 0) return;
            Items[0].Selected = Items[0].Focused = true;
        }

        /// <summary>A rename writes the list with the new name (the item takes it after this event).</summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (e.CancelEdit || e.Label == null) return;
            if (e.Label.Trim() == "" || (Find(e.Label) != null && Find(e.Label).Index != e.Item)) { e.CancelEdit = true; return; }
            Write(e.Label, e.Item);
        }

        internal void Show(object value)
        {
            Items.Clear();
            if (value is System.Collections.IEnumerable && !(value is string))
                foreach (object o in (System.Collections.IEnumerable)value) Items.Add(Convert.ToString(o, CultureInfo.InvariantCulture));
        }

        private ListViewItem Find(string name)
        {
            foreach (ListViewItem i in Items) if (string.Equals(i.Text, name, StringComparison.OrdinalIgnoreCase)) return i;
            return null;
        }

        private void Write(string renamed, int index)
        {
            string[] names = new string[Items.Count];
            for (int i = 0; i < names.Length; i++) names[i] = i == index ? renamed : Items[i].Text;
            aaBaseEditorForm.Edit(this, names);
        }
    }

    /// <summary>The IDE's folder picker (on this machine: the plain folder dialog; no network shares to limit to).</summary>
    public class FolderBrowser : Component
    {
        public string InitFolder { get; set; }
        public bool NetShareOnly { get; set; }
        public string DirectoryPath { get; private set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog { SelectedPath = InitFolder })
            {
                DialogResult r = d.ShowDialog();
                if (r == DialogResult.OK) DirectoryPath = d.SelectedPath;
                return r;
            }
        }
    }

    /// <summary>The IDE's computer picker: a node name, this machine's offered; "" when cancelled.</summary>
    public class aaComputerBrowserControl
    {
        public string GetComputer(aaBaseEditorForm owner)
        {
            using (Form f = new Form { Text = "Select computer", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(260, 70), StartPosition = FormStartPosition.CenterParent })
            {
                ComboBox box = new ComboBox { Location = new Point(8, 8), Width = 244 };
                box.Items.Add(Environment.MachineName);
                box.Text = Environment.MachineName;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(96, 38) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(177, 38) };
                f.Controls.AddRange(new Control[] { box, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog(owner) == DialogResult.OK ? box.Text.Trim() : "";
            }
        }
    }

    public static class aaStringResourceHelper
    {
        public class StringFor { }
    }
}
