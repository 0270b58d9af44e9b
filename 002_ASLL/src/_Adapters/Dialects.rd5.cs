// Scanner members that the read methods of the left-out files below call under their own names and that the
// other dialect blocks of their namespaces lack: each is mapped onto the role its callers use it in (peeks at
// the read position, the char buffer under a second name, tag-stack push/pop, text/attribute readers, ...).

// does the text t stand at read position + o?
namespace ValreRex.Xml.Dialects { internal static unsafe class Rd5 {
      internal static bool Eq(global::Native.XmlStreamScanner s, long o, string t) { ushort* p = s.CharBuffer + s.ReadPosition + o; for (int k = 0; k < t.Length; k++) if (p[k] != t[k]) return false; return true; }
} }

// chars of the buffer read through an index (absolute, or relative to the read position), for files that index the scanner itself
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct Rd5Chars {
      readonly ushort* p;
      internal Rd5Chars(ushort* p) { this.p = p; }
      internal char this[long i] => (char)p[i];
} }

// 32- and 64-bit words of the buffer read at a char index (four chars of a tag name per 64-bit compare, two per 32-bit)
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct Rd5Longs {
      readonly ushort* p;
      internal Rd5Longs(ushort* p) { this.p = p; }
      internal long this[long i] => *(long*)(p + i);
} }
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct Rd5UInts {
      readonly ushort* p;
      internal Rd5UInts(ushort* p) { this.p = p; }
      internal uint this[long i] => *(uint*)(p + i);
} }
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct Rd5ULongs {
      readonly ushort* p;
      internal Rd5ULongs(ushort* p) { this.p = p; }
      internal ulong this[long i] => *(ulong*)(p + i);
} }

// the char buffer for files that also pass its name as the line number to XmlScanException
namespace ValreRex.Xml.Dialects { internal readonly unsafe struct Rd5BufLine {
      readonly global::Native.XmlStreamScanner s;
      internal Rd5BufLine(global::Native.XmlStreamScanner s) { this.s = s; }
      internal char this[long i] => (char)s.CharBuffer[i];
      public static char* operator +(Rd5BufLine b, long i) => (char*)(b.s.CharBuffer + i);
      public static explicit operator byte*(Rd5BufLine b) => (byte*)b.s.CharBuffer;
      public static implicit operator uint(Rd5BufLine b) => b.s.LineNumber;
} }

// the open-tag stack for files that use one name both for it and for the line number they pass to XmlScanException
namespace ValreRex.Xml.Dialects { internal sealed class Rd5Stack {
      readonly global::Native.XmlStreamScanner s;
      internal Rd5Stack(global::Native.XmlStreamScanner s) { this.s = s; }
      internal string this[int i] { get => s.TagStack[i]; set => s.TagStack[i] = value; }
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
      public static implicit operator uint(Rd5Stack t) => t.s.LineNumber;
} }

// 002_ASLL/src/APL/Src/ASLL.cs
namespace ValreRex.Xml.Dialects.F149 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars At => new Rd5Chars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ASLL/SWC-BSW-MAPPINGSYNCHRONIZED-TRIGGERS.cs
namespace ValreRex.Xml.Dialects.F1571 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars At => new Rd5Chars(s.CharBuffer + s.ReadPosition);
      internal bool ScanToAndSkip(char c) => s.SkipAttributesUntilTagEnd();
      internal void CloseTag() => s.PopTag();
} } }

// 002_ASLL/src/ASLL_Abstraction_Layer/Generated/ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.g.cs
namespace ValreRex.Xml.Dialects.F2029 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars At => new Rd5Chars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/svxml/03-Classes/DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF.cs
namespace ValreRex.Xml.Dialects.F5612 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars At => new Rd5Chars(s.CharBuffer + s.ReadPosition);
} } }

// 002_ASLL/src/ASLL/SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1513 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
} } }

// 002_ASLL/src/C_/ASLL/ASLL/SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.F2459 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal void NextCh() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS.cs
namespace ValreRex.Xml.Dialects.F4142 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal bool VCompare(params char[] t) => Rd5.Eq(s, 0, new string(t));
} } }

// 002_ASLL/src/XML/NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORSXML.cs
namespace ValreRex.Xml.Dialects.F4714 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/_ASLL_TRIGGER_INTERFACE_MAPPINGBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F4855 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal bool SubstringEqualsUnsafe(long o, string t) => Rd5.Eq(s, o, t);
} } }

