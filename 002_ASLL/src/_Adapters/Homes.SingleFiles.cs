// Names that single files use and that no file declares.

namespace d.h
{
    internal partial class oop
    {
        // SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.cs: the enum value to write has no XML name
        internal static void EnumError() { throw new global::System.ArgumentOutOfRangeException("DEST", "enum value without an XML name"); }
    }
}

namespace ValreRex.Xml.Helper
{
    // ValreRex.ASLL/LIN_TP_CONNECTIONLIN_TP_N_SDU_REF.cs: Xml.Helper.Logger.Signatur() opens the public entries: the licence guard
    internal static partial class Logger
    {
        internal static void Signatur() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.DevTools
{
    // XML names of PORT_INTERFACE__SUBTYPES_ENUM (index = enum value), as P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.cs names them
    internal static partial class EnumAuto
    {
        internal static readonly string[] PORT_INTERFACE__SUBTYPES_ENUMVal = global::ValreRex.ASLL.SingleFileEnumNames.PORT_INTERFACE__SUBTYPES_ENUM;
    }

    // EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF.cs: Checker.CheckParameter(arg) opens the public entries:
    // the licence guard, then the argument must be given
    internal static partial class Checker
    {
        internal static void CheckParameter(object arg)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            if (arg == null) throw new global::System.ArgumentNullException();
        }
    }
}

// Namespaces that files import and use nothing from
namespace ValreRex.Windows.Forms { }
namespace ValreRex.Windows.Forms.ToolbarFramework { }

namespace ValreRex.ASLL
{
    // enum name tables that files read through XmlConvert
    internal static partial class XmlConvert
    {
        internal static readonly string[] ASLL__SERVER_ARGUMENT_IMPL_POLICY_ENUM__SIMPLE = SingleFileEnumNames.SERVER_ARGUMENT_IMPL_POLICY_ENUM__SIMPLE; // SERVER_ARGUMENT_IMPL_POLICY_ENUM.cs
        internal static readonly string[] SUBTYPES_ENUM = SingleFileEnumNames.UNIT__SUBTYPES_ENUM; // ValreRex.ASLL/SWVALUECONTUNITREF49.cs
    }

    // ValreRex.ASLL/SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS.cs: Toolbox.NotUsed() opens the
    // public entries: the licence guard
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
        private static class Toolbox
        {
            internal static void NotUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }

    // ValreRex.ASLL/FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF.cs: DEST's XML names
    public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF
    {
        private static readonly string[] m_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM = SingleFileEnumNames.FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM;
        private static void Append_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM value)
        {
            sbXml.Append(m_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM[(int)value]);
        }
    }
}

