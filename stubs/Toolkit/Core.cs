// Stand-in for the automation platform's core types (namespace ArchestrA.Core): the attribute handle
// and the enums the objects pass to the toolkit. Written from the objects' calls only.
using System;

namespace ArchestrA.Core
{
    /// <summary>Identifies an attribute of an object: attribute id and primitive id (0 = none).</summary>
    public struct AttributeHandle
    {
        public short shAttributeId;
        public short shPrimitiveId;
    }

    public enum EPACKAGESTATUS
    {
        ePackageGood = 0,
        EPACK_SUCCESS = 0,
        PACKAGESTATUS_OK = 0,
        APP_OK = 0
    }

    /// <summary>What Get() returns of an attribute: its name.</summary>
    public enum EATTRIBUTEPROPERTY
    {
        idxAttribPropName = 0,
        ATTRIBUTEPROPERTY_NAME = 0,
        EAPROP_ATTRIBUTENAME = 0
    }

    public enum MxAttributeCategory
    {
        MxCategoryPackageOnly = 1,
        MxCategoryCalculated = 2,
        MxCategoryWriteable_UC_Lockable = 6
    }

    public enum MxDataType
    {
        MxNoData = 0,
        MxBoolean = 1,
        MxInteger = 2,
        MxString = 5
    }

    public enum MxPropertyLockedEnum { MxUnLocked }

    public enum MxSecurityClassification { MxSecurityFreeAccess, MxSecurityConfigure }

    public enum DataQuality { }

    public enum AttributeExceptionCode { }
}

// Namespaces the objects import and take nothing from; each needs a type to exist in this assembly.
namespace ArchestrA.Log { internal static class NamespaceMarker { } }
namespace ArchestrA.XmlWrapper { internal static class NamespaceMarker { } }
namespace ArchestrA.Core.QMI { internal static class NamespaceMarker { } }
namespace ArchestrA.Core.Configuration { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.AppObjectCommandParserLibrary { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.ArchestrAObjectSupport { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Alarms { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.AutomationAPI { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.ExternalCommunication { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Managers { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.OPCServer { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.ObjectBase { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Utilities { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.CoreServices { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Support { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.ProcessDefinition { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Runtime.Utilities { internal static class NamespaceMarker { } }
namespace ArchestrA.Toolkit.Runtime.Command { internal static class NamespaceMarker { } }
namespace ArchestrA.MESAPI { internal static class NamespaceMarker { } }
namespace ArchestrA.ApplicationDatabase { internal static class NamespaceMarker { } }
namespace ArchestrA.FacadeAccess { internal static class NamespaceMarker { } }
namespace ArchestrA.OPAPI { internal static class NamespaceMarker { } }
namespace ArchestrA.Designer { internal static class NamespaceMarker { } }
namespace ArchestrA.Editor { internal static class NamespaceMarker { } }
namespace ArchestrA.UserControls { internal static class NamespaceMarker { } }
namespace ArchestrA.Utilities { internal static class NamespaceMarker { } }
namespace ASB.DataCollection { internal static class NamespaceMarker { } }
namespace AppDomainTest65 { internal static class NamespaceMarker { } }
