// Dialect members (helper rd4) the generated blocks lacked: per file, mapped onto Native.XmlStreamScanner (013).

// 002_ASLL/src/flOwIYgw3SqexJNLjRNI/BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED.cs
namespace ValreRex.Xml.Dialects.F5272 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_uScanPosition { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/norranix_asll_v49_C_/TIMING_MODE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.F5356 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint uPositionFirst { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING.cs
namespace ValreRex.Xml.Dialects.F952 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS.cs
namespace ValreRex.Xml.Dialects.F4374 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char GetChar(long i) => (char)s.CharBuffer[i];
      internal uint GetWord(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong GetDWord(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/Factory/Castings/COMPU.cs
namespace ValreRex.Xml.Dialects.F2909 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Error(global::ValreRex.Xml.Helper.Error e, string t = null) => throw (t == null ? new global::ValreRex.Xml.Helper.XmlScanException(e, s.LineNumber) : new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber));
      internal void Pop() => s.PopTag();
      internal bool SkipAttributeAssignment(string a) { s.SkipWhitespaceAndComments(); s.EnsureChars(a.Length + 2); s.LastAttributeName = a; for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; if (s.CharBuffer[s.ReadPosition + a.Length] != (ushort)'=') return false; s.ReadPosition += (uint)a.Length + 1; return true; }
} } }

// 002_ASLL/src/d.h.oop.2.cs
namespace ValreRex.Xml.Dialects.F5153 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint __GetErrPos() => s.LineNumber;
} } }

// 002_ASLL/src/ASLL/FLEXRAY-AR-TP-CHANNEL.cs
namespace ValreRex.Xml.Dialects.F1153 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ONLINE/XML-Convert/TABLE.cs
namespace ValreRex.Xml.Dialects.F3332 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint uiGetChar2(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort uiGetChar(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ASLL/ValreRex.ASLL.3.cs
namespace ValreRex.Xml.Dialects.F1740 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal long GetI64(long i) => *(long*)(s.CharBuffer + i);
      internal uint GetR5(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort GetUInt16(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ASLL/Service/Service/SERVICE-SW-COMPONENT-TYPEBLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.F1628 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal long __UInt64(long i) => *(long*)(s.CharBuffer + i);
      internal uint __UInt32(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort __UInt16(long i) => s.CharBuffer[i];
      internal char __Char(long i) => (char)s.CharBuffer[i];
      internal string PeakText(int n) => new string((char*)s.CharBuffer, (int)s.ReadPosition, (int)System.Math.Min((uint)n, s.FilledLength - s.ReadPosition));
} } }

// 002_ASLL/src/csharp/Base/ASLL/TD_EVENT_I_SIGNAL.cs
namespace ValreRex.Xml.Dialects.F5131 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string __strFileName => s.FileName;
} } }

// 002_ASLL/src/ASLL/CP_SOFTWARE_CLUSTER.cs
namespace ValreRex.Xml.Dialects.F830 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsChars(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool IsChar(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
      internal void ThrowEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/NetworkRecipe/NetworkRecipeConfiguration/src/SWC_TIMING.cs
namespace ValreRex.Xml.Dialects.F3316 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void popTag() => s.PopTag();
      internal void xmlError(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/AUTOSAR/SRC/Docs2ASLL/ValreRex.ASLL.SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.F2179 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ExpandBuffer(uint n) => s.EnsureChars((int)n);
      internal string getaSScanStack() => string.Join("/", s.TagStack, 0, s.TagDepth + 1);
} } }

// 002_ASLL/src/Dokumentation/ValreRex.e.ASLL/CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2776 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char cSch => (char)s.CharBuffer[s.ReadPosition];
      internal char cSch1 => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char cSch2 => (char)s.CharBuffer[s.ReadPosition + 2];
      internal char cSch3 => (char)s.CharBuffer[s.ReadPosition + 3];
      internal char cSch4 => (char)s.CharBuffer[s.ReadPosition + 4];
      internal char cSch5 => (char)s.CharBuffer[s.ReadPosition + 5];
      internal char cSch6 => (char)s.CharBuffer[s.ReadPosition + 6];
      internal char cSch7 => (char)s.CharBuffer[s.ReadPosition + 7];
      internal char cSch8 => (char)s.CharBuffer[s.ReadPosition + 8];
      internal char cSch9 => (char)s.CharBuffer[s.ReadPosition + 9];
      internal char cSch10 => (char)s.CharBuffer[s.ReadPosition + 10];
      internal char cSch11 => (char)s.CharBuffer[s.ReadPosition + 11];
      internal char cSch12 => (char)s.CharBuffer[s.ReadPosition + 12];
      internal char cSch13 => (char)s.CharBuffer[s.ReadPosition + 13];
      internal char cSch14 => (char)s.CharBuffer[s.ReadPosition + 14];
      internal char cSch15 => (char)s.CharBuffer[s.ReadPosition + 15];
      internal char cSch16 => (char)s.CharBuffer[s.ReadPosition + 16];
      internal char cSch17 => (char)s.CharBuffer[s.ReadPosition + 17];
      internal char cSch18 => (char)s.CharBuffer[s.ReadPosition + 18];
      internal char cSch19 => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char cSch20 => (char)s.CharBuffer[s.ReadPosition + 20];
} } }