// 002_ASLL/src/_ASLL_TRIGGER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4856 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal bool SubstringEqualsUnsafe(long o, string t) => Rd5.Eq(s, o, t);
} } }

// 002_ASLL/src/_obj/Release/Xml/COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4970 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
      internal ulong CmpUInt64(long i, ulong v) => *(ulong*)(s.CharBuffer + i) ^ v;
      internal uint CmpUInt32(long i, uint v) => *(uint*)(s.CharBuffer + i) ^ v;
      internal uint CmpUInt16(long i, uint v) => s.CharBuffer[i] ^ v;
} } }

// 002_ASLL/src/f4_ASLL_LIB/TlsCryptoCipherSuite_Auth.cs
namespace ValreRex.Xml.Dialects.F5258 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5Chars Buf => new Rd5Chars(s.CharBuffer);
} } }

// 002_ASLL/src/XDocumentAsllCs/ASLL/ETHERNET-CLUSTER-CONDITIONAL/ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml.cs
namespace ValreRex.Xml.Dialects.F4676 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/DataModel/FLEXRAY_AR_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.F4387 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/Systems/AUTOSAR_4-2-1/ASLL/SYSTEM_TIMINGTIMING_REQUIREMENTS.cs
namespace ValreRex.Xml.Dialects.F3727 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal long GetInt(long i) => *(long*)(s.CharBuffer + i);
      internal void SkipChar() => s.ReadPosition++;
} } }

// 002_ASLL/src/Core/tcl/TD_EVENT_SERVICE_INSTANCE_METHOD.cs
namespace ValreRex.Xml.Dialects.F2595 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal long Get64BitWordMEX(long i) => *(long*)(s.CharBuffer + i);
      internal uint Get32BitWordMEX(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort Get16BitWordMEX(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ASLL2019/ExtendedARObjectsXML.cs
namespace ValreRex.Xml.Dialects.F1968 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint Pointer { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal ushort* XmlInput => s.CharBuffer;
      internal void Allocate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS.cs
namespace ValreRex.Xml.Dialects.F1014 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void PassBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL30X_1_0/ASLL.cs
namespace ValreRex.Xml.Dialects.F1976 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal ushort Cp16 => s.CharBuffer[s.ReadPosition];
      internal uint Cp32 => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal long Cp64 => *(long*)(s.CharBuffer + s.ReadPosition);
      internal void DEBUG_Close() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEF.cs
namespace ValreRex.Xml.Dialects.F4085 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/Impl/NM_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.F1258 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal long GetInt64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/vendor/ASLL/NV_BLOCK_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.F5669 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool NextEqStartElement(string t) => Rd5.Eq(s, 0, "<" + t);
      internal bool NextEqEndElement(string t) => Rd5.Eq(s, 0, "</" + t);
} } }

// 002_ASLL/src/ASLL/SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG.cs
namespace ValreRex.Xml.Dialects.F1554 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsAs(string a) { if (!Rd5.Eq(s, 0, a + "=")) return false; s.ReadPosition += (uint)a.Length + 1; return true; }
      internal bool IsClose() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool IsClose(string t) => Rd5.Eq(s, 0, "</" + t);
      internal bool IsEmptyElement() => Rd5.Eq(s, 0, "/>");
      internal bool IsOpen() => s.CharBuffer[s.ReadPosition] == '<';
      internal void RevertAfterMarkAndParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/Generated/Src/ASLL_2_ASR421/d_obj_iface.cs
namespace ValreRex.Xml.Dialects.F5531 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nOffset { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal char* m_pStart => (char*)s.CharBuffer;
      internal string m_sHelper { get => s.LastAttributeName; set => s.LastAttributeName = value; }
      internal string ScanCString() => s.LastAttributeName != null ? s.ReadAttributeString() : s.ReadOptionalText();
      internal void ScanWhiteSpace() => s.SkipWhitespaceAndComments();
      internal string ScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/Gen/VARIABLE-DATA-PROTOTYPEINIT-VALUE.cs
namespace ValreRex.Xml.Dialects.F2958 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal MatchElements m_MatchElements => new MatchElements(s);
      internal uint XFile() => s.LineNumber;
} }
  // the open-element stack under this file's names: depth and tag names
  internal sealed class MatchElements { readonly global::Native.XmlStreamScanner s; internal MatchElements(global::Native.XmlStreamScanner s) { this.s = s; } internal int m_iMatchElement { get => s.TagDepth; set => s.TagDepth = value; } internal string[] m_Element => s.TagStack; }
}

