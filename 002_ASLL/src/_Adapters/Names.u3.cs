// Names under which the u3 files reach label tables and writer helpers that stand elsewhere under other names.

namespace ValreRex.Xml.Helper
{
    // source/JavaKeep/ValreRex/AutosarADMIN.cs: the DEST label tables (index = enum value)
    internal static class EnumLut
    {
        internal static readonly string[] strEXECUTABLE__SUBTYPES_ENUM = global::ValreRex.ASLL.EnumItems.EXECUTABLE__SUBTYPES__Items;
        internal static readonly string[] strSECURITY_EVENT_DEFINITION__SUBTYPES_ENUM = global::ValreRex.ASLL.EnumNameTables.SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM;
    }

    // ASLL_27.02.26_49_0_0/ARPaths.cs: an attribute value or the element text, XML characters escaped
    internal static class XmlEnc
    {
        internal static void Append(XmlStreamWriter sbXml, string sValue) => sbXml.WriteEscaped(sValue);
    }
}

namespace ValreRex.ASLL
{
    internal static partial class c
    {
        // Model/_51_User_se/MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs: an attribute
        // value or the element text, XML characters escaped
        internal static class clConvertToXml
        {
            internal static string Convert(string sValue) => global::System.Security.SecurityElement.Escape(sValue);
        }
    }

    // ASLL/ARObjectBase.2.cs: the chars its writer writes as they are
    public partial class R_PORT_PROTOTYPE_PROPS
    {
        static class Constants
        {
            internal const char CHR_CODE_CR = '\r', CHR_CODE_LF = '\n', CHR_CODE_LT = '<', CHR_CODE_QUOTE = '"';
        }
    }

    // ARXML/_Generated__ValreRex_2_ASLL/WAIT_POINTTRIGGER_REF.cs: the DEST label table (RTE_EVENT__SUBTYPES_ENUM)
    public partial class WAIT_POINTTRIGGER_REF
    {
        static readonly string[] g_oaRTE__EVENT__SUBTYPES_ENUM = SubtypeNames.RteEvents;
    }
}