// 002_ASLL/src/ASLL/ASLL9/USER_DEFINED_GLOBAL_TIME_SLAVE/USER_DEFINED_GLOBAL_TIME_SLAVE.cs
namespace ValreRex.Xml.Dialects.F636 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool c(long o, long ch) => s.CharBuffer[s.ReadPosition + o] == ch;
      internal bool Q() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.F1001 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* pMemChars => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs
namespace ValreRex.Xml.Dialects.F152 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal long* pLong1 => (long*)(s.CharBuffer + s.ReadPosition + 1);
} } }

// 002_ASLL/src/XmlBase/ASLL_ElementClasses/HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4772 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* ccRaw => (char*)s.CharBuffer;
      internal static long LOAD_QWORD_AT(char* p, long i) => *(long*)(p + i);
      internal static uint LOAD_DWORD_AT(char* p, long i) => *(uint*)(p + i);
      internal static ushort LOAD_WORD_AT(char* p, long i) => *(ushort*)(p + i);
} } }

// 002_ASLL/src/Sources/Cs/TLV_DATA_ID_DEFINITION.cs
namespace ValreRex.Xml.Dialects.F3684 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagOfEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/I_1939_TP_GenericProtocol/CI/J_1939_TP_PGDIRECT_PDU_REF.cs
namespace ValreRex.Xml.Dialects.F3106 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void AssureFree(long n) => s.EnsureChars((int)n);
      internal char ScanPeekChar() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/Sw/ASLL/Source/ASLL/ASLL_ModuleInternalDefinitions.cs
namespace ValreRex.Xml.Dialects.F3712 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void AdvancePtr(long n = 1) => s.ReadPosition += (uint)n;
      internal char PeekBackIgnoreCRLF() => (char)s.CharBuffer[s.ReadPosition];
      internal void IncreaseIndention() => s.TagDepth++;
      internal void SetElementNameTable(int i, string[] t) => s.TagStack[s.TagDepth] = t[i];
      internal bool ElementTable(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/AR19-11/ASLL/INTERPOLATION_ROUTINE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F166 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void CheckBytes() => s.SkipWhitespaceAndComments();
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/System/INTERFACE_MAPPINGS.Generated.cs
namespace ValreRex.Xml.Dialects.F3721 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureMinLen5() => s.SkipWhitespaceAndComments();
      internal int nScopeLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/d_generated/ASLL/d_GENERATED/COUPLING_PORT_RATE_POLICY_ACTION_ENUM.cs
namespace ValreRex.Xml.Dialects.F5204 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint GetU32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void Accommodate(long n) => s.EnsureChars((int)n);
      internal T GetValueSimple<T>(string[] l, string[] l2) where T : struct, System.Enum => (T)System.Enum.ToObject(typeof(T), s.ReadEnumIndex(l));
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING.cs
namespace ValreRex.Xml.Dialects.F4135 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool AheadAreEqual(long i, string t) { for (int k = 0; k < t.Length; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ExternalGEN/src/ASLL/Generated/CRYPTO_CERTIFICATE_INTERFACE.cs
namespace ValreRex.Xml.Dialects.F2858 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3094 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal byte* EntryPtr => (byte*)s.CharBuffer;
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT.cs: mixed text read as XString, its text under Value
namespace ValreRex.Xml.Dialects.F932 { internal static class D_rd4_x { extension(global::ValreRex.Xml.Helper.XString x) {
      internal string Value { get => x.Text; set => x.Text = value; }
} } }

// 002_ASLL/src/Common_ASLL.cs
namespace ValreRex.Xml.Dialects.F2587 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal ushort E => s.CharBuffer[s.ReadPosition];
      internal uint T0 => *(uint*)(s.CharBuffer + s.ReadPosition + 0);
      internal uint T17 => *(uint*)(s.CharBuffer + s.ReadPosition + 17);
      internal uint T18 => *(uint*)(s.CharBuffer + s.ReadPosition + 18);
      internal ulong T1s => *(ulong*)(s.CharBuffer + s.ReadPosition + 1);
      internal ulong T2s => *(ulong*)(s.CharBuffer + s.ReadPosition + 2);
      internal ulong T5s => *(ulong*)(s.CharBuffer + s.ReadPosition + 5);
      internal ulong T6s => *(ulong*)(s.CharBuffer + s.ReadPosition + 6);
      internal ulong T9s => *(ulong*)(s.CharBuffer + s.ReadPosition + 9);
      internal ulong T10s => *(ulong*)(s.CharBuffer + s.ReadPosition + 10);
      internal ulong T13s => *(ulong*)(s.CharBuffer + s.ReadPosition + 13);
      internal ulong T14s => *(ulong*)(s.CharBuffer + s.ReadPosition + 14);
      internal char T1c => (char)s.CharBuffer[s.ReadPosition + 1];
      internal char T19c => (char)s.CharBuffer[s.ReadPosition + 19];
      internal char T20c => (char)s.CharBuffer[s.ReadPosition + 20];
} } }