// 002_ASLL/src/json_root/out/vc/RESOURCE_GROUP.cs
namespace ValreRex.Xml.Dialects.F5314 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal void SkipSpacesToGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/ASLL-7.9.28/src/IP_SEC_RULEREMOTE_CERTIFICATE_REFS.cs
namespace ValreRex.Xml.Dialects.F5466 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal ushort c0 => s.CharBuffer[s.ReadPosition + 0];
      internal ushort c4 => s.CharBuffer[s.ReadPosition + 1];
      internal ushort c8 => s.CharBuffer[s.ReadPosition + 2];
      internal ushort c12 => s.CharBuffer[s.ReadPosition + 3];
      internal ushort c16 => s.CharBuffer[s.ReadPosition + 4];
      internal ushort c20 => s.CharBuffer[s.ReadPosition + 5];
      internal ushort c24 => s.CharBuffer[s.ReadPosition + 6];
      internal ushort c28 => s.CharBuffer[s.ReadPosition + 7];
      internal ushort c32 => s.CharBuffer[s.ReadPosition + 8];
      internal ushort c36 => s.CharBuffer[s.ReadPosition + 9];
      internal ushort c40 => s.CharBuffer[s.ReadPosition + 10];
      internal ushort c44 => s.CharBuffer[s.ReadPosition + 11];
      internal ushort c48 => s.CharBuffer[s.ReadPosition + 12];
      internal ushort c52 => s.CharBuffer[s.ReadPosition + 13];
      internal ushort c56 => s.CharBuffer[s.ReadPosition + 14];
      internal ushort c60 => s.CharBuffer[s.ReadPosition + 15];
      internal ushort c64 => s.CharBuffer[s.ReadPosition + 16];
      internal ushort c68 => s.CharBuffer[s.ReadPosition + 17];
      internal ushort c72 => s.CharBuffer[s.ReadPosition + 18];
      internal ushort c76 => s.CharBuffer[s.ReadPosition + 19];
      internal ushort c80 => s.CharBuffer[s.ReadPosition + 20];
      internal ushort c84 => s.CharBuffer[s.ReadPosition + 21];
      internal ushort c88 => s.CharBuffer[s.ReadPosition + 22];
      internal ushort c92 => s.CharBuffer[s.ReadPosition + 23];
} } }

// 002_ASLL/src/ValreRex.Toolbox/autosar-library-logic/src/ValreRex.ASLL/Classes/SOCKET-ADDRESS.cs
namespace ValreRex.Xml.Dialects.F4281 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex-Autosar-ASLL/ASLL/ASLL_CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3877 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char GetUChar(long i) => (char)s.CharBuffer[i];
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetULong(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/Diag_ASLL/SMS_Diagnostic/DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE.cs
namespace ValreRex.Xml.Dialects.F2771 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/15_ValreRex.ASLL_1/END_2_END_METHOD_PROTECTION_PROPS.cs
namespace ValreRex.Xml.Dialects.F34 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void AddLevel(string t) => s.PushTag(t);
      internal void RemoveLevel() => s.PopTag();
} } }

// 002_ASLL/src/ASLL_Bizarre/DO_IP_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.F2033 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBadXmlEmptyTag() => s.ReadEndTagClose();
      internal global::ValreRex.Xml.Helper.XmlScanException ScanExc(global::ValreRex.Xml.Helper.Error e, string t) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
      internal void RecordPath(string t) => s.PushTag(t);
      internal void RetrievePath() => s.PopTag();
} } }

// 002_ASLL/src/Sources/ASLL.cs
namespace ValreRex.Xml.Dialects.F3669 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IwStr(string t, long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL.31.cs
namespace ValreRex.Xml.Dialects.F342 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nLevelXml { get => (uint)s.TagDepth; set => s.TagDepth = (int)value; }
      internal string[] m_mapLevelToStrtag => s.TagStack;
} } }

