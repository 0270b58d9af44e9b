// Helper t3: scanner members and names that single left-out files of the t3 list use under their own dialect
// namespaces (each block: the file it serves, the role from the file's own code).

// ASLL/Objects.cs: the pattern check switch at the property setters
namespace ValreRex.Xml.Dialects.F1363 { internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// ASLL/Standard/COMPU-GENERIC-MATH.cs: the pattern check switch and the error code of the LEVEL pattern
namespace ValreRex.Xml.Dialects.F1641 {
  internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckPatterns => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  } }
  internal enum ASLLError { LEVEL = global::ValreRex.Xml.Helper.Error.PatternViolation }
}

// ValreRex.ASLL/TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTRANSFORMATION-PROPS-REF.cs: the check at the
// public ToXml / FromXml entries; it stands where the library's licence guard stands: refuses without a licence.
namespace ValreRex.Xml.Dialects.F4177 { internal static class VitBuildDate {
      internal static bool DateExpired() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return false; }
} }

// content/Package/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs: DEST value after "DEST="
namespace ValreRex.Xml.Dialects.F5081 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttributeValue(string[] labels) => s.ReadAttributeEnumIndex(labels);
} } }

// debut/ASLL/P_PORT_PROTOTYPE.cs: skips the white space before the next attribute of the start tag
namespace ValreRex.Xml.Dialects.F5219 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal void SetScan() => s.SkipWhitespaceAndComments();
} } }

// output/.../PERSISTENCY_KEY_VALUE_STORAGEKEY_VALUE_PAIRS.cs: the tag end character it compares the buffer with
namespace ValreRex.Xml.Dialects.F5367 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner) {
      internal static char greater_than => '>';
} } }

// source/ASLL/RESOURCE-CONSUMPTION/SHORT-NAME-FRAGMENTS.cs: is the character at the read position c
namespace ValreRex.Xml.Dialects.F5495 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// A_21.11/Generated/NV_BLOCK_SW_COMPONENT_TYPEPORTS.cs: does the tag name end at offset o (after "<P-PORT-PROTOTYPE")
namespace ValreRex.Xml.Dialects.F2213 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
} } }

// C_/ASLL/ECUC_CONDITION_FORMULA.cs: the text of a mixed-content piece (XString read by ScanPureText)
namespace ValreRex.Xml.Dialects.F2468 { internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_sVal { get => x.Text; set => x.Text = value; }
} } }

// Data/ASLL/UNLIMITED_INTEGER_VALUE_VARIATION_POINT.cs: the pattern check switch at the property setters
namespace ValreRex.Xml.Dialects.F2715 { internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool CheckOnSet => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
} } }

// ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF.cs: XML names of RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F2803 { internal static class T_t3 {
      internal static readonly string[] RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM__VALUES = { "RAW-DATA-STREAM-GRANT-DESIGN" };
} }

// Machine_Generated_Code/ASLL49/clsASLL_DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF.cs: chars needed before the
// attribute compare; XML names of DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F3243 {
  internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal int MinCharsLeft { set => s.EnsureChars(value); }
  } }
  internal static class T_t3 {
      internal static readonly string[] c_DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUMNamesXmlReplacementsTable = { "DIAGNOSTIC-ACCESS-PERMISSION" };
  }
}

// SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.cs: skips an attribute the
// class does not know (as its sibling TARGET-SWC-SERVICE-DEPENDENCY-REF, F3589)
namespace ValreRex.Xml.Dialects.F3588 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// ValreRex-ARAL/.../SWC_BSW_MAPPINGRUNNABLE_MAPPINGS.cs: pushes the child tag on the tag stack (zPopPath pops it)
namespace ValreRex.Xml.Dialects.F3873 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal void zPushPathElem(int level, string tag) => s.PushTag(tag);
} } }

// ARXmlBuilderF1/.../REFERENCE_BASEGLOBAL_IN_PACKAGE_REFSGLOBAL_IN_PACKAGE_REF.cs: do the chars at index at spell t
// (attribute name and '='); the file called it Equals, which object.Equals hides: the calls name EqualsAt
namespace ValreRex.Xml.Dialects.F281 { internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsAt(uint at, string t)
      {
          for (int k = 0; k < t.Length; k++) if (s.CharBuffer[at + k] != t[k]) return false;
          return true;
      }
} } }

// ASLL/G_TRIGGER_TO_SIGNAL_MAPPING.cs: the argument asserts that open the public ToXml / FromXml entries (the place
// of the licence guard) and the child read
namespace ValreRex.Xml.Dialects.F1199 { internal static class Debug {
      internal static void NotNull(object value) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Diagnostics.Debug.Assert(value != null); }
      internal static void NotNullOrEmpty(string value) { global::System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(value)); }
} }

