// Stand-in for the toolkit's attribute value types (CMx*), the value an attribute write carries and
// the set-handler event arguments. Each CMx object holds its attribute's value; the host stand-in
// finds them on the object's definition class and gives each a handle.
using System;
using System.Collections;
using System.Globalization;
using ArchestrA.Core;

namespace ArchestrA.Toolkit
{
    /// <summary>The value of an attribute write, as a set handler receives it.</summary>
    public class MxValue
    {
        private readonly object data;

        public MxValue(object data) { this.data = data is MxValue ? ((MxValue)data).data : data; }

        public object Data { get { return data; } }

        public string GetString() { return Convert.ToString(data, CultureInfo.InvariantCulture) ?? ""; }
        public int GetInteger() { return Convert.ToInt32(data, CultureInfo.InvariantCulture); }

        public static explicit operator string(MxValue v) { return v == null ? null : (string)v.data; }
        public static explicit operator bool(MxValue v) { return (bool)v.data; }
        public static explicit operator int(MxValue v) { return (int)v.data; }

        public override string ToString() { return GetString(); }
    }

    /// <summary>What a set handler is given: the attribute's handle and the value written to it.</summary>
    public abstract class SetHandlerEventArgs
    {
        public AttributeHandle attributeHandle;
        public MxValue Value;
    }

    public class RuntimeSetHandlerEventArgs : SetHandlerEventArgs { }

    public class ConfigtimeSetHandlerEventArgs : SetHandlerEventArgs { }

    /// <summary>Base of all attribute value types.</summary>
    public abstract class CMxType
    {
        /// <summary>The attribute's handle, given when the object's attributes are registered.</summary>
        public AttributeHandle Attribute { get; internal set; }

        /// <summary>The value held, in the type's own form (string, bool, int, arrays as string[]/int[]).</summary>
        public abstract object Data { get; set; }

        /// <summary>Stores the value a set handler was given.</summary>
        public SetHandlerEventArgs SetHandlerValue
        {
            set { Data = value.Value == null ? null : value.Value.Data; }
        }

        public abstract MxDataType DataType { get; }
    }

    public abstract class CMxNonConfigurable : CMxType
    {
        public void Set(object value)
        {
            Data = value is CMxType ? ((CMxType)value).Data : value is MxValue ? ((MxValue)value).Data : value;
        }
    }

    public class CMxString : CMxNonConfigurable
    {
        private string value = "";

        public CMxString() { }
        public CMxString(string value) { this.value = value ?? ""; }

        public string Value { get { return value; } set { this.value = value ?? ""; } }

        public void Set(string value) { Value = value; }

        public override object Data
        {
            get { return value; }
            set { this.value = Convert.ToString(value is CMxType ? ((CMxType)value).Data : value, CultureInfo.InvariantCulture) ?? ""; }
        }

        public override MxDataType DataType { get { return MxDataType.MxString; } }

        public static implicit operator string(CMxString s) { return s == null ? null : s.value; }
        public static implicit operator CMxString(string s) { return new CMxString(s); }

        public override string ToString() { return value; }
    }

    public class CMxBigString : CMxString
    {
        public CMxBigString() { }
    }

    public class CMxBoolean : CMxNonConfigurable
    {
        private bool value;

        public CMxBoolean() { }
        public CMxBoolean(bool value) { this.value = value; }

        public bool Value { get { return value; } set { this.value = value; } }

        public void Set(bool value) { Value = value; }

        public override object Data
        {
            get { return value; }
            set
            {
                object v = value is CMxType ? ((CMxType)value).Data : value;
                this.value = v is string ? bool.Parse(((string)v).Trim()) : Convert.ToBoolean(v, CultureInfo.InvariantCulture);
            }
        }

        public override MxDataType DataType { get { return MxDataType.MxBoolean; } }

        public static implicit operator bool(CMxBoolean b) { return b.value; }
        public static implicit operator CMxBoolean(bool b) { return new CMxBoolean(b); }

        public override string ToString() { return value.ToString(); }
    }

    public class CMxInteger : CMxNonConfigurable
    {
        private int value;