// 002_ASLL/src/ASLL_v49.0.0.0/SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.cs
namespace ValreRex.Xml.Dialects.F2142 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char CTag => (char)s.CharBuffer[s.ReadPosition];
      internal char CTag1 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal long Q2 => *(long*)(s.CharBuffer + s.ReadPosition + 1);
      internal long Q4 => *(long*)(s.CharBuffer + s.ReadPosition + 2);
      internal long Q10 => *(long*)(s.CharBuffer + s.ReadPosition + 5);
      internal long Q12 => *(long*)(s.CharBuffer + s.ReadPosition + 6);
      internal long Q18 => *(long*)(s.CharBuffer + s.ReadPosition + 9);
      internal long Q20 => *(long*)(s.CharBuffer + s.ReadPosition + 10);
      internal long Q26 => *(long*)(s.CharBuffer + s.ReadPosition + 13);
      internal long Q28 => *(long*)(s.CharBuffer + s.ReadPosition + 14);
      internal long Q34 => *(long*)(s.CharBuffer + s.ReadPosition + 17);
      internal long Q36 => *(long*)(s.CharBuffer + s.ReadPosition + 18);
      internal long Q42 => *(long*)(s.CharBuffer + s.ReadPosition + 21);
      internal long Q44 => *(long*)(s.CharBuffer + s.ReadPosition + 22);
      internal long Q50 => *(long*)(s.CharBuffer + s.ReadPosition + 25);
      internal long Q52 => *(long*)(s.CharBuffer + s.ReadPosition + 26);
      internal long Q58 => *(long*)(s.CharBuffer + s.ReadPosition + 29);
      internal long Q60 => *(long*)(s.CharBuffer + s.ReadPosition + 30);
      internal long Q66 => *(long*)(s.CharBuffer + s.ReadPosition + 33);
      internal long Q68 => *(long*)(s.CharBuffer + s.ReadPosition + 34);
      internal long Q74 => *(long*)(s.CharBuffer + s.ReadPosition + 37);
      internal long Q76 => *(long*)(s.CharBuffer + s.ReadPosition + 38);
      internal long Q82 => *(long*)(s.CharBuffer + s.ReadPosition + 41);
      internal long Q84 => *(long*)(s.CharBuffer + s.ReadPosition + 42);
      internal long Q90 => *(long*)(s.CharBuffer + s.ReadPosition + 45);
      internal long Q92 => *(long*)(s.CharBuffer + s.ReadPosition + 46);
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/DALDELIO.NET/ValreRex/ASLL/Classes.cs
namespace ValreRex.Xml.Dialects.F2607 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_PUT.cs
namespace ValreRex.Xml.Dialects.F4152 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void PUSH_TAG(string t) => s.PushTag(t);
      internal void POP_TAG() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_INDICATOR.cs
namespace ValreRex.Xml.Dialects.F985 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SaveStackPos() => s.SkipWhitespaceAndComments();
      internal void EnQueue(string t) => s.PushTag(t);
} } }

// 002_ASLL/src/ASLL/COUPLING-PORT-DETAILS/COUPLING-PORT-STRUCTURAL-ELEMENTS.cs
namespace ValreRex.Xml.Dialects.F816 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner sc) {
      internal Rd5UInts ui32 => new Rd5UInts(sc.CharBuffer);
      internal Rd5Chars s => new Rd5Chars(sc.CharBuffer);
      internal void EndTag(string t) => sc.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/Generated/Datagroups/CAN_NM_CLUSTERNM_NODES.cs
namespace ValreRex.Xml.Dialects.F2990 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char c0 => (char)s.CharBuffer[s.ReadPosition];
      internal char c1 => (char)s.CharBuffer[s.ReadPosition + 1];
} } }

// 002_ASLL/src/ROLE_BASED_RESOURCE_DEPENDENCY.cs
namespace ValreRex.Xml.Dialects.F3462 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void GuaranteeSpace(long n) => s.EnsureChars((int)n);
      internal bool IsNextCharEqualTo(char a) => s.CharBuffer[s.ReadPosition] == a;
      internal bool IsNextCharEqualTo(char a, char b) => s.CharBuffer[s.ReadPosition] == a && s.CharBuffer[s.ReadPosition + 1] == b;
      internal bool IsNextCharEqualTo(char a, char b, char c) => s.CharBuffer[s.ReadPosition] == a || (s.CharBuffer[s.ReadPosition] == b && s.CharBuffer[s.ReadPosition + 1] == c);
} } }

// 002_ASLL/src/Code/ARXmlSerializer/PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F2541 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCur => s.CharBuffer;
} } }

