// Scanner members that files of 002 call on the scanner and that the generated dialect blocks (Dialects.g.cs) do
// not name: each one is mapped onto the role its callers use it in (the read template: attribute loop, tag close,
// text content, end tag), per file, in the file's own dialect namespace.

// 002_ASLL/src/1_2_3/DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF.cs
namespace ValreRex.Xml.Dialects.F41 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUntilStartTag() => s.ReadOptionalText();
      internal void SkipTagWithNameAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/1_2_3/DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF.cs
namespace ValreRex.Xml.Dialects.F42 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUntilStartTag() => s.ReadOptionalText();
      internal void SkipTagWithNameAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/2011/I/GeneratedFiles/DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING.cs
namespace ValreRex.Xml.Dialects.F52 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanDIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool TryFindClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/23-11-23/1d4930fb-8179-09aa-07d7-6167000117f8/master/VCM/SLAVE/source/ASLL_52.0.0.0/ASLL_ARFragments.cs
namespace ValreRex.Xml.Dialects.F57 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool LegacyScanEndEmptyElementTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanAnyAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/3_-_ASLL/DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.F79 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/3_-_ASLL/DIAGNOSTIC-ROUTINE-CONTROLROUTINE-REF.cs
namespace ValreRex.Xml.Dialects.F80 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/42_Libs_NoSource/ASLL/SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF.cs
namespace ValreRex.Xml.Dialects.F87 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueUntilEndTag() => s.ReadString();
      internal void SkipBeyondAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/42_Libs_NoSource/ASLL/SOCKET_ADDRESSCONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.F88 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueUntilEndTag() => s.ReadString();
      internal void SkipBeyondAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/6240_WELTEVIK_SWPKG/AR/WELTEVIK/SOFTWARE_PACKAGE_STEPPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.F97 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadAttributeValueToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/7-ASLL/BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF.cs
