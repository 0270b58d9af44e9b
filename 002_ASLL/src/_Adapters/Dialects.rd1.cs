// Scanner members that single files of 002 use under their own names and that their dialect blocks lack (peek
// helpers over the char buffer, buffer/position under second names, tag matching): each mapped onto the 013
// scanner's own fields, per file, in the file's own dialect namespace.

// shared by the blocks below: does the buffer hold text t at offset o from the read position
namespace ValreRex.Xml.Dialects { internal static unsafe class Rd1Scan { extension(global::Native.XmlStreamScanner s) {
      internal bool Rd1MatchAt(string t, long o = 0) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/Schemas/AUTOSARSchema_49.cs
namespace ValreRex.Xml.Dialects.F3616 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal byte* pShData => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ASLL/LIN_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.F1284 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal byte* ScanPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/VFB_TIMING.cs
namespace ValreRex.Xml.Dialects.F3861 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal ushort GetUShortBitsFromChars(long i) => s.CharBuffer[i];
      internal uint GetUIntBitsFromChars(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetULongBitsFromChars(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ASLL/autogen/BSW_IMPLEMENTATION.cs
namespace ValreRex.Xml.Dialects.F1827 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAtIs(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void CheckForTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Teldenex.EVSARO.CA4.160-00413-021-RelA.Lib/ValreRex.ASLL_025.cs
namespace ValreRex.Xml.Dialects.F3765 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_NextCharOfXmlString => s.ReadPosition;
      internal bool MatchChar(char c) => s.CharBuffer[s.ReadPosition] == c;
      internal bool MatchString(string t, int n) { for (int i = 0; i < n; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal bool MatchStringCaseSensitive(string t, int n) { s.SkipWhitespaceAndComments(); s.EnsureChars(n + 1); if (!s.MatchString(t, n)) return false; s.ReadPosition += (uint)n; return true; }
      internal void PushErrorInformationScope(string sTag, uint iPos) => s.PushTag(sTag);
      internal void PopErrorInformationScope() => s.PopTag();
} } }
// 002_ASLL/src/WELTEVIK/Class1.cs
namespace ValreRex.Xml.Dialects.F4615 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ELBEVEL-ASLL/BSW-DATA-RECEIVED-EVENT.cs
namespace ValreRex.Xml.Dialects.F2798 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string sCurrScan => ((char)s.CharBuffer[s.ReadPosition]).ToString();
      internal void Check(string t) { if (!s.Rd1MatchAt(t)) s.ThrowEndTagMismatch(t.TrimStart('<', '/')); }
      internal void Pop() => s.PopTag();
      internal bool ScanMatch(string t) => s.SkipAttributesUntilTagEnd();
      internal global::ValreRex.Xml.Helper.XmlScanException CreateException(global::ValreRex.Xml.Helper.Error e, string sName) => new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE.cs
namespace ValreRex.Xml.Dialects.F976 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal bool MemCmp(long i, string t, int n) { for (int k = 0; k < n; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/C_/ASLLv490/ABSTRACT_CLASS-TAILORINGCLASS_CONTENTS.cs
namespace ValreRex.Xml.Dialects.F2479 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* ptrBuf => (char*)s.CharBuffer;
      internal uint m_i { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal int m_iLevel { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] m_osTags => s.TagStack;
      internal void SkipWhiteSpace() => s.SkipWhitespaceAndComments();
      internal void AssureBufferLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagEnd() => s.SkipAttributesUntilTagEnd();
      internal void MissingRB() => s.ReadEndTagClose();
      internal void EndTagError(string t) => s.ThrowEndTagMismatch(t);
      internal bool DetectEndTagEx(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/Main/java/ValreRex/ASLL/MACHINEMODULE_INSTANTIATIONS.cs
namespace ValreRex.Xml.Dialects.F3246 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool EndTag() => s.CharBuffer[s.ReadPosition] == '>';
      internal bool EndTag(string t) => s.Rd1MatchAt("</" + t);
      internal void LeaveTag(string t) => s.PopTag();
      internal global::ValreRex.Xml.Helper.XmlScanException BadChoice(global::ValreRex.Xml.Helper.Error e, string sName) => new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/C/TIMING_EVENT_/ActivationReason/BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2380 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char Char(long o = 0) => (char)s.CharBuffer[s.ReadPosition + o];
} extension(global::Native.XmlStreamScanner) {
      internal static ulong A => 'A';
      internal static ulong E => 'E';
      internal static ulong F => 'F';
      internal static ulong G => 'G';
      internal static ulong H => 'H';
      internal static ulong M => 'M';
      internal static ulong N => 'N';
      internal static ulong O => 'O';
      internal static ulong R => 'R';
      internal static ulong S => 'S';
      internal static ulong T => 'T';
} } }

// 002_ASLL/src/ValreRex/TC_Policy.cs
namespace ValreRex.Xml.Dialects.F4537 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort GetUShort(long i) => s.CharBuffer[i];
      internal uint GetUInt(long i) => *(uint*)(s.CharBuffer + i);
      internal long GetLong(long i) => *(long*)(s.CharBuffer + i);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/2_AUTOSAR_4-2-2-stable/BSW/ASLL/USER_DEFINED_EVENT_DEPLOYMENT.Xml.cs
namespace ValreRex.Xml.Dialects.F65 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool TrySkipName() { string t = s.LastAttributeName + "="; if (!s.Rd1MatchAt(t)) return false; s.ReadPosition += (uint)t.Length; return true; }
      internal bool TrySkipChar(char c) { if (s.CharBuffer[s.ReadPosition] != c) return false; s.ReadPosition++; return true; }
      internal bool IsAt(string t) => s.Rd1MatchAt(t);
      internal bool IsAtAny(string a, string b) => s.Rd1MatchAt(a) || s.Rd1MatchAt(b);
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/TALVOZA/ValreRex/ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.F3730 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUShort(long o) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/Bravifen/ASLL/Library/Class_Elements/CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE_Libs.cs
namespace ValreRex.Xml.Dialects.F2350 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ulong pchCurr { get => s.ReadPosition; set => s.ReadPosition = (uint)value; }
      internal ushort* pchBegin => s.CharBuffer;
} } }

// 002_ASLL/src/3_Toolset_Development/Toolbox.ASLL/src/ASLL/f/___dfeedb.cs
namespace ValreRex.Xml.Dialects.F82 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint cxml_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/3_Toolset_Development/Toolbox.ASLL/src/ASLL/f/___487.cs
namespace ValreRex.Xml.Dialects.F81 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint cxml_pos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/C/TIMING_EVENT_/ActivationReason/BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F2379 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner) {
      internal static ulong A => 'A';
      internal static ulong B => 'B';
      internal static ulong D => 'D';
      internal static ulong E => 'E';
      internal static ulong I => 'I';
      internal static ulong L => 'L';
      internal static ulong N => 'N';
      internal static ulong P => 'P';
      internal static ulong R => 'R';
      internal static ulong S => 'S';
      internal static ulong T => 'T';
      internal static ulong U => 'U';
      internal static ulong V => 'V';
} } }

