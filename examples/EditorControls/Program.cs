// Example: shows an engine configuration page (006), the InTouchProxy editor (001) or an aaComboTextBox
// (001, bound to ScanMode) in a window, with the attribute data held in a name -> value table; closing
// the window prints what the editor wrote.
//   mono bin/EditorControls/EditorControls.exe engine|viewengine|intouchproxy|combotextbox [seconds]
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Archestra.Editors.CustomControls;
using ArchestraEditorFramework;

namespace EditorControls
{
    /// <summary>The IDE's data interface over a table of attribute values.</summary>
    public class TableHost : IEditorHost
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Writes = new List<string>();

        public object GetData(string item, string subItem)
        {
            if (string.Equals(subItem, "valuereadonly", StringComparison.OrdinalIgnoreCase)) return Values.ContainsKey(item) ? (object)false : null;
            object v;
            return Values.TryGetValue(item, out v) ? v : null;
        }

        public void SetData(string item, string subItem, object value)
        {
            Values[item] = value;
            Writes.Add(item + " = " + (value is string[] ? string.Join(",", (string[])value) : Convert.ToString(value)));
        }
    }

    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string what = args.Length > 0 ? args[0] : "";
            TableHost host = new TableHost();
            foreach (string pair in ("Engine.StartupType=SemiAutomatic;Engine.RestartOnFailure=True;Scheduler.ScanPeriod=1000;" +
                "Engine.Historian.Enabled=True;Engine.Historian.Connection=HISTNODE;Engine.Historian.EnableTagHierarchy=True;" +
                "Engine.Historian.StoreForwardDeletionThreshold=1000;Engine.Historian.StoreFwdDeletionThreshold=1000;" +
                "Engine.Historian.StoreForwardMinDuration=0;Engine.Historian.ForwardingChunkSize=256;Engine.Historian.ForwardingDelay=1000;" +
                "Engine.Historian.BufferCount=128;Engine.Historian.LateDataEnabled=False;Engine.Historian.IdleDuration=60;" +
                "Engine.Historian.ProcessInterval=10;Engine.ScriptExecuteTimeout.Limit=5000;Engine.AsyncScriptThreadMax=10;" +
                "Scheduler.CheckpointPeriod=0;Engine.CheckpointPath=;Engine.AlarmThrottleLimit=1000;Scheduler.StatsAvgPeriod=10000;" +
                "Scheduler.InputQueueSizeMaxAllowed=10000;Engine.EngineFailureTimeout=10000;Engine.DataNotifyFailureConsecMax=4").Split(';'))
                host.Values[pair.Split('=')[0]] = pair.Split('=')[1];
            host.Values["ScanGroup"] = new string[] { "S1" };
            host.Values["_SGAttributes"] = "ItemList,ScanGroup,ScanMode";
            host.Values["_ScanModeEnum"] = new string[] { "ActiveAlways", "ActiveOnDemand" };
            host.Values["ScanMode"] = "ActiveOnDemand";
            host.Values["ItemList"] = new string[] { "Tag1", "Tag2" };
            host.Values["InTouchNode"] = "NODE1";
            host.Values["ConnectionAlarm"] = true;
            host.Values["ConnectionAlarmPriority"] = 500;

            aaBaseEditorForm.Host = host;
            aaBaseEditorForm editor;
            if (what == "intouchproxy") editor = new InTouchProxyEditor.InTouchProxyEditor();
            else if (what == "engine" || what == "viewengine")
            {
                editor = new aaBaseEditorForm();
                TabPage page = new TabPage(what == "engine" ? "Engine" : "View engine") { AutoScroll = true };
                page.Controls.Add(what == "engine" ? (Control)new aaEngineConfiguration(true) : new aaViewEngineConfiguration());
                editor.MainTabControl.TabPages.Add(page);
            }
            else if (what == "combotextbox")
            {
                editor = new aaBaseEditorForm();
                TabPage page = new TabPage("Scan mode");
                page.Controls.Add(new DeviceIntegration.aaComboTextBox());
                editor.MainTabControl.TabPages.Add(page);
            }
            else
            {
                Console.Error.WriteLine("usage: EditorControls.exe engine|viewengine|intouchproxy|combotextbox [seconds]");
                return 2;
            }

            using (Form window = new Form { Text = what + " editor", ClientSize = new System.Drawing.Size(540, 600) })
            {
                editor.Dock = DockStyle.Fill;
                window.Controls.Add(editor);
                window.Load += (s, e) => editor.HostLoad();
                if (args.Length > 1)
                {
                    Timer t = new Timer { Interval = int.Parse(args[1]) * 1000 };
                    t.Tick += (s, e) => { t.Stop(); window.Close(); };
                    t.Start();
                }
                Application.Run(window);
            }
            Console.WriteLine("wrote: " + (host.Writes.Count == 0 ? "nothing" : string.Join("; ", host.Writes)) + (editor.IsDirty ? " (dirty)" : ""));
            return 0;
        }
    }
}
