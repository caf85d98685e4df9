using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ArchestraEditorFramework;
using Xunit;

namespace Project.Tests.EditorControls
{
    /// <summary>The IDE's data interface over a name -> value table; records every write.</summary>
    public class TableHost : IEditorHost
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Writes = new List<string>();
        public bool ReadOnlyItems;

        public object GetData(string item, string subItem)
        {
            if (string.Equals(subItem, "valuereadonly", StringComparison.OrdinalIgnoreCase)) return Values.ContainsKey(item) ? (object)ReadOnlyItems : null;
            object v;
            return Values.TryGetValue(item, out v) ? v : null;
        }

        public void SetData(string item, string subItem, object value)
        {
            Values[item] = value;
            Writes.Add(item);
        }

        public string Text(string item)
        {
            object v = Values[item];
            return v is string[] ? string.Join(",", (string[])v) : Convert.ToString(v);
        }
    }

    static class EditorHelpers
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Creates the editor on host, shows it in a window, loads it, runs body; all on an STA thread (30 s limit).</summary>
        public static void Show<TEditor>(TableHost host, Func<TEditor> create, Action<TEditor> body) where TEditor : aaBaseEditorForm
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    aaBaseEditorForm.Host = host;
                    TEditor editor = create();
                    using (Form window = new Form { ClientSize = new System.Drawing.Size(540, 600) })
                    {
                        editor.Dock = DockStyle.Fill;
                        window.Controls.Add(editor);
                        window.Show();
                        editor.HostLoad();
                        Pump();
                        body(editor);
                    }
                }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(30000), "editor test hung");
            if (error != null) throw new Exception("editor test failed", error);
        }

        /// <summary>A plain editor form carrying one control on a tab page.</summary>
        public static aaBaseEditorForm FormWith(Control c)
        {
            aaBaseEditorForm f = new aaBaseEditorForm();
            TabPage page = new TabPage("page");
            page.Controls.Add(c);
            f.MainTabControl.TabPages.Add(page);
            return f;
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Calls a protected event raiser (what the control does on a user's action).</summary>
        public static void Raise(Control c, string method, params object[] args)
        {
            MethodInfo m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            m.Invoke(c, args);
        }
    }
}