// 002_ASLL/src/Code/XMLFiles/ASLL/NV_DATA_INTERFACENV_DATAS.cs
namespace ValreRex.Xml.Dialects.F2564 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint iSrcStreamPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void StopOnError(int iError, string sCurrent, string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/Code/XMLFiles/ASLL/NV_DATA_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.F2563 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint iSrcStreamPos { get => s.ReadPosition; set => s.ReadPosition = value; }
      internal void StopOnError(int iError, string sCurrent, string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/AUTOSAR/ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF.cs
namespace ValreRex.Xml.Dialects.F2173 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTrimStringChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/ASLT/TTCAN-CLUSTER-CONDITIONALPHYSICAL-CHANNELS.cs
namespace ValreRex.Xml.Dialects.F671 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char IsAhead() => (char)s.CharBuffer[s.ReadPosition];
      internal void SkipUntilAfter(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/CodeGen/ETH_T_SYN_SUB_TLV_CONFIG.cs
namespace ValreRex.Xml.Dialects.F2569 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IF(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool ScanEndSlashTag() => s.IF('>') || s.IF('/', '>');
      internal bool ScanEndTag() { if (s.CharBuffer[s.ReadPosition] != '>') return false; s.ReadPosition++; return true; }
} } }

// 002_ASLL/src/mimeto-2.0.0/ASLL.cs
namespace ValreRex.Xml.Dialects.F5337 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* p => (char*)s.CharBuffer;
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/function/System/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF.cs
namespace ValreRex.Xml.Dialects.F5276 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsMatchTagOfWord(long o, string t) => s.Rd1MatchAt(t, o);
      internal bool IsMatchCharOfTag(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/I_1939_TP_GenericProtocol/CI/J_1939_TP_PGSDU_REFS.cs
namespace ValreRex.Xml.Dialects.F3107 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/d_generated/ASLL/d_GENERATED/CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.cs
namespace ValreRex.Xml.Dialects.F5206 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.F3093 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal byte* EntryPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY.cs
namespace ValreRex.Xml.Dialects.F2684 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void End() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Autosar.ASLL/__ASLL/PortPrototypeBlueprintProvidedComSpecs.cs
namespace ValreRex.Xml.Dialects.F2282 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNextTag(string sTag) { s.EnsureChars(sTag.Length + 2); if (s.CharBuffer[s.ReadPosition] != '<' || !s.Rd1MatchAt(sTag, 1) || !s.IsTagEnd((uint)sTag.Length + 1)) return false; s.ReadPosition += (uint)sTag.Length + 1; return true; }
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/AUTOSAR/SECURITY-EVENT-CONTEXT-PROPSCONTEXT-DATAS.cs
namespace ValreRex.Xml.Dialects.F687 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
      internal char chCurr => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ASLL/ExecutableEntity/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.F1134 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/svxml/03-Classes/DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5613 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/WELTEVIK/Diagnostic.ParameterCaptureFkt.readData.cs
namespace ValreRex.Xml.Dialects.F4621 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort* Here => s.CharBuffer + s.ReadPosition;
} } }

