// Names that single files use.

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS.cs aliases these namespaces (c, d) and names nothing in them
namespace ValreRex.ASLL.SYSTEM_KOMPONENTEN_UND_VARIANTENMANAGEMENT { }
namespace ValreRex.ASLL.AUTOSAR_CLASSIC_PLATFORM { }

namespace ValreRex.ASLL
{
    // 002_ASLL/src/ValreRex.ASLL/EcucAddInfoParamValuedefinitionRef.cs: "if (IsDisposed) Exception_CheckDisposed();"
    // opens ToXml: the licence guard
    public partial class ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF
    {
        bool IsDisposed { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; } }
        void Exception_CheckDisposed() { throw new global::System.ObjectDisposedException(GetType().Name); }
    }
}

namespace ValreRex.DevTools
{
    // 002_ASLL/src/ValreRex.ASLL/COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.cs: ToXml hands a
    // failure of its writer to Dev.Oops: reported, then passed on to the caller
    internal static class Dev
    {
        internal static void Oops(global::System.Exception e)
        {
            global::System.Diagnostics.Trace.TraceError(e.ToString());
            global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
        }
    }
}

namespace d.h
{
    internal partial class oop
    {
        // 002_ASLL/src/ValreRex.ASLL/SenderReceiverToSignalGroupMapping.cs: d.h.oop.assert(arg != null) opens
        // ToXml / FromXml: the licence guard, then the debug assertion
        internal static void assert(bool condition)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            global::System.Diagnostics.Debug.Assert(condition);
        }

        // 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION.cs: d.h.oop.Parameter(this or null, text) opens ToXml / FromXml: the licence guard
        internal static void Parameter(object o, string s) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Helper.Masks { }     // aliased (m) by 002_ASLL/src/ValreRex.ASLL/MODE-DECLARATION-GROUPINITIAL-MODE-REF.cs, names nothing
namespace ValreRex.ASLL.ASLL_Resources { }  // aliased (Res) by the same file, names nothing

namespace ValreRex.ASLL
{
    internal static partial class c
    {
        internal static partial class e
        {
            // DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF.cs: the XML names of DIAGNOSTIC_TRANSFER_EXIT_CLASS__SUBTYPES_ENUM
            internal static readonly string[] lc = { "DIAGNOSTIC-TRANSFER-EXIT-CLASS" };
        }
    }

    internal static partial class AsllRuntime
    {
        internal static partial class Instance
        {
            // PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.cs: AsllRuntime.Instance.Check() opens ToXml / FromXml: the licence guard
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }

    // ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_POINT.cs: m_repeat_scan = 0 opens ToXml / FromXml: the licence guard
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINT
    {
        static int s_repeat_scan;
        static int m_repeat_scan { get => s_repeat_scan; set { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); s_repeat_scan = value; } }
    }
}

namespace ValreRex.Toolbox.DevTools
{
    // 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.cs: TbFunctions.CloseData() opens
    // ToXml / FromXml: the licence guard
    internal static class TbFunctions
    {
        internal static void CloseData() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF.cs aliases these (r, w)
// and names nothing in them
namespace ValreRex.Xml.Helper.XmlReader2 { }
namespace ValreRex.Xml.Helper.XmlWriter2 { }

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF.cs: Trace.Assert(m_Data_Check_Bit == 0xd3e13cce6d0b897f) opens
    // ToXml / FromXml: the licence guard, then the check value
    public partial class CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF
    {
        static ulong m_Data_Check_Bit { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return 0xd3e13cce6d0b897f; } }
    }
    public partial class CAN_TP_CONNECTIONDATA_PDU_REF
    {
        static ulong m_Data_Check_Bit { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return 0xd3e13cce6d0b897f; } }
    }
}

namespace ValreRex.ASLL
{
    internal static partial class DevTools
    {
        // ValreRex.ASLL/BSW_MODULE_DESCRIPTIONREQUIRED_DATAS.cs: DevTools.AddCall() opens ToXml / FromXml: the licence guard
        internal static void AddCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Helper
{
    // 002_ASLL/src/ValreRex.ASLL/MODE_TRANSITIONENTERED_MODE_REF._.cs: an attribute value or the element text, XML characters escaped
    internal static class InfigsData
    {
        internal static void ToXmlA(XmlStreamWriter sbXml, string sValue) => sbXml.WriteEscaped(sValue);
    }
}

// Names that single left-out files use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // ValreRex.ASLL/P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.cs: thrown by ToXml for a missing argument
    internal class XmlExportException : global::System.Exception
    {
        internal Error ErrorCode { get; }
        internal XmlExportException(Error error, string argument) : base("Argument '" + argument + "' is missing") { ErrorCode = error; }
    }

