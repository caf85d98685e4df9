// Stand-in for the toolkit's runtime object base: the lifecycle events the engine raises, set
// handlers, attribute access by handle, scan state. The host stand-in (stubs/ObjectHost) raises the
// events through the Host* methods.
using System;
using System.Collections.Generic;
using System.Globalization;
using ArchestrA.Core;

namespace ArchestrA.Toolkit
{
    public class RuntimeStartupEventArgs : EventArgs { }

    public class RuntimeSetScanStateEventArgs : EventArgs
    {
        public bool onScan;
    }

    public class RuntimeGetStatusDescEventArgs : EventArgs
    {
        public int detailedErrorCode;
        public string status = "";
    }

    public delegate void RuntimeSetHandlerDelegate(object sender, ref RuntimeSetHandlerEventArgs e);
    public delegate void RuntimeDynamicSetHandlerDelegate(object sender, ref RuntimeSetHandlerEventArgs e);
    public delegate void RuntimeGetStatusDescDelegate(object sender, ref RuntimeGetStatusDescEventArgs e);
    public delegate void RuntimeSetScanStateDelegate(object sender, RuntimeSetScanStateEventArgs e);
    public delegate void RuntimeExecuteDelegate(object sender);
    public delegate void RuntimeShutdownDelegate(object sender);
    public delegate void RuntimeInitializeDelegate(object sender);
    public delegate void RuntimeStartupDelegate(object sender, RuntimeStartupEventArgs e);

    public class RuntimeBase : AObjectSupport
    {
        private readonly Dictionary<string, RuntimeSetHandlerDelegate> handlers = new Dictionary<string, RuntimeSetHandlerDelegate>(StringComparer.OrdinalIgnoreCase);

        public event RuntimeGetStatusDescDelegate RuntimeGetStatusDesc;
        public event RuntimeSetScanStateDelegate RuntimeSetScanState;
        public event RuntimeExecuteDelegate RuntimeExecute;
        public event RuntimeShutdownDelegate RuntimeShutdown;
        public event RuntimeStartupDelegate RuntimeStartup;
        public event RuntimeDynamicSetHandlerDelegate RuntimeDynamic;
        public event RuntimeInitializeDelegate RuntimeInitialize;

        /// <summary>Whether the host has the object on scan.</summary>
        public bool OnScan { get; private set; }

        public bool AdviseOnlyActiveEnabled { get { return false; } }

        /// <summary>Registers the handler for writes to an attribute; a second registration replaces the first.</summary>
        public void RegisterRuntimeSetHandler(string attributeName, RuntimeSetHandlerDelegate handler)
        {
            handlers[attributeName] = handler;
        }

        public void SetScanState(bool onScan) { }

        /// <summary>Text of a phrase of the object's dictionary; no dictionary is loaded here, so "".</summary>
        public string GetText(int phraseId) { return ""; }
        public string GetText(string phraseId) { return ""; }

        public void AddAttribute(string name, MxAttributeCategory category, MxDataType type, bool isArray)
        {
            AddDynamicAttribute(name, type, isArray ? 1 : 0, category);
        }

        /// <summary>A reference to an attribute of this object ("Me.Name"; a trailing ".Value" names its value).</summary>
        public CMxIndirect BindTo(string reference, string context)
        {
            AttributeEntry a = Attributes.Find(reference);
            if (a == null && reference.EndsWith(".value", StringComparison.OrdinalIgnoreCase))
                a = Attributes.Find(reference.Substring(0, reference.Length - ".value".Length));
            return a == null ? null : new CMxIndirect(this, a.Name);
        }

        // Typed access by handle, as the engine offers it.
        public int GetNumElements(short a, short p) { return Array(a).Length; }
        public void SetNumElements(short a, short p, int n) { Resize(a, n); }
        public void SetNumElementsEx(short a, short p, int n) { Resize(a, n); }

        private System.Array Array(short a) { return (System.Array)Entry(a).Holder.Data; }

        private void Resize(short a, int n)
        {
            CMxType h = Entry(a).Holder;
            if (h is CMxStringArray) ((CMxStringArray)h).Resize(n);
            else if (h is CMxIntegerArray) ((CMxIntegerArray)h).Resize(n);
            else throw new ArgumentException("Attribute " + a + " is not an array");
        }

