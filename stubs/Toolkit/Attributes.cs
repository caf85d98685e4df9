// Stand-in for the toolkit's declaration attributes: the class attributes that describe an object
// (ArchestrA.Toolkit.ObjectAttributes) and the field attributes that describe its attributes
// (ArchestrA.Toolkit.Attributes). The host stand-in reads Name and AAttrName; the rest only hold
// what they are given.
using System;
using ArchestrA.Core;

namespace ArchestrA.Toolkit.ObjectAttributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NameAttribute : Attribute { public readonly string Value; public NameAttribute(string name) { Value = name; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class VendorAttribute : Attribute { public readonly string Value; public VendorAttribute(string vendor) { Value = vendor; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ShortDescriptionAttribute : Attribute { public readonly string Value; public ShortDescriptionAttribute(string text) { Value = text; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolsetNameAttribute : Attribute { public readonly string Value; public ToolsetNameAttribute(string name) { Value = name; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class DictionaryAttribute : Attribute { public readonly string Value; public DictionaryAttribute(string file) { Value = file; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigtimeCLSIDAttribute : Attribute { public readonly string Value; public ConfigtimeCLSIDAttribute(string clsid) { Value = clsid; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class RuntimeCLSIDAttribute : Attribute { public readonly string Value; public RuntimeCLSIDAttribute(string clsid) { Value = clsid; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MinDRALAVIAVersionAttribute : Attribute { public readonly string Value; public MinDRALAVIAVersionAttribute(string version) { Value = version; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MigrateAttribute : Attribute { public readonly string Value; public MigrateAttribute(string from) { Value = from; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MajorVersionAttribute : Attribute { public readonly int Value; public MajorVersionAttribute(int version) { Value = version; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class MinorVersionAttribute : Attribute { public readonly int Value; public MinorVersionAttribute(int version) { Value = version; } }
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