// 002_ASLL/src/AR19-11/ASLL/INTERPOLATION_ROUTINE_MAPPING.cs
namespace ValreRex.Xml.Dialects.F164 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.noxml.cs
namespace ValreRex.Xml.Dialects.F2682 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ASLLBase.cs
namespace ValreRex.Xml.Dialects.F638 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Generated/SOMEIP_TP_CHANNEL.cs
namespace ValreRex.Xml.Dialects.F3012 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/FM-FEATURERESTRICTIONS.cs
namespace ValreRex.Xml.Dialects.F2902 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal ushort GET(long i) => s.CharBuffer[i];
      internal ushort* XmlScannerBuffer => s.CharBuffer;
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SYRERIO/Toolbox/ASCET/ASCET/ASLL/DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.cs
namespace ValreRex.Xml.Dialects.F3607 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException(global::ValreRex.Xml.Helper.Error e, string sName) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, sName, s.LineNumber);
} } }

// 002_ASLL/src/agt4/gen/ASLL/ip_sec_rule.cs
namespace ValreRex.Xml.Dialects.F4989 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ExpectedEndTag(string t) => s.ThrowEndTagMismatch(t);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/AUTOSAR/Defs/FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF_nn.cs
namespace ValreRex.Xml.Dialects.F2177 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanBlanks() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/00_SourceCode/ASLL/XML/DEF_TLS_DEPLOYMENTS.cs
namespace ValreRex.Xml.Dialects.F10 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareFastLower(long i, char c) => s.CharBuffer[i] == c;
      internal bool CompareFastUpper(long i, string t) => s.Rd1MatchAt(t, i - s.ReadPosition);
      internal bool CompareFastLowerSafe(long i, string t) => s.Rd1MatchAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/Lorromex-SWC-InterfacesIX_ASLL/ASLL/ARRefBase.cs