namespace ValreRex.Xml.Dialects.F104 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int EnumAttribut(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/7-ASLL/BACKGROUND-EVENTDISABLED-MODE-IREFS.cs
namespace ValreRex.Xml.Dialects.F105 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagUnerwartet() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ACL-PERMISSION/ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF.cs
namespace ValreRex.Xml.Dialects.F131 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrIdentifierExpectedError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/AML_ASLL/AML_ASLL/parsing/A_INITIAL_MODE_01.parameter_in_atomic_swc_type_instance_ref.cs
namespace ValreRex.Xml.Dialects.F145 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.F146 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F147 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/AR/ASLL.cs
namespace ValreRex.Xml.Dialects.F157 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringUntilLt() => s.ReadOptionalText();
      internal int ToEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/AR/MODEL/DEFDESTINATION_URI_REFSDESTINATION_URI_REF.cs
namespace ValreRex.Xml.Dialects.F160 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int SearchEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/AR20_SW_Definitions/ASLL/ASLL.Rd2.cs
namespace ValreRex.Xml.Dialects.F167 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanElementClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/AR422/BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF.cs
namespace ValreRex.Xml.Dialects.F169 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ARArrayAccess/FRAME-MAPPINGTARGET-FRAME-REF.am.cs
namespace ValreRex.Xml.Dialects.F181 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTextUpToElementEnd() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ARBaseAndAttributeClasses.cs
namespace ValreRex.Xml.Dialects.F187 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ResyncAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ARLL/DIAGNOSTIC-REQUEST-UPLOAD-CLASS.cs
namespace ValreRex.Xml.Dialects.F198 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorGreaterThan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ARRef/BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F216 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnum_by_EnumNameSeparateValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownTagname() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ARRefs.cs
namespace ValreRex.Xml.Dialects.F221 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int MatchEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ARVariantsUnion.cs
namespace ValreRex.Xml.Dialects.F225 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeNameAndEquals() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ARXML/DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF.cs
namespace ValreRex.Xml.Dialects.F257 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ARXML/TypedRefs/AR446_3/SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.F260 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUndefinedAttribute() => s.ExpectEqualSign();
      internal string scanContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ARXML/Version_49/ASLL.cs
namespace ValreRex.Xml.Dialects.F262 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumToken(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ARXML_3.6.1/SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F271 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForwardToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL-CS/ASLL.BSW_MODULE_TIMINGBEHAVIOR_REF.cs
namespace ValreRex.Xml.Dialects.F298 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.2.cs
namespace ValreRex.Xml.Dialects.F330 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool NonClosedOpenTagError() => s.SkipAttributesUntilTagEnd();
      internal int OpenXmlAttributeContext(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL.30.cs
namespace ValreRex.Xml.Dialects.F341 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.33.cs
namespace ValreRex.Xml.Dialects.F344 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedGreaterThanEndTag() => s.ReadEndTagClose();
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipSpacesOrAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.48.cs
namespace ValreRex.Xml.Dialects.F360 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.59.cs
namespace ValreRex.Xml.Dialects.F372 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanAndTranslateString() => s.ReadString();
      internal bool ScanProcessingInstructionEnd() => s.SkipAttributesUntilTagEnd();
      internal void ScanProcessingInstructionEndAsSAXFailed() => s.ReadEndTagClose();
      internal void ScanUnexpectedAttributeException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL.85.cs
namespace ValreRex.Xml.Dialects.F401 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int e(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL.Base/SWC_SERVICE_DEPENDENCY_IN_SERVICE_INSTANCE_PROVIDER_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F410 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetInnerXml() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL.Base/SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.F411 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetInnerXml() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL.TLV.DATA.ID.DEFINITION/TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F428 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int _FindEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL.TLV.DATA.ID.DEFINITION/TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F429 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int _FindEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/02_DATA_OBJECT/999_COMMON_STRUCTURE/DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF.cs
namespace ValreRex.Xml.Dialects.F437 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/76_SDEV/01_ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F458 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAlienAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ACCESS_CONTROL_ENUM.cs
namespace ValreRex.Xml.Dialects.F462 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedChain() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF/ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF.cs
namespace ValreRex.Xml.Dialects.F464 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string _ScanPCData() => s.ReadOptionalText();
      internal void _SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/AGE_CONSTRAINTTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.F468 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/AGGREGATION_CONDITIONAGGREGATION_REF.cs
namespace ValreRex.Xml.Dialects.F470 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/APS/ASLL/CommunicationCluster/ConfigParameter/Collections/SecurityMappingConfigParameters/SecurityEventMappingProcessContext/Attributes/ProcessRef.cs
namespace ValreRex.Xml.Dialects.F484 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetAtUnsafe(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanForAttributesCommonAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/APSOMEIPTRANSFORMATIONPROPSSHORT_NAME_FRAGMENTSBin.cs
namespace ValreRex.Xml.Dialects.F486 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GenerateUnexpectedTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/ARObjects/ASSEMBLY-SW-CONNECTOR-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F511 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectEndTagClosingAngle() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ARXMLDOM/DiagnosticSessionShortNameFragments.cs
namespace ValreRex.Xml.Dialects.F522 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagInvalid(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/ASLL.5.cs
namespace ValreRex.Xml.Dialects.F541 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL.Generated.cs
namespace ValreRex.Xml.Dialects.F548 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool _FinishTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ASLL/Autosar.XML40.PDT1.0.8.8.Generated.AR4000.OOP.cs
namespace ValreRex.Xml.Dialects.F563 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadContainerStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ASLL/CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F583 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void BadAttrib() => s.ExpectEqualSign();
      internal string DataUntilStartTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/ASLL/CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F584 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ASLL/File1.cs
namespace ValreRex.Xml.Dialects.F598 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxErr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL/MODETRANSITIONEXITEDMODEREF.cs
namespace ValreRex.Xml.Dialects.F610 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Unknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL/SEC-OC-COM-PROPS-FOR-MULTICAST-REFS.cs
namespace ValreRex.Xml.Dialects.F620 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXmlConstructs() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL/VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF.cs
namespace ValreRex.Xml.Dialects.F630 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL/VLAN_MEMBERSHIPVLAN-REF.Class.cs
namespace ValreRex.Xml.Dialects.F631 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ExpectEqualSign();
      internal int ScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ASLL/_ASLLXML/SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF.cs
namespace ValreRex.Xml.Dialects.F633 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRestLeftWhenSingleTagClosureOrEndOfEndTag() => s.ReadOptionalText();
      internal void ScanUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL_CLI/r_443_CONSISTENCY_NEEDS.cs
namespace ValreRex.Xml.Dialects.F648 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMismatchTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/ASLL_ModeDeclarationGroupPrototype.cs
namespace ValreRex.Xml.Dialects.F657 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipStartTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ASLL_PortDefinedArgumentValue.cs
namespace ValreRex.Xml.Dialects.F660 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipStartTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/AUTOSAR_ASLL_DLT_ARGUMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F693 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.F695 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string strCaptureEnd() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/AUTOSAR_MM.AtpStructureElements.cs
namespace ValreRex.Xml.Dialects.F697 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanDef(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ThrowInvalidXmlException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/AUTOSAR_MM.PrimitiveTypes.cs
namespace ValreRex.Xml.Dialects.F698 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ApplicationObjects/FLEXRAY_FRAME_TRIGGERING.RefTypes.cs
namespace ValreRex.Xml.Dialects.F710 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOverEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal bool ScanOverEndOfValueStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ArRefs.Auto.cs
namespace ValreRex.Xml.Dialects.F712 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadQuotedEnumValueA(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ArRefs202102.Auto.cs
namespace ValreRex.Xml.Dialects.F713 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadQuotedEnumValueA(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/Artifacts/IPV_6_NDP_PROPS.cs
namespace ValreRex.Xml.Dialects.F714 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __seekCloseTagAndContinue() => s.ReadEndTagClose();
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Asam/FIBEX/SubTypesMetadata4/PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF.cs
namespace ValreRex.Xml.Dialects.F715 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumZ(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Auto/CSE_CODE_TYPE_STRING.cs
namespace ValreRex.Xml.Dialects.F717 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Auto/CYCLE_REPETITION_TYPE.cs
namespace ValreRex.Xml.Dialects.F718 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Auto/DATA_EXCHANGE_POINT_KIND.cs
namespace ValreRex.Xml.Dialects.F719 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Auto/DATA_FILTER_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.F720 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Auto/DATA_ID_MODE_ENUM.cs
namespace ValreRex.Xml.Dialects.F721 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF.cs
namespace ValreRex.Xml.Dialects.F748 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanFREETEXT() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/Base/ACL_OBJECT_SETOBJECT_REFSOBJECT_REF.cs
namespace ValreRex.Xml.Dialects.F772 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanClosingTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/COMMONSTRUCTURE.cs
namespace ValreRex.Xml.Dialects.F797 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string RelaxedConsumeWhiteSpaces() => s.ReadString();
      internal void RescanForValidXmlSymbol() => s.ExpectEqualSign();
      internal string TryScanSimpleContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/COUPLING-PORT-SCHEDULER/PREDECESSOR-REFSPREDECESSOR-REF.cs
namespace ValreRex.Xml.Dialects.F819 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F831 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Cdd/DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF.cs
namespace ValreRex.Xml.Dialects.F857 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertSmallStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/Classes/ApplSwCompLib/TimingDescrReqEventChains.cs
namespace ValreRex.Xml.Dialects.F864 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal uint Context => s.LineNumber;
      internal void attributeExceptionChecker() => s.ExpectEqualSign();
      internal int transformToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/Classes/ApplSwCompLib/TimingDescrReqEvents.cs
namespace ValreRex.Xml.Dialects.F865 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal uint Context => s.LineNumber;
      internal void attributeExceptionChecker() => s.ExpectEqualSign();
      internal int transformToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/Classes/ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.F871 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Classes/Ref/COM_METHOD_GRANTDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.F876 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Classes/Ref/COM_METHOD_GRANTSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F877 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseSUBTYPES(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ConnectionManagement/LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.F896 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/CreatedObjectClasses/ASLL_ASLL_5.0_R21/QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF_Class_ASLL.cs
namespace ValreRex.Xml.Dialects.F902 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanToEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanToEqual() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DDSEventQosProps.cs
namespace ValreRex.Xml.Dialects.F918 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Fail__TriggerBreakpoint() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DECL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F923 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int EnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-CONNECTED-INDICATORHEALING_CYCLE_REF.cs
namespace ValreRex.Xml.Dialects.F930 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTagEndText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.F945 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumSubtypes(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanStaticToken() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF.cs
namespace ValreRex.Xml.Dialects.F946 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int StringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR-ENUM.cs
namespace ValreRex.Xml.Dialects.F951 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM.cs
namespace ValreRex.Xml.Dialects.F953 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM.cs
namespace ValreRex.Xml.Dialects.F954 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC-TROUBLE-CODE-J-1939-DTC-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.F956 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.F978 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidAttribute() => s.ExpectEqualSign();
      internal int ScanQStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.F995 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharDataValue() => s.ReadOptionalText();
      internal int GetEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ProcessCharData() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.F996 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharDataValue() => s.ReadOptionalText();
      internal int GetEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ProcessCharData() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F999 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTagError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF.oop.cs
namespace ValreRex.Xml.Dialects.F1004 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string scancontentstring() => s.ReadOptionalText();
      internal int scanenum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void skipunknownattrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS_Type.cs
namespace ValreRex.Xml.Dialects.F1009 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowOnInvalidChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.F1012 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal uint iScanErrorPos => s.LineNumber;
} } }

// 002_ASLL/src/ASLL/DO-IP-TP-CONFIGCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.F1024 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentString() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS/DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1027 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagParameters() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1030 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GoToNextCharOfEndXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/DataModel/GEN_J_1939_TP_PGTP_SDU_REF.cs
namespace ValreRex.Xml.Dialects.F1037 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/E-2-E_PROFILE_CONFIGURATIONE-2-E_PROFILE_COMPATIBILITY_PROPS-REF.cs
namespace ValreRex.Xml.Dialects.F1054 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ExtractEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanTailData() => s.ReadString();
      internal void SkipToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF.cs
namespace ValreRex.Xml.Dialects.F1064 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipMarkupChars() => s.ExpectEqualSign();
      internal int XmlEnumVal16(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ENUMERATIONS/PACKAGE_ACCESS_PERMISSION.cs
namespace ValreRex.Xml.Dialects.F1093 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AbortWithMissingCloseAngleBracket() => s.ReadEndTagClose();
      internal void ReadUnknownAttribute() => s.ExpectEqualSign();
      internal string ScanUnescapedStringUntilOpenAngleBracket() => s.ReadOptionalText();
      internal bool ScanXElementEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.F1107 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCpContentRemainder() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/Encoder/MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1130 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleEndTagNameEndNotTerminated() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/ExecutableEntity/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.F1134 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetElementString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/ExecutableEntity/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.F1135 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/ExecutableEntity/EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1136 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/FIELD_MAPPING.cs
namespace ValreRex.Xml.Dialects.F1150 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
      internal int Search(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/FIELD_SENDER_COM_SPECDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F1152 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ExScanCharacterDataOrMixed() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/FM_FEATURE_SELECTION_STATE.cs
namespace ValreRex.Xml.Dialects.F1175 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/FRAME_ENUM.cs
namespace ValreRex.Xml.Dialects.F1176 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/FR_AR_TP_ACK_TYPE.cs
namespace ValreRex.Xml.Dialects.F1177 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/Full/SM_DIAGNOSTIC_INST_FCN_GROUP-2025-07-18.cs
namespace ValreRex.Xml.Dialects.F1185 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanGreaterThanAndText() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.F1189 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadRawTextUntilLtSlash() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/GLOBAL_TIME_COUPLING_PORT_PROPS.cs
namespace ValreRex.Xml.Dialects.F1191 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNlsDefaults() => s.ExpectEqualSign();
      internal void ScanTerminate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/GLOBAL_TIME_CRC_SUPPORT_ENUM.cs
namespace ValreRex.Xml.Dialects.F1192 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.F1193 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNlsDefaults() => s.ExpectEqualSign();
      internal string ScanQName() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1194 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTerminate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/GenGenerateASLFromARXML/EXTERNAL-TRIGGERING-POINT-IDENTS_SHORT-NAME-FRAGMENTSFromXml.cs
namespace ValreRex.Xml.Dialects.F1202 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HiddenScanStartTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.F1229 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/IM.cs
namespace ValreRex.Xml.Dialects.F1232 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/J_1939_TP_CONNECTIONTP_SDU_REFS.cs
namespace ValreRex.Xml.Dialects.F1266 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PopTagName() => s.PopTag();
      internal void PushTagName(string sTag) => s.PushTag(sTag);
      internal bool SkipSingleTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F1300 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/O/HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF.cs
namespace ValreRex.Xml.Dialects.F1347 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToEndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/OPERATION_LIST.cs
namespace ValreRex.Xml.Dialects.F1359 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __GtAssert() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/PACKAGING/CONSISTENCY-CHECK/SOFTWARE-CLUSTER-DESIGN-REQUIREMENTS/SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF.cs
namespace ValreRex.Xml.Dialects.F1379 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumValueFromHash(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnsupportedAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1388 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Error_expecting_element_closetag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void leave_element() => s.PopTag();
} } }

// 002_ASLL/src/ASLL/PER_INSTANCE_METHODS/PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1390 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCloseAngleBracketSW() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/PRM-CHAR-TEXTUAL-CONTENTS.cs
namespace ValreRex.Xml.Dialects.F1409 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEatupCheckEndOfStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F1426 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumMember(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/R4.7.2/Base/Common/ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.F1432 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanArgument() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING_PROCESS_REF.cs
namespace ValreRex.Xml.Dialects.F1443 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FindAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void IgnoreAttrValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/RM_INCOMING_REQUEST_SERVICE_NEEDS_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1467 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToClosingBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/RPT_SW_PROTOTYPING_ACCESS.cs
namespace ValreRex.Xml.Dialects.F1473 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void VerifyClassEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.F1475 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractText() => s.ReadOptionalText();
      internal int TextMatchedAt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/SDG_REFERENCEDEST_SDG_REF.cs
namespace ValreRex.Xml.Dialects.F1493 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetSubSource() => s.ReadOptionalText();
      internal void ScanAttributBlock() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1513 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrStartTagOrEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/SERVICE-INSTANCE-REF/CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFS.cs
namespace ValreRex.Xml.Dialects.F1519 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotClosed(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/SHOW_RESOURCE_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.F1525 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SHOW_SEE_ENUM.cs
namespace ValreRex.Xml.Dialects.F1526 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SIGNAL_FAN_ENUM.cs
namespace ValreRex.Xml.Dialects.F1529 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM.cs
namespace ValreRex.Xml.Dialects.F1530 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SOMEIP-REQUIRED-EVENT-GROUPEVENT-GROUP-REF.cs
namespace ValreRex.Xml.Dialects.F1545 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void _Scan_AttributesIgnore() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1559 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/SO_AD_CONNECTOR_TYPE.cs
namespace ValreRex.Xml.Dialects.F1560 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/STHH1_T9CB_Core_50Jan2013_2021/ASLL/XSend.H.IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES.cs
namespace ValreRex.Xml.Dialects.F1566 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPrologToEndDelegate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1569 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool __IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ASLL/SWC/SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F1575 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int getAttrEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/SWC_MODE_SWITCH_EVENT.ACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F1579 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int nScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF.cs
namespace ValreRex.Xml.Dialects.F1583 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS.__1.cs
namespace ValreRex.Xml.Dialects.F1614 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRemainingContent() => s.ReadString();
      internal void ScanRubbish5() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1617 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownTagException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/Schema/FireAndForget_MappingShortName_Fragments.cs
namespace ValreRex.Xml.Dialects.F1620 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PopStack() => s.PopTag();
      internal void PushStack(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ASLL/Scripts/STRUCT/LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1623 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ensureXmlStreamCapacity(long n) => s.EnsureChars((int)n);
      internal void skipAngleBracketEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1659 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SaveTag(string sTag) => s.PushTag(sTag);
      internal int m_nSaveTag { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ASLL/TRIGGER_IN_SYSTEM_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F1676 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectError() => s.ReadEndTagClose();
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/TransportProtocolsFlexray/FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF.cs
namespace ValreRex.Xml.Dialects.F1689 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_Attr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/UIF-ASLL/SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF.cs
namespace ValreRex.Xml.Dialects.F1695 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureEnoughData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL/UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.F1698 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.F1699 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/URI_STRING.cs
namespace ValreRex.Xml.Dialects.F1703 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/VALIGN_ENUM.cs
namespace ValreRex.Xml.Dialects.F1726 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/VALREREX_ASLL_1796.cs
namespace ValreRex.Xml.Dialects.F1727 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AssertEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/VARIABLE_ACCESS_SCOPE_ENUM.cs
namespace ValreRex.Xml.Dialects.F1732 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/VEHICLE_DRIVER_NOTIFICATION_ENUM.cs
namespace ValreRex.Xml.Dialects.F1733 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/V_2_X_SUPPORT_ENUM.cs
namespace ValreRex.Xml.Dialects.F1738 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/ValreRex54/m4i_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F1749 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Na() => s.ExpectEqualSign();
      internal int _nE1Enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/ValreRex62/m4i_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1750 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Se(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/XSD/ASLL_COMMON_OPERATION_IN_SYSTEM_INSTANCE_REFS_Classes.cs
namespace ValreRex.Xml.Dialects.F1759 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Att() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/XSD_Items/FLEXRAY-TP-CONNECTION-CONTROLSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1761 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Throwemptytag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL/Xml.cs
namespace ValreRex.Xml.Dialects.F1763 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/__/ABSTRACT_MARKUP.cs
namespace ValreRex.Xml.Dialects.F1801 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumJarg(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/__n344c34acce1dab2905660731.cs
namespace ValreRex.Xml.Dialects.F1807 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreNsaLoop() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/__ne46fe90ce8cb487c1e2b8e50.cs
namespace ValreRex.Xml.Dialects.F1808 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/clsBUILD_ACTION_MANIFESTSTART_ACTION_REFS.cs
namespace ValreRex.Xml.Dialects.F1844 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadElementStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/generated/BSWIMPLEMENTATION_V.cs
namespace ValreRex.Xml.Dialects.F1865 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanNonTagChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/generated/Class/DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F1867 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CkEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ASLL/generated/Secure_Com_Module/SECURITY-EVENT-ONE-EVERY-N-FILTERSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1887 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SeekCloseAngleBorT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/generated/xsd/__generated_xsd_v1.57/_c_/code/ROLE_BASED_DATA_ASSIGNMENT/USED_PIM_REF/ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF.cs
namespace ValreRex.Xml.Dialects.F1890 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanString_V() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/source/SW_COMPONENT_TYPE_GROUP/PARAMETER_SW_COMPONENT_TYPE/PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS.cs
namespace ValreRex.Xml.Dialects.F1917 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool HandleEndOfComplexStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ASLL/src/ASLL/Autogenerated/AUTOSAR_BDG_Architecture_Element_BaseTYPE.cs
namespace ValreRex.Xml.Dialects.F1922 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorUnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/src/ASLL/HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1927 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void m_scanEndEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/src/BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1928 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpaceAndForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/src/BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.F1929 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpaceAndForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/src/BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.cs
namespace ValreRex.Xml.Dialects.F1930 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL/src/COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1932 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpacesEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL/src/DEV-1.2.0/CRYPTO_SERVICE_MAPPING.read.cs
namespace ValreRex.Xml.Dialects.F1934 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlStringContent() => s.ReadString();
} } }

// 002_ASLL/src/ASLL/src/DEV-1.2.0/SEC_OC_CRYPTO_SERVICE_MAPPING/CRYPTO_SERVICE_QUEUE_REF.Ds.read.cs
namespace ValreRex.Xml.Dialects.F1935 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlStringContent() => s.ReadString();
} } }

// 002_ASLL/src/ASLL2_0_0/SWC_IMPLEMENTATION_SHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F1973 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ASLL48/ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS.cs
namespace ValreRex.Xml.Dialects.F1978 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string BackHalfScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL49/ARRefs.cs
namespace ValreRex.Xml.Dialects.F1985 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL_.cs
namespace ValreRex.Xml.Dialects.F2014 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfPlainTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanXmlCData() => s.ReadString();
      internal string ScanXmlContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL_3_AR4193_49_0_0/ASLL/ResourceGroup/SHORT-NAME-FRAGMENTS/clsSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2022 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AddParsingTag(string sTag) => s.PushTag(sTag);
      internal void RemoveParsingTagLast() => s.PopTag();
      internal void __IncrementUnderParsing() => s.ReadPosition++;
} } }

// 002_ASLL/src/ASLL_DLT-LOG-CHANNELTX-PDU-TRIGGERING-REF.cs
namespace ValreRex.Xml.Dialects.F2053 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributesSkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_DT/EXTERNAL_TRIGGER_OCCURRED_EVENT/ACTIVATION-REASON-REPRESENTATION-REF/EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F2054 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void vScanErrorUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_Final/ARXml/ARClass/FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.F2061 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUpToEndTag() => s.ReadString();
      internal void ScanFree() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL_Final/ARXml/ARClass/FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.F2062 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUpToEndTag() => s.ReadString();
      internal void ScanFree() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL_GENERATED/Service_Interfaces/Crypto_Service_Mapping/SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF.cs
namespace ValreRex.Xml.Dialects.F2067 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrFail() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_HANDLE_TERMINATION_AND_RESTART_ENUM.cs
namespace ValreRex.Xml.Dialects.F2071 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int e(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ASLL_MODEL_4.11.0/generated/CX_EVENT_TRIGGERING_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.F2087 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int MatchAndSkip(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SyncScanner() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_Sample/ASLL/AR-PACKAGE/WARNING-INDICATOR-REQUESTED-BIT-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2103 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagText() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ASLL_SchemaClasses.cs
namespace ValreRex.Xml.Dialects.F2104 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCloseTag() => s.ReadString();
} } }

// 002_ASLL/src/ASLL_V49/SWC_EXCLUSIVE_AREA.cs
namespace ValreRex.Xml.Dialects.F2119 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void MoveAlign() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASLL_XSD/CRYPTO-SERVICE-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2126 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SetLockedElem(string sTag) => s.PushTag(sTag);
      internal int nLock { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.F2156 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.F2157 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/AUTOSAR_49.0.0.0/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF.cs
namespace ValreRex.Xml.Dialects.F2203 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string EatRemainingValue() => s.ReadString();
      internal void SkipUknownAttributeAndMoveNext() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Aslsl.cs
namespace ValreRex.Xml.Dialects.F2250 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool HasMoreTextContent() => s.SkipAttributesUntilTagEnd();
      internal void NotAnAttribute() => s.ExpectEqualSign();
      internal void ThrowEmptyElementNotSupported() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Assemblies/ASLL/Generated/DIAGNOSTIC-JUMP-TO-BOOT-LOADER-ENUM.cs
namespace ValreRex.Xml.Dialects.F2251 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Assemblies/ASLL/Generated/DIAGNOSTIC-LOGICAL-OPERATOR-ENUM.cs
namespace ValreRex.Xml.Dialects.F2252 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Assemblies/ASLL/Generated/DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM.cs
namespace ValreRex.Xml.Dialects.F2253 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Assemblies/ASLL/Generated/DIAGNOSTIC-MONITOR-UPDATE-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.F2254 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Assemblies/ASLL/Generated/DIAGNOSTIC-OBD-SUPPORT-ENUM.cs
namespace ValreRex.Xml.Dialects.F2255 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Autosar_Longversion/GeneratorCS/Src/ValreRex.Autosar4x.AUTOSAR/ARRef.ECU_TIMINGECU_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.F2292 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Discard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/B/AbstractSyntaxLibrary/Legacy/EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F2296 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/BM_ASLL/CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF.cs
namespace ValreRex.Xml.Dialects.F2304 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void DetectAttributeXmlSyntaxFailure() => s.ExpectEqualSign();
      internal int ResolveEnumIdentifierHashed(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/BM_ASLL/CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF.cs
namespace ValreRex.Xml.Dialects.F2305 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void DetectAttributeXmlSyntaxFailure() => s.ExpectEqualSign();
      internal int ResolveEnumIdentifierHashed(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/BRILEVAN/Data/TempVisiT/Interface/V7.0.0/SchemaClasses/ASLL.cs
namespace ValreRex.Xml.Dialects.F2308 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FindEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GatherCDATAAfter() => s.ReadString();
      internal void ParseTroubleInAttrList() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.F2319 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EliminateUnknownElement() => s.ExpectEqualSign();
      internal string ScanStringEndTagLessAndInc() => s.ReadString();
      internal string ScanStringIncludingSpecialChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Base/ASLL/CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.F2324 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXml() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Base/ASLL/ValreRex.ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_U.cs
namespace ValreRex.Xml.Dialects.F2326 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanEndOfElement() => s.SkipAttributesUntilTagEnd();
      internal int _ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _ScanSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Base/ASLL/ValreRex.ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL_U.cs
namespace ValreRex.Xml.Dialects.F2327 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanEndOfElement() => s.SkipAttributesUntilTagEnd();
      internal void _ScanSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Base/CONTAINER_I_PDU/CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS/CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.F2332 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnrecognizedXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/BaseTypesComplexTypes/ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.F2336 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextEnd() => s.ReadString();
} } }

// 002_ASLL/src/Blueprint/ASLL/ProcessClasses/PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF.cs
namespace ValreRex.Xml.Dialects.F2344 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ToNexgtTagOrSkipElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Bsw/ASLL/ARContainer/CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.cs
namespace ValreRex.Xml.Dialects.F2357 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/SERVICE-PROVIDER-ENUM.cs
namespace ValreRex.Xml.Dialects.F2374 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/SERVICE-VERSION-ACCEPTANCE-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.F2375 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int FindString(string[] l) => s.ReadEnumIndex(l);
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/SEVERITY-ENUM.cs
namespace ValreRex.Xml.Dialects.F2376 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/SHOW-CONTENT-ENUM.cs
namespace ValreRex.Xml.Dialects.F2377 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/SHOW-RESOURCE-ALIAS-NAME-ENUM.cs
namespace ValreRex.Xml.Dialects.F2378 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C/TIMING_EVENT_/ActivationReason/BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2380 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool CanStartTag(long o) => s.IsTagEnd((uint)o);
      internal bool Char32(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/CDIAGNOSTIC_CONTROL_DTC_SETTINGS.cs
namespace ValreRex.Xml.Dialects.F2419 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int en(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ne() => s.SkipAttributesUntilTagEnd();
      internal void om() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF.cs
namespace ValreRex.Xml.Dialects.F2431 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string XmlScanCdata() => s.ReadOptionalText();
} } }

// 002_ASLL/src/CYVODOR_SignalDefinition_And_Linking_Language/Definitions/Code/CYVODOR/ETHERNET_FRAME_TRIGGERINGFRAME_REF.cs
namespace ValreRex.Xml.Dialects.F2453 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/C_/ASLL/DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.F2466 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int TakeEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/C_/ASLL/DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F2467 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int TakeEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/C_/AUTOSAR/BSW_CALLED_ENTITYSW_ADDR_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.F2483 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C_/DevTools/Caps/Mappings/PDU_MAPPING_DEFAULT_VALUE.cs
namespace ValreRex.Xml.Dialects.F2489 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/C__ASLL_Library_src/Ret_Code_Due_To_AP1283955.cs
namespace ValreRex.Xml.Dialects.F2501 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadElementText() => s.ReadOptionalText();
      internal string ReadTextRemainder() => s.ReadString();
} } }

// 002_ASLL/src/Calrarix/DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.F2503 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enumeration(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string Scan_RemainingContent() => s.ReadString();
} } }

