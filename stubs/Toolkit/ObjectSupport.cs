// Stand-in for what the automation platform keeps of a running or configured object: its attribute
// table (each CMx field of the class given as AObjectInstance, named by its AAttrName, else by the
// field name; dynamic attributes; primitives' attributes) and the attribute access and logging the
// toolkit offers to RuntimeBase and ConfigtimeBase. The host stand-in (stubs/ObjectHost) drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using ArchestrA.Core;
using ArchestrA.Toolkit.Attributes;

namespace ArchestrA.Toolkit
{
    /// <summary>One attribute of an object.</summary>
    public sealed class AttributeEntry
    {
        public string Name;
        public AttributeHandle Handle;
        public CMxType Holder;
        public bool IsDynamic;
        /// <summary>Whether writes to this dynamic attribute go to the object's dynamic set handler (as AddAttribute asked).</summary>
        public bool HasSetHandler = true;
        public string Primitive = "";
        public MxAttributeCategory Category;

        public bool IsArray { get { return Holder is CMxStringArray || Holder is CMxIntegerArray; } }
    }

    /// <summary>The attributes of one object, found by name (case-insensitive) or by attribute id.</summary>
    public sealed class AttributeTable : IEnumerable<AttributeEntry>
    {
        /// <summary>Primitive id of the object's own attributes; primitives get the ids after it.</summary>
        public const short ObjectPrimitiveId = 100;

        private readonly List<AttributeEntry> list = new List<AttributeEntry>();
        private readonly Dictionary<string, AttributeEntry> byName = new Dictionary<string, AttributeEntry>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<short, AttributeEntry> byId = new Dictionary<short, AttributeEntry>();
        private short nextId = 1;

        public AttributeEntry Find(string name)
        {
            if (name == null) return null;
            AttributeEntry a;
            if (byName.TryGetValue(name, out a)) return a;
            foreach (string prefix in new[] { "me.", "myobject." })
                if (name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && byName.TryGetValue(name.Substring(prefix.Length), out a))
                    return a;
            return null;
        }

        public AttributeEntry Find(short attributeId)
        {
            AttributeEntry a;
            return byId.TryGetValue(attributeId, out a) ? a : null;
        }

        /// <summary>Adds an attribute; id 0 takes the next free id. A name already present is replaced.</summary>
        public AttributeEntry Add(string name, CMxType holder, short primitiveId, short id = 0)
        {
            Remove(name);
            if (id == 0) id = nextId;
            if (id >= nextId) nextId = (short)(id + 1);
            AttributeEntry a = new AttributeEntry { Name = name, Holder = holder };
            a.Handle.shAttributeId = id;
            a.Handle.shPrimitiveId = primitiveId;
            holder.Attribute = a.Handle;
            list.Add(a);
            byName[name] = a;
            byId[id] = a;
            return a;
        }

        public bool Remove(string name)
        {
            AttributeEntry a = Find(name);
            if (a == null) return false;
            list.Remove(a);
            byName.Remove(a.Name);
            byId.Remove(a.Handle.shAttributeId);
            return true;
        }

        /// <summary>Registers each CMx field of a definition object under prefix + its external name.</summary>
        public void AddFields(object definition, string prefix, short primitiveId, string primitive)
        {
            foreach (FieldInfo f in definition.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                CMxType holder = f.GetValue(definition) as CMxType;
                if (holder == null) continue;
                AAttrNameAttribute n = (AAttrNameAttribute)Attribute.GetCustomAttribute(f, typeof(AAttrNameAttribute));
                AttributeEntry a = Add(prefix + (n != null ? n.Value : f.Name), holder, primitiveId);
                a.Primitive = primitive;
                AAttrCategoryAttribute c = (AAttrCategoryAttribute)Attribute.GetCustomAttribute(f, typeof(AAttrCategoryAttribute));
                if (c != null) a.Category = c.Value;
            }
        }

        public IEnumerator<AttributeEntry> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        /// <summary>A holder for a dynamic attribute of the given type.</summary>
        public static CMxType NewHolder(MxDataType type, int arraySize)
        {
            if (arraySize > 0)
                return type == MxDataType.MxInteger ? (CMxType)new CMxIntegerArray(arraySize) : new CMxStringArray(arraySize);
            switch (type)
            {
                case MxDataType.MxBoolean: return new CMxBoolean();
                case MxDataType.MxInteger: return new CMxInteger();
                default: return new CMxString();
            }
        }
    }

    /// <summary>What RuntimeBase and ConfigtimeBase share: the attribute table, attribute access, logging.</summary>
    public abstract class AObjectSupport
    {
        private object aObjectInstance;
        private readonly AttributeTable attributes = new AttributeTable();

        /// <summary>Every log line of every object: the host prints them; tests may listen.</summary>
        public static event Action<string> Logged;

        /// <summary>The object's attributes (host side).</summary>
        public AttributeTable Attributes { get { return attributes; } }

        /// <summary>The object's definition class: its CMx fields become the object's attributes.</summary>
        public object AObjectInstance
        {
            get { return aObjectInstance; }
            set
            {
                aObjectInstance = value;
                if (value != null) attributes.AddFields(value, "", AttributeTable.ObjectPrimitiveId, "");
            }
        }

