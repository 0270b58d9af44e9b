// Scanner members that single files of 002 (helper s5's list) use under their own names and that their dialect
// blocks lack: each mapped onto the 013 scanner's own members, per file, in the file's own dialect namespace.

// 002_ASLL/src/source/ValreRex.ASLL_1bf70bdc/DO_IP_ENTITY.cs: after an end tag's name, when no '>' follows at once
namespace ValreRex.Xml.Dialects.F5565 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGtFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Result/R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF.cs: skip one unknown attribute
namespace ValreRex.Xml.Dialects.F4156 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipExpectedChars() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex-ASLL.Dev/src/Items/Layers/SECURITY_EVENT_DEFINITION/SECURITY_EVENT_DEFINITION.cs:
// after "<tag" matched: does the tag name end at offset o
namespace ValreRex.Xml.Dialects.F3874 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal bool OpenTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF.cs: skip one unknown attribute
namespace ValreRex.Xml.Dialects.F4022 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal void Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/POCOClasses/Diagnostic.cs: skip one unknown attribute (the scanner is named sbXml there)
namespace ValreRex.Xml.Dialects.F3370 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal void AddAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/DATAMODEL/TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.cs: ScanValue() reads text,
// ScanValue(labels) reads an enum attribute value
namespace ValreRex.Xml.Dialects.F2625 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ASLL/Generated/DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ/...-CS-REF_Xml.cs: enum attribute value (after "DEST=")
namespace ValreRex.Xml.Dialects.F604 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumStringConst(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/FISupport/Types/simple/ENUM/SEND_INDICATION_ENUM.cs: the XML names of SEND_INDICATION_ENUM__SIMPLE, in enum order
namespace ValreRex.Xml.Dialects.F2878 { internal static class S5EnumTables {
      internal static readonly string[] ASLL__SEND_INDICATION_ENUM__SIMPLE = { "ANY-SEND-OPERATION", "NONE" };
} }

// 002_ASLL/src/ASLL-49/DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS.AMSR.cs: skip blanks/comments before a tag or attribute
namespace ValreRex.Xml.Dialects.F291 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanProlog() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL/Extra/CONSISTENCY-NEEDSREG_DOES_NOT_REQUIRE_STABILITYS.cs: TestUnsafeTag(name, n): "<name" and a tag end
// at the read position (n chars made available); TestUnsafeTago(name, n): "</name" at the read position
namespace ValreRex.Xml.Dialects.F1140 { internal static unsafe class D_s5 { extension(global::Native.XmlStreamScanner s) {
      internal bool TestUnsafeTag(string t, long n)
      {
          s.EnsureChars((int)n);
          if (s.CharBuffer[s.ReadPosition] != '<') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false;
          return s.IsTagEnd((uint)(t.Length + 1));
      }
      internal bool TestUnsafeTago(string t, long n)
      {
          s.EnsureChars((int)n);
          if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != '/') return false;
          for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false;
          return true;
      }
} } }

// 002_ASLL/src/ASLL/RX-ACCEPT-CONTAINED-I-PDU-ENUM.cs: the XML names of RX_ACCEPT_CONTAINED_I_PDU_ENUM__SIMPLE, in enum order
namespace ValreRex.Xml.Dialects.F1483 { internal static class S5EnumTables {
      internal static readonly string[] CRxAcceptContainedIPdu = { "ACCEPT-ALL", "ACCEPT-CONFIGURED" };
} }