// 002_ASLL/src/CarPlay/ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2512 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int readEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Classes/LAYER_COMPOSITION_REF_CONDITIONS/PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F2531 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Classes/LAYER_COMPOSITION_REF_CONDITIONS/PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.F2532 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Classes_ARXML/2__Others/System/CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.F2537 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUserValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Code-Generator-Java/ASLL/data/cs/ASLL_SenderReceiverCompositeElementToSignalMappingService_Instance_Refs.cs
namespace ValreRex.Xml.Dialects.F2539 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Scan_NoN_O_O() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Code/ASLL/Element/PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.xmlhelper.cs
namespace ValreRex.Xml.Dialects.F2544 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void E_Xml_AttributeNotExpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Code/ASLL/IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2546 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void xpath_ScanEndTag_RemainingPart() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Code/ASLL/TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF.cs
namespace ValreRex.Xml.Dialects.F2547 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetXmlEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknown_XmlTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Code/Classes/ARElementsSw/AR4x/+NoOverwrite/NM_NETWORK_HANDLEVLAN_REFS.cs
namespace ValreRex.Xml.Dialects.F2557 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GetAttributesAndVerifyEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Code/Classes/ARElementsSw/AR4x/+NoOverwrite/NM_NETWORK_HANDLEVLAN_REFSVLAN_REF.cs
namespace ValreRex.Xml.Dialects.F2558 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int StringSearch(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Common_ASLL.cs
namespace ValreRex.Xml.Dialects.F2587 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int D { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/Context/04.CodeGeneration/GeneratedCode/DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2590 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUntilStartCount1() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Core/_Core/Classes.cs
namespace ValreRex.Xml.Dialects.F2594 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool FindGTSL() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/DALDARA/Pelrebex/ValreRex2/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF.cs
namespace ValreRex.Xml.Dialects.F2606 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/DATAMODEL/SystemDescriptionExtracts/CanNmNodeCommunicationControlerRef.cs
namespace ValreRex.Xml.Dialects.F2622 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AdvanceOverUnknownAttribute() => s.ExpectEqualSign();
      internal int AttemptEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/DATAMODEL/TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS.cs
namespace ValreRex.Xml.Dialects.F2624 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxExit(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/DATAMODEL/TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2626 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxExit(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F2636 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CvtToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS.cs
namespace ValreRex.Xml.Dialects.F2637 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagCompleteUnsafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2638 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagCompleteUnsafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/DEPLOY/SOURCES/ASLL/PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.F2650 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int UnFastEncodeEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2662 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PopNestContext() => s.PopTag();
} } }

// 002_ASLL/src/DIAGNOSTIC/CONNECTIONRESPONSE/DCR/DIAGNOSTIC_CONNECTIONRESPONSE_REF.cs
namespace ValreRex.Xml.Dialects.F2667 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeAndDiscard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/DIAGNOSTIC/DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2668 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int m_EnumInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2688 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HasMoreData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2689 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumerationLiteralIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipTagAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.F2691 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int DoParseEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/DOCUMENTATION_CONTEXT__d7bd128d7abcd5150f1a9d19807390c66ab45ecd__ASLL.cs
namespace ValreRex.Xml.Dialects.F2700 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanABNF() => s.ExpectEqualSign();
      internal bool ScanIsEmptyElementEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/DRAVONO.Test/file.cs
namespace ValreRex.Xml.Dialects.F2706 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Data/DataModel_src/ASLL/AUTOSARIUMPRASLL/ShortNameFragment.cs
namespace ValreRex.Xml.Dialects.F2719 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagIllegalCharacter() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Data/DataModel_src/ASLL/AUTOSARIUMPRASLL/ShortNameFragmentEventRef.cs
namespace ValreRex.Xml.Dialects.F2720 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIllegalAttribute() => s.ExpectEqualSign();
      internal string ScanTextContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Data/ECUC/ECUC_QUERY_EXPRESSION.cs
namespace ValreRex.Xml.Dialects.F2721 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringContentWs() => s.ReadString();
} } }

