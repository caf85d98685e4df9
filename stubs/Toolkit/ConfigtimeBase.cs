// Stand-in for the toolkit's configuration-time object base: the events the IDE raises, set handlers,
// attribute access, dynamic attributes and primitives. The host stand-in (stubs/ObjectHost) raises
// the events through the Host* methods.
using System;
using System.Collections;
using System.Collections.Generic;
using ArchestrA.Core;

namespace ArchestrA.Toolkit
{
    public class MigrateHandler { }
    public class SupportEventArgs : EventArgs { }
    public class GeneralEventArgs : EventArgs { }
    public class RenameEventArgs : EventArgs { }
    public class DeployEventArgs : EventArgs { }

    public delegate void ConfigtimeSetHandlerDelegate(object sender, ref ConfigtimeSetHandlerEventArgs e);
    public delegate void ConfigtimeDynamicSetHandlerDelegate(object sender, ref ConfigtimeSetHandlerEventArgs e);
    public delegate void ConfigtimeInitializeDelegate(object sender);
    public delegate void ConfigtimeValidateDelegate(object sender, ref EPACKAGESTATUS status);
    public delegate void MigrateDelegate(object sender, ref MigrateHandler migrate);
    public delegate void ObjectEventDelegate(object sender, object optionalParameter);

    /// <summary>A primitive definition (a class of attributes an object can add as a named instance).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class APrimitiveBase : Attribute
    {
        public readonly string PrimitiveName;

        public APrimitiveBase() { }
        public APrimitiveBase(string name, bool isVirtual) { PrimitiveName = name; }
    }

    public class ConfigtimeBase : AObjectSupport
    {
        private readonly Dictionary<string, ConfigtimeSetHandlerDelegate> handlers = new Dictionary<string, ConfigtimeSetHandlerDelegate>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, short> primitives = new Dictionary<string, short>(StringComparer.OrdinalIgnoreCase);

        public event ConfigtimeInitializeDelegate ConfigtimeInitialize;
        public event ConfigtimeValidateDelegate ConfigtimeValidate;
        public event MigrateDelegate ConfigtimeMigrate;
        public event ConfigtimeDynamicSetHandlerDelegate ConfigtimeDynamic;
        public event ObjectEventDelegate PreValidate;
        public event ObjectEventDelegate PostCreate;

        /// <summary>Whether this is a template (set by the host; instances by default).</summary>
        public bool IsTemplate { get; set; }

        /// <summary>The primitive instances added, by instance name, with their definition names.</summary>
        public Dictionary<string, string> PrimitiveInstances { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void RegisterConfigtimeSetHandler(string attributeName, ConfigtimeSetHandlerDelegate handler)
        {
            handlers[attributeName] = handler;
        }

        public void AddAttribute(string name, MxAttributeCategory category, MxDataType type, MxPropertyLockedEnum locked,
            MxSecurityClassification security, bool b1, bool hasSetHandler, bool b3, out short id)
        {
            AttributeEntry a = AddDynamicAttribute(name, type, 0, category);
            a.HasSetHandler = hasSetHandler;
            id = a.Handle.shAttributeId;
        }

        public void AddAttribute(string name, MxAttributeCategory category, MxDataType type, MxPropertyLockedEnum locked,
            MxSecurityClassification security, int arraySize, bool b1, bool hasSetHandler, bool b3, out short id)
        {
            AttributeEntry a = AddDynamicAttribute(name, type, arraySize, category);
            a.HasSetHandler = hasSetHandler;
            id = a.Handle.shAttributeId;
        }

        public void DeleteAttribute(string name) { Attributes.Remove(name); }

        /// <summary>Adds an instance of a primitive definition: its attributes appear as "instance.attribute".</summary>
        public void AddPrimitive(string definitionName, string instanceName, string externalName)
        {
            if (PrimitiveInstances.ContainsKey(instanceName)) return;
            Type def = FindPrimitive(definitionName);
            if (def == null) throw new ArgumentException("No primitive definition '" + definitionName + "'");
            short id = (short)(AttributeTable.ObjectPrimitiveId + 1 + primitives.Count);
            primitives[instanceName] = id;
            PrimitiveInstances[instanceName] = definitionName;
            Attributes.AddFields(Activator.CreateInstance(def), externalName + ".", id, instanceName);
        }

        public void DeletePrimitive(string instanceName)
        {
            List<string> names = new List<string>();
            foreach (AttributeEntry a in Attributes)
                if (string.Equals(a.Primitive, instanceName, StringComparison.OrdinalIgnoreCase)) names.Add(a.Name);
            foreach (string n in names) Attributes.Remove(n);
            PrimitiveInstances.Remove(instanceName);
        }

        private Type FindPrimitive(string definitionName)
        {
            if (AObjectInstance == null) return null;
            foreach (object o in AObjectInstance.GetType().GetCustomAttributes(typeof(APrimitiveBase), true))
                if (string.Equals(((APrimitiveBase)o).PrimitiveName, definitionName, StringComparison.OrdinalIgnoreCase))
                    return o.GetType();
            return null;
        }

        /// <summary>Restores attribute values from dump data (a name → value table).</summary>
        public void RecoverAttributes(object dumpData)
        {
            object data = dumpData is MxValue ? ((MxValue)dumpData).Data : dumpData;
            IDictionary values = data as IDictionary;
            if (values == null) return;
            foreach (DictionaryEntry e in values)
                if (Attributes.Find((string)e.Key) != null) SetValue((string)e.Key, e.Value);
        }

        protected override bool InvokeSetHandler(AttributeEntry a, MxValue value)
        {
            ConfigtimeSetHandlerEventArgs e = new ConfigtimeSetHandlerEventArgs { attributeHandle = a.Handle, Value = value };
            ConfigtimeSetHandlerDelegate h;
            if (handlers.TryGetValue(a.Name, out h)) { h(this, ref e); return true; }
            ConfigtimeDynamicSetHandlerDelegate d = ConfigtimeDynamic;
            if (d != null) { d(this, ref e); return true; }
            return false;
        }

        // The IDE's side (driven by the host stand-in).
        public void HostInitialize()
        {
            if (ConfigtimeInitialize != null) ConfigtimeInitialize(this);
            if (PostCreate != null) PostCreate(this, null);
        }

        public EPACKAGESTATUS HostValidate()
        {
            if (PreValidate != null) PreValidate(this, null);
            EPACKAGESTATUS status = EPACKAGESTATUS.ePackageGood;
            if (ConfigtimeValidate != null) ConfigtimeValidate(this, ref status);
            return status;
        }
    }
}