        /// <summary>The object's tag name, given by the host.</summary>
        public string Tagname { get; set; } = "";

        protected void Log(string level, string message)
        {
            string line = level + " " + Tagname + ": " + message;
            Action<string> h = Logged;
            if (h != null) h(line); else Console.WriteLine(line);
        }

        public void LogError(string message) { Log("Error", message); }
        public void LogWarning(string message) { Log("Warning", message); }
        public void LogInfo(string message) { Log("Info", message); }
        public void LogException(Exception ex) { Log("Error", ex.ToString()); }

        protected AttributeEntry Entry(short attributeId)
        {
            AttributeEntry a = attributes.Find(attributeId);
            if (a == null) throw new ArgumentException("No attribute with id " + attributeId);
            return a;
        }

        protected AttributeEntry Entry(string name)
        {
            AttributeEntry a = attributes.Find(name);
            if (a == null) throw new ArgumentException("No attribute named '" + name + "'");
            return a;
        }

        /// <summary>The attribute's name or its current value.</summary>
        public object Get(short attributeId, short primitiveId, EATTRIBUTEPROPERTY property)
        {
            AttributeEntry a = Entry(attributeId);
            return property == EATTRIBUTEPROPERTY.idxAttribPropName ? a.Name : a.Holder.Data;
        }

        public object GetValue(short attributeId, short primitiveId) { return Entry(attributeId).Holder.Data; }
        public object GetValue(string name)
        {
            int index;
            AttributeEntry a = Element(name, out index);
            if (a == null) return Entry(name).Holder.Data;
            return index > 0 ? ((Array)a.Holder.Data).GetValue(index - 1) : a.Holder.Data;
        }

        public void SetValue(short attributeId, short primitiveId, object value) { Store(Entry(attributeId), value); }
        /// <summary>Writes an attribute, or one element of an array attribute named "name[i]" (1-based);
        /// a write to a name the object doesn't have is logged and dropped.</summary>
        public void SetValue(string name, object value)
        {
            int index;
            AttributeEntry a = Element(name, out index);
            if (a == null) { LogWarning("SetValue: no attribute named '" + name + "'"); return; }
            if (index == 0) { Store(a, value); return; }
            Array arr = (Array)a.Holder.Data;
            object v = value is MxValue ? ((MxValue)value).Data : value;
            arr.SetValue(Convert.ChangeType(v, arr.GetType().GetElementType(), CultureInfo.InvariantCulture), index - 1);
            a.Holder.Data = arr;
        }

        /// <summary>The attribute of a name, or of "name[i]" with i (else 0); null when there is none.</summary>
        private AttributeEntry Element(string name, out int index)
        {
            index = 0;
            AttributeEntry a = attributes.Find(name);
            if (a != null || name == null) return a;
            int b = name.LastIndexOf('[');
            if (b <= 0 || !name.EndsWith("]") || !int.TryParse(name.Substring(b + 1, name.Length - b - 2), out index)) { index = 0; return null; }
            a = attributes.Find(name.Substring(0, b));
            if (a == null || !a.IsArray) { index = 0; return null; }
            return a;
        }

        private static void Store(AttributeEntry a, object value)
        {
            a.Holder.Data = value is MxValue ? ((MxValue)value).Data : value is CMxType ? ((CMxType)value).Data : value;
        }

        /// <summary>The handle of a named attribute; ids 0 when there is none.</summary>
        public AttributeHandle GetAttributeHandle(string name)
        {
            AttributeEntry a = attributes.Find(name);
            return a == null ? new AttributeHandle() : a.Handle;
        }

        /// <summary>Adds a dynamic attribute (host side, and behind the toolkit's AddAttribute calls).</summary>
        public AttributeEntry AddDynamicAttribute(string name, MxDataType type, int arraySize, MxAttributeCategory category, short id = 0)
        {
            AttributeEntry a = attributes.Add(name, AttributeTable.NewHolder(type, arraySize), AttributeTable.ObjectPrimitiveId, id);
            a.IsDynamic = true;
            a.Category = category;
            return a;
        }

        /// <summary>Turns a typed-in value into the attribute's type (host side).</summary>
        public static object Coerce(AttributeEntry a, object value)
        {
            if (!(value is string) || a.IsArray) return value;
            string s = (string)value;
            switch (a.Holder.DataType)
            {
                case MxDataType.MxBoolean: return bool.Parse(s.Trim());
                case MxDataType.MxInteger: return int.Parse(s.Trim(), CultureInfo.InvariantCulture);
                default: return s;
            }
        }

        /// <summary>An outside write (host side): the registered set handler, else the dynamic handler (at runtime only for a dynamic attribute added with a set handler or a primitive's attribute), else a plain store.</summary>
        public void HostWrite(string name, object value)
        {
            AttributeEntry a = Entry(name);
            MxValue v = new MxValue(Coerce(a, value));
            if (!InvokeSetHandler(a, v))
                Store(a, v);
        }

        /// <summary>Calls the handler registered for the attribute, or the dynamic handler; false when there is none.</summary>
        protected abstract bool InvokeSetHandler(AttributeEntry a, MxValue value);
    }
}