namespace ValreRex.Xml.Dialects.F3205 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char CurrentChar => (char)s.CharBuffer[s.ReadPosition];
      internal char* Array => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE/SECTION/ECUPROJECT/SHORT_NAME_FRAGMENTS/PERSISTENCY_FILESHORT_NAME_FRAGMENTSFromXml.cs
namespace ValreRex.Xml.Dialects.F4136 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(char* p, uint i) => *(uint*)(p + i);
      internal ulong GetU64(char* p, uint i) => *(ulong*)(p + i);
} } }

// 002_ASLL/src/CodeGeneration/ASLL/Crypto_service_queueSHORT_NAME_FRAGMENTSClass.cs
namespace ValreRex.Xml.Dialects.F2574 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint ToUInt32(object o, long i) { ushort* p = s.CharBuffer + s.ReadPosition + i; return (uint)((byte)p[0] | (byte)p[1] << 8 | (byte)p[2] << 16 | (byte)p[3] << 24); }
      internal bool CompareChar(long o, char c) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/TCP-IP-ICMPV-4-PROPS.cs
namespace ValreRex.Xml.Dialects.F3732 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool EqualsPeek(string t) => s.Rd1MatchAt(t);
} } }

// 002_ASLL/src/AUTOGEN/ARXML/ASLL_SW_AXIS_INDIVIDUALDATA_CONSTR_REF.cs
namespace ValreRex.Xml.Dialects.F2165 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool StringEquals(long i, string t) => s.Rd1MatchAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FUNCTION-IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.F4059 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/DevTools/XmlHelper/___adaptiveswcinternalbehavior.arxml.cs
namespace ValreRex.Xml.Dialects.F2760 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/XML/VARIABLE-IN-COMPONENT-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.F4724 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void TagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/RPT_EXECUTABLE_ENTITY_PROPERTIES.cs
namespace ValreRex.Xml.Dialects.F1471 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureStreamSize() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex_ASL/STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F4567 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void CheckRemaining() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL_Split/Model/USER_DEFINED_COMMUNICATION_CONTROLLER.cs
namespace ValreRex.Xml.Dialects.F2111 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void DecTagDepth() => s.PopTag();
} } }

// 002_ASLL/src/ValreVia/ASLL/ECUC_CONTAINER_VALUE.cs
namespace ValreRex.Xml.Dialects.F4597 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void RemoveTag() => s.PopTag();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AclScopeEnum.cs
namespace ValreRex.Xml.Dialects.F4791 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/corpus/ASLL/GLOBAL_SUPERVISION_NEEDS.cs
namespace ValreRex.Xml.Dialects.F5084 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void AppendXmlStack(string t) => s.PushTag(t);
} } }

// 002_ASLL/src/_Generated/ASLL/85_B_CLASSES/CL_B_SCALE_CONSTR.cs
namespace ValreRex.Xml.Dialects.F4876 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/output/chapter_11_data_types/7_data_type/0_data_type_b95f05939f845.cs
namespace ValreRex.Xml.Dialects.F5387 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* Xml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/1541/ASLL_automated.cs
namespace ValreRex.Xml.Dialects.F33 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanQuotedStringDirect() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ASLL.61.cs
namespace ValreRex.Xml.Dialects.F375 { internal static class D_rd1 { extension(long a) {
      internal long Xor(long b) => a ^ b;
} } }

// 002_ASLL/src/target/_gen/DIAGNOSTIC-ENV-BSW-MODE-ELEMENT.cs
namespace ValreRex.Xml.Dialects.F5626 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureScannerCapacityAtCurrentScanPos() => s.EnsureChars(128);
} } }

