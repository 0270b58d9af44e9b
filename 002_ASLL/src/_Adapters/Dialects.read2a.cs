// Scanner members that files of 002 call on the scanner and that neither the generated dialect blocks
// (Dialects.g.cs) nor the other adapter files name: each is mapped onto the role its callers use it in
// (tag close, end tag close, text content, enum text, position/buffer aliases, character compares at the
// read position), per file, in the file's own dialect namespace.

// 002_ASLL/src/ASLL/REPORT-BEHAVIOR-ENUM.cs
namespace ValreRex.Xml.Dialects.F1451 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/REQUEST-METHOD-ENUM.cs
namespace ValreRex.Xml.Dialects.F1452 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/REQUEST-TYPE-ENUM.cs
namespace ValreRex.Xml.Dialects.F1453 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/RESOLUTION-POLICY-ENUM.cs
namespace ValreRex.Xml.Dialects.F1455 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/RESUME-POSITION.cs
namespace ValreRex.Xml.Dialects.F1465 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int FindKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ARXML/ASLL.2/ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F233 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void EndTag2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ASLLXML/SYSTEM_SIGNAL_GROUPGEN.cs
namespace ValreRex.Xml.Dialects.F644 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void XmlMissChar(char c) => s.ReadEndTagClose();
} } }

// 002_ASLL/src/CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2429 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void EndScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/CarPlay/ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2513 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void scanGTException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/C_/DevTools/Caps/Mappings/PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2491 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/C_/DevTools/Caps/Mappings/PDU_MAPPING_DEFAULT_VALUE.cs
namespace ValreRex.Xml.Dialects.F2489 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/FLEXRAY-AR-TP-NODECONNECTOR-REFS.cs
namespace ValreRex.Xml.Dialects.F2883 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void skipBetweenTagProlog() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/FLEXRAY-AR-TP-NODESHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2885 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void skipBetweenTagProlog() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/J_1939_TP_CONNECTIONTP_SDU_REFS.cs
namespace ValreRex.Xml.Dialects.F1266 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void SkipDoubleTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL.87.cs
namespace ValreRex.Xml.Dialects.F403 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string GetOpenTagText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/V49/_GC/TIMING_CONDITION_FORMULATIMING_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F1723 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/V49/_GC/TIMING_CONDITION_FORMULATIMING_MODE_REF.cs
namespace ValreRex.Xml.Dialects.F1724 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/I_PDU_MAPPINGSOURCE_I_PDU_REF.cs
namespace ValreRex.Xml.Dialects.F1253 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/ASLL/VLAN_MEMBERSHIPVLAN-REF.Class.cs
namespace ValreRex.Xml.Dialects.F631 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F1300 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharacterData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.F1107 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCpContentUntilTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL49/ARRefs/SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.F1986 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string GetTextBeforeChild() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Base/BswModuleEntitys/BSW_VARIABLE_ACCESS_ACCESSED_VARIABLE_REF.cs
namespace ValreRex.Xml.Dialects.F2329 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ReadUntil2ndStage() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Base/BswModuleEntitys/BSW_VARIABLE_ACCESS_CONTEXT_LIMITATION_REFS_CONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.F2330 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ReadUntil2ndStage() => s.ReadOptionalText();
} } }

// 002_ASLL/src/FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.F2884 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string getCurentElementArray() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Data/ValreRex.ASLL/CAN-FRAME-TRIGGERINGFRAME-REF.cs
namespace ValreRex.Xml.Dialects.F2727 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string getSurounding() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ARStruct/ValreRex.ASLL.3.bswmAssignments/Diagnostic/DIAGNOSTIC-SERVICE-SW-MAPPING.cs
namespace ValreRex.Xml.Dialects.F224 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string Get_string() => s.ReadOptionalText();
} } }

// 002_ASLL/src/CarPlay/ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2512 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string readText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.F978 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUpTo(char c) => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/ASLL/COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS.cs
namespace ValreRex.Xml.Dialects.F581 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char Peek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ASLL/ASLLGenCode/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F641 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char FastPeek() => (char)s.CharBuffer[s.ReadPosition];
      internal void FastRead() => s.ReadPosition++;
} } }

// 002_ASLL/src/ASLL_XSD/CRYPTO-SERVICE-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2126 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char PEEK => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/DOCUMENTATION_CONTEXT__d7bd128d7abcd5150f1a9d19807390c66ab45ecd__ASLL.cs
namespace ValreRex.Xml.Dialects.F2700 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanIsChar(char c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ASLL/BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F746 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTo1(char c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ASLL/WriteAsllFactory.cs
namespace ValreRex.Xml.Dialects.F632 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool NextNameCharEquals3(char a, char b, int c) => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Code-Generator-Java/ASLL/data/cs/ASLL_SenderReceiverCompositeElementToSignalMappingService_Instance_Refs.cs
namespace ValreRex.Xml.Dialects.F2539 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool Test_2_CHAR(char a, char b) => s.SkipAttributesUntilTagEnd();
      internal uint nMaxScan => s.FilledLength;
} } }

// 002_ASLL/src/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2662 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void PushNestContext(int n, string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENT_SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1234 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int uiCurLevel { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/Autosar_XML/ECUC-MODULE-DEF/ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF.cs
namespace ValreRex.Xml.Dialects.F2294 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char* pszXml => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/Aslsl.cs
namespace ValreRex.Xml.Dialects.F2250 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal ushort* m_pCh => s.CharBuffer;
} } }