// 002_ASLL/src/DataDictionary/ObjectOrientedFidex/ASLL/CSharpSource/ASLL_SHORT_NAME_FRAGMENT.cs
namespace ValreRex.Xml.Dialects.F2731 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttributesTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Decoder.ValreRex.ASLL/src/mvr/CLS_16_EL_23_CN_ExternalReplacementReference.cs
namespace ValreRex.Xml.Dialects.F2745 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Desktop/ASLL/Main/ASLL_DIAGNOSTIC_EVENT_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.F2755 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int DecodeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ProcessUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2786 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Error_ScanEndTagComplainsAgainst(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void Stack_Pop() => s.PopTag();
} } }

// 002_ASLL/src/ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2789 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureSpaceNoError(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ECU_INSTANCE/DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.F2792 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ECU_INSTANCE/DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2794 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ESX4X/d.cs
namespace ValreRex.Xml.Dialects.F2800 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ESX4X/d1.cs
namespace ValreRex.Xml.Dialects.F2801 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SetElementCountFlag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ETH-T-SYN-CRC-FLAGS.cs
namespace ValreRex.Xml.Dialects.F2802 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ETH_IP_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2806 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndOfStartTagNotFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Elmerex_Service_Tool/DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F2829 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseEnumF(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/EntitiesVerticalAutomotive/Source/ASLL/autogen/BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF.cs
namespace ValreRex.Xml.Dialects.F2846 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Index(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/EntitiesVerticalAutomotive/Source/ASLL/autogen/BSW-MODE-SWITCHED-ACK-EVENTSTARTS-ON-EVENT-REF.cs
namespace ValreRex.Xml.Dialects.F2847 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/FG_CSharp_OOP_V49_UTF8/SyntaxTree/D.CS.XSD/InstanceBlockBaseClasses/VERBATIM_STRING_PLAIN.cs
namespace ValreRex.Xml.Dialects.F2869 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/FG_CSharp_OOP_V49_UTF8/SyntaxTree/D.CS.XSD/InstanceBlockBaseClasses/VIEW_TOKENS.cs
namespace ValreRex.Xml.Dialects.F2870 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/FG_CSharp_OOP_V49_UTF8/SyntaxTree/D.CS.XSD/InstanceBlockBaseClasses/XML_SPACE_ENUM.cs
namespace ValreRex.Xml.Dialects.F2871 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.F2884 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int assignEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Fabrication/MelviVan.LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.F2907 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/FendeVo/PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2912 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void StackTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Gen/ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F2953 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumUnquotedAC(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadValueString() => s.ReadOptionalText();
      internal string ReadValueStringRest() => s.ReadString();
      internal void SkipUnknownParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Generated-Sources/com/vector/asll/22_4_0/SW-SERVICE-ARGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2962 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Generated.cs
namespace ValreRex.Xml.Dialects.F2963 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumerationValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Generated/ASLL/ASLL/BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.F2968 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Generated/DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF.cs
namespace ValreRex.Xml.Dialects.F2987 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Generated/Entities/DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF.cs
namespace ValreRex.Xml.Dialects.F2995 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Generated/Entities/DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.F2996 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Generated/FlexRayType3.ASLL/FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F2998 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagHit() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Generated/SPORADIC-EVENT-TRIGGERINGEVENT-REF.cs
namespace ValreRex.Xml.Dialects.F3013 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanToken(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Generated/obj/Release/RefGenerator/CryptoNeedToPortPrototypeMapping.cruncher.cs
namespace ValreRex.Xml.Dialects.F3035 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/GeneratedFiles/SERVICE-DEPLOYMENT-REF_ASLL.cs
namespace ValreRex.Xml.Dialects.F3045 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumEx(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Generated_Files/ASLL/Classes/Item/SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3049 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void RequiredEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Generation/Source/ARPackageY/SWDESCRIPTION_SWEL/Namespace_ASLL.cs
namespace ValreRex.Xml.Dialects.F3056 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void match() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/HEAD/UIF-ASLL/SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-CALL-REF.cs
namespace ValreRex.Xml.Dialects.F3061 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureEnoughData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF.cs
namespace ValreRex.Xml.Dialects.F3080 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/I-SIGNAL-MAPPINGTARGET-SIGNAL-REF.cs
namespace ValreRex.Xml.Dialects.F3081 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/INFORM.cs
namespace ValreRex.Xml.Dialects.F3090 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOTHAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/IXVIVANTestInterface/400/GEN/d_diagmapping2/DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF.Class.cs
namespace ValreRex.Xml.Dialects.F3104 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeDummy() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Implementations/_Interfaces/ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.cs
namespace ValreRex.Xml.Dialects.F3118 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int JumpTo_ValueWithQuotes_Of_StringConvertedEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Interfaces/ValreRex/ASLL/DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF.cs
namespace ValreRex.Xml.Dialects.F3122 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/J-1939-TP-NODE.S.V.cs
namespace ValreRex.Xml.Dialects.F3128 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Jobs/_Customers/HIL/2023_12_07_AR_WELTEVIK-ExtremeCAN-Attributes/AbstractArxml/WELTEVIK/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F3145 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOtherAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Jobs/_Customers/HIL/2023_12_07_AR_WELTEVIK-ExtremeCAN-Attributes/AbstractArxml/WELTEVIK/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.F3146 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int MatchItem(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanOtherAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/LedSignHelper_2.08/DiagXmlLib/DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F3183 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOtherAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.F3214 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/MICROSAR4.30/Generation_Tool/ASLL/V49/ASLL_ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3225 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Ensure_MinLen(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/MSR/AR4/BSW/ASLL/GLOBAL_TIME_CRC_VALIDATION_ENUM.cs
namespace ValreRex.Xml.Dialects.F3235 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/MSR/AR4/BSW/ASLL/GRAPHIC_FIT_ENUM.cs
namespace ValreRex.Xml.Dialects.F3236 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/MSR/AR4/BSW/ASLL/GRAPHIC_NOTATION_ENUM.cs
namespace ValreRex.Xml.Dialects.F3237 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/MSR/AR4/BSW/ASLL/HANDLE_INVALID_ENUM.cs
namespace ValreRex.Xml.Dialects.F3238 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/MSR/AR4/BSW/ASLL/HANDLE_OUT_OF_RANGE_ENUM.cs
namespace ValreRex.Xml.Dialects.F3239 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/MicrosoftAutosar/OOP/03_17_0/IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF.cs
namespace ValreRex.Xml.Dialects.F3260 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAndResolveEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanIgnoreAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Model/XML_SeriART_Quick/DEFINITELY_MICROSAR_DEFTYPE_SW_BASE_TYPE1.cs
namespace ValreRex.Xml.Dialects.F3277 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseExpectedException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Model_DevTools/SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F3285 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnexputededSymbolException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Models/Autosar/ARPackageRef.cs
namespace ValreRex.Xml.Dialects.F3287 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagStart() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Models/MODE_ERROR_BEHAVIORDEFAULT_MODE_REF.cs
namespace ValreRex.Xml.Dialects.F3291 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/Models/api/NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3296 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorWrongEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Moderne/ASLL/DATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F3297 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeAssignment() => s.ReadEndTagClose();
      internal string ScanPredecessor() => s.ReadOptionalText();
} } }

// 002_ASLL/src/NET/V49/src/generate_reflection/XmlHelper/TLS-IAM-REMOTE-SUBJECTACCEPTED-REMOTE-CERTIFICATE-REFSHelper.cs
namespace ValreRex.Xml.Dialects.F3302 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Obvilix.AUTOSAR4.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.F3343 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAfterEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/PC/StructuredData/Generated/ARComposition.cs
namespace ValreRex.Xml.Dialects.F3355 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ParseEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/PERSISTENCY_REDUNDANCY_HASH.cs
namespace ValreRex.Xml.Dialects.F3365 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowCheckEndTagNoEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFS.cs
namespace ValreRex.Xml.Dialects.F3378 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF.cs
namespace ValreRex.Xml.Dialects.F3379 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string HandleChar() => s.ReadString();
      internal int SearchEnumName(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3385 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Parser/DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF.cs
namespace ValreRex.Xml.Dialects.F3405 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanQuotedEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/PublicationXML_2.46.0/WELTEVIK/LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3438 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void StackPop() => s.PopTag();
} } }

// 002_ASLL/src/Pure.SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.F3439 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/R13/686817/686546_XML/ARXMLV_49/Core/VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS.cs
namespace ValreRex.Xml.Dialects.F3445 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanClosingBracket() => s.SkipAttributesUntilTagEnd();
      internal void SkipAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/R40-7/R2.0.1_ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F3447 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int MapEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Skip_anyAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/R40-7/R2.0.1_ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.F3448 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectCharGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3456 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void CallParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF.cs
namespace ValreRex.Xml.Dialects.F3465 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Find(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/RTE/ASLL/ASLL_unified/ValreRex/ASLL/SECTION_INITIALIZATION_POLICY_TYPE.cs
namespace ValreRex.Xml.Dialects.F3469 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF.cs
namespace ValreRex.Xml.Dialects.F3500 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFS.cs
namespace ValreRex.Xml.Dialects.F3542 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF.cs
namespace ValreRex.Xml.Dialects.F3543 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SOFTWARE-CLUSTERSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3544 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SOLMEREN/ASLL/DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3559 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ShowCloseTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SOMEIP-TP-CONNECTIONTP-CHANNEL-REF.cs
namespace ValreRex.Xml.Dialects.F3563 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SOMEIP-TP-CONNECTIONTP-SDU-REF.cs
namespace ValreRex.Xml.Dialects.F3564 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SOMEIP_SERVICE_VERSION.cs
namespace ValreRex.Xml.Dialects.F3567 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SPECIFICATION-SCOPE.Generated.cs
namespace ValreRex.Xml.Dialects.F3570 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTagError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SW-AXIS-INDIVIDUALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.F3582 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConstIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/SWC-TO-SWC-SIGNALDATA-ELEMENT-IREFS.cs
namespace ValreRex.Xml.Dialects.F3586 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void errorScanExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES.cs
namespace ValreRex.Xml.Dialects.F3587 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowClosingTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF/SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.F3592 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EatUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF/SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF.cs
namespace ValreRex.Xml.Dialects.F3593 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EatUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SYLELIX/Assignable/ASLL/ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF.cs
namespace ValreRex.Xml.Dialects.F3597 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int cCurScanSimpleTypeOpt(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string cReadCharData() => s.ReadOptionalText();
      internal void cScanUnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF.cs
namespace ValreRex.Xml.Dialects.F3602 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttribute_XmlIdString_FromMap(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanTillTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ServiceBroker/66f648fa951d.cs
namespace ValreRex.Xml.Dialects.F3642 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagRest_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/SolveNex/files/AUTOSARTypes-49/SECURED_I_PDUAUTHENTICATION_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.F3658 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanZeroTerminatedStringIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Source_C_/ASLL/PARAMETER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F3665 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentUntilNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Source_C_/ASLL/PARAMETER_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F3666 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentUntilNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Source_provided/Generated_C_/ASLL/BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3668 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToRightAngleError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Sources/ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF.cs
namespace ValreRex.Xml.Dialects.F3674 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int AS(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Sources/ECU_INSTANCETP_ADDRESS_REFS.cs
namespace ValreRex.Xml.Dialects.F3685 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCharError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Special/WELTEVIK/ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.F3695 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetValueUTF8() => s.ReadString();
      internal void SkipCurrentAttr() => s.ExpectEqualSign();
      internal string SubstringUTF8() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Special/WELTEVIK/ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F3696 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetValueUTF8() => s.ReadString();
      internal void SkipCurrentAttr() => s.ExpectEqualSign();
      internal string SubstringUTF8() => s.ReadOptionalText();
} } }

// 002_ASLL/src/StructuredData/XMLHelperClasses/Generated/DiagnosticInhibitSourceEventMapping.cs
namespace ValreRex.Xml.Dialects.F3706 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/System/ValreRex/ASLL/CLIENT_ID_MAPPING.cs
namespace ValreRex.Xml.Dialects.F3724 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadEndTag() => s.ReadString();
      internal void SkipName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/SystemDescription/ASLL.cs
namespace ValreRex.Xml.Dialects.F3725 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTextTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanTextNodeToStr() => s.ReadOptionalText();
} } }