// 002_ASLL/src/AR/HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.F159 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Expect(long n) => s.EnsureChars((int)n);
      internal bool Match(params ushort[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
      internal bool Is(char c, long o = 0) => s.CharBuffer[s.ReadPosition + o] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_CLUSTER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.F4122 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownCloseElement(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/Ref/ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF.cs
namespace ValreRex.Xml.Dialects.F3475 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEF_V0016.cs
namespace ValreRex.Xml.Dialects.F4083 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/EvriTec/ASLL-V1.1.0.49_Src/ASLL-V1.1.0.49/ValreRex/ASLL/RPT_COMPONENT3.cs
namespace ValreRex.Xml.Dialects.F2855 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/source/LdrForgeSupport/AltCfgLayout/Ecu_ProgrammingClass.cs
namespace ValreRex.Xml.Dialects.F5539 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL-src/AUTOSAR_ASLL_Classes_TRANSMISSION_MODE_TIMING.cs
namespace ValreRex.Xml.Dialects.F3891 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ThirdParty/ASLL/GENERAL_PURPOSE_CONNECTION.cs
namespace ValreRex.Xml.Dialects.F3770 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ZBS_Peek_bRae() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/Serialization-Technologyshort-Name-Fragments.cs
namespace ValreRex.Xml.Dialects.F1627 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DATA-SEND-POINTS.cs
namespace ValreRex.Xml.Dialects.F907 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/ASLL/ECUC_FLOAT_PARAM_DEF.ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5488 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/BSW-PDF/RTE/SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.F2310 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Here/BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS.cs
namespace ValreRex.Xml.Dialects.F3076 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/V3_CLASSES/CSHARP/ASLL_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING_CS.cs
namespace ValreRex.Xml.Dialects.F3837 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/end2end/post-dll/ASLL/MappingHelpers/USER_DEFINED_GLOBAL_TIME_MASTER.cs
namespace ValreRex.Xml.Dialects.F5246 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Valid_ECUC_Blueprints/ASLL_P01-2_ExternalSecOcComponents_v1.0.0.arxml15/ASLL_P01_2_ExternalSecOcComponents_classes_generated_from_ASPathLib.cs
namespace ValreRex.Xml.Dialects.F3868 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/SOLNOVAN/ASLL/DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS.cs
namespace ValreRex.Xml.Dialects.F3560 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void OnXmlTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/OOP/MODE_TRANSITIONSHORT_NAME_FRAGMENTS._.cs
namespace ValreRex.Xml.Dialects.F3335 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanendElement(bool b) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/gen/UCM_DESCRIPTION.cs
namespace ValreRex.Xml.Dialects.F1858 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool SearchTagToTitle(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/DCM/Src/iso22900/TCP_PROPS.cs
namespace ValreRex.Xml.Dialects.F2641 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool RequireEndTag(uint o) => s.IsTagEnd(o);
} } }

// 002_ASLL/src/ASLL/DO_IP_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.F1028 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ExpectStartTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex/ASLL/APPLICATION_ARRAY_ELEMENT.cs
namespace ValreRex.Xml.Dialects.F4310 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckOpenTagOnly(long o) => s.IsTagEnd((uint)o);
      internal void SkipInvalidEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL/ARATPBluePrint.cs
namespace ValreRex.Xml.Dialects.F496 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipRawWs(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/ECUC_FUNCTION_NAME_DEF.cs
namespace ValreRex.Xml.Dialects.F1073 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Generated_Source_Files/COUPLING_PORT_SCHEDULER.cs
namespace ValreRex.Xml.Dialects.F1213 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/Sources/ASLL/ASLL.cs
namespace ValreRex.Xml.Dialects.F3670 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/AGE_CONSTRAINT.cs
namespace ValreRex.Xml.Dialects.F136 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/Design/ASLL/COM_OFFER_SERVICE_GRANT_DESIGN.cs
namespace ValreRex.Xml.Dialects.F2751 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/XmlCpp/IDS_MGR_NEEDS.cs
namespace ValreRex.Xml.Dialects.F4779 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Advance() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_CodeBase/CodeBase.cs
namespace ValreRex.Xml.Dialects.F2047 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CreateNodeAsXmlPointerFrom(bool b) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/FM-FEATURE-TREE/FM_FEATURE_SELECTION_SET.cs
namespace ValreRex.Xml.Dialects.F2898 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SW_AXIS_GROUPED.cs
namespace ValreRex.Xml.Dialects.F1584 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* m_pBuffer => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/Generated/Prelinked/FromXmlWithAII/DIAGNOSTIC-CLEAR-CONDITION-NEEDSAUDIENCES.cs
namespace ValreRex.Xml.Dialects.F3005 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/06_Src/ASLL/LIN_TP_CONFIGTP_NODES.cs
namespace ValreRex.Xml.Dialects.F18 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipDownClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/ARLib/GLOBAL_TIME_FR_MASTER.cs
namespace ValreRex.Xml.Dialects.F5461 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void badClose(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/ASLL/V49_0_0_0/ASLL/DIAGNOSTIC-DATA-IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.F1725 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F4430 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCharData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASLL/ECUC_REFERENCE_VALUEDEFINITION_REF.Generated.cs
namespace ValreRex.Xml.Dialects.F3968 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/E_ENUM_FONT.cs
namespace ValreRex.Xml.Dialects.F1120 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ECUC_CONFIGURATION_CLASS_ENUM.cs
namespace ValreRex.Xml.Dialects.F1066 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanPCDATA(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/Extra/CONSISTENCY-NEEDSREG_REQUIRES_STABILITYS.cs
namespace ValreRex.Xml.Dialects.F1141 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool TestUnsafeTag(string t, int n) { s.EnsureChars(n); if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length + 1); }
      internal bool TestUnsafeTago(string t, int n) { s.EnsureChars(n); if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/Parametrierdatei_SchemaCS/SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3403 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint ParsedSize => s.FilledLength;
} } }

// 002_ASLL/src/ASLL/Artifacts/IPV_6_NDP_PROPS.cs
namespace ValreRex.Xml.Dialects.F714 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XmlScanException Exception(global::ValreRex.Xml.Helper.Error e, string t) => new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF.cs
namespace ValreRex.Xml.Dialects.F4006 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* In => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/Factory/WELTEVIK.10.00/Stuecklisten_Strukturen/DIAGNOSTIC_START_ROUTINERESPONSES.cs
namespace ValreRex.Xml.Dialects.F2910 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool Compare(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length); }
      internal void Assert(string t, int n) { s.EnsureChars(n); for (int i = 0; i < t.Length - 1; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) s.ThrowEndTagMismatch(t.Substring(2, t.Length - 3)); }
} } }

