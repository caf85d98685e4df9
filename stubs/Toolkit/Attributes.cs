// Stand-in for the toolkit's declaration attributes: the class attributes that describe an object
// (ArchestrA.Toolkit.ObjectAttributes) and the field attributes that describe its attributes
// (ArchestrA.Toolkit.Attributes). The host stand-in reads Name, the two CLSIDs, AAttrName and
// AAttrCategory; the rest keep nothing of what they are given.
using System;
using ArchestrA.Core;

namespace ArchestrA.Toolkit.ObjectAttributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NameAttribute : Attribute { public readonly string Value; public NameAttribute(string name) { Value = name; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class VendorAttribute : Attribute { public VendorAttribute(string vendor) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ShortDescriptionAttribute : Attribute { public ShortDescriptionAttribute(string text) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolsetNameAttribute : Attribute { public ToolsetNameAttribute(string name) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class DictionaryAttribute : Attribute { public DictionaryAttribute(string file) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigtimeCLSIDAttribute : Attribute { public readonly string Value; public ConfigtimeCLSIDAttribute(string clsid) { Value = clsid; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class RuntimeCLSIDAttribute : Attribute { public readonly string Value; public RuntimeCLSIDAttribute(string clsid) { Value = clsid; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MinDRALAVIAVersionAttribute : Attribute { public MinDRALAVIAVersionAttribute(string version) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MigrateAttribute : Attribute { public MigrateAttribute(string from) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MajorVersionAttribute : Attribute { public MajorVersionAttribute(int version) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MinorVersionAttribute : Attribute { public MinorVersionAttribute(int version) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public class AObjectAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class)]
    public class IDEBehaviorAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class)]
    public class EventsAttribute : Attribute { }
}

namespace ArchestrA.Toolkit.Attributes
{
    /// <summary>The external name of an attribute; without it the field name is used.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AAttrNameAttribute : Attribute { public readonly string Value; public AAttrNameAttribute(string name) { Value = name; } }
    [AttributeUsage(AttributeTargets.Field)]
    public class AAttrFrequentlyAccessedAttribute : Attribute { public AAttrFrequentlyAccessedAttribute(bool frequent) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public class AAttrCategoryAttribute : Attribute { public readonly MxAttributeCategory Value; public AAttrCategoryAttribute(MxAttributeCategory category) { Value = category; } }
    [AttributeUsage(AttributeTargets.Field)]
    public class AAttrSecurityClassificationAttribute : Attribute { public AAttrSecurityClassificationAttribute(MxSecurityClassification security) { } }
}