// ASLL/SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF.cs: XML names of DATA_CONSTR__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F1570 { internal static class T_t3 {
      internal static readonly string[] s_aDATA_CONSTR__SUBTYPES_ENUM_Key = { "DATA-CONSTR" };
} }

// Workspace/ASLL/ASLL/TD_EVENT_OPERATIONOPERATION_REF.cs: XML names of CLIENT_SERVER_OPERATION__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.F4665 { internal static class T_t3 {
      internal static readonly string[] CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Strings = { "CLIENT-SERVER-OPERATION" };
} }

// d_generated/ASLL/d_GENERATED/COUPLING_ELEMENT_ENUM.cs: the element text read as a literal of T; the XML names of
// COUPLING_ELEMENT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.F5203 {
  internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class T_t3 {
      internal static readonly string[] COUPLING_ELEMENT_ENUM__ENCODED = { "HUB", "ROUTER", "SWITCH" };
  }
}

// nAFDX_WELTEVIK/WELTEVIK.cs: DEST names of its two reference classes (index = enum value)
namespace ValreRex.Xml.Dialects.F5349 { internal static class T_t3 {
      internal static readonly string[] ms_DEST_SWC_SERVICE_DEPENDENC = { "SWC-SERVICE-DEPENDENCY" }; // SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM
      internal static readonly string[] ms_DEST_DIAGNOSTIC_FUNCTION = { "DIAGNOSTIC-FUNCTION-IDENTIFIER" }; // DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM
} }

// XmlAsllLib/DATA_RECEIVED_EVENTSTART_ON_EVENT_REF.cs: XML names of RUNNABLE_ENTITY__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F4770 { internal static class T_t3 {
      internal static readonly string[] cS = { "RUNNABLE-ENTITY" };
} }

// d_generated/ASLL/d_GENERATED/CRYPTO_CERTIFICATE_FORMAT_ENUM.cs: chars needed before a compare; the element text read
// as a literal of T; the XML names of CRYPTO_CERTIFICATE_FORMAT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.F5207 {
  internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal void Accommodate(long n) => s.EnsureChars((int)n);
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class T_t3 {
      internal static readonly string[] CRYPTO_CERTIFICATE_FORMAT_ENUM__ENCODED = { "CVC", "X-509" };
  }
}

// ASLL/Gen-02.a/WORST_CASE_STACK_USAGEHW_ELEMENT_REF.cs: an attribute value with the XML special characters escaped
namespace ValreRex.Xml.Dialects.F1200 { internal static class T_t3 {
      internal static string Sec(string value) => global::System.Security.SecurityElement.Escape(value);
} }

// ASLL_.2.cs: the argument asserts that open the public ToXml / FromXml entries (the place of the licence guard)
namespace ValreRex.Xml.Dialects.F2013 { internal static class Assert {
      internal static void NotNull(object value) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); global::System.Diagnostics.Debug.Assert(value != null); }
} }

// C_/ASLL/generated/fieldshortnamefragments.cs: the characters it writes and compares under the names of Solver
namespace ValreRex.Xml.Dialects.F2473 { internal static class Solver {
      internal const char aCR = '\r', aLF = '\n', aGT = '>';
} }