// 002_ASLL/src/TCP-IP-ICMPV-4-PROPS.cs
namespace ValreRex.Xml.Dialects.F3732 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal bool PeekChar(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/TC_2018/MC/MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF.cs
namespace ValreRex.Xml.Dialects.F3733 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F3741 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ReadCommonAttribute() => s.ExpectEqualSign();
      internal bool ReadEndOfValueTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadInnerContent() => s.ReadString();
      internal int ReadSReference(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F3742 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/UP_NM_LWB_FA2/ASLL/CAN_NM_NODERX_NM_PDU_REFS.cs
namespace ValreRex.Xml.Dialects.F3813 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagGreaterThanMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/UP_NM_LWB_FA2/ASLL/CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.cs
namespace ValreRex.Xml.Dialects.F3814 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetContent() => s.ReadOptionalText();
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/UnitTests/ASLL_2_1_0/BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F3820 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentString() => s.ReadString();
      internal string ScanStringNoEndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/V071/ASLL/Toolbox.Gen/CONSUMED_SERVICE_INSTANCE_ext.cs
namespace ValreRex.Xml.Dialects.F3828 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool FirstChildElementIsEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/V2/ASLL/Classes/AUTOSAR/VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.F3834 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipIt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/V3.1.0/ASLL_V3A-X_CSharp_v49/ASLL/src/OBD/NM_NETWORKHANDLE.Generated.cs
namespace ValreRex.Xml.Dialects.F3835 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanValueStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/V4.x.x/ARPackage/Communication/Flexray/ArTpConfig/AbtractChannel/FlexrayArTpChannel/FlexrayArTpChannelElements/FlexrayArTpChannelFlowControlPduRef.cs
namespace ValreRex.Xml.Dialects.F3838 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttributesToCache() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/V4.x.x/ARPackage/Communication/Flexray/ArTpConfig/AbtractChannel/FlexrayArTpChannel/FlexrayArTpChannelElements/FlexrayArTpChannelNPduRefs.cs
namespace ValreRex.Xml.Dialects.F3839 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttributesToCache() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/VEHICLE_ROLLOUT_STEP.ShortNameFragments.cs
namespace ValreRex.Xml.Dialects.F3858 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F3863 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void FinalizeScanAttribute() => s.ExpectEqualSign();
      internal string GetValueString() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex-Xml/NETFrameworkASLL/FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.F3882 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void NotExpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL.5.cs
namespace ValreRex.Xml.Dialects.F3898 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int __ScanSimple(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL.Common/Generated/InlineArrayFileExtern.cs
namespace ValreRex.Xml.Dialects.F3909 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipEmptyElementEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL.Data/BAS_Elements.cs
namespace ValreRex.Xml.Dialects.F3911 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL.XmlSer.cs
namespace ValreRex.Xml.Dialects.F3934 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool AtEndTagBeginning() => s.SkipAttributesUntilTagEnd();
      internal void ParentElementScanned() => s.PopTag();
      internal string ParseAndGetStringMixed() => s.ReadString();
      internal void SetParentOfCurrentElement(string sTag) => s.PushTag(sTag);
      internal void SkipOverUnknownProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/2.0.0.0/SW_CALPRM_AXISBASE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.F3941 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetMixedThisField() => s.ReadOptionalText();
      internal void IgnoreOrMwXmlTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF.cs
namespace ValreRex.Xml.Dialects.F3999 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilMark() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF.cs
namespace ValreRex.Xml.Dialects.F4000 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilMark() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONCRETE-PATTERN-EVENT-TRIGGERINGEVENT-REF.cs
namespace ValreRex.Xml.Dialects.F4026 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int Subs(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CP/CP/CPDO_IP_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4032 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRightAngleWithNoError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Classes/ASLL/HW-ATTRIBUTE-DEF/HW-ATTRIBUTE-DEF.UNIT_REF.cs
namespace ValreRex.Xml.Dialects.F4042 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanFragmentFollowingChar(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanFragmentPurgingWSIfFollowedByUnexpectedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.F4061 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DataModel/DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.F4074 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadCData() => s.ReadString();
      internal int ReadEnumStr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/E__AUTOSAR/DTDS/DiagnosticExtractTemplate/FibexCore/CommonStructure/Diagnostic/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT.cs
namespace ValreRex.Xml.Dialects.F4090 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void INTERNAL_PARSING_ERROR1() => s.ExpectEqualSign();
      internal int ParseEnumAttributeValue2(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERATED_CLASS_13845.cs
namespace ValreRex.Xml.Dialects.F4095 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool HandleSpecialCharacters() => s.SkipAttributesUntilTagEnd();
      internal void NotInSequence() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Generated/PNC_MAPPING_IDENT.cs
namespace ValreRex.Xml.Dialects.F4098 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTemplate_Tag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/HeadersZ/COM_EVENT_GRANTDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.F4106 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HeadersZ/COM_EVENT_GRANTSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F4107 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ExpectChoice(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void IgnoreUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/Impl_01.cs
namespace ValreRex.Xml.Dialects.F4118 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextRest() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/Models/DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F4130 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_INTERFACE_BLUEPRINT_MAPPING.cs
namespace ValreRex.Xml.Dialects.F4140 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE-BASE/REFERENCE-BASE-PACKAGE-REF.cs
namespace ValreRex.Xml.Dialects.F4151 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __skip_attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SHORT_NAME_FRAGMENT_11CompuMethodNeedsSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4162 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF.Ext.cs
namespace ValreRex.Xml.Dialects.F4168 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFS2Internal.cs
namespace ValreRex.Xml.Dialects.F4181 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownContent() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ValreRex.ASLL.47/BSW_TIMING_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F4195 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConstInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ValreRex.ASLL.cs
namespace ValreRex.Xml.Dialects.F4196 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOrRest() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/XML/API/Public/Application/scaner/app_array_elementindex_data_type_ref.cs.cs
namespace ValreRex.Xml.Dialects.F4210 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string CheckEnd() => s.ReadString();
      internal void SkipScanAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/_-v49--/default/COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING/SHORT_NAME_FRAGMENTS.1.cs
namespace ValreRex.Xml.Dialects.F4218 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanErrorGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/classesDIAGNOSTIC-FREEZE-FRAMESH.cs
namespace ValreRex.Xml.Dialects.F4222 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfBeginTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/src/diagnostic_com_control/DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF/DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.F4230 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttribEnumSimple(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL_v2/CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF.cs
namespace ValreRex.Xml.Dialects.F4244 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string XmlScanCdata() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.AUTOSAR/ValreRex.AUTOSAR.Base/ASLL.cs
namespace ValreRex.Xml.Dialects.F4246 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOtherAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.Automotive.ARXML.SOMEIP/_V011000/SO-AD-CONFIG.cs
namespace ValreRex.Xml.Dialects.F4249 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void xh_SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.SAL/ValreRex.ASLL/TRIGGER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4268 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void HandleEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.Toolbox/Tool.Library/ValreRex.ASLL/ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF.cs
namespace ValreRex.Xml.Dialects.F4280 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadXmlEnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.Xml.Helper/Source/Generated/XmlText_AutosarFR4.cs
namespace ValreRex.Xml.Dialects.F4287 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringContent() => s.ReadString();
      internal void SkipNonelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/AR/DataModel/AR001_ARXML_ASLL.cs
namespace ValreRex.Xml.Dialects.F4288 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUntilStartTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex/AR2/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF.cs
namespace ValreRex.Xml.Dialects.F4289 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int XsdEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ARArchive/SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4291 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CmpLookup(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/6_ServiceInterfaces/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.F4306 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/6_ServiceInterfaces/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF.cs
namespace ValreRex.Xml.Dialects.F4307 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/ASLL_Filter.cs
namespace ValreRex.Xml.Dialects.F4319 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowBracketException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.F4330 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribGuess() => s.ExpectEqualSign();
      internal int ScanXmlEnumDescription(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4331 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF.cs
namespace ValreRex.Xml.Dialects.F4351 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanIllegalAttributeName() => s.ExpectEqualSign();
      internal int __ScanIndexEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.F4353 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-CS-REF.cs
namespace ValreRex.Xml.Dialects.F4363 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeOrSubelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF.cs
namespace ValreRex.Xml.Dialects.F4364 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeOrSubelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMES.cs
namespace ValreRex.Xml.Dialects.F4381 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContainerEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex/ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.F4383 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipNoiseOrUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF.ll.cs
namespace ValreRex.Xml.Dialects.F4392 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int SubtypeInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/Exts/ARXml/u/USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.F4396 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetMapEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanAttrVoid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF.auto.cs
namespace ValreRex.Xml.Dialects.F4404 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int PreScanEatEnumWhileAlpha(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F4430 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadFromList(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttribN() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4435 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.F4436 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/S/SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS.cs
namespace ValreRex.Xml.Dialects.F4441 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckElementNameSX(long o) => s.IsTagEnd((uint)o);
      internal void CheckLengthX(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex/ASLL/SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF.cs
namespace ValreRex.Xml.Dialects.F4449 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void FindFollowOfAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL/VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF.ROOT-VARIABLE-DATA-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.F4476 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/Version49/GeneratedCode/ClassesSrc/DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA.cs
namespace ValreRex.Xml.Dialects.F4478 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagI() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex/ASLL/Version49/GeneratedCode/ClassesSrc/DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.F4479 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumI(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex/ASLL/__Xml/AR/SW_TEXT_PROPSBASE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4488 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContent() => s.ReadOptionalText();
      internal string ScanEndtagContent() => s.ReadString();
      internal void SkipInvalid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ASLL_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4507 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex/SoftwareComponentCockpit/ValreRex.ASLL/PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF.cs
namespace ValreRex.Xml.Dialects.F4534 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEntry() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex/ValreRex.ASLL/TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F4547 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex/ValreRex.ASLL/TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF.cs
namespace ValreRex.Xml.Dialects.F4548 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRexAslL/ARRefs.Gen.cs
namespace ValreRex.Xml.Dialects.F4565 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseLookup(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex_ASLL/ARXML/ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.F4572 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PopAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex_ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.F4574 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectedAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex_ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4575 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex_ASLL/clsREST_ProtocolConfiguration.cs
namespace ValreRex.Xml.Dialects.F4581 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreBlankAttrAndForwardToEndOfCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM.cs
namespace ValreRex.Xml.Dialects.F4589 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM.cs
namespace ValreRex.Xml.Dialects.F4590 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex_Team/ValreRex_Super_ContainER_2.0/SL/C_LIBRARY/Serializer/DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.cs
namespace ValreRex.Xml.Dialects.F4591 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/Vector/ARXML/Types/5.0.0/GEN/USER_DEFINED_FIELD_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.F4598 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttribute() => s.ExpectEqualSign();
      internal bool NextBrokenTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Vector/ASLL/FMFEATURESELECTIONSETINCLUDE_REFS.cs
namespace ValreRex.Xml.Dialects.F4599 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedCloseBracketError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/Vector/ASLL/FMFEATURESELECTIONSETINCLUDE_REFSINCLUDE_REF.cs
namespace ValreRex.Xml.Dialects.F4600 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttributeDirect__enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/Version_1.00.0005_du_20.02.18/ValreRex_Library/Source/AUTOMOTIVE_SOFTWARE/ASLL.cs
namespace ValreRex.Xml.Dialects.F4606 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool checkLength_Ok(long o) => s.IsTagEnd((uint)o);
      internal void errorInput() => s.ExpectEqualSign();
      internal string scanCDATA() => s.ReadOptionalText();
      internal void scanEndTag() => s.ReadEndTagClose();
      internal bool scanEndTagStruct_f() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/WDLL/generated/ASLL/DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4610 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowClosingBracketMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/WELTEVIK/Diagnostic.ParameterCaptureFkt.readData.cs
namespace ValreRex.Xml.Dialects.F4621 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRawString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/WELTEVIK/GEN_BSW/APPLICATION_ENDPOINT.cs
namespace ValreRex.Xml.Dialects.F4623 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/WELTEVIK/Generated/ARElementRefs.cs
namespace ValreRex.Xml.Dialects.F4625 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/WELTEVIK/XML/Ref/VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF.cs
namespace ValreRex.Xml.Dialects.F4635 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/WELTEVIK/XML/Ref/VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF.cs
namespace ValreRex.Xml.Dialects.F4636 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
      internal int MapStringValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/WELTEVIK_SharedAddressCluster.cs
namespace ValreRex.Xml.Dialects.F4643 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ___sbXml_ScanOptionalEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/Web/ASLL/ASLL_DIAGNOSTICCONTROLDTCSETTINGCLASS.cs
namespace ValreRex.Xml.Dialects.F4653 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void NeededAttribMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/WithAUTOSARPF/AP1903/AP1903.x89.cs
namespace ValreRex.Xml.Dialects.F4659 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumOrNumber(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanEndOfEmptyElement() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/XML-Serializer/SW-RECORD-LAYOUT-GROUPSW-GENERIC-AXIS-PARAM-TYPE-REF.cs
namespace ValreRex.Xml.Dialects.F4691 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int CheckedNext(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XML-Serializer/SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF.cs
namespace ValreRex.Xml.Dialects.F4692 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XML/ASAM/WELTEVIK/MC_GROUPSUB_GROUP_REFS/MC_GROUPSUB_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.F4694 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkownEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/XML/ASAM/WELTEVIK/MC_GROUPSUB_GROUP_REFS/MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF/MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F4695 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XML/ASLL/CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F4698 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/XML/Source/ASLL/FRAME_PORTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4718 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool GetCharUtf16(long o) => s.IsTagEnd((uint)o);
      internal void ParseEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void pop() => s.PopTag();
} } }

// 002_ASLL/src/XmlCode/ASLL/PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF.cs
namespace ValreRex.Xml.Dialects.F4775 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlCode/ASLL/PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.F4776 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAnyAttribute() => s.ExpectEqualSign();
      internal int ScanXmlEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/XmlContainers/ASLL/Container/R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.F4777 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Expect_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlContainers/ASLL/Container/R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F4778 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Expect_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper/REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF.cs
namespace ValreRex.Xml.Dialects.F4789 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadToNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AclScopeEnum.cs
namespace ValreRex.Xml.Dialects.F4791 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AdditionalBindingTimeEnum.cs
namespace ValreRex.Xml.Dialects.F4792 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AddressType.cs
namespace ValreRex.Xml.Dialects.F4793 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AlignEnum.cs
namespace ValreRex.Xml.Dialects.F4794 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper29/ASLL/AlignmentType.cs
namespace ValreRex.Xml.Dialects.F4795 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlHelper347/ARXML/SOFTWARE_PACKAGE_STORINGTRANSFER_REFS.Xml.cs
namespace ValreRex.Xml.Dialects.F4796 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContainerTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/XmlInt/LIFE-CYCLE-INFO-SET-DEFAULT-LC-STATE-REF.cs
namespace ValreRex.Xml.Dialects.F4802 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/XmlProduced/_source_cs/APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS.XmlIO.cs
namespace ValreRex.Xml.Dialects.F4807 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagFoundError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
      internal void UnexpectedEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/XmlsRoot/SEC_OC_JOB_MAPPING/_SEC_OC_JOB_MAPPINGSEC-OC-JOB-REQUIREMENT-REF.cs
namespace ValreRex.Xml.Dialects.F4829 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanPCData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/XmlsRoot/SEC_OC_JOB_MAPPING/_SEC_OC_JOB_MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4830 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ArrPop() => s.PopTag();
      internal void ArrPush(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/_ASLL-Serialize__COM-FIND-SERVICE-GRANT_DESC-SBINXDERAPGLDBHHISEHACHT_-7_0_3_.cs
namespace ValreRex.Xml.Dialects.F4848 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetAGAValueSIgnoreCaseEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ThrowMissingAttrException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/_AUTOSAR_BSW_FOUNDATION_DATA_MODEL_FOUNDATION_/Visual_Studio/AUTOSAR/AUTOSAR/REF/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.F4857 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void __InitPos(long n) => s.EnsureChars((int)n);
      internal void msGCInvalidTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/_Compilation/Autosar/BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F4870 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string GetEndTag() => s.ReadString();
} } }

// 002_ASLL/src/_EXCLUDE_6567_6752/VALREREX/_ASLL/_Generated/ASLL.Package.PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF.cs
namespace ValreRex.Xml.Dialects.F4873 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string FinishOrScanInlinedText() => s.ReadString();
      internal void ScanAttributeQuantification() => s.ExpectEqualSign();
      internal string ScanCD_UnquotedInTemplateCode_Or_ARREF() => s.ReadOptionalText();
      internal int ScanIndexOfValueInStringArray(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/_Elsavia/ASLL/ASLL.SECURE_COMMUNICATION_AUTHENTICATION_PROPS.SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4874 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PopSaveEndTag() => s.PopTag();
      internal void PushSaveEndTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/_System/XMLObjects/P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F4886 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToNextOpeningBracket() => s.ReadOptionalText();
} } }

// 002_ASLL/src/_System/XMLObjects/P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF.cs
namespace ValreRex.Xml.Dialects.F4887 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int EnumSearch(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanToNextOpeningBracket() => s.ReadOptionalText();
} } }

// 002_ASLL/src/__1f__/TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F4895 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrNameException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/__1f__/TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F4896 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagCharException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/__2cb3f80555828b47fb075b83/__5e5b2f538ac10e6b6cd698d8.cs
namespace ValreRex.Xml.Dialects.F4897 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int UcsGetEnumDelimited2(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UcsSkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/__n26d9b668f76dd08ba432ccec/g.cs
namespace ValreRex.Xml.Dialects.F4927 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadTagEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/_bin/Release/LocalDLC/ASLL/DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF.cs
namespace ValreRex.Xml.Dialects.F4943 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string strScanText() => s.ReadString();
} } }

// 002_ASLL/src/_current/WELTEVIK_REFERENCE_CONDITIONREFERENCE_REF.cs
namespace ValreRex.Xml.Dialects.F4949 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string Lookahead() => s.ReadString();
} } }

// 002_ASLL/src/_tmp/SYNCHRONOUS_SERVER_CALL_POINT___.cs
namespace ValreRex.Xml.Dialects.F4983 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string NxtChildContentString() => s.ReadOptionalText();
      internal bool NxtScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal int Optimized_ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/appsrc/ASLL.cs
namespace ValreRex.Xml.Dialects.F4997 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/arxml-labs/com/ASLL.cs
namespace ValreRex.Xml.Dialects.F5004 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool EndEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/asll_common/V49/ARRef_DynamicClasses.cs
namespace ValreRex.Xml.Dialects.F5009 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Ensure_MinLen(long n) => s.EnsureChars((int)n);
      internal void HandleOffendingAttribute() => s.ExpectEqualSign();
      internal string ReadXmlValue() => s.ReadOptionalText();
      internal string ptrBtw_iPosAndOpenTagBracket() => s.ReadString();
} } }

