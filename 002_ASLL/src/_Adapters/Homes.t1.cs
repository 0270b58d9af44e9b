// Helper t1: names that single files of its round-5 list use and that no file declares.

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
    // ASLL/LIN_TP_CONNECTIONLIN_TP_N_SDU_REF.cs: Xml.Helper.Logger.Signatur() opens the public entries: the licence guard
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
        internal static readonly string[] PORT_INTERFACE__SUBTYPES_ENUMVal = global::ValreRex.ASLL.EnumNames_t1.PORT_INTERFACE__SUBTYPES_ENUM;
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
        internal static readonly string[] ASLL__SERVER_ARGUMENT_IMPL_POLICY_ENUM__SIMPLE = EnumNames_t1.SERVER_ARGUMENT_IMPL_POLICY_ENUM__SIMPLE; // SERVER_ARGUMENT_IMPL_POLICY_ENUM.cs
        internal static readonly string[] SUBTYPES_ENUM = EnumNames_t1.UNIT__SUBTYPES_ENUM; // raltano/ASLL/SWVALUECONTUNITREF49.cs
    }

    // ValreRex/ASLL/Component/ACTIVE_PORTS/SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS.cs: Toolbox.NotUsed() opens the
    // public entries: the licence guard
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
        private static class Toolbox
        {
            internal static void NotUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }

    // XmlSchema-WELTEVIK/CONTROLLED-FID-REF/FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF.cs: DEST's XML names
    public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF
    {
        private static readonly string[] m_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM = EnumNames_t1.FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM;
        private static void Append_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM value)
        {
            sbXml.Append(m_FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM[(int)value]);
        }
    }
}

namespace Internal
{
    // WELTEVIK/WELTEVIK.cs: DEST's XML names
    internal static partial class EnumTables
    {
        internal static readonly string[] SdgDefSubtypes = global::ValreRex.ASLL.EnumNames_t1.SDG_DEF__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL_Helper
{
    // lib/asll/generated/CLIENT_SERVER_OPERATION_MAPPINGF.cs: DEST's XML names
    internal static partial class e
    {
        internal static readonly string[] fd = global::ValreRex.ASLL.EnumNames_t1.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL
{
    // ARXML_V4.3.1_ASLL/FRAME_MAPPINGSOURCE_FRAME_REF.cs (using static ValreRex.ASLL.Enumerators): DEST's XML names
    internal static partial class Enumerators
    {
        internal static readonly string[] FRAME_TRIGGERING__SUBTYPES_TAGS = EnumNames_t1.FRAME_TRIGGERING__SUBTYPES_ENUM;
    }

    // ASLL/MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF.cs: Contract() opens the public entries: the licence guard
    public partial class MODE_REQUEST_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF
    {
        private static void Contract() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    // ASLL/RUN-MODE.cs: the value is an enum, not a string; the XML names of RUN_MODE__SIMPLE
    public partial class RUN_MODE
    {
        private bool m_bIsString;
        private static readonly string[] CRunMode = { "PROJECT-DEPENDENT", "PROJECT-INDEPENDENT" };
    }
}

namespace ValreRex.ASLL
{
    // ASLL/SECURITY_EVENT_FILTER_CHAIN.cs: without a built-in licence the entry initialises through the licence guard
    internal static partial class Library
    {
        internal static bool SysBuiltIn => false; // the licence comes only through ASRoot.SetLicenseKey
        internal static void DangerousInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.ASLL
{
    // _ValreRex/ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF.cs: DEST's XML names
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF
    {
        private static readonly string[] sTIMING_MODE_INSTANCE__SUBTYPES_ENUM = EnumNames_t1.TIMING_MODE_INSTANCE__SUBTYPES_ENUM;
    }
}