        private object Element(short a, int index) { return Array(a).GetValue(index - 1); }

        private void PutElement(short a, int index, object value)
        {
            System.Array arr = Array(a);
            arr.SetValue(Convert.ChangeType(value, arr.GetType().GetElementType(), CultureInfo.InvariantCulture), index - 1);
            Entry(a).Holder.Data = arr;
        }

        public bool GetString(short a, short p, out string value) { value = Convert.ToString(GetValue(a, p), CultureInfo.InvariantCulture); return true; }
        public bool GetString(short a, short p, int index, out string value) { value = Convert.ToString(Element(a, index), CultureInfo.InvariantCulture); return true; }
        public bool GetInteger(short a, short p, out int value) { value = Convert.ToInt32(GetValue(a, p), CultureInfo.InvariantCulture); return true; }
        public bool GetInteger(short a, short p, int index, out int value) { value = Convert.ToInt32(Element(a, index), CultureInfo.InvariantCulture); return true; }
        public bool GetBoolean(short a, short p, out bool value) { value = Convert.ToBoolean(GetValue(a, p), CultureInfo.InvariantCulture); return true; }
        public bool GetDouble(short a, short p, out double value) { value = Convert.ToDouble(GetValue(a, p), CultureInfo.InvariantCulture); return true; }
        public bool GetTime(short a, short p, out DateTime value) { value = Convert.ToDateTime(GetValue(a, p), CultureInfo.InvariantCulture); return true; }

        public bool PutString(short a, short p, string value) { SetValue(a, p, value); return true; }
        public bool PutString(short a, short p, int index, string value) { PutElement(a, index, value); return true; }
        public bool PutInteger(short a, short p, int value) { SetValue(a, p, value); return true; }
        public bool PutBoolean(short a, short p, bool value) { SetValue(a, p, value); return true; }
        public bool PutDouble(short a, short p, double value) { SetValue(a, p, value); return true; }
        public bool PutDouble(short a, short p, int index, double value) { PutElement(a, index, value); return true; }
        public bool PutDouble(short a, short p, double value, DateTime time, CMxDataQuality quality) { SetValue(a, p, value); return true; }
        public bool PutTime(short a, short p, DateTime value) { SetValue(a, p, value); return true; }
        public bool PutElapsedTime(short a, short p, TimeSpan value) { SetValue(a, p, value); return true; }

        protected override bool InvokeSetHandler(AttributeEntry a, MxValue value)
        {
            RuntimeSetHandlerEventArgs e = new RuntimeSetHandlerEventArgs { attributeHandle = a.Handle, Value = value };
            RuntimeSetHandlerDelegate h;
            if (handlers.TryGetValue(a.Name, out h)) { h(this, ref e); return true; }
            // The engine stores a write to one of the object's own attributes, or to a dynamic one added
            // without a set handler, itself; the dynamic handler gets the rest.
            RuntimeDynamicSetHandlerDelegate d = RuntimeDynamic;
            if (d != null && (a.IsDynamic ? a.HasSetHandler : a.Primitive != "")) { d(this, ref e); return true; }
            return false;
        }

        // The engine's side (driven by the host stand-in).
        public void HostInitialize() { if (RuntimeInitialize != null) RuntimeInitialize(this); }
        public void HostStartup() { if (RuntimeStartup != null) RuntimeStartup(this, new RuntimeStartupEventArgs()); }

        public void HostSetScanState(bool onScan)
        {
            OnScan = onScan;
            if (RuntimeSetScanState != null) RuntimeSetScanState(this, new RuntimeSetScanStateEventArgs { onScan = onScan });
        }

        public void HostExecute() { if (RuntimeExecute != null) RuntimeExecute(this); }
        public void HostShutdown() { if (RuntimeShutdown != null) RuntimeShutdown(this); }

        public string HostGetStatusDesc(int code)
        {
            RuntimeGetStatusDescEventArgs e = new RuntimeGetStatusDescEventArgs { detailedErrorCode = code };
            if (RuntimeGetStatusDesc != null) RuntimeGetStatusDesc(this, ref e);
            return e.status;
        }
    }
}