// 002_ASLL/src/_bin/Debug/Dynamic_SOdX_xB_EE_WELTEVIK-49.0.0.0/WELTEVIK.cs
namespace ValreRex.Xml.Dialects.F4939 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string[] arrTagStackSBC => s.TagStack;
} } }

// 002_ASLL/src/ValreRex/ASLL_C_/EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.F4504 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool XmlScanTagStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/XML/ASAM/WELTEVIK/MC_GROUPSUB_GROUP_REFS/MC_GROUPSUB_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.F4694 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal TagStackOom oom => new TagStackOom(s);
} } }
namespace ValreRex.Xml.Dialects.F4694 { internal readonly struct TagStackOom { readonly global::Native.XmlStreamScanner s; internal TagStackOom(global::Native.XmlStreamScanner s) { this.s = s; }
      internal void Push(string t) => s.PushTag(t);
      internal void Pop() => s.PopTag();
} }

// 002_ASLL/src/ASLL/ASLL.6.cs
namespace ValreRex.Xml.Dialects.F542 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void TagStackPush() => s.TagDepth++;
} } }

// 002_ASLL/src/ValreRex.ASLL.Assets/Meta/AutoSAR_4_2_2/Asll_4.cs
namespace ValreRex.Xml.Dialects.F3904 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/proj343/COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING.CRYPTO_SERVICE_KEY_REF.cs
namespace ValreRex.Xml.Dialects.F5406 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void scan_white_spaces() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/CLIENT_SERVER_ARRAY_TYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.F2428 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void FailUnexpectedAttribute() => s.ExpectEqualSign();
      internal void EndScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ARXML/Code/CryptoKeySlotInterfaceReader/src/ASLL/CRYPTO_KEY_SLOT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.F251 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureSafeAccess(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/Vendors/ValreRex-Group/_can/ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.F4605 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void DebugAssertValidIndexAndLength(long n) => s.EnsureChars((int)n);
      internal bool ScanTagCloseAndOpenSafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/Schema/StuctureAssembly/BUS_MIRROR_CAN_ID_RANGE_MAPPING.cs
namespace ValreRex.Xml.Dialects.F1621 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErrorEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/BSW_DATA_SEND_POLICY.cs
namespace ValreRex.Xml.Dialects.F4332 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ECUC_DESTINATION_URI_POLICYCONTAINERS.cs
namespace ValreRex.Xml.Dialects.F1071 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagStart2(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 1 + i] != t[i]) return false; return s.IsTagEnd((uint)t.Length + 1); }
      internal bool IsTagEnd2(string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
      internal string getDocumentText() => s.FileName;
} } }