// 002_ASLL/src/XmlSerializer.cs
namespace ValreRex.Xml.Dialects.F4818 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal long Read(long i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL.ARGUMENT-DATA-PROTOTYPE.cs
namespace ValreRex.Xml.Dialects.F3899 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool Ensure(ulong o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/src_base/ValreRex/ASLL/DIAGNOSTIC_MONITOR_INTERFACE.cs
namespace ValreRex.Xml.Dialects.F5604 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.F1469 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal Rd5UInts InputUInt => new Rd5UInts(s.CharBuffer);
      internal Rd5ULongs InputLong => new Rd5ULongs(s.CharBuffer);
      internal void Scan<T>() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL/SERIALIZATION_TECHNOLOGY.cs
namespace ValreRex.Xml.Dialects.F1518 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/GS/SpecificModels/ASLL/Common/CommConnector/NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.cs
namespace ValreRex.Xml.Dialects.F2942 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool TagIsStartTagEnd() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsEndTag() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsName(string t) => Rd5.Eq(s, 0, "<" + t);
      internal bool TagIsTagNMTOKEN(string t) => Rd5.Eq(s, 0, "</" + t);
      internal void ScanToEndTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/XML/ASLL/FIELD_SENDER_COM_SPECINIT_VALUE.cs
namespace ValreRex.Xml.Dialects.F4700 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AlignmentType.cs
namespace ValreRex.Xml.Dialects.F4795 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ARRefs/BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.F222 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
      internal void SkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/NEW/POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF.cs
namespace ValreRex.Xml.Dialects.F1335 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Scan(params char[] t) => Rd5.Eq(s, 0, new string(t));
      internal void SkipCh() => s.ReadPosition++;
} } }

// 002_ASLL/src/Assets/ASLL/INVERT_CONDITIONCONDITION.cs
namespace ValreRex.Xml.Dialects.F2257 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool Gt() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
} } }

// 002_ASLL/src/ValreRex/ASLL/CLIENT_ID_DEFINITION_SET.cs
namespace ValreRex.Xml.Dialects.F4347 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void BadXmlClosingTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/FM_FEATURE_RESTRICTION.cs
namespace ValreRex.Xml.Dialects.F1174 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/TCP_OPTION_FILTER_LIST.cs
namespace ValreRex.Xml.Dialects.F1649 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONDITION_INTERFACES.cs
namespace ValreRex.Xml.Dialects.F4067 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/UserDocumentation/pre-generated/ExtensionBlock.cs
namespace ValreRex.Xml.Dialects.F3824 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalid(string faultyTagName) => s.ThrowEndTagMismatch(faultyTagName);
} } }

// 002_ASLL/src/FM-FEATURERELATIONS.cs
namespace ValreRex.Xml.Dialects.F2901 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal ushort GET(long i) => s.CharBuffer[i];
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/d/ASLL/TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.F5165 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string scanStringT3() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex/PDXIFACE_TOP/TELDELIX/ASLL/SEC_OC_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.F4528 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool C(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/ASLL.12.cs
namespace ValreRex.Xml.Dialects.F537 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char charAt(long i) => (char)s.CharBuffer[i];
} } }

// 002_ASLL/src/d_generated/ASLL/d_GENERATED/COUPLING_PORT_ROLE_ENUM.cs
namespace ValreRex.Xml.Dialects.F5205 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/function/System/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.F5275 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsMatchTagOfDword(long o, string t) => Rd5.Eq(s, o, t);
} } }

// 002_ASLL/src/source/includes/generated/MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F5585 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ipeGetNextStartOrEndTag() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/XML/ASLL/SOFTWARE_PACKAGES.cs
namespace ValreRex.Xml.Dialects.F4702 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException_UnclosedElement(string t) => s.ThrowEndTagMismatch(t);
      internal void ThrowException_UnclosedStartTag() => s.ReadEndTagClose();
      internal string ScanElementContent(string t) => s.ReadOptionalText();
      internal string ScanAttributeValue(bool text) => s.ReadString();
      internal bool SubstringEqualsUnsafe(long o, string t) => Rd5.Eq(s, o, t);
} } }

// 002_ASLL/src/ValreRex.ASLL/AUTOSAR_ClassicPlatform_2019/ECUC_SYMBOLIC_NAME_REFERENCE_DEF.cs
namespace ValreRex.Xml.Dialects.F3989 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureBytesLeft(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/output/chapter_11_data_types/7_data_type/0_data_type_263dc8fcff253.cs
namespace ValreRex.Xml.Dialects.F5386 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/Code/06_Toolset_ASLL/BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.F2540 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal SearchState stSearch => new SearchState(s);
} }
  // the name of the attribute being scanned, under this file's names
  internal sealed class SearchState { readonly global::Native.XmlStreamScanner s; internal SearchState(global::Native.XmlStreamScanner s) { this.s = s; } internal string sTypeFound { get => s.LastAttributeName; set => s.LastAttributeName = value; } }
}