// 002_ASLL/src/ValreRex.ASLL/TGROUP.ScanFromXml.cs
namespace ValreRex.Xml.Dialects.F4174 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanMember() => s.SkipWhitespaceAndComments();
      internal void ScanCAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XML-Serializer/SW-RECORD-LAYOUT-GROUPSW-GENERIC-AXIS-PARAM-TYPE-REF.cs
namespace ValreRex.Xml.Dialects.F4691 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* SafeLatin1Buf => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ARXML/Code/CryptoKeySlotInterfaceReader/src/ASLL/CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F250 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureSafeAccess(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/VALREREX_GENERATED/ValreRex.ASLL/_Actuators__Motion_Primitives.cs
namespace ValreRex.Xml.Dialects.F3850 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Skip2(out object o) { o = null; s.ExpectEqualSign(); }
} extension(global::Native.XmlStreamScanner sc) {
      internal char[] s => sc.ReadOptionalText()?.ToCharArray() ?? new char[0];
} } }

// 002_ASLL/src/xsd/ASLL-3.0.10/ASLL/LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF.cs
namespace ValreRex.Xml.Dialects.F5687 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string FindAttribContent() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ASLL/ASLLGenCode/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.F640 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char FastPeek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ApplicationSpecificLibrary145/V1.4.5/DO_IP_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.F2234 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char cPeek() => (char)s.CharBuffer[s.ReadPosition];
      internal void cRead() => s.ReadPosition++;
} } }

// 002_ASLL/src/ARGEN/ASLL/Models/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.F197 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo_(char c, bool bStartTag) { if (bStartTag) return s.SkipAttributesUntilTagEnd(); s.ReadEndTagClose(); return true; }
} } }

// 002_ASLL/src/XML/Source/ASLL/FRAME_PORTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4718 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char GetCurUtf16() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ASLL/ASLL/CLIENT-SERVER-INTERFACE-MAPPING_ERROR-MAPPINGS.cs
namespace ValreRex.Xml.Dialects.F575 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/CALLED-ENTRYS.cs
namespace ValreRex.Xml.Dialects.F778 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ValreRex.ASLL.cs
namespace ValreRex.Xml.Dialects.F1744 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/PROCESS_EXECUTION_ERROR.cs
namespace ValreRex.Xml.Dialects.F1419 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1472 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureStreamSize() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL/ASLL1.NAMESPACES.cs
namespace ValreRex.Xml.Dialects.F635 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnusedEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS.cs
namespace ValreRex.Xml.Dialects.F1008 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void SkipToTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Data/SecurityEventMapping.cs
namespace ValreRex.Xml.Dialects.F1035 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL/CRYPTO-SERVICE-KEY/SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F847 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckRemainingBytes(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/SCALE-CONSTR-VALIDITY-ENUM.cs
namespace ValreRex.Xml.Dialects.F1485 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ValreRex.ASLL/INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F1746 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string __ScanString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENTSUB_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.F1233 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal int uiCurLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ASLL/TLS-CRYPTO-CIPHER-SUITES.cs
namespace ValreRex.Xml.Dialects.F1667 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL/FM-FEATURE-MAP-CONDITIONSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1169 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementScanPosition() => s.ReadPosition++;
      internal bool Scan_Constituent(uint uiConstituentLength) => s.IsTagEnd(uiConstituentLength);
} } }

// 002_ASLL/src/ASLL/ASLL/BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS.cs
namespace ValreRex.Xml.Dialects.F567 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string[] sUCTag => s.TagStack;
} } }

// 002_ASLL/src/ASLL/Specification/SPECIFICATION_DOCUMENTShared5.cs
namespace ValreRex.Xml.Dialects.F1640 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Recover() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/GeneratedClasses/DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.F1205 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }


// 002_ASLL/src/ASLL.11.cs
namespace ValreRex.Xml.Dialects.F321 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanZeroTerminatedToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/9d4172eefe5d5fcd10a6dff3fbb2010fde4c136a19574b3014f0fe5f9ffc5936.cs
namespace ValreRex.Xml.Dialects.F110 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotEnoughChars(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL-49/DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS.AMSR.cs
namespace ValreRex.Xml.Dialects.F291 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/machine.cs
namespace ValreRex.Xml.Dialects.F1899 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL_FEATURE_REF_h_cs.cs
namespace ValreRex.Xml.Dialects.F2060 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/AUTOSAR_4.5.0_ASLL/Generated/SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.xml.cs
namespace ValreRex.Xml.Dialects.F2201 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/BSW_MODE_SWITCHED_ACK_EVENT.cs
namespace ValreRex.Xml.Dialects.F2316 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/CodeGen_ASLL/Generated/ASLL_FLEXRAY_TP_FLEXRAY_TP_CONFIGTP_NODES.cs
namespace ValreRex.Xml.Dialects.F2573 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/DATA-RECEIVED-EVENT/ACTIVATION-REASON-REPRESENTATION-REF.cs
namespace ValreRex.Xml.Dialects.F2609 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Elements/SI2MachineFrags/USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2828 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Header/ASLL.xsd.cs
namespace ValreRex.Xml.Dialects.F3072 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Models/Autosar/AR-PACKAGE/ARRef.cs
namespace ValreRex.Xml.Dialects.F3286 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Toolbox/BUILD/InternalSource/ValreRex/ASLL/CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3775 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.gen.cs
namespace ValreRex.Xml.Dialects.F3854 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL.Generated/ValreRex.Xsd.gen.cs
namespace ValreRex.Xml.Dialects.F3914 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ATOMIC_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.F3986 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ATOMIC_SW_COMPONENT_TYPE1.cs
namespace ValreRex.Xml.Dialects.F3987 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.cs
namespace ValreRex.Xml.Dialects.F4001 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Classes/SOCKET-CONNECTION-BUNDLESERVER-PORT-REF.cs
namespace ValreRex.Xml.Dialects.F4046 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF.cs
namespace ValreRex.Xml.Dialects.F4089 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex/ASLL/J_1939_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.F4411 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex_Communication/Protocol.SAE.J1939/J_1939_TP_CONNECTIONRECEIVER-REFS.cs
namespace ValreRex.Xml.Dialects.F4585 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/cdd2781a-2996-4386-bb22-cbdbd0c444cf/src/ValreRex/ASLL/BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F5056 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/CLASS_CONTENT/CONDITIONALCONSTRAINT-TAILORINGS.cs
namespace ValreRex.Xml.Dialects.F2424 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char Char => (char)s.CharBuffer[s.ReadPosition];
      internal void IncrementPointer() => s.ReadPosition++;
} } }

// 002_ASLL/src/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-BLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.F2661 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void PushNestContext(int n, string t) => s.PushTag(t);
} } }

// 002_ASLL/src/Prgs/VS_2019/ASLL_49.9.0.0/Classes/Autogenerated/DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3416 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CEquals(long i, string t) => s.Rd1MatchAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/Generated/FlexRayType3.ASLL/FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.F2997 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* pn => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/CS49/POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS.cs: the tag path as an object of its own
namespace ValreRex.Xml.Dialects.F2449 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal TagPath Path => new TagPath(s);
} }
    internal readonly struct TagPath
    {
        readonly global::Native.XmlStreamScanner s;
        internal TagPath(global::Native.XmlStreamScanner scanner) { s = scanner; }
        internal void Push(string sTag) => s.PushTag(sTag);
        internal void Pop() => s.PopTag();
    }
}