// 002_ASLL/src/CodeGen/ETH_TCP_IP_ICMP_PROPS.cs
namespace ValreRex.Xml.Dialects.F2568 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() { if (s.CharBuffer[s.ReadPosition] != (ushort)'>') return false; s.ReadPosition++; return true; }
      internal bool IF(params char[] a) { for (int i = 0; i < a.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != a[i]) return false; return true; }
} } }

// 002_ASLL/src/DCM/DCM_Implementation/MELLETOR-EcuM-Support/ASLL/ASLL/SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS.cs
namespace ValreRex.Xml.Dialects.F2640 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag(string t) => s.ThrowEndTagMismatch(t);
} } }

// 002_ASLL/src/_AUTOSAR_BSW_FOUNDATION_DATA_MODEL_FOUNDATION_/Visual_Studio/AUTOSAR/AUTOSAR/REF/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4857 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char msGCGetChar() => (char)s.CharBuffer[s.ReadPosition];
      internal char msGCGetCharInString() => (char)s.CharBuffer[s.ReadPosition];
      internal char msGCGetCharInNextString() => (char)s.CharBuffer[s.ReadPosition + 1];
      internal void msGCNextPosCheckThis() => s.ReadPosition++;
} } }

// 002_ASLL/src/XML/NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORSXML.cs
namespace ValreRex.Xml.Dialects.F4713 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionInvalidEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Gen_Format/ASLL/SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2961 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckCharacters(long n, bool b) => s.IsTagEnd((uint)n);
      internal void XmlCheckMemory(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/valrerex-toolbox-addins/AUTOSAR/ASLL/ASLL/ARPackage.cs
namespace ValreRex.Xml.Dialects.F5653 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string XmlizeReadAtributesValue() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ASLL_.2.cs
namespace ValreRex.Xml.Dialects.F2013 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint nLinePos => s.LineNumber;
} } }

// 002_ASLL/src/nAFDX_WELTEVIK/WELTEVIK.cs
namespace ValreRex.Xml.Dialects.F5349 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndDefault() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL/SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION.cs
namespace ValreRex.Xml.Dialects.F1492 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void DemandScanError(string t) => s.ThrowEndTagMismatch(t);
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/AsllLib/Software_Component/ErrorEventShortNameFragments.cs
namespace ValreRex.Xml.Dialects.F2246 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagChar() => s.ReadEndTagClose();
      internal bool ExpectElementEnd() => s.SkipAttributesUntilTagEnd();
      internal string Scan_End_SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF() => s.ReadString();
} } }

// 002_ASLL/src/TALVOZA/ValreRex/ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.F3731 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUShort(long o) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ASLL/Model/diagnostic/DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS.cs
namespace ValreRex.Xml.Dialects.F1333 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void RequestCapacity(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/V8_Source/Packages/ASLL/ASLL/ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS.Autogen.cs
namespace ValreRex.Xml.Dialects.F3845 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal ulong UInt64At(long i) => *(ulong*)(s.CharBuffer + i);
      internal uint UInt32At(long i) => *(uint*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/DATAMODEL/20_Pkg/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs
namespace ValreRex.Xml.Dialects.F2615 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* m_X => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/d/ASLL/TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.F5164 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string scanStringT3() => s.ReadOptionalText();
} } }

// 002_ASLL/src/XAR4.9.0/ASLL_49.0.0.cs
namespace ValreRex.Xml.Dialects.F4673 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool NextChar(char c) => s.SkipAttributesUntilTagEnd();
      internal bool NextChar(char c, long o) => s.IsTagEnd((uint)o);
      internal void ReadUntilPast(char c) => s.ReadEndTagClose();
      internal string Left(char c) => s.ReadOptionalText();
      internal string ReadToIncluding(char c) => s.ReadString();
} } }

// 002_ASLL/src/ASLL/SW_BASE_TYPE_NESTED_SEQ.cs
namespace ValreRex.Xml.Dialects.F1585 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareString(char* p, string t, int n) { for (int i = 0; i < n; i++) if (p[i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ASLL_V4_4_0/HARDWARE_TEST_NEEDS.cs
namespace ValreRex.Xml.Dialects.F2124 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void InNotScan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Classes/COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.F2528 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanErrorPos => (int)s.LineNumber;
} } }

