// Stand-in for the automation platform's IDE and engine, the host that loads an object's assembly:
// it creates the object's Configtime class (as the IDE does when an object is configured), its Runtime
// class (as the engine does when it is deployed and started) and its editor, and drives them from
// typed commands, one a line:
//   configtime | start | scan [n] | set <attribute> <value> | get <attribute> | dump | status <code>
//   | editor [seconds] | stop | quit
// Usage: mono ObjectHost.exe <object assembly> [<object name>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ArchestrA.Core;
using ArchestrA.Toolkit;
using ArchestrA.Toolkit.ObjectAttributes;
using ArchestraEditorFramework;

namespace ObjectHost
{
    public class Host : IEditorHost
    {
        private readonly Type definition, configtimeType, runtimeType, editorType;
        private ConfigtimeBase configtime;
        private RuntimeBase runtime;
        private readonly List<string> editorWrites = new List<string>();

        public string Name { get; private set; }
        public string Tagname { get; set; }
        public ConfigtimeBase Configtime { get { return configtime; } }
        public RuntimeBase Runtime { get { return runtime; } }

        public Host(string assemblyPath, string objectName = null)
        {
            Assembly asm = Assembly.LoadFrom(assemblyPath);
            Type[] types;
            try { types = asm.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
            Type[] defs = types.Where(t => t.IsDefined(typeof(AObjectAttribute), false)).ToArray();
            definition = defs.FirstOrDefault(t => objectName == null || Matches(t, objectName));
            if (definition == null || (objectName == null && defs.Length > 1))
                throw new ArgumentException("Name one object of: " + string.Join(", ", defs.Select(ObjectName)));
            Name = ObjectName(definition);
            Tagname = Name + "_001";
            configtimeType = ByClsid(types, Attr<ConfigtimeCLSIDAttribute>(definition));
            runtimeType = ByClsid(types, Attr<RuntimeCLSIDAttribute>(definition));
            Type[] editors = types.Where(t => typeof(aaBaseEditorForm).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            editorType = editors.Length == 1 ? editors[0] : editors.FirstOrDefault(t => t.Name.StartsWith(definition.Name, StringComparison.OrdinalIgnoreCase));
        }

        private static bool Matches(Type t, string name)
        {
            return string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(ObjectName(t), name, StringComparison.OrdinalIgnoreCase);
        }

        private static string ObjectName(Type t)
        {
            NameAttribute n = (NameAttribute)Attribute.GetCustomAttribute(t, typeof(NameAttribute));
            return n != null ? n.Value : t.Name;
        }

        private static string Attr<T>(Type t) where T : Attribute
        {
            Attribute a = Attribute.GetCustomAttribute(t, typeof(T));
            return a == null ? null : (string)typeof(T).GetField("Value").GetValue(a);
        }

        private static Type ByClsid(IEnumerable<Type> types, string clsid)
        {
            if (clsid == null) return null;
            return types.FirstOrDefault(t =>
            {
                GuidAttribute g = (GuidAttribute)Attribute.GetCustomAttribute(t, typeof(GuidAttribute));
                return g != null && string.Equals(g.Value, clsid, StringComparison.OrdinalIgnoreCase);
            });
        }

        /// <summary>Runs one command line and returns what it prints.</summary>
        public string Execute(string line)
        {
            string[] parts = (line ?? "").Trim().Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            string cmd = parts[0].ToLowerInvariant();
            try
            {
                switch (cmd)
                {
                    case "configtime": return CreateConfigtime();
                    case "start": return Start();
                    case "scan": return Scan(parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
                    case "set":
                        if (parts.Length < 2) return "usage: set <attribute> <value>";
                        Target().HostWrite(parts[1], parts.Length > 2 ? parts[2] : "");
                        return parts[1] + " = " + Show(Target(), parts[1]);
                    case "get":
                        if (parts.Length < 2) return "usage: get <attribute>";
                        return parts[1] + " = " + Show(Target(), parts[1]);
                    case "dump":
                        return string.Join(Environment.NewLine, Target().Attributes.Select(a => a.Name + " = " + Format(a.Holder.Data)));
                    case "status":
                        return "status: " + RequireRuntime().HostGetStatusDesc(int.Parse(parts[1], CultureInfo.InvariantCulture));
                    case "editor": return Editor(parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0);
                    case "stop": return Stop();
                    case "quit": return Stop();
                    default: return "unknown command: " + cmd;
                }
            }
            catch (Exception ex)
            {
                return "error: " + (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).ToString();
            }
        }

        private AObjectSupport Target()
        {
            if (runtime != null) return runtime;
            if (configtime != null) return configtime;
            throw new InvalidOperationException("no object yet: run 'configtime' or 'start' first");
        }

        private RuntimeBase RequireRuntime()
        {
            if (runtime == null) throw new InvalidOperationException("not started: run 'start' first");
            return runtime;
        }

        private string Show(AObjectSupport o, string name)
        {
            AttributeEntry a = o.Attributes.Find(name);
            if (a == null) throw new ArgumentException("No attribute named '" + name + "'");
            return Format(a.Holder.Data);
        }

        private static string Format(object v)
        {
            if (v is Array) return "[" + string.Join(", ", ((Array)v).Cast<object>().Select(o => Convert.ToString(o, CultureInfo.InvariantCulture))) + "]";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private string CreateConfigtime()
        {
            if (configtimeType == null) return "error: no Configtime class for " + Name;
            configtime = (ConfigtimeBase)Activator.CreateInstance(configtimeType);
            configtime.Tagname = Tagname;
            configtime.HostInitialize();
            EPACKAGESTATUS status = configtime.HostValidate();
            return "configtime " + configtimeType.Name + ": validate " + (status == EPACKAGESTATUS.ePackageGood ? "OK" : "failed (" + (int)status + ")");
        }

        private string Start()
        {
            if (runtimeType == null) return "error: no Runtime class for " + Name;
            if (runtime != null) Stop();
            runtime = (RuntimeBase)Activator.CreateInstance(runtimeType);
            runtime.Tagname = Tagname;
            if (configtime != null) Deploy(configtime, runtime);
            runtime.HostInitialize();
            runtime.HostStartup();
            runtime.HostSetScanState(true);
            return "started " + runtimeType.Name + " as " + Tagname + ", on scan";
        }

        /// <summary>Gives the runtime what was configured: dynamic and primitive attributes (same ids) and every value.</summary>
        private static void Deploy(ConfigtimeBase from, RuntimeBase to)
        {
            foreach (AttributeEntry a in from.Attributes)
            {
                AttributeEntry b = to.Attributes.Find(a.Name);
                if (b == null)
                {
                    CMxType h = a.Holder.Data is Array
                        ? (CMxType)Activator.CreateInstance(a.Holder.GetType(), ((Array)a.Holder.Data).Length)
                        : (CMxType)Activator.CreateInstance(a.Holder.GetType());
                    b = to.Attributes.Add(a.Name, h, a.Handle.shPrimitiveId, a.Handle.shAttributeId);
                    b.IsDynamic = a.IsDynamic;
                    b.HasSetHandler = a.HasSetHandler;
                    b.Primitive = a.Primitive;
                    b.Category = a.Category;
                }
                b.Holder.Data = a.Holder.Data;
            }
        }

        private string Scan(int n)
        {
            RuntimeBase r = RequireRuntime();
            if (!r.OnScan) return "off scan: nothing executed";
            for (int i = 0; i < n; i++) r.HostExecute();
            return "scanned " + n;
        }

        private string Stop()
        {
            if (runtime == null) return "stopped";
            runtime.HostSetScanState(false);
            runtime.HostShutdown();
            runtime = null;
            return "stopped";
        }

        /// <summary>What the editor wrote since it was opened.</summary>
        public IList<string> EditorWrites { get { return editorWrites; } }

        /// <summary>Creates the object's editor on the configtime object and shows it in a window (not modal).</summary>
        public aaBaseEditorForm OpenEditor(out Form window)
        {
            if (editorType == null) throw new InvalidOperationException("no editor for " + Name);
            if (configtime == null) CreateConfigtime();
            editorWrites.Clear();
            aaBaseEditorForm.Host = this;
            aaBaseEditorForm editor = (aaBaseEditorForm)Activator.CreateInstance(editorType);
            window = new Form { Text = Name + " editor - " + Tagname };
            window.ClientSize = new System.Drawing.Size(Math.Max(editor.Width, 400), Math.Max(editor.Height, 300));
            editor.Dock = DockStyle.Fill;
            window.Controls.Add(editor);
            window.Show();
            editor.HostLoad();
            return editor;
        }

        /// <summary>Opens the editor and waits until its window is closed; returns what it wrote.</summary>
        private string Editor(int closeAfterSeconds)
        {
            Form f;
            OpenEditor(out f);
            using (f)
            {
                if (closeAfterSeconds > 0)
                {
                    Timer t = new Timer { Interval = closeAfterSeconds * 1000 };
                    t.Tick += (s, e) => { t.Stop(); f.Close(); };
                    t.Start();
                }
                Application.Run(f);
            }
            return "editor closed; wrote: " + (editorWrites.Count == 0 ? "nothing" : string.Join("; ", editorWrites));
        }

        // The IDE's data interface for the editor, over the configtime object's attributes.
        public object GetData(string item, string subItem)
        {
            AttributeEntry a = configtime.Attributes.Find(item);
            if (a == null) return null;
            switch ((subItem ?? "value").ToLowerInvariant())
            {
                case "type": return a.Holder.DataType.ToString();
                case "valuereadonly": return false;
                default: return a.Holder.Data;
            }
        }

        public void SetData(string item, string subItem, object value)
        {
            if (configtime.Attributes.Find(item) == null) { Console.WriteLine("Editor wrote unknown attribute " + item); return; }
            configtime.HostWrite(item, value);
            editorWrites.Add(item + " = " + Format(configtime.Attributes.Find(item).Holder.Data));
        }
    }

    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: ObjectHost <object assembly> [<object name>]");
                return 2;
            }
            Host host = new Host(Path.GetFullPath(args[0]), args.Length > 1 ? args[1] : null);
            Console.WriteLine("Object " + host.Name + " loaded. Commands: configtime, start, scan [n], set <attr> <value>, get <attr>, dump, status <code>, editor [seconds], stop, quit");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine(host.Execute(line));
                if (line.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase)) break;
            }
            if (line == null) Console.WriteLine(host.Execute("quit"));   // end of input (Ctrl-D, a piped file) is quit
            return 0;
        }
    }
}
