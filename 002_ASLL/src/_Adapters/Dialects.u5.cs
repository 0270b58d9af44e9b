// Scanner dialect members of the u5 files that their blocks in Dialects.g.cs lack (branch `u5`).

// 002_ASLL/src/Project/DTD/DTD_ASLL/DTC-FORMAT-TYPE-ENUM.cs: the column count the file advances past a tag's '>'; the 013
// scanner keeps line numbers only (a tag end is no line break), so the count has nothing to move and reads 0
namespace ValreRex.Xml.Dialects.F3431 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal uint LineIncrIndex { get => 0; set { } }
} } }

// 002_ASLL/src/nugets/ValreRex.ASLL/ASLL.cs: DEST read against its label table; after the leading blanks (ScanTrimWhiteSpace)
// the text builder reads the element's text up to the next tag
namespace ValreRex.Xml.Dialects.F5359 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal global::Native.XmlStreamScanner m_sBuilder => s;
      internal string ScanTrim() => s.ReadString();
} } }

// ASLL/gen/Src/ARRefBase_derived_classes/R-PORT-PROTOTYPE-...-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF_.cs
// (as its built sibling ...-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF_.cs): the start of the attribute loop skips white space;
// the start tag's end ('>' = content follows, "/>" = empty); the element text up to '<'; ScanCharAndPos('/') checks that
// the end tag "</" follows; ToXmlStart writes '<', the tag and the xsi:type of a derived use
namespace ValreRex.Xml.Dialects.F1855 {
  internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanStartTag() => s.SkipWhitespaceAndComments();
      internal string ReadUntil(char c) => s.ReadString();
      internal void ScanCharAndPos(char c)
      {
          s.EnsureChars(2);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != c)
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.InvalidETagFormat, s.LineNumber);
      }
  } }
  internal static class T_u5 {
      private const string XmlType = "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
      internal static void ToXmlStart(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
          sbXml.Append('<');
          sbXml.Append(sTag);
          if (sType != XmlType) sbXml.Append(" xsi:type=\"" + XmlType + "\"");
      }
  }
}

// Gen/COM_OFFER_SERVICE_GRANT.DESIGN_REF.cs: the XML names of COM_OFFER_SERVICE_GRANT_DESIGN__SUBTYPES_ENUM (DEST, index =
// enum value), written and read through the attribute's label lookup
namespace ValreRex.Xml.Dialects.F2956 {
  internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumEncodedString(string[] l) => s.ReadAttributeEnumIndex(l);
  } }
  internal static class T_u5 { internal static readonly string[] COM_OFFER_SERVICE_GRANT_DESIGN__SUBTYPES = { "COM-OFFER-SERVICE-GRANT-DESIGN" }; }
}

// ValreRex.PARCore.5.0/ASLL/AUTOSAR-LIF/STD/C/STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF.cs: Scan(labels) reads DEST
// against its label table (Scan(n) makes n chars available)
namespace ValreRex.Xml.Dialects.F4265 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// d_generated/ASLL/d_GENERATED/CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.cs (as its built sibling CRYPTO_CERTIFICATE_FORMAT_ENUM.cs):
// the element text read as a literal of T; the XML names of CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__SIMPLE (index = enum value)
namespace ValreRex.Xml.Dialects.F5206 {
  internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal T GetValueSimple<T>(string[] labels, string[] encoded) where T : struct, global::System.Enum => (T)(object)s.ReadEnumIndex(labels);
  } }
  internal static class T_u5 {
      internal static readonly string[] CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM__ENCODED = { "ECC", "RSA" };
  }
}

// MELRETOR.1/CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING.cs (using static): the sizes its writer reserves room for: the
// markup around a tag or an attribute ("<", "</", ">", quotes, "=", CR LF) and the xsi:nil attribute
namespace ValreRex.Xml.Dialects.F3220 { internal static class T_u5 {
      internal const int MINIMAL_XML_OVERHEAD = 8;
      internal const string XSI_NIL = " xsi:nil=\"true\"";
} }

// ak/AR4/TD_CP_SOFTWARE_CLUSTER_MAPPING.cs: after a child's end-tag name, blanks and the closing '>'
namespace ValreRex.Xml.Dialects.F4990 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// Aswr/Kernel/ARClass.cs: the XML names of MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM (DEST, index = enum value)
namespace ValreRex.Xml.Dialects.F2259 { internal static class T_u5 {
      internal static readonly string[] aDescMODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP-PROTOTYPE" };
} }

// ZALNORIA/DSpec/DATA_TYPE_MAPPING_SET.cs: the debug argument checks of its entries: an object argument is given; a string
// argument has at least nMinLength chars (a minimum of 0 also lets null pass; the character-class letters are not checked)
namespace ValreRex.Xml.Dialects.F4834 { internal static class T_u5 {
      internal static bool StringValidate(object value, string sName, string sMethod) => value != null;
      internal static bool StringValidate(string value, int nMinLength, string sClasses, string sName, string sMethod)
          => nMinLength == 0 || (value != null && value.Length >= nMinLength);
} }

// VallaVia/XSD/XSD_DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF_c.cs: DEST written as the XML name its enum value indexes
namespace ValreRex.Xml.Dialects.F3870 { internal static class W_u5 { extension(global::ValreRex.Xml.Helper.XmlStreamWriter w) {
      internal void WriteEnum(int i, string[] labels) => w.Append(labels[i]);
} } }

// source/Generated/Src/ASLL_2_ASR421/d_obj_iface.cs (using static): the XML names of DIAGNOSTIC_EVENT__SUBTYPES_ENUM (DEST,
// index = enum value) it writes and reads; XmlEncoder.Encode writes an attribute value with the XML special chars escaped
namespace ValreRex.Xml.Dialects.F5531 { internal static class T_u5 {
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ToS = { "DIAGNOSTIC-EVENT" };
      internal static readonly string[] DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ss = DIAGNOSTIC_EVENT__SUBTYPES_ENUM_ToS;
      internal static class XmlEncoder
      {
          internal static void Encode(string value, global::ValreRex.Xml.Helper.XmlStreamWriter sbXml) => sbXml.WriteEscaped(value);
      }
} }

// ROLE_BASED_RESOURCE_DEPENDENCY.cs (as its built RESOURCE-REF): IsNextCharEqualTo(c...) with more than three chars compares
// the next chars in order (the 1- to 3-char forms are in Dialects.rd5.cs)
namespace ValreRex.Xml.Dialects.F3462 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNextCharEqualTo(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
} } }

// BBX/BBX.cs: the XML names of BUILD_ACTION__SUBTYPES_ENUM (DEST, index = enum value)
namespace ValreRex.Xml.Dialects.F2297 { internal static class T_u5 {
      internal static readonly string[] BUILD_ACTION__SUBTYPES = { "BUILD-ACTION" };
} }

// dataset/common/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF.cs: Memory16(i) / Memory32(i) are the
// 1 and 2 chars at char index i of the buffer (compared against UTF-16 name constants); the label-table forms stay in
// Dialects.asll-read.cs
namespace ValreRex.Xml.Dialects.F5208 { internal static unsafe class D_u5 { extension(global::Native.XmlStreamScanner s) {
      internal ushort Memory16(uint i) => s.CharBuffer[i];
      internal uint Memory32(uint i) => *(uint*)(s.CharBuffer + i);
} } }