// 002_ASLL/src/ASLL/supervision/sv-supervisionReferences/CHECKPOINT-TRANSITIONTARGET-REF.cs: the buffer is read as an array of one-char structs (->m_Char)
namespace ValreRex.Xml.Dialects.F1954 { internal struct XChar { internal char m_Char; } }

// 002_ASLL/src/SharedSourcesGit/MainGroup/ASLL/ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3649 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal ulong U64(uint i) => *(ulong*)(s.CharBuffer + i);
      internal uint U32(uint i) => *(uint*)(s.CharBuffer + i);
      internal ushort U16(uint i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AlignEnum.cs
namespace ValreRex.Xml.Dialects.F4794 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint m_ibXML { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ValreRex/ASLL/ASLL-03.cs
namespace ValreRex.Xml.Dialects.F4314 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/AR4_S_PositiveUnlimitedInteger.cs
namespace ValreRex.Xml.Dialects.F495 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool SameEnc(long c, long o) => s.CharBuffer[s.ReadPosition + o] == c;
      internal bool SameEnc(string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + i] != t[i]) return false; return true; }
      internal uint GetPoi() => s.LineNumber;
} } }

// 002_ASLL/src/ASLL/ARXML/4.3.1/BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F518 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal uint i(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ushort sh(long o) => s.CharBuffer[s.ReadPosition + o];
      internal void AdvancePos() => s.ReadPosition++;
} } }

// 002_ASLL/src/ASLL-V49.2.1-0.0.1/DELEGATION_SW_CONNECTORMAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F315 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ClrSet() => s.LastAttributeName = null;
} } }

// 002_ASLL/src/ASLL/INTERNAL-CONSTRS_59_00_SCALE-CONSTRS.cs
namespace ValreRex.Xml.Dialects.F1244 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal ushort UShortAt(long i) => s.CharBuffer[i];
      internal uint UIntAt(long i) => *(uint*)(s.CharBuffer + i);
      internal ulong ULongAt(long i) => *(ulong*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/003_Code/002_Applications/Plugins/ASLL/DoIpRoutingActivationConfirmationNeeds.cs
namespace ValreRex.Xml.Dialects.F6 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/MODE_REQUEST_TYPE_MAPMODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F1315 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal Int64At Int64_Value => new Int64At(s.CharBuffer);
      internal Int32At Int32_Value => new Int32At(s.CharBuffer);
} } }
// ...: Int64_Value[i] / Int32_Value[i] read 4 / 2 chars at char index i
namespace ValreRex.Xml.Dialects.F1315 {
internal readonly unsafe struct Int64At { readonly ushort* p; internal Int64At(ushort* p) { this.p = p; } internal long this[long i] => *(long*)(p + i); }
internal readonly unsafe struct Int32At { readonly ushort* p; internal Int32At(ushort* p) { this.p = p; } internal int this[long i] => *(int*)(p + i); }
}

// 002_ASLL/src/FM-FEATUREDECOMPOSITIONS.cs
namespace ValreRex.Xml.Dialects.F2900 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char* XmlScannerBuffer => (char*)s.CharBuffer;
      internal ushort GET(uint i) => s.CharBuffer[i];
      internal void SetPuffer(long n) => s.EnsureChars((int)n);
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ApplicationDataTypes/ApplicationDataTypes/ASLL.cs
namespace ValreRex.Xml.Dialects.F2232 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowScanException(global::ValreRex.Xml.Helper.Error e, string t) => throw new global::ValreRex.Xml.Helper.XmlScanException(e, t, s.LineNumber);
} } }

// 002_ASLL/src/ASLL/CommunicationSpecification/HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F890 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF.cs
namespace ValreRex.Xml.Dialects.F1357 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int AttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF.cs
namespace ValreRex.Xml.Dialects.F1504 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/autosar_4.7.x/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF.cs
namespace ValreRex.Xml.Dialects.F1836 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanSimpleTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/A_21.11/Generated/NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.cs
namespace ValreRex.Xml.Dialects.F2214 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/Automation_Support_LL_Description_-_Schema_R20-11_-__2020_Apr_23_-_DRAFT_-_Teltara_Group-v4.9.0/src/VDL/DIAGNOSTIC-IO-CONTROL/GEN_DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.F2270 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ExtensionCode() => s.ReadString();
} } }

// 002_ASLL/src/BswM/public/Runtime/ASLL.2.0.0.0/Bsw/AUTOSAR/SWC_Template/SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F2366 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadString();
} } }