// 002_ASLL/src/ACL_OPERATIONBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F133 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F144 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL.38.cs
namespace ValreRex.Xml.Dialects.F349 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Sequence-Counter-Mapping.cs
namespace ValreRex.Xml.Dialects.F1624 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Specification/SPECIFICATION_DOCUMENTShared1.cs
namespace ValreRex.Xml.Dialects.F1638 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Recover() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL_DiagnosticRequest_VehicleInfoOldTypes.cs
namespace ValreRex.Xml.Dialects.F2057 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Escape() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Autosar4.0/ASLL/Generated/OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F2283 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Extracts/DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2860 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SRC-ASLL/ASLL/Generated/DIAGNOSTIC-FIM-ALIAS-EVENT.cs
namespace ValreRex.Xml.Dialects.F3574 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Toolbox/BUILD/InternalSource/ValreRex/ASLL/CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS.cs
namespace ValreRex.Xml.Dialects.F3774 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASLL/ECUC_REFERENCE_VALUEVALUE_REF.Generated.cs
namespace ValreRex.Xml.Dialects.F3969 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex/ASLL/BUS_MIRROR_CHANNEL_MAPPING_TYPES.cs
namespace ValreRex.Xml.Dialects.F4344 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowEndTag() => s.ReadEndTagClose();
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex/ASLL/SW_AXIS_TYPE.cs
namespace ValreRex.Xml.Dialects.F4462 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxScanError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/XmlExports/2013.1/RPT_COMMON_ENTITYRPT_EXECUTABLE_ENTITY_EVENTRPT_EXECUTABLE_ENTITY_EVENT.cs
namespace ValreRex.Xml.Dialects.F4783 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/cdd2781a-2996-4386-bb22-cbdbd0c444cf/src/ValreRex/ASLL/BSW_DATA_RECEIVED_EVENTDATA_REF.cs
namespace ValreRex.Xml.Dialects.F5055 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/Component/BSW_INTERNAL_TRIGGERING_POINT/SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F893 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.cs
namespace ValreRex.Xml.Dialects.F1074 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/BSW-PDF/RTE/SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.F2311 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/VallaVia/XSD/XSD_DIAGNOSTIC_J_1939_FREEZE_FRAME_c.cs
namespace ValreRex.Xml.Dialects.F3871 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndDependent() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL.LIB/SERVICE-SW-COMPONENT-TYPE/SERVICE-SW-COMPONENT-TYPEPORTS.cs
namespace ValreRex.Xml.Dialects.F3919 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/software/ASLL.CSharp.cs
namespace ValreRex.Xml.Dialects.F5449 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
      internal uint GetUInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetUInt64(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/source/Longterm_v2.0.0_unsigned/ASLL/IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS.cs
namespace ValreRex.Xml.Dialects.F5540 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1075 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
      internal uint Position { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/I_1939_TP_GenericProtocol/CI/J_1939_TP_PGSDU_REFSSDU_REF.cs
namespace ValreRex.Xml.Dialects.F3108 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/Design/Code/BAS/ValreRex.ASLL/Release_5.1.5_20221031_Modular/CAN-COMMUNICATION-CONNECTOR.cs
namespace ValreRex.Xml.Dialects.F2752 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool __nc8d19c0233e2ff22d8e08c18(uint o) => s.IsTagEnd(o);
      internal void __ne0e72642323c3b9944a1ee93(string t) => s.ThrowEndTagMismatch(t);
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/PORTS.cs
namespace ValreRex.Xml.Dialects.F1401 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/CONSISTENCY_NEEDS.cs
namespace ValreRex.Xml.Dialects.F810 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/SW_COMPONENT_DOCUMENTATION.cs
namespace ValreRex.Xml.Dialects.F1588 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ReportMissingTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/MODE_IN_BSW_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F1312 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeGuard() => s.SkipWhitespaceAndComments();
      internal void AssertNotEof() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/source/Source_ASWC_ARTreatment/SOURCE/XML/ASLL/ARObject/ARRefList.cs
namespace ValreRex.Xml.Dialects.F5553 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint Next4BytesToUint() => *(uint*)(s.CharBuffer + s.ReadPosition);
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ASLLDll/DIAGNOSTIC-SECURITY-ACCESS-CLASS/DIAGNOSTIC-SECURITY-ACCESS-CLASSShortnameFragments.cs
namespace ValreRex.Xml.Dialects.F2000 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void CapacityCheck() => s.SkipWhitespaceAndComments();
      internal void RecoverTo(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLLDll/DIAGNOSTIC-SECURITY-ACCESS-CLASS/DIAGNOSTIC-SECURITY-ACCESS-CLASSAccessPermissionRef.cs
namespace ValreRex.Xml.Dialects.F1999 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void CapacityCheck() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex/ASLL_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F4506 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxError(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/XmlHelper/ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4786 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool Move2XmlValue() { s.SkipWhitespaceAndComments(); return true; }
} } }

// 002_ASLL/src/proj343/COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING.SHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5407 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void scan_white_spaces() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/source_code/generated/APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION.VALUE.cs
namespace ValreRex.Xml.Dialects.F5597 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/AUTOSAR/Defs/FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn.cs
namespace ValreRex.Xml.Dialects.F2176 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/Web-API-client/gen/REST-ENDPOINT-GETARGUMENTS.cs
namespace ValreRex.Xml.Dialects.F4652 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanToBeforeChar(char c) => s.SkipAttributesUntilTagEnd();
      internal void ScanToAfterChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL_cs/DIAGNOSTIC-STORAGE-CONDITION-GROUP.cs
namespace ValreRex.Xml.Dialects.F2133 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanRequiredIdentity(long o) => s.IsTagEnd((uint)o);
      internal void _ScanUnknownNode(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/AUTOSAR_4-9-0_CV/RECORD-VALUE-SPECIFICATION/RECORD-VALUE-SPECIFICATION-FIELDSType.cs
namespace ValreRex.Xml.Dialects.F2194 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void AllocLength(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/NET_Full/source/ArXml/PARAMETER_REQUIRE_COM_SPECINIT_VALUE.cs
namespace ValreRex.Xml.Dialects.F3304 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool is_delim(long o) => s.IsTagEnd((uint)o);
      internal void scan_tag_name_mismatch(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/_Generated_Toolbox-Lib_/ASLL/TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4878 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void LevelInc() => s.TagDepth++;
      internal void SupplyLevel(string t) => s.TagStack[s.TagDepth] = t;
} } }

// 002_ASLL/src/ValreRex/ASLL/DATA_DUMP_ENTRY.cs
namespace ValreRex.Xml.Dialects.F4367 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool HAS(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/GS/SpecificModels/ASLL/Common/Base/NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F2941 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool TagIsStartTagEnd() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool TagIsEmptyTagEnd() => Rd5.Eq(s, 0, "/>");
} } }