        public CMxInteger() { }
        public CMxInteger(int value) { this.value = value; }

        public int Value { get { return value; } set { this.value = value; } }

        public void Set(int value) { Value = value; }

        public override object Data
        {
            get { return value; }
            set { this.value = Convert.ToInt32(value is CMxType ? ((CMxType)value).Data : value, CultureInfo.InvariantCulture); }
        }

        public override MxDataType DataType { get { return MxDataType.MxInteger; } }

        public static implicit operator int(CMxInteger i) { return i.value; }
        public static implicit operator CMxInteger(int i) { return new CMxInteger(i); }

        public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>Array attribute of T; elements are numbered from 1 to Length.</summary>
    public abstract class CMxArray<T> : CMxNonConfigurable
    {
        protected T[] items;

        protected CMxArray(int size) { items = new T[Math.Max(0, size)]; for (int i = 0; i < items.Length; i++) items[i] = Empty; }

        protected abstract T Empty { get; }
        protected abstract T ToElement(object v);

        public int Length { get { return items.Length; } }

        public T this[int index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }

        /// <summary>Changes the number of elements, keeping the first ones.</summary>
        public void Resize(int size)
        {
            T[] n = new T[Math.Max(0, size)];
            for (int i = 0; i < n.Length; i++) n[i] = i < items.Length ? items[i] : Empty;
            items = n;
        }

        public override object Data
        {
            get { return items.Clone(); }
            set
            {
                object v = value is CMxType ? ((CMxType)value).Data : value;
                if (v is IEnumerable && !(v is string))
                {
                    ArrayList list = new ArrayList();
                    foreach (object o in (IEnumerable)v) list.Add(o);
                    items = new T[list.Count];
                    for (int i = 0; i < items.Length; i++) items[i] = ToElement(list[i]);
                }
                else if (v is string && ((string)v).Length > 0)
                {
                    string[] parts = ((string)v).Split(',');
                    items = new T[parts.Length];
                    for (int i = 0; i < items.Length; i++) items[i] = ToElement(parts[i]);
                }
                else
                {
                    items = new T[0];
                }
            }
        }
    }

    public class CMxStringArray : CMxArray<string>
    {
        public CMxStringArray(int size) : base(size) { }
        public CMxStringArray(string[] values) : base(0) { Data = values; }

        protected override string Empty { get { return ""; } }
        protected override string ToElement(object v) { return Convert.ToString(v, CultureInfo.InvariantCulture) ?? ""; }
        public override MxDataType DataType { get { return MxDataType.MxString; } }

        public void Set(CMxStringArray value) { Data = value.Data; }
    }

    public class CMxIntegerArray : CMxArray<int>
    {
        public CMxIntegerArray(int size) : base(size) { }

        protected override int Empty { get { return 0; } }
        protected override int ToElement(object v) { return Convert.ToInt32(v, CultureInfo.InvariantCulture); }
        public override MxDataType DataType { get { return MxDataType.MxInteger; } }

        public void Set(CMxIntegerArray value) { Data = value.Data; }
    }

    /// <summary>A structured value the host keeps for the object (dump/load and failover data).</summary>
    public class CMxCustomStruct : CMxNonConfigurable
    {
        private object data;

        public void Set(CMxCustomStruct value) { data = value == null ? null : value.data; }

        public override object Data
        {
            get { return data; }
            set { data = value is CMxType ? ((CMxType)value).Data : value; }
        }

        public override MxDataType DataType { get { return MxDataType.MxNoData; } }
    }

    public class CMxInternalDumpLoadData : CMxCustomStruct { }

    public class CMxInternalFailoverData : CMxCustomStruct { }

    public class CMxDataQuality
    {
        public CMxDataQuality(DataQuality quality) { }
    }

    /// <summary>A reference bound with RuntimeBase.BindTo: writes go to the referenced attribute.</summary>
    public class CMxIndirect
    {
        private readonly AObjectSupport owner;
        private readonly string name;

        internal CMxIndirect(AObjectSupport owner, string name) { this.owner = owner; this.name = name; }

        public void Set(object value, DateTime time) { owner.SetValue(name, value); }
    }
}