// 002_ASLL/src/avl/DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF.cs
namespace ValreRex.Xml.Dialects.F5029 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int EnumOptionRead(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/b924-asll-interface/ASLL/ASLLv49.cs
namespace ValreRex.Xml.Dialects.F5034 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int XMLReadEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void XMLUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/bm2.3/_GEN/ETH-IP-PROPS-REF.cs
namespace ValreRex.Xml.Dialects.F5040 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAttributeEqual() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/c.e.qc.cs
namespace ValreRex.Xml.Dialects.F5048 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttribute() => s.ExpectEqualSign();
      internal bool TryScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/com.github.GalroVan/ASLL/v0004/DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.F5059 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/com/SystemInstance/PortGroupInSystemInstanceRef.cs
namespace ValreRex.Xml.Dialects.F5068 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndAngleBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/com_valrerex_ASLL/ASLL.Generated.cs
namespace ValreRex.Xml.Dialects.F5073 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTagRPT_IMPL_POLICY() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/controlofonboarddevice.dataaccesslayer/DIAGNOSTIC_ACCESS_PERMISSIONstuff.cs
namespace ValreRex.Xml.Dialects.F5083 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool AdvanceToTagEnd() => s.SkipAttributesUntilTagEnd();
      internal int SearchAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/cs/LOGICAL-SUPERVISIONTRANSITION-REFS.cs
namespace ValreRex.Xml.Dialects.F5101 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectString(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopParent() => s.PopTag();
      internal void ScanAfterAttributesChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/cs/n/o/hw/c6.cs
namespace ValreRex.Xml.Dialects.F5118 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void AfterLastAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/csharp/ASLL/Structures/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F5129 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContent() => s.ReadString();
} } }