// 002_ASLL/src/Layer2/PERSISTENCY_KEY_VALUE_PAIR/SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3181 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* _pCurrent => s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex/ASLL/ArElement.cs
namespace ValreRex.Xml.Dialects.F4323 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINT.cs
namespace ValreRex.Xml.Dialects.F3947 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/xml_garsadex/src/ASL_AUTOSAR_4_1_2/__DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING.cs
namespace ValreRex.Xml.Dialects.F5682 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void JustScanEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void __PopTag() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/BUILD_ACTION.cs
namespace ValreRex.Xml.Dialects.F769 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIgnoreElement(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL/RX-ACCEPT-CONTAINED-I-PDU-ENUM.cs
namespace ValreRex.Xml.Dialects.F1483 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/AUTOSAR_ECUC_ASAMSYM_TIMING.cs
namespace ValreRex.Xml.Dialects.F696 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMissingTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Grundsteuer_Hebesatz-Analyse_Deutschland/OTS220Parser/ASLL/SwProps/IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3060 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/LIN-SPORADIC-FRAME.cs
namespace ValreRex.Xml.Dialects.F3160 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool MayContinue(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/Trunk/Dev/Xdoc2Source/working/Output/ASLL/DIAGNOSTIC-MEMORY-DESTINATION-PRIMARYSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3803 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ReportCloseTagScanError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/6_ServiceInterfaces/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF.cs
namespace ValreRex.Xml.Dialects.F4307 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/lib_sw/Source/ASLL/SW_AXIS_CONTUNIT_REF.cs
namespace ValreRex.Xml.Dialects.F5329 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/d/h/2025/49/ValreRex/ASLL/DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F5177 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/R40-7/R2.0.1_ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.F3448 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint __iEnd => s.FilledLength;
} } }