    // Legacy/ASLL.Base/_generated_cs/ROLE_BASED_MC_DATA_ASSIGNMENTMC_DATA_INSTANCE_REFS*.cs: the XML names that mark
    // a list property, an attribute property and the element text property of the generated classes
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class ArrayItemsAttribute : global::System.Attribute
    {
        public string Name { get; set; }
        public bool Optional { get; set; }
    }
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class AttrAttribute : global::System.Attribute
    {
        public string Name { get; set; }
        public bool Optional { get; set; }
        public string TagName { get; set; }
    }
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class XTextValueAttribute : global::System.Attribute
    {
        public bool Optional { get; set; }
        public string TagName { get; set; }
    }
}

// ValreRex.ASLL/SENDER_INTENT_ENUM.cs: XML names of SENDER_INTENT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.ASLL
{
    internal static partial class XmlConvert
    {
        internal static readonly string[] ASLL__SENDER_INTENT_ENUM__SIMPLE = { "WILL-SEND", "WONT-SEND" };
    }

    // ValreRex.ASLL/DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF.cs: XML name of a PROCESS__SUBTYPES_ENUM value
    internal static partial class PROCESS__SUBTYPES_ENUM_Converter
    {
        internal static string EnumToARXML(int value) => sa_PROCESS__SUBTYPES_ENUM[value];
    }

    // ValreRex.ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_REF.cs: the line end written after an element
    internal static partial class GBL
    {
        internal const string XML_NEWLINE = "\r\n";
    }
}

namespace ValreRex.ASLL
{
    // ValreRex.ASLL/_Actuators__Motion_Primitives.cs: the room the S and T attribute values take in
    // the writers' capacity estimates (8 bytes a character, as the other writers count)
    public partial class ARObjectBase
    {
        protected int m_S_str_Length => m_S == null ? 0 : m_S.Length * 8;
        protected int m_T_str_Length => m_T == null ? 0 : m_T.Length * 8;
    }
}

// Names under which single files reach label tables and writer helpers that stand elsewhere under other names.

namespace ValreRex.Xml.Helper
{
    // ValreRex.ASLL/PROCESSEXECUTABLE_REF.cs: the DEST label tables (index = enum value)
    internal static class EnumLut
    {
        internal static readonly string[] strEXECUTABLE__SUBTYPES_ENUM = global::ValreRex.ASLL.EnumItems.EXECUTABLE__SUBTYPES__Items;
        internal static readonly string[] strSECURITY_EVENT_DEFINITION__SUBTYPES_ENUM = global::ValreRex.ASLL.EnumNameTables.SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM;
    }

    // ValreRex.ASLL/STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF.cs: an attribute value or the element text, XML characters escaped
    internal static class XmlEnc
    {
        internal static void Append(XmlStreamWriter sbXml, string sValue) => sbXml.WriteEscaped(sValue);
    }
}

namespace ValreRex.ASLL
{
    internal static partial class c
    {
        // ValreRex.ASLL/MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs: an attribute
        // value or the element text, XML characters escaped
        internal static class clConvertToXml
        {
            internal static string Convert(string sValue) => global::System.Security.SecurityElement.Escape(sValue);
        }
    }

    // ValreRex.ASLL/R_PORT_PROTOTYPE_PROPS.cs: the chars its writer writes as they are
    public partial class R_PORT_PROTOTYPE_PROPS
    {
        static class Constants
        {
            internal const char CHR_CODE_CR = '\r', CHR_CODE_LF = '\n', CHR_CODE_LT = '<', CHR_CODE_QUOTE = '"';
        }
    }

    // ValreRex.ASLL/WAIT_POINTTRIGGER_REF.cs: the DEST label table (RTE_EVENT__SUBTYPES_ENUM)
    public partial class WAIT_POINTTRIGGER_REF
    {
        static readonly string[] g_oaRTE__EVENT__SUBTYPES_ENUM = SubtypeNames.RteEvents;
    }
}

// Names that single left-out files use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // ValreRex.ASLL/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs: how the
    // text scanned up to a character is kept (the start tag's attributes are skipped, so it is not read)
    internal enum StringOptions { None, TrimRight }

    // ValreRex.ASLL/DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS.cs: the XML
    // name of the items of a list property
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class XmlListFieldAttribute : global::System.Attribute
    {
        internal string Name { get; }
        internal XmlListFieldAttribute(string name) { Name = name; }
    }
}

// Names that single left-out files use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // 009_Dataload/WELTEVIK/CLIENT_SERVER_RECORD_TYPE_MAPPING{ARGUMENT_REF,RECORD_ELEMENT_MAPPINGS}.cs: the debug build's
    // ToXml hands on any failure of the write inside this exception, naming the element and class it was writing
    internal class XmlStreamWriteException : global::System.Exception
    {
        internal XmlStreamWriteException(XmlStreamWriter sbXml, string sTag, string sType, object o, global::System.Exception ex)
            : base("Writing <" + sTag + (string.IsNullOrEmpty(sType) ? "" : " xsi:type=\"" + sType + "\"") + "> of " + o.GetType().Name + " failed: " + ex.Message, ex)
        {
        }
    }
}