// 002_ASLL/src/CARBON/CARBON/CSP/Code/ASLL/RUNNABLE_ENTITYPARAMETER-ACCESSS.cs
namespace ValreRex.Xml.Dialects.F2413 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseBadXml() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/C_/ASLL/generated/fieldshortnamefragments.cs
namespace ValreRex.Xml.Dialects.F2473 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void scanEndTagProblem() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/L_COMPILER/l_compiler/48.0.0.0/cs/XML/ECUC_MODULE_CONFIGURATION_VALUES.cs
namespace ValreRex.Xml.Dialects.F3172 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.F3527 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanWhitespaceEq(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.F4003 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttrib(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/6_ServiceInterfaces/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.F4306 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/output/ASLLSupport/ENDTOENDPROTECTIONENDTOENDPROTECTION_I_SIGNAL_I_PDUS.cs
namespace ValreRex.Xml.Dialects.F5371 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void Pop() => s.PopTag();
} } }

// 002_ASLL/src/v49/DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5645 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOverEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ARRefBase.cs
namespace ValreRex.Xml.Dialects.F514 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string FetchValue() => s.ReadOptionalText();
      internal string FetchValueTail() => s.ReadString();
} } }

// 002_ASLL/src/Sources/ASLL_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF_O.cs
namespace ValreRex.Xml.Dialects.F3678 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementStepSize(long n) => s.EnsureChars((int)n);
      internal void SkipAnyUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/TestNS/DIAGNOSTIC_EVENT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.F3768 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ReadEndTagClose();
      internal void ScanToEndTagWithPrecedingWhitespace() => s.ReadEndTagClose();
} } }

// TIMING_EVENT* (Capabilities/.../ASLL_D_Data_Model_for_Timing_Extensions): ("TAG").EqualsAt(buffer, position) compares the text at the position
namespace ValreRex.Xml.Dialects.F2510 { internal static unsafe class D_rd4_s { extension(string t) {
      internal bool EqualsAt(char* p, uint i) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} } }

// TIMING_EVENT* (Capabilities/.../ASLL_D_Data_Model_for_Timing_Extensions): ("TAG").EqualsAt(buffer, position) compares the text at the position
namespace ValreRex.Xml.Dialects.F2511 { internal static unsafe class D_rd4_s { extension(string t) {
      internal bool EqualsAt(char* p, uint i) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/L_COMPILER/l_compiler/48.0.0.0/cs/XML/ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS.cs
namespace ValreRex.Xml.Dialects.F3173 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureCharacters(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/RUNTIME-ADDRESS-CONFIGURATION-ENUM.cs
namespace ValreRex.Xml.Dialects.F1482 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAndSkipChar__(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/source/ValreRex.ASLL_f6734121/DO_IP_CONFIG.cs
namespace ValreRex.Xml.Dialects.F5566 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGtFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ARGEN/ASLL/Models/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F196 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo_(char c, bool b) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Data/ASLL/UNLIMITED_INTEGER_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.F2715 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanTextOrCData() => s.ReadXmlString();
} } }

// 002_ASLL/src/QUATAVEL/ASLL/DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.F3442 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanAndResetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Core_Layer/Model/Xml/Gateway.cs
namespace ValreRex.Xml.Dialects.F2596 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/dataset_jarvis/src_adaptive_identifiable_classes/jarvis_base_class/PDUR_I_PDU_GROUP.cs
namespace ValreRex.Xml.Dialects.F5211 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Engine/XmlHandling/Gen/ASLL/SWC_InternalBehavior_StaticMemory.cs
namespace ValreRex.Xml.Dialects.F2845 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal char PeekChar() => (char)s.CharBuffer[s.ReadPosition];
      internal bool IsNameAt(long o, string t) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
      internal bool IsMatch(long n, string t) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<' || s.CharBuffer[s.ReadPosition + 1] != (ushort)'/') return false; for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + 2 + i] != t[i]) return false; return true; }
      internal void Advance(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.F4072 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTagMatch(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/source/arxml_scanneCv3.0/_NV_BLOCK_DATA_MAPPING.cs
namespace ValreRex.Xml.Dialects.F5573 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void __R() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/d2ff1b2b-3a39-4c46-92b5-04d59bb56e19ASLL/ISO_14230_Data_ListST.cs: _sXml is indexed by char position and handed to XmlScanException as the error context (the line)
namespace ValreRex.Xml.Dialects.F5195 { internal readonly unsafe struct XmlTextAt { readonly ushort* p; readonly uint line; internal XmlTextAt(ushort* p, uint line) { this.p = p; this.line = line; }
      internal char this[int i] => (char)p[i];
      public static implicit operator uint(XmlTextAt x) => x.line;
} }

// 002_ASLL/src/ASLL/AUTOSAR_RTP_TPTCP_UDP_CONFIG.cs
namespace ValreRex.Xml.Dialects.F700 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool ASCCMP(string t, long o) { for (int i = 0; i < t.Length; i++) if (s.CharBuffer[s.ReadPosition + o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ASLL/AUTOSAR_RTP_TPTCP_UDP_CONFIG.cs: s.tA is the tag area (Tag_ depth, Stack) and, handed to XmlScanException, the line
namespace ValreRex.Xml.Dialects.F700 { internal sealed class TagArea { readonly global::Native.XmlStreamScanner s; internal TagArea(global::Native.XmlStreamScanner s) { this.s = s; }
      internal int Tag_ { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] Stack => s.TagStack;
      public static implicit operator uint(TagArea a) => a.s.LineNumber;
} }

// 002_ASLL/src/ASLL_V49_VS/ASLL_V49_VS/DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2.cs
namespace ValreRex.Xml.Dialects.F2123 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool cmpXxl(long i, int n, string t) { for (int k = 0; k < n; k++) if (s.CharBuffer[i + k] != t[k]) return false; return true; }
} } }

// 002_ASLL/src/ValreRex.ASLL/VALREREX.ASLL_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.F4193 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal UInt32AtChar pU32Base => new UInt32AtChar(s.CharBuffer);
} } }

// 002_ASLL/src/ValreRex.ASLL/VALREREX.ASLL_SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF.cs: pU32Base[i] reads two chars at char index i
namespace ValreRex.Xml.Dialects.F4193 { internal readonly unsafe struct UInt32AtChar { readonly ushort* p; internal UInt32AtChar(ushort* p) { this.p = p; } internal uint this[long i] => *(uint*)(p + i); } }

// 002_ASLL/src/source/GeneratedFromXSD/DO-IP-TP-CONNECTION.cs
namespace ValreRex.Xml.Dialects.F5534 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal bool IsCharCi(char c) => char.ToUpperInvariant((char)s.CharBuffer[s.ReadPosition]) == char.ToUpperInvariant(c);
} } }

