// Helper t4: dialect members that single files of slice t4 use under their own names.

// 002_ASLL/src/ValreRex.ASLL/CP/CP/CPDO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF.cs
namespace ValreRex.Xml.Dialects.F4030 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ARXmlBuilderF1/ASLL_Documentation/Proc/A/REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS.cs
namespace ValreRex.Xml.Dialects.F280 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      // the text t stands in the buffer at index p (the file's s.Equals(p, t), renamed: object.Equals hides it)
      internal bool EqualsAt(uint p, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[p + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ASLL/Ethernet/Switch/RPT-CONTAINERSHORT-NAME-FRAGMENTSProps.cs: XML names of RPT_PROFILE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F1131
{
    internal static class XmlHelper { internal static readonly string[] EnumString = { "RPT-PROFILE" }; }
}

// 002_ASLL/src/ASLL_V4.9.0.0/Signal_Layer_Data_Classes/IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.cs: XML names of IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.F2115
{
    internal static class Base { internal static readonly string[] m_ENUM_D = { "IP-SEC-CONFIG-PROPS" }; }
}

// 002_ASLL/src/FISupport/Types/simple/ENUM/SERIALIZATION_TECHNOLOGY_ENUM.cs: XML names of SERIALIZATION_TECHNOLOGY_ENUM__SIMPLE
namespace ValreRex.Xml.Dialects.F2879
{
    internal static class XmlConvertNames
    {
        extension(global::ValreRex.ASLL.XmlConvert)
        {
            internal static string[] ASLL__SERIALIZATION_TECHNOLOGY_ENUM__SIMPLE => s_aSerializationTechnology;
        }
        static readonly string[] s_aSerializationTechnology = { "SIGNAL-BASED", "SOMEIP" };
    }
}

// 002_ASLL/src/ValreRex.Dev/Jupyter/AutosarSoftwareLinkageLibrary/ASLL.Code/CODECODE_FRAGMENTS/ASLL.CODEARTIFACT_DESCRIPTORS.cs
namespace ValreRex.Xml.Dialects.F4255
{
    internal static class XmlParser { internal const char CHAR_GREATER = '>'; }
}

// 002_ASLL/src/__2cb3f80555828b47fb075b83/__5e5b2f538ac10e6b6cd698d8.cs: XML names of E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM,
// which the file reads as a static of its scanner alias
namespace ValreRex.Xml.Dialects.F4897
{
    internal static class ScannerEnumNames
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static string[] E_2_E_PROFILE_CONFIGURATION__SUBTYPES_ENUM_ToString => global::ValreRex.ASLL.XmlConsts.E_2_E_PROFILE_CONFIGURATION__SUBTYPES_List;
        }
    }
}

// 002_ASLL/src/syntax_highlighter/ValreRex_ASLL_3_1_RESOURCE_NEEDS_REF.cs: XML names of ECUC_CONTAINER_VALUE__SUBTYPES_ENUM,
// read as a static of the file's scanner alias
namespace ValreRex.Xml.Dialects.F5617
{
    internal static class ScannerEnumNames
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static string[] ECUC_CONTAINER_VALUE__SUBTYPES_ENUM_ARR => global::ValreRex.ASLL.EnumTable.EnumStrings;
        }
    }
}

// 002_ASLL/src/ARXML/ASLL/DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS.cs: tag delimiters under the scanner alias
namespace ValreRex.Xml.Dialects.F244
{
    internal static class ScannerChars
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static char CHAR_LT => '<';
            internal static char CHAR_GT => '>';
        }
    }
}