// 002_ASLL/src/Autosar_XML/ECUC-MODULE-DEF/ECUC-MODULE-DEFECUC-VALIDATION-CONDS.cs
namespace ValreRex.Xml.Dialects.F2293 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* pszXml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/CARBON/CARBON/CSP/Code/ASLL/RUNNABLE_ENTITYINTERNAL-TRIGGERING-POINTS.cs
namespace ValreRex.Xml.Dialects.F2410 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/C_/DevTools/Caps/Mappings/PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.F2490 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/DraroZa/AUTOSAR/4_x_0_0/ASLL/__generated__/_FIRST_TRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.F2779 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrSuperfluousAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ECU_SIMULATION_CODE/CED/SER_RESET/Config/Source/DIAGNOSTIC_UPLOAD_INTERFACE.cs
namespace ValreRex.Xml.Dialects.F2795 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTagCharacters(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/SW-AXIS-INDIVIDUALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.F3582 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipIgnoredAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SYLELIX/Assignable/ASLL/ECUC-PARAM-CONF-CONTAINER-DEFMULTIPLICITY-CONFIG-CLASSES.cs
namespace ValreRex.Xml.Dialects.F3598 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void cCheckXmlTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.Semanticweb.ASAM.SL/SoftwareLibrary.cs
namespace ValreRex.Xml.Dialects.F4269 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Raise_Invalid_End_Char_Exception() => s.ReadEndTagClose();
      internal string[] m_StringTable => s.TagStack;
} } }

// 002_ASLL/src/C_/ASLL/ASLL.cs
namespace ValreRex.Xml.Dialects.F2458 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/DraroZa/AUTOSAR/4_x_0_0/ASLL/__generated__/_DEST-TRIGGER__SUBTYPES_ENUM_Value.cs
namespace ValreRex.Xml.Dialects.F2778 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrSuperfluousAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SHORT_NAME_FRAGMENTSTag.cs
namespace ValreRex.Xml.Dialects.F3522 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char ParseChar() => (char)s.CharBuffer[s.ReadPosition++];
      internal void AbortScanExpectedChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/AR4_E_PgwideEnum.cs
namespace ValreRex.Xml.Dialects.F492 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
      internal uint GetPoi() => s.LineNumber;
      internal bool SameEnc(int c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/Cryptology/Cryptology_ar_model_instantiation_crypto_certificates_algo_x_y_cert/ASLL_ar_model_per_ar_class_v_crypto_certificate_VxXXX_instance_key_exchange_refsKEY_EXCHANGE_REF.cs
namespace ValreRex.Xml.Dialects.F2599 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharAt(long i, char c) => s.CharBuffer[i] == c;
      internal bool IsEqual(long i, string t) => s.Rd1MatchAt(t, i - s.ReadPosition);
} } }

// 002_ASLL/src/ASLL/LL-XmlSupport/Data_Transformation_SetsMore.cs
namespace ValreRex.Xml.Dialects.F1288 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Throw(string XmlElemName) => s.ThrowEndTagMismatch(XmlElemName);
} } }

// 002_ASLL/src/sw_cs/SE/SEASLL/CLIENT-SERVER-INTERFACEBLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.F5614 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsKeyWordComplete(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/source/ASLL/UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5498 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal char* m => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/ASLL/FIBEX/DataRelationships/GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS.cs
namespace ValreRex.Xml.Dialects.F1144 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/221222_ASLL/Generated/OBD_RATIO_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.F56 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ARXML/ASLL_Cls.cs
namespace ValreRex.Xml.Dialects.F248 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ak/AR4/TD_CP_SOFTWARE_CLUSTER_MAPPING.cs
namespace ValreRex.Xml.Dialects.F4990 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/_Generated_Toolbox-Lib_/ASLL/TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.F4877 { internal static unsafe class D_rd1 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

namespace ValreRex.ASLL
{
    using ValreRex.Xml.Dialects.F3765;

    internal static class PRODUCTION_VIOLATION
    {
        // checks the end tag "</sTag" at the read position of ValreRex.ASLL_025.cs's scanner
        internal static unsafe void RFromXml(global::Native.XmlStreamScanner s, string sTag)
        {
            if (!s.MatchString("</" + sTag, sTag.Length + 2))
                s.ThrowEndTagMismatch(sTag);
        }
    }
}