// 002_ASLL/src/DEFENCE_MAPPING_bin/In/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.cs
namespace ValreRex.Xml.Dialects.F2647 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/DEFENCE_MAPPING_bin/In/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.cs
namespace ValreRex.Xml.Dialects.F2648 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint n { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ASLL/AGE_CONSTRAINTTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.F468 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint Start { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/ASLL/AGE_CONSTRAINTTRACE_REFSTRACE_REF.cs
namespace ValreRex.Xml.Dialects.F469 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint Start { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F2687 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int Compare(params char[] c) { for (int i = 0; i < c.Length; i++) { int d = s.CharBuffer[s.ReadPosition + i] - c[i]; if (d != 0) return d; } return 0; }
} } }

// 002_ASLL/src/DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2688 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int Compare(params char[] c) { for (int i = 0; i < c.Length; i++) { int d = s.CharBuffer[s.ReadPosition + i] - c[i]; if (d != 0) return d; } return 0; }
} } }

// 002_ASLL/src/32_000-Architecture/COMPONENTS/ASLL/DataTypes/END2ENDEVENTPROTECTIONPROPSE2EPROFILECONFIGURATIONREF.cs
namespace ValreRex.Xml.Dialects.F76 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAreEqualAtOffset(long o, params char[] c) { for (int i = 0; i < c.Length; i++) if (s.CharBuffer[o + i] != c[i]) return false; return true; }
} } }

// 002_ASLL/src/32_000-Architecture/COMPONENTS/ASLL/DataTypes/END2ENDEVENTPROTECTIONPROPSEVENTREF.cs
namespace ValreRex.Xml.Dialects.F77 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool CharAreEqualAtOffset(long o, params char[] c) { for (int i = 0; i < c.Length; i++) if (s.CharBuffer[o + i] != c[i]) return false; return true; }
} } }

// 002_ASLL/src/ASLL/TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF.cs
namespace ValreRex.Xml.Dialects.F1668 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool Match4(long o, string t) { for (int i = 0; i < 4; i++) if (s.CharBuffer[o + i] != t[i]) return false; return true; }
      internal bool Match8(long o, string t) { for (int i = 0; i < 8; i++) if (s.CharBuffer[o + i] != t[i]) return false; return true; }
} } }

// 002_ASLL/src/ASLL/_generated/BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1818 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char CharAt(long i) => (char)s.CharBuffer[i];
      internal short WordAt(long i) => *(short*)(s.CharBuffer + i);
      internal int DWordAt(long i) => *(int*)(s.CharBuffer + i);
      internal long BigWordAt(long i) => *(long*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/Generated/FlexRayType3.ASLL/FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2998 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char* pn => (char*)s.CharBuffer;
} } }

// 002_ASLL/src/Generated/Prelinked/FromXmlWithAII/DIAGNOSTIC-CLEAR-CONDITION-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3006 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/avl/DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF.cs
namespace ValreRex.Xml.Dialects.F5029 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string ContentText_xsdString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/b924-asll-interface/ASLL/ASLLv49.cs
namespace ValreRex.Xml.Dialects.F5034 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndSimpleTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/cs/LOGICAL-SUPERVISIONTRANSITION-REFS.cs
namespace ValreRex.Xml.Dialects.F5101 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal int nStack { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/evsazo/1357352568144331305/LIB/J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5250 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void IncrementCapacity(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL/ASLL/COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS.cs
namespace ValreRex.Xml.Dialects.F580 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char Peek() => (char)s.CharBuffer[s.ReadPosition];
} } }

// 002_ASLL/src/ASLL/COM_METHOD_GRANT.cs
namespace ValreRex.Xml.Dialects.F808 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/DO-IP-ACTIVATION-LINE-NEEDS.cs
namespace ValreRex.Xml.Dialects.F1020 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void Throw_ScanXmlWhitespaceCloseTag_Exception() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/bc29918dae2182a07fe66ddf6a3145a781eae080/XMLElements/ECUC_TEXTUAL_PARAM_VALUE.cs
namespace ValreRex.Xml.Dialects.F5035 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void TrimAtSignificant() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ASLL/ASLL/BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.cs
namespace ValreRex.Xml.Dialects.F566 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string[] sUCTag => s.TagStack;
} } }

// 002_ASLL/src/ASLL/COMMONSTRUCTURE.cs
namespace ValreRex.Xml.Dialects.F797 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal void Throw_MissingMandatoryAttributes(string sTag) => throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttributeInClass, sTag, s.LineNumber);
} } }

// 002_ASLL/src/AU.ASLL/dotNET/CLASS_AR_SCHEMA/P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F2164 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal string TheRest() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Arxml_Codegen/WELTEVIK/Data_Dump_Entryassigned_lin_slave_config_ref.cs
namespace ValreRex.Xml.Dialects.F2242 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint pszCur { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/Arxml_Codegen/WELTEVIK/Data_Dump_Entrybyte_values.cs
namespace ValreRex.Xml.Dialects.F2243 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal uint pszCur { get => s.ReadPosition; set => s.ReadPosition = value; }
} } }

// 002_ASLL/src/d/h/oop.cs
namespace ValreRex.Xml.Dialects.F5181 { internal static unsafe class D_read2a { extension(global::Native.XmlStreamScanner s) {
      internal char* xContent => (char*)s.CharBuffer;
} } }