// 002_ASLL/src/Basic/ASLL/CLIENT-SERVER-ANNOTATION.cs: PlatformDependent.IsChar / IsStringUnsafe compare the buffer at a char index
namespace ValreRex.Xml.Dialects.F2339 { internal static unsafe class PlatformDependent {
      internal static bool IsChar(char* p, long i, char c) => p[i] == c;
      internal static bool IsStringUnsafe(char* p, long i, string t) { for (int k = 0; k < t.Length; k++) if (p[i + k] != t[k]) return false; return true; }
} }

// Per-file helper names the files use and no file declares (in the file's own dialect namespace, seen through its using):
// 002_ASLL/src/de.vertriebt.cdd.a.asll/ValreRex.Schema.ASLL/AR/SW/APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F5217 { internal static class StringEscapeExtensions { internal const int LONGEST_ESCAPE_LENGTH = 6; } }
// 002_ASLL/src/DATAMODEL/20_Pkg/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs
namespace ValreRex.Xml.Dialects.F2615 { internal static class SeMetaData { internal const char cCR = '\r', cLF = '\n', cBra = '<', cKet = '>'; } }
// 002_ASLL/src/ASLL/INDEXED-ARRAY-ELEMENT.cs
namespace ValreRex.Xml.Dialects.F1239 { internal static class ConvertText { internal static string EncodeXml(string s) => System.Security.SecurityElement.Escape(s); } }
// 002_ASLL/src/SoftundMdl/SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3653 { internal static class CharConst { internal const char GREATER = '>', LESS = '<'; } }

// 002_ASLL/src/source/Source_ASWC_ARTreatment/SOURCE/XML/ASLL/ARObject/ARRefInteger.cs
namespace ValreRex.Xml.Dialects.F5552 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal int FindFirstCstListIndex(string[] l, bool b) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/Result/R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF.cs
namespace ValreRex.Xml.Dialects.F4157 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void SkipExpectedChars() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/source/Classic_Platform/Communication/ASLL_DataStructures/CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.F5515 { internal static unsafe class D_rd4 { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/HW_PIN_GROUP_CONNECTOR/HW_PIN_GROUP_REFS.cs: m_pBuffer is read as the char buffer (+ offset, [index]) and handed to XmlScanException as the error context (the line)
namespace ValreRex.Xml.Dialects.F3065 { internal readonly unsafe struct CharsAndLine { readonly ushort* p; readonly uint line; internal CharsAndLine(ushort* p, uint line) { this.p = p; this.line = line; }
      internal char this[long i] => (char)p[i];
      public static char* operator +(CharsAndLine b, long i) => (char*)b.p + i;
      public static implicit operator uint(CharsAndLine b) => b.line;
} }