// 002_ASLL/src/4cf281cd1c192730f1fc941bccbedb76dfbdbde469199ac933efb1999322a4e6.cs
namespace ValreRex.Xml.Dialects.F89 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotEnoughChars(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/_Elsavia/ASLL/ASLL.SECURE_COMMUNICATION_AUTHENTICATION_PROPS.SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4874 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool MoveAfterEqualDetectTag() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
      internal bool CompareOrSkip(string t, int n) { if (!Rd5.Eq(s, 0, t.Substring(0, n)) || !s.IsTagEnd((uint)n)) return false; s.ReadPosition += (uint)n; return true; }
      internal void MoveAfterCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/generated_cs/DIAGNOSTIC_STOP_ROUTINERESPONSES.cs
namespace ValreRex.Xml.Dialects.F5286 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool Read(char c) => s.SkipAttributesUntilTagEnd();
      internal void ReadUntilChar(char c) => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/valrerex.autoasll.ldl/Output/Generated_Code/ASLL_Generated_Code/ASLL_Generated_Code/Diag/DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5658 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_iStringLen => s.FilledLength;
      internal void ScanEndTag_G1_U2() => s.ReadEndTagClose();
      internal void NextXmlLevel(int d, string t) { s.TagDepth += d; if (d > 0) s.TagStack[s.TagDepth] = t; }
      internal void SkipSeparators() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/Selrozo_SP2_SchrittB/ASLL_-___anarixun_sllvbv_llvsv/ASLL/ASLL.Parser.Complete.cs
namespace ValreRex.Xml.Dialects.F3631 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char currentUChar => (char)s.CharBuffer[s.ReadPosition];
      internal bool StartsWithStartTagXml(string t) => Rd5.Eq(s, 0, "<" + t);
      internal bool StartsWithEndTag(string t) => Rd5.Eq(s, 0, "</" + t);
      internal void ThrowExpectEndOfStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/_generated/BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.F1817 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal long BigWordAt(long i) => *(long*)(s.CharBuffer + i);
      internal int DWordAt(long i) => *(int*)(s.CharBuffer + i);
      internal short WordAt(long i) => *(short*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/Parameter/PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4147 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
} }
  // the char buffer read as 16-, 32- and 64-bit words at a char index
  internal readonly unsafe struct BufferWords { readonly ushort* p; internal BufferWords(ushort* p) { this.p = p; } internal Rd5Chars AsUInt16 => new Rd5Chars(p); internal Rd5UInts AsUInt32 => new Rd5UInts(p); internal Rd5ULongs AsUInt64 => new Rd5ULongs(p); }
}

// 002_ASLL/src/source/ASLL/RESOURCE-CONSUMPTION/ACCESS-COUNT-SETS.cs
namespace ValreRex.Xml.Dialects.F5494 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/2019.08/ValreRex.ASLL.Designs.Unified/Fibex/Fibex4MultiPlatformTransport/COM_EVENT_GRANT_DESIGN.cs
namespace ValreRex.Xml.Dialects.F53 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/content/Package/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F5082 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/Cryptology/Cryptology_ar_model_instantiation_crypto_certificates_algo_x_y_cert/ASLL_ar_model_per_ar_class_v_crypto_certificate_VxXXX_instance_extensionsEXTENSION.cs
namespace ValreRex.Xml.Dialects.F2598 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsEqual(long i, string t) => Rd5.Eq(s, i - s.ReadPosition, t);
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
      internal int ScanAttributeString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Cryptology/Cryptology_ar_model_instantiation_crypto_certificates_algo_x_y_cert/ASLL_ar_model_per_ar_class_v_crypto_certificate_VxXXX_instance_algorithm_refsALGORITHM_REF.cs
namespace ValreRex.Xml.Dialects.F2597 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsEqual(long i, string t) => Rd5.Eq(s, i - s.ReadPosition, t);
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
} } }

// 002_ASLL/src/_obj/Debug/CRYPTO_TRUST_MASTER_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.F4959 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndElementTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/AR4_E_PersistencyredundancyHandlingScopeEnum.cs
namespace ValreRex.Xml.Dialects.F491 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal bool SameEnc(string t) => Rd5.Eq(s, 0, t);
      internal uint GetPoi() => s.LineNumber;
} } }

// 002_ASLL/src/SYLELIX/Assignable/ASLL/ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFS.cs
namespace ValreRex.Xml.Dialects.F3596 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal void cCheckXmlTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/_obj/Debug/ASLL/IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4958 { internal static unsafe class D_rd5 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanChar(char c) => s.SkipAttributesUntilTagEnd();
} } }