// JALRAVIO/.../DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.V.cs: __nSizeTest names the chars
// that __CheckScanPointerLimit then makes available; __SchemaScanError throws at a char the schema does not allow there
namespace ValreRex.Xml.Dialects.F3134 {
  internal enum ScanError { UnexpectedChar }
  internal static unsafe class D_t3 {
      [global::System.ThreadStatic] private static int s_nSizeTest;
      extension(global::Native.XmlStreamScanner s) {
          internal int __nSizeTest { get => s_nSizeTest; set => s_nSizeTest = value; }
          internal void __CheckScanPointerLimit() => s.EnsureChars(s_nSizeTest);
          internal void __SchemaScanError(ScanError e) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  }
}

// ValreRex_ASLL/ACL_OBJECT_SETCOLLECTION_REF.cs: writes an attribute value with the XML special characters escaped
namespace ValreRex.Xml.Dialects.F4569 { internal static class T_t3 {
      internal static void EncodeToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} }

// source_code/.../ServiceinstancetoportprototypemappingProcessrefUnion.cs: writes a value with the XML special
// characters escaped
namespace ValreRex.Xml.Dialects.F5594 { internal static class T_t3 {
      internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} }

// ASLL/GeneratedClasses/DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF.cs: do the chars at p spell the given characters
// (an attribute name with its '=', or the tag end)
namespace ValreRex.Xml.Dialects.F1205 { internal static unsafe class T_t3 {
      private static bool NoDiff(char* p, byte[] c) { for (int k = 0; k < c.Length; k++) if (p[k] != (char)c[k]) return false; return true; }
      internal static bool NoDiff2(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff5(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff6(char* p, params byte[] c) => NoDiff(p, c);
      internal static bool NoDiff16(char* p, params byte[] c) => NoDiff(p, c);
} }

// CS49/POSITIVE_INTEGER_VALUE_VARIATION_POINT.cs: the pattern check switch; the text of a mixed-content piece
namespace ValreRex.Xml.Dialects.F2448 { internal static class D_t3 {
  extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool Validate => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
  }
  extension(global::ValreRex.Xml.Helper.XString x) {
      internal string m_String { get => x.Text; set => x.Text = value; }
  }
} }

// ValreRex/ASLL/model/grBuild_ActionBLUEPRINT_POLICYS.cs: the tag characters it compares the buffer with
namespace ValreRex.Xml.Dialects.F4501 { internal static class XmlDefine {
      internal const char TAG_CHAR_OPEN = '<', TAG_CHAR_CLOSE = '>';
} }

// ASLL/DCC/ASLL/NAME_TOKEN_VALUE_VARIATION_POINT.cs: the pattern check switch; the text of a mixed-content piece;
// XML names of BINDING_TIME_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.F915 {
  internal static class D_t3 {
    extension(global::ValreRex.Xml.Helper.XmlSettings) {
      internal static bool bValidateStrings => global::ValreRex.Xml.Helper.XmlSettings.PatternCheckEnabled;
    }
    extension(global::ValreRex.Xml.Helper.XString x) {
      internal string S { get => x.Text; set => x.Text = value; }
    }
  }
  internal static class T_t3 {
      internal static readonly string[] BINDING_TIME_ENUM__SIMPLEMembers = { "CODE-GENERATION-TIME", "LINK-TIME", "PRE-COMPILE-TIME", "SYSTEM-DESIGN-TIME" };
  }
}

// Aslll/.../DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF.cs: an attribute value with the XML
// special characters escaped
namespace ValreRex.Xml.Dialects.F2249 { internal static class XmlScanHelper {
      internal static string EncIt(string value) => global::System.Security.SecurityElement.Escape(value);
} }

// Predefined_ASLL/BaseReferences.cs: the DEST label table of TD-EVENT-I-PDU I-PDU-REF (I_PDU__SUBTYPES_ENUM), read and
// written through the file's alias c
namespace ValreRex.Xml.Dialects.F3414 { internal static class Const { internal static class e {
      internal static string[] ew => global::ValreRex.ASLL._enum.I_PDU__SUBTYPES;
} } }

// FIBEX41/Autosar/FIBEX/ASLL/SOFTWARE-CLUSTER-DESIGN.cs: do the chars at p spell t (a tag or an attribute name)
namespace ValreRex.Xml.Dialects.F2872 { internal static unsafe class pFastStr {
      internal static bool EqualsAsciiNC(char* p, string t)
      {
          for (int k = 0; k < t.Length; k++) if (p[k] != t[k]) return false;
          return true;
      }
} }

// C_/ASLL/ASLL/SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF.cs: writes a value with the XML special
// characters escaped; XML names of ECU_INSTANCE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F2460 { internal static class T_t3 {
      internal static void ToStringEsc(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
      internal static readonly string[] ECU_INSTANCE__SUBTYPES_ENUM_DEST_s = { "ECU-INSTANCE" };
} }

// ValreRex/ASLL/3/UdpAsllDefs.cs: DEST names of its NM-ECU and NM-PDU references (index = enum value)
namespace ValreRex.Xml.Dialects.F4304 { internal static class XmlHelper {
      internal static readonly string[] s_NM_ECU__SUBTYPES_ENUM = { "NM-ECU" };
      internal static readonly string[] s_NM_PDU__SUBTYPES_ENUM = { "NM-PDU" };
} }

// ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_REF.cs: writes the tag name, and an attribute value with the XML special characters
// escaped (called on the scanner type the file names XmlScan)
namespace ValreRex.Xml.Dialects.F1256 { internal static class D_t3 { extension(global::Native.XmlStreamScanner) {
      internal static void AppendTag(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) => sbXml.Append(sTag);
      internal static void AppendContent(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
} } }

// ASLL/generated/XML.BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF.cs: the DEST value
// after "DEST="; XML names of ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F1889 {
  internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal int FromXmlNameFast(string[] labels) => s.ReadAttributeEnumIndex(labels);
  } }
  internal static class T_t3 {
      internal static readonly string[] asECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM = { "ECUC-MODULE-CONFIGURATION-VALUES" };
  }
}