namespace Internal
{
    // ValreRex.ASLL/BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF.cs: DEST's XML names
    internal static partial class EnumTables
    {
        internal static readonly string[] SdgDefSubtypes = global::ValreRex.ASLL.SingleFileEnumNames.SDG_DEF__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL_Helper
{
    // ValreRex.ASLL/CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF.cs: DEST's XML names
    internal static partial class e
    {
        internal static readonly string[] fd = global::ValreRex.ASLL.SingleFileEnumNames.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/FRAME_MAPPINGSOURCE_FRAME_REF.cs (using static ValreRex.ASLL.Enumerators): DEST's XML names
    internal static partial class Enumerators
    {
        internal static readonly string[] FRAME_TRIGGERING__SUBTYPES_TAGS = SingleFileEnumNames.FRAME_TRIGGERING__SUBTYPES_ENUM;
    }

    // ValreRex.ASLL/MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.cs: Contract() opens the public entries: the licence guard
    public partial class MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF
    {
        private static void Contract() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    // ValreRex.ASLL/RUN-MODE.cs: the value is an enum, not a string; the XML names of RUN_MODE__SIMPLE
    public partial class RUN_MODE
    {
        private bool m_bIsString;
        private static readonly string[] CRunMode = { "PROJECT-DEPENDENT", "PROJECT-INDEPENDENT" };
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/SECURITY_EVENT_FILTER_CHAIN.cs: without a built-in licence the entry initialises through the licence guard
    internal static partial class Library
    {
        internal static bool SysBuiltIn => false; // the licence comes only through ASRoot.SetLicenseKey
        internal static void DangerousInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF.cs: DEST's XML names
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF
    {
        private static readonly string[] sTIMING_MODE_INSTANCE__SUBTYPES_ENUM = SingleFileEnumNames.TIMING_MODE_INSTANCE__SUBTYPES_ENUM;
    }
}

// Names that single files read as members of their own class.
namespace ValreRex.ASLL
{
    // ASLL/ARRefBase.cs: `if (Tester_Class == null) Class_Init();` opens ToXml / FromXml: the licence guard
    public partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        private static object Tester_Class => null;
        private static void Class_Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    // ValreRex.ASLL/BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF.cs: the XML names of its DEST values
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF
    {
        private static string[] CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM_ToString => ARObjectHelper.s_aszCP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM;
    }

    // APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs: the writer's nesting depth (per thread) and its limit
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING
    {
        [global::System.ThreadStatic] private static int n_RecursionDepth;
        private const int RecursionDepthMax = 0x100;
    }
}

namespace ValreRex.ASLL.Helper
{
    // ValreRex.ASLL/NV_PROVIDE_COM_SPECVARIABLE_REF.cs: the XML names of VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM (index = enum value)
    internal static class VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUMConverter
    {
        internal static readonly string[] EnumValues = global::ValreRex.ASLL.ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET;
    }
}

// Members that single files read under their own names, each in the class that reads it.

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/SCALE-CONSTR-VALIDITY-ENUM.cs: the value is an enum, not a string; Crv: the XML names of
    // SCALE_CONSTR_VALIDITY_ENUM__SIMPLE (index = enum value)
    public partial class SCALE_CONSTR_VALIDITY_ENUM
    {
        private bool m_bIsString;
        private static readonly string[] Crv = EnumStrings.aSCALE_CONSTR_VALIDITY_ENUM__SIMPLE;
    }
}

// Names that single files use and that no file declares.

namespace d.h
{
    // ValreRex.ASLL/SWC_TIMING.cs: using (d.h.oop H = new d.h.oop([this, ]type, method,
    // returnType, new d.t(...), ...)) opens the public ToXml / FromXml entries: the entry guard (d.h.oop.h2) in its instance
    // form; the constructor reaches the licence guard and keeps the call's trace, Dispose does nothing more.
    internal partial class oop : global::System.IDisposable
    {
        internal readonly object Instance;
        internal readonly global::System.Type Type;
        internal readonly string Method;
        internal readonly string ReturnType;
        internal readonly global::d.t[] Arguments;

        internal oop(object instance, global::System.Type type, string method, string returnType, params global::d.t[] arguments)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Instance = instance;
            Type = type;
            Method = method;
            ReturnType = returnType;
            Arguments = arguments;
        }

        internal oop(global::System.Type type, string method, string returnType, params global::d.t[] arguments)
            : this(null, type, method, returnType, arguments)
        {
        }

        public void Dispose() { }
    }
}

namespace d
{
    // one traced argument of a d.h.oop entry: its name, its declared type (may be null) and its value
    internal sealed class t
    {
        internal readonly string Name;
        internal readonly global::System.Type Type;
        internal readonly object Value;

        internal t(string name, global::System.Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }
    }
}

// The helpers that single files call under their own names.

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RESTRICTION.cs writes its start tag by hand into the writer's buffer:
// fixed (char* pXml = sb.pStaticBufferXml) pins its first char, XmlTool.WriteString copies a string at an index.
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTION
{
    internal readonly unsafe struct StaticBufferXml
    {
        private readonly ushort* m_pStart;

        internal StaticBufferXml(ushort* pStart) { m_pStart = pStart; }

        public ref char GetPinnableReference() => ref *(char*)m_pStart;
    }

    internal static unsafe class XmlTool
    {
        internal static void WriteString(char* pXml, ref uint uiIndex, string s)
        {
            foreach (char c in s) pXml[uiIndex++] = c;
        }
    }
}