// 002_ASLL/src/csharp/ASLL/Structures/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.cs
namespace ValreRex.Xml.Dialects.F5130 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContent() => s.ReadString();
} } }

// 002_ASLL/src/d.2.cs
namespace ValreRex.Xml.Dialects.F5144 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/d.h/Generated/ASLL/ASLL_1.cs
namespace ValreRex.Xml.Dialects.F5157 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool NeedNameEnd() => s.SkipAttributesUntilTagEnd();
      internal void StepOver() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/d/oop.cs
namespace ValreRex.Xml.Dialects.F5191 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipOptional() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/d8_codegen/ValreRex/ASLL/CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.F5199 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Invalid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/dds/DDS_EVENT_DEPLOYMENTEVENT_REF.cs
namespace ValreRex.Xml.Dialects.F5214 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void CallToTryElement() => s.ExpectEqualSign();
      internal string GetText() => s.ReadString();
} } }

// 002_ASLL/src/dorsavel/ASLL/Xml.Helper.Uuml.cs
namespace ValreRex.Xml.Dialects.F5233 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ScanValueIndexOf(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string SkipWhitespacesAndScanValueTo() => s.ReadOptionalText();
} } }

// 002_ASLL/src/dsl/generated/src/ITEM_LABEL_POS_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.F5240 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/dsl/generated/src/KEEP_WITH_PREVIOUS_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.F5241 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/dsl/generated/src/KEY_USAGE_RESTRICTION_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.F5242 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/dsl/generated/src/LATENCY_CONSTRAINT_TYPE_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.F5243 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/dsl/generated/src/LIN_CHECKSUM_TYPE.partial.cs
namespace ValreRex.Xml.Dialects.F5244 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/fip.cs
namespace ValreRex.Xml.Dialects.F5269 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int MatchEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/gen-arxml-cs/InnerDataPrototypeGroupInCompositionInstanceRefTargetDataPrototypeGroupRef.cs
namespace ValreRex.Xml.Dialects.F5283 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScipStrayTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/gen-arxml-cs/InnerDataPrototypeGroupInCompositionInstanceRefcontextSwComponentPrototypeRef.cs
namespace ValreRex.Xml.Dialects.F5284 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ScipStrayTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/git/ValreRex.ASLL/asll.Core/FEATURE-MODEL.cs
namespace ValreRex.Xml.Dialects.F5287 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ReadEndText() => s.ReadString();
} } }