// ASLL.17.cs: the line end the writers append and its length; XML names of CONSTANT_SPECIFICATION__SUBTYPES_ENUM
namespace ValreRex.Xml.Dialects.F327 {
  internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter) {
      internal static string s_EndLine => "\r\n";
      internal static int s_EndLineLen => 2;
  } }
  internal static class T_t3 {
      internal static readonly string[] v_CONSTANT_SPECIFICATION__SUBTYPES_ENUM = { "CONSTANT-SPECIFICATION" };
  }
}

// ASLL/ASLL.12.cs: the DEST label tables of its two reference classes by key ('e' SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM,
// 'q' PORT_PROTOTYPE__SUBTYPES_ENUM); IniGlobalDicInvTo opens the public ToXml / FromXml entries under g_lock (the
// place of the licence guard)
namespace ValreRex.Xml.Dialects.F537 { internal static class T_t3 {
      internal static readonly object g_lock = new object();
      internal static readonly global::System.Collections.Generic.Dictionary<char, string[]> g_EnumDic = new global::System.Collections.Generic.Dictionary<char, string[]>
      {
          ['e'] = new[] { "SW-COMPONENT-PROTOTYPE" },
          ['q'] = new[] { "ABSTRACT-PROVIDED-PORT-PROTOTYPE", "ABSTRACT-REQUIRED-PORT-PROTOTYPE", "P-PORT-PROTOTYPE", "PORT-PROTOTYPE", "PR-PORT-PROTOTYPE", "R-PORT-PROTOTYPE" },
      };
      internal static void IniGlobalDicInvTo() => global::ValreRex.ASLL.VToolbox.INSTANCE.require();
} }

// WELTEVIK/Class1.cs: one, two and four UTF-16 chars of the scanner buffer at index i (first char in the low bits),
// compared with the tag names' codes
namespace ValreRex.Xml.Dialects.F4615 { internal static unsafe class XmlScan {
      internal static char Get16(char* p, uint i) => p[i];
      internal static uint Get32(char* p, uint i) => *(uint*)(p + i);
      internal static long Get64(char* p, uint i) => *(long*)(p + i);
} }

// source/Source_ASWC_ARTreatment/SOURCE/XML/ASLL/ARObject/ARRefList.cs: the file reads the scanner buffer inside
// fixed statements (fixed (char* p = stream.m_Buffer)); the buffer is unmanaged memory, so m_Buffer hands it out as a
// pinnable reference to its first char. XmlToException: thrown when a read or write runs out of stack.
namespace ValreRex.Xml.Dialects.F5553 {
  internal readonly unsafe struct PinnedChars
  {
      private readonly char* m_p;
      internal PinnedChars(char* p) { m_p = p; }
      public ref char GetPinnableReference() => ref *m_p;
  }
  internal sealed class XmlToException : global::System.Exception
  {
      internal global::ValreRex.Xml.Helper.Error ErrorCode { get; }
      internal string ElementType { get; set; }
      internal XmlToException(global::ValreRex.Xml.Helper.Error error) { ErrorCode = error; }
      public override string Message => ErrorCode + (ElementType == null ? "" : " (" + ElementType + ")");
  }
}

// ASLL/gen/Src/ARRefBase_derived_classes/R-PORT-PROTOTYPE-...-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF_.cs: the start of the
// attribute loop skips white space; the start tag's end ('>' = content follows, "/>" = empty); the element text up to
// '<'; ScanCharAndPos('/') checks that the end tag "</" follows (ScanTagText checks its name; the caller reads it);
// ToXmlStart writes '<', the tag and the xsi:type of a derived use
namespace ValreRex.Xml.Dialects.F1856 {
  internal static unsafe class D_t3 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal bool SearchChar(char c) => s.SkipAttributesUntilTagEnd();
      internal string ReadUntil(char c) => s.ReadString();
      internal void ScanCharAndPos(char c)
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != c)
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  } }
  internal static class T_t3 {
      private const string XmlType = "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF";
      internal static void ToXmlStart(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
          sbXml.Append('<');
          sbXml.Append(sTag);
          if (sType != XmlType) sbXml.Append(" xsi:type=\"" + XmlType + "\"");
      }
  }
}

// Model/Can-TP-Channel/Can-TP-ChannelShortNameFragments.cs: the writer writes through its BaseStream (the writer
// itself), and makes room for n more chars there
namespace ValreRex.Xml.Dialects.F3272 { internal static class D_t3 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal global::ValreRex.Xml.Helper.XmlStreamWriter BaseStream => w;
      internal void EnsureBytesFree(uint n) => w.EnsureCapacity(n);
} } }