// 002_ASLL/src/ASLL/ASLL/DIAGNOSTIC_J_1939_SPN_MAPPING.cs: attribute values written with the XML escapes
namespace ValreRex.Xml.Dialects.F589
{
    internal static class XmlString
    {
        internal static void EncodeSpecial(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/ASLL/FIBEX/DataRelationships/GLOBAL_TIME_DOMAINGATEWAYS.cs
namespace ValreRex.Xml.Dialects.F1145 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL_autosar_bsw_main/ASLL/Rec_ANNDataElementRef.cs: XML names of VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM (using static)
namespace ValreRex.Xml.Dialects.F2131
{
    internal static class ASLL_ScanHelper
    {
        internal static readonly string[] Scan_VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_array = global::ValreRex.ASLL.ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET;
    }
}

// 002_ASLL/src/DEVTOOLS_PACKAGE/SRC/ASLL_Ref_PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF.cs: DEST read as an attribute enum index
namespace ValreRex.Xml.Dialects.F2656 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/EXECUTION-TIME-CONSTRAINTTRACE-REFSTRACE-REF.cs: leading text before the element text
namespace ValreRex.Xml.Dialects.F2813 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal string m_ScanCharsToString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Data/ECUC/ECUC_QUERY_EXPRESSION.cs: leading text of a mixed-content choice, and the text of its XString
namespace ValreRex.Xml.Dialects.F2721
{
    internal static unsafe class D_t4
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal string ScanStringWs() => s.ReadOptionalText();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string s { get => x.Text; set => x.Text = value; }
        }
    }
}

// 002_ASLL/src/_EXCLUDE_6567_6752/VALREREX/_ASLL/_Generated/ASLL.Package.PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.cs:
// the scanner over a string (static factory of the alias), and the tag stack entered/left around the child loop
namespace ValreRex.Xml.Dialects.F4872
{
    internal readonly struct ScanNodeStack
    {
        readonly global::Native.XmlStreamScanner m_s;
        internal ScanNodeStack(global::Native.XmlStreamScanner s) { m_s = s; }
        internal void Goto(string sTag) => m_s.PushTag(sTag);
        internal void Leave() => m_s.PopTag();
    }
    internal static unsafe class D_t4
    {
        extension(global::Native.XmlStreamScanner)
        {
            internal static global::Native.XmlStreamScanner StartStaticScan(string sXml, string sStartTag, global::ValreRex.Xml.Helper.Error[] aErrors) => new global::Native.XmlStreamScanner(sXml, sStartTag, false);
        }
        extension(global::Native.XmlStreamScanner s)
        {
            internal ScanNodeStack m_ND => new ScanNodeStack(s);
        }
    }
}

// 002_ASLL/src/d_generated/ASLL/d_GENERATED/COUPLING_PORT_ROLE_ENUM.cs: XML names of COUPLING_PORT_ROLE_ENUM__SIMPLE (index = enum value),
// the content read as a text enum
namespace ValreRex.Xml.Dialects.F5205
{
    internal static class T_t4
    {
        internal static readonly string[] COUPLING_PORT_ROLE_ENUM__ENCODED = { "HOST-PORT", "STANDARD-PORT", "UP-LINK-PORT" };
    }
    internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] l, string[] l2) where T : struct, System.Enum => (T)System.Enum.ToObject(typeof(T), s.ReadEnumIndex(l));
    } }
}

// 002_ASLL/src/ASLL/tmp/_XML4Toolbox_cs_/BLUEPRINT_POLICY_NOT_MODIFIABLE.cs: the argument checks that open ToXml / FromXml
// (the place of the licence guard): the licence guard, then the check
namespace ValreRex.Xml.Dialects.F1955
{
    internal static class Debug2
    {
        internal static void ThrowIfTrue(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (condition) throw new global::System.ArgumentException("argument check failed"); }
        internal static void ThrowIfFalse(bool condition) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); if (!condition) throw new global::System.ArgumentException("argument check failed"); }
    }
}

// 002_ASLL/src/ARXML/ValreRex_ARXML_AUTOSAR/Repository/ASLL/P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF.cs:
// argument checks at the entries, and the DEST value written under its XML name
namespace ValreRex.Xml.Dialects.F261
{
    internal static class XmlObject
    {
        internal static void Arg_NonNull(object value, string name) { if (value == null) throw new global::System.ArgumentNullException(name); }
    }
    internal static class PPortPrototypeSubtypesXml
    {
        extension(global::ValreRex.ASLL.P_PORT_PROTOTYPE__SUBTYPES_ENUM e)
        {
            internal void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) { if ((int)e < global::ValreRex.ASLL.EnumString.P_PORT_PROTOTYPE__SUBTYPES_STRING.Length) sbXml.Append(global::ValreRex.ASLL.EnumString.P_PORT_PROTOTYPE__SUBTYPES_STRING[(int)e]); }
        }
    }
}

// 002_ASLL/src/C_/ASLL/generated/fieldtypetref.cs: the characters the file writes and compares under the name Solver
namespace ValreRex.Xml.Dialects.F2474
{
    internal static class Solver { internal const string aCR = "\r", aLF = "\n"; internal const char aGT = '>', aSlash = '/'; }
}

// 002_ASLL/src/ValreRex_ASLL/ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF.cs: attribute values written escaped (using static)
namespace ValreRex.Xml.Dialects.F4570
{
    internal static class T_t4
    {
        internal static void EncodeToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/source_code/ASLL/Service_instance_to_port_prototype_mapping/ServiceinstancetoportprototypemappingServiceinstanceref.cs:
// attribute values and text written escaped (using static)
namespace ValreRex.Xml.Dialects.F5595
{
    internal static class T_t4
    {
        internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string s) => sbXml.WriteEscaped(s);
    }
}

// 002_ASLL/src/Jobs/cs/ASLL.cs: DEST label tables under the name XmlHelper, and the leading text before the element text
namespace ValreRex.Xml.Dialects.F3147
{
    internal static class XmlHelper
    {
        internal static readonly string[] BSW_MODULE_ENTRY__SUBTYPES_ENUM_STR = global::ValreRex.ASLL.BSW_MODULE_ENTRY__SUBTYPES_ENUM_Str.Names;
        internal static readonly string[] CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR = global::ValreRex.ASLL.ASLLBase.s_sCLIENT_SERVER_OPERATION__SUBTYPES_ENUM;
    }
    internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal string sCurEleName => s.ReadOptionalText();
    } }
}

// 002_ASLL/src/zalnodex/ValreRex.Assemblagegenerator/X/FLOAT-VALUE-VARIATION-POINT.cs: mixed content (leading text, XString node, its text)
namespace ValreRex.Xml.Dialects.F5698
{
    internal static unsafe class D_t4
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal string ScanLeadingText() => s.ReadOptionalText();
            internal global::ValreRex.Xml.Helper.XString ScanXStringNode() => s.ReadXmlString();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string m_String { get => x.Text; set => x.Text = value; }
        }
    }
}

// 002_ASLL/src/Generated/ECU-INSTANCE-ASSOCIATED-PDUR-I-PDU-GROUP-REFS-ASSOCIATED-PDUR-I-PDU-GROUP-REF.cs: markup characters by name
namespace ValreRex.Xml.Dialects.F2993
{
    internal static class XmlCharacter { internal const char CARRIAGE_RETURN = '\r', LINE_FEED = '\n', LESS_THAN = '<', GREATER_THAN = '>', SOLIDUS = '/'; }
}

// 002_ASLL/src/ASLL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.cs: the DEST label table that the file
// reads and writes through its alias cs2 (cs2.c.e.hr, SECURE_COM_PROPS__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.F1556
{
    internal static class __nec407e381d19b79a55375dee
    {
        internal static class c { internal static class e { internal static readonly string[] hr = global::ValreRex.ASLL.CEnums.s_astrSECURE_COM_PROPS__SUBTYPES_ENUM_; } }
    }
}

// 002_ASLL/src/ASLL_Library/Assembly/ASLL/ARArgumentREF.cs: the DEST label table through its alias Seq
namespace ValreRex.Xml.Dialects.F2081
{
    internal static class WriterSequences
    {
        internal static class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF { internal static readonly string[] ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM = global::ValreRex.ASLL.ARElementConstants.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUMSTRING; }
    }
}

// 002_ASLL/src/calvilin/ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_FIRST-APPLICATION-ERROR-REF.cs: DEST labels (using static)
namespace ValreRex.Xml.Dialects.F5052
{
    internal static class T_t4 { internal static readonly string[] APPLICATION_ERROR__SUBTYPES_STRINGS = global::ValreRex.ASLL.BsbwXmlReflection.g_aEnumDescrFor_APPLICATION_ERROR__SUBTYPES; }
}

// 002_ASLL/src/Project/DTD/DTD_ASLL/DISPLAY-PRESENTATION-ENUM.cs: a column count the file advances at a consumed '>'
// (not a line break); the scanner keeps none, so it stores nothing
namespace ValreRex.Xml.Dialects.F3429 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/AUTOSAR_CP_R21-11/_gen/FM_FEATURE_MAP_ASSERTION.cs: the objects being written or read, pushed and popped around the
// public entries (using static)
namespace ValreRex.Xml.Dialects.F2209
{
    internal static class T_t4
    {
        [global::System.ThreadStatic] static global::System.Collections.Generic.Stack<object> s_logContext;
        internal static global::System.Collections.Generic.Stack<object> __logContext => s_logContext ??= new global::System.Collections.Generic.Stack<object>();
    }
}

// 002_ASLL/src/ASLL/CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS.cs: the pending end-tag stack
namespace ValreRex.Xml.Dialects.F781 { internal static unsafe class D_t4 { extension(global::Native.XmlStreamScanner s) {
      internal int iTagStackCurrent { get => s.TagDepth; set => s.TagDepth = value; }
      internal void RememberTag(int i, string sTag) => s.TagStack[i] = sTag;
} } }

// 002_ASLL/src/DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class.cs: mixed content (XString node and its text)
namespace ValreRex.Xml.Dialects.F2679
{
    internal static unsafe class D_t4
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
        }
        extension(global::ValreRex.Xml.Helper.XString x)
        {
            internal string s { get => x.Text; set => x.Text = value; }
        }
    }
}