// 002_ASLL/src/home/Libraries/Build/ASLL/ASLL_Source/DIAGNOSTIC-MEASUREMENT-IDENTIFIER.SHORT-NAME-FRAGMENTS.V_49.cs
namespace ValreRex.Xml.Dialects.F5289 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void el() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/iReqT.cs
namespace ValreRex.Xml.Dialects.F5292 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanAttributesAndBeginTagEndWithContent() => s.SkipAttributesUntilTagEnd();
      internal void ScanAttributesAndEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/net.ValreRex.ASLL/AUTOSAR414_TD_EVENT_MODE_DECLARATIONS.cs
namespace ValreRex.Xml.Dialects.F5350 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/output/chapter_11_data_types/7_data_type/3_argument-data-prototypetype-tref_type_7164efceb4a97.cs
namespace ValreRex.Xml.Dialects.F5388 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/output/f268b6b23647a5b15e7c1169b796046b/ASLL/ASLL_2b3d54236fc9a4d4625fa1e7f2448e16.cs
namespace ValreRex.Xml.Dialects.F5389 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int EF(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Z() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/output/f268b6b23647a5b15e7c1169b796046b/ASLL/ASLL_d263d16307120c167cbdf0ff826f953b.cs
namespace ValreRex.Xml.Dialects.F5390 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool D(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/pdx_stub/WELTEVIK1-Stub.cs
namespace ValreRex.Xml.Dialects.F5394 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int @__n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal bool @__nb20b79d72fb45f4d02c9b038() => s.SkipAttributesUntilTagEnd();
      internal bool @__nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void @__ne0e72642323c3b9944a1ee93(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/rust/ASR/ASR.Schema4_3_1/ASLL.cs
namespace ValreRex.Xml.Dialects.F5437 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/share/dirs/private-package-cache/ASLL/TEMPLATE-ST-INSTANCES.cs
namespace ValreRex.Xml.Dialects.F5446 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/solvivo/ASLLBoot/ASLL.cs
namespace ValreRex.Xml.Dialects.F5455 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAfterScanningAttributes() => s.SkipAttributesUntilTagEnd();
      internal int Enumeration1(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/source/ANY/SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml.cs
namespace ValreRex.Xml.Dialects.F5460 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrMissingElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/source/ASLL/Autogenerated/DIAGNOSTIC-J-1939-SPNSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5475 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ElementNameListAdd(string sTag) => s.PushTag(sTag);
      internal void ElementNameListRemove() => s.PopTag();
} } }

// 002_ASLL/src/source/ASLL/TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5496 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool IsDelim(long o) => s.IsTagEnd((uint)o);
      internal void ScanClosingChevronOrThrow() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/ASLL_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F5504 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/source/ASLL_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.F5505 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAndTranslateEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/source/DocumentationWorks_Generator/ASLL.CS/ASLL_BaselineStandardRevision.cs
namespace ValreRex.Xml.Dialects.F5522 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanBeyondValueTag() => s.SkipAttributesUntilTagEnd();
      internal void ThrowMissingEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/source/ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF.cs
namespace ValreRex.Xml.Dialects.F5527 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int __nextEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/source/V5/CS/Core/References/CLIENT_COM_SPECGETTER_REF.cs
namespace ValreRex.Xml.Dialects.F5554 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/source/V5/CS/Core/References/CLIENT_COM_SPECOPERATION_REF.cs
namespace ValreRex.Xml.Dialects.F5555 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/source/src/TDs/TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.F5587 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void UnbekanntesAttribut() => s.ExpectEqualSign();
      internal int mSubtypsFunktor(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/src_Universal/GLOBAL-TIME-GATEWAY__HOST-REF.cs
namespace ValreRex.Xml.Dialects.F5602 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void CheckAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/tmp/ASLL/DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5632 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanForTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/traces/49/ASLL/ImplementationBehaviorRef.cs
namespace ValreRex.Xml.Dialects.F5637 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void FlushDontUnderstoodTagname() => s.ExpectEqualSign();
      internal int Uints(string[] l) => s.ReadAttributeEnumIndex(l);
      internal int Ushorts(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/traces/49/ASLL/ImplementationSwcBswMappingRef.cs
namespace ValreRex.Xml.Dialects.F5638 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void FlushDontUnderstoodTagname() => s.ExpectEqualSign();
      internal int Uints(string[] l) => s.ReadAttributeEnumIndex(l);
      internal int Ushorts(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/v49.1.0/ServiceInterfaceElementSecureComConfig.XmlHelper.cs
namespace ValreRex.Xml.Dialects.F5642 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadString();
} } }

// 002_ASLL/src/v49/ASLL/GLOBAL-TIME-ETH-SLAVE.cs
namespace ValreRex.Xml.Dialects.F5643 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void ReadStringDummy() => s.ExpectEqualSign();
      internal void SOP1EndTagEx() => s.ReadEndTagClose();
      internal bool ScanTEND() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/valrerex_asll-art/src/ValreRex.ASLL/ARRefs/BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS.cs
namespace ValreRex.Xml.Dialects.F5659 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/valrerex_asll-art/src/ValreRex.ASLL/ARRefs/BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.F5660 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/vcf/RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF.cs
namespace ValreRex.Xml.Dialects.F5662 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void PseudoScanForGenericOrAdditionalAttributes() => s.ExpectEqualSign();
      internal string ScanMoreText() => s.ReadString();
} } }

// 002_ASLL/src/xml_garsadex/src/ASL_AUTOSAR_4_1_2/__DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING.cs
namespace ValreRex.Xml.Dialects.F5682 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal void JustScanEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void __PopTag() => s.PopTag();
} } }

// 002_ASLL/src/xml_garsadex/src/ASL_AUTOSAR_4_1_2/__DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING_DEBOUNCE-ALGORITHM-REF_.cs
namespace ValreRex.Xml.Dialects.F5683 { internal static unsafe class D_asll_read { extension(global::Native.XmlStreamScanner s) {
      internal int ConversionFromEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }
