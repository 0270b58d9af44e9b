// Scanner members that files of 002 call on the scanner and that the generated dialect blocks (Dialects.g.cs) do
// not name: each one is mapped onto the role its callers use it in (the read template: attribute loop, tag close,
// text content, end tag), per file, in the file's own dialect namespace.

// 002_ASLL/src/ValreRex.ASLL/EXECUTION_TIME_CONSTRAINT.cs
namespace ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAutosarBrace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DoIpRoutingActivationConfirmationNeeds.cs
namespace ValreRex.Xml.Dialects.File_DoIpRoutingActivationConfirmationNeeds { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_BSW_MAPPINGSWC_BEHAVIOR_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSWC_BEHAVIOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HasElementContent() => s.SkipAttributesUntilTagEnd();
      internal int ndepth { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseForEndChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTIONTRANSPORT_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ParseValueEnd() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PR_PORT_PROTOTYPEPROVIDED_COM_SPECS.cs
namespace ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEPROVIDED_COM_SPECS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_IgnoreWhitespaces() => s.PopTag();
      internal void m_ThrowMissingEndTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SERVICE_DEPENDENCY.cs
namespace ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindRightTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanSimpleType() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NormalizeStreamPositionAfterElement() => s.ReadEndTagClose();
      internal int ParseStringEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanGTM1() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUntilStartTag() => s.ReadOptionalText();
      internal void SkipTagWithNameAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUntilStartTag() => s.ReadOptionalText();
      internal void SkipTagWithNameAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanDIAGNOSTIC_FIM_EVENT_GROUP__SUBTYPES_ENUM(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool TryFindClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool LegacyScanEndEmptyElementTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanAnyAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CONFIGCOMMUNICATION-CLUSTER-REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IonSkipBeginAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanElementStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ROUTINE-CONTROLROUTINE-CONTROL-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLROUTINE_CONTROL_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ROUTINE-CONTROLROUTINE-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLROUTINE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueUntilEndTag() => s.ReadString();
      internal void SkipBeyondAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_ADDRESSCONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_ADDRESSCONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueUntilEndTag() => s.ReadString();
      internal void SkipBeyondAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTRIBUTION_SETELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAvailability(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_NETWORK_CONFIGURATION.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_NETWORK_CONFIGURATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SERVICE-TABLE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_TABLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownArrt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGE_STEPPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadAttributeValueToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CONNECTED-INDICATOR-BEHAVIOR-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PassUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DATA-CAPTURE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_CAPTURE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PassUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PassUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PassUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF.cs
namespace ValreRex.Xml.Dialects.File_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumAttribut(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BACKGROUND-EVENTDISABLED-MODE-IREFS.cs
namespace ValreRex.Xml.Dialects.File_BACKGROUND_EVENTDISABLED_MODE_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagUnerwartet() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED-RECEIVER-COM-SPEC.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void SkipToTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/STATE_DEPENDENT_STARTUP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETSERVICE_TABLES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAvailability(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckDelimiterAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckDelimiterAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IAM_MODULE_INSTANTIATION.IO.cs
namespace ValreRex.Xml.Dialects.File_IAM_MODULE_INSTANTIATION_IO { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectEndtag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanExpectGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int dash2camel(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void sp_LocalName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACCESS_COUNT_SET.cs
namespace ValreRex.Xml.Dialects.File_ACCESS_COUNT_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool scEndOfTagStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF.cs
namespace ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrIdentifierExpectedError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.cs
namespace ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSECURITY_LEVEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringUntilLt() => s.ReadOptionalText();
      internal int ToEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUP_CONTENT.cs
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONTENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int SearchEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FewScanAttributeValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanElementClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Forward() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_CLIENT_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeOtherThanCheck() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FRAME-MAPPINGTARGET-FRAME-REF.am.cs
namespace ValreRex.Xml.Dialects.File_FRAME_MAPPINGTARGET_FRAME_REF_am { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTextUpToElementEnd() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURED_I_PDUFRESHNESS_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_SECURED_I_PDUFRESHNESS_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ResyncAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttr() => s.ExpectEqualSign();
      internal string ScanValueStr() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONPORT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONPORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttr() => s.ExpectEqualSign();
      internal string ScanValueStr() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorGreaterThan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_RANGE_TYPETOLERANCE.cs
namespace ValreRex.Xml.Dialects.File_TIME_RANGE_TYPETOLERANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ElementScanExceptionThrow() => s.ReadEndTagClose();
      internal bool ScanTagEndAfterAttributes() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttUnknow() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE_CONDITION.cs
namespace ValreRex.Xml.Dialects.File_REFERENCE_CONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AttributeEndScan() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DHCP-SERVER-CONFIGURATION.cs
namespace ValreRex.Xml.Dialects.File_DHCP_SERVER_CONFIGURATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopNonMatchingTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanEndTagClose() => s.ReadEndTagClose();
      internal void __ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnum_by_EnumNameSeparateValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownTagname() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MatchEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_SENDER_COM_SPEC_S.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPEC_S { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureCharsScanned(long n) => s.EnsureChars((int)n);
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeNameAndEquals() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_VARIABLE_ACCESS.cs
namespace ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_ELEMENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_CLIENT_SERVER_ENTRY.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_CLIENT_SERVER_ENTRY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPINGPROCESS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUndefinedAttribute() => s.ExpectEqualSign();
      internal string scanContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-P-PORT-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort Mem16(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumToken(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/WAIT_POINTTRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.File_WAIT_POINTTRIGGER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTextContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForwardToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_DATA_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetSCPos() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER-PROVIDE-COM-SPEC.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_PROVIDE_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAndEnumValueGetIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void mSkipAttr() => s.ExpectEqualSign();
      internal int miAttrEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_CALLED_ENTITY_Lists.cs
namespace ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITY_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanBeginTagEndTagContent() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS.AMSR.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING_SHORT_NAME_FRAGMENTS_AMSR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal bool ScanBeginEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMINGBEHAVIOR_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGBEHAVIOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COMMON_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagEndAfterAttributes() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW-DATA-STREAM-DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndAndReadEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DELEGATION_SW_CONNECTORMAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTORMAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanUnhandledAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/XCP_PDUSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_XCP_PDUSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FromXmlErrorAttributeMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FindStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal int GetENUM(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnsupportedStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipSFindEndTagClosure() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT_REFERENCECONSTANT_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_REFERENCECONSTANT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NotifyCurrentWay(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal char Scan16(long o) => (char)s.CharBuffer[s.ReadPosition + o];
      internal uint Scan32(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NonClosedOpenTagError() => s.SkipAttributesUntilTagEnd();
      internal int OpenXmlAttributeContext(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_SET_Lists.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SSAttrName() => s.ExpectEqualSign();
      internal int cnv(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnexpectedAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROL_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnrecognized() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEmptyTagShortClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOAD.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOAD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingNextGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedGreaterThanEndTag() => s.ReadEndTagClose();
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipSpacesOrAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseFailed() => s.ReadEndTagClose();
      internal bool ScanBeyondString() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int AttEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool FReadSingleCloseTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_PARAMETER_DERIVATION_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_ECUC_PARAMETER_DERIVATION_FORMULA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanMixedTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_PROTECTION_I_SIGNAL_I_PDU.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_I_SIGNAL_I_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfElemTag() => s.SkipAttributesUntilTagEnd();
      internal void ThrowOutOfSyncException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/I_PV_6_EXT_HEADER_FILTER_SET.cs
namespace ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowBadAttributeName() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNALINIT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNALINIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTag62() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_RESOURCE_DEFINITION_Lists.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_RESOURCE_DEFINITION_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NotBooleanOrEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_IAM_REMOTE_SUBJECT.cs
namespace ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXmlAttribute() => s.ExpectEqualSign();
      internal void XScanEndElementError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_STATE.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skiptag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF.cs
namespace ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAMELIN_UNCONDITIONAL_FRAME_REFSLIN_UNCONDITIONAL_FRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckFillBufferUnknownAttribute() => s.ExpectEqualSign();
      internal string GetElementValue() => s.ReadOptionalText();
      internal bool NeedContentEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanPastGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanAndTranslateString() => s.ReadString();
      internal bool ScanProcessingInstructionEnd() => s.SkipAttributesUntilTagEnd();
      internal void ScanProcessingInstructionEndAsSAXFailed() => s.ReadEndTagClose();
      internal void ScanUnexpectedAttributeException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal bool ScanEndOfAttributest() => s.SkipAttributesUntilTagEnd();
      internal int ScanTablePos(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESSSECURITY_EVENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_PROCESSSECURITY_EVENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF.cs
namespace ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint uRow => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_HTTP_PORT_PROTOTYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RULE_BASED_VALUE_SPECIFICATION_Classes.cs
namespace ValreRex.Xml.Dialects.File_RULE_BASED_VALUE_SPECIFICATION_Classes { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CloseStartTagAfterAttributes() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipsEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_TIMINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GoToNextAttribute() => s.ExpectEqualSign();
      internal void ScanCloseOpenElement() => s.ReadEndTagClose();
      internal bool TestEndElement() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TOPIC_OR_MSR_QUERY.cs
namespace ValreRex.Xml.Dialects.File_TOPIC_OR_MSR_QUERY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanEndTagRare() => s.ReadEndTagClose();
      internal bool __ScanNoAttributesRare() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CurrentTagIsEmpty(long o) => s.IsTagEnd((uint)o);
      internal ushort SignatureAsUInt16(long o = 0) => s.CharBuffer[s.ReadPosition + o];
      internal uint SignatureAsUInt32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_ACCESS_IN_ECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool TrySkipAttributesToEndOfElement() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/HANDLE_OUT_OF_RANGE_STATUS_ENUM.cs
namespace ValreRex.Xml.Dialects.File_HANDLE_OUT_OF_RANGE_STATUS_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int e(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumValueBinarySearch(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttributeOrTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectTagEnding() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectTagEnding() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetInnerXml() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetInnerXml() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INSTANCE_REFERENCE_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal void ScanGreaterThanSignAsEndOfTagElement() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeNamespace() => s.ExpectEqualSign();
      internal bool ScanAttributesAndElementEndEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW-DATA-STREAM-GRANT-DESIGN.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectingEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_START_ROUTINEREQUESTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINEREQUESTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBoxEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBoxEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _FindEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _FindEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RTP_TP.cs
namespace ValreRex.Xml.Dialects.File_RTP_TP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadUnknownAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RULE-ARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_RULE_ARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadUnknownAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportBadClosingTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_LOGIC_TESTER_ADDRESS_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_INFO.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpectedAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-KEY-SLOT-ALLOWED-MODIFICATION.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownElementException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY-FILE-STORAGE-INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_SkipCurrentBlock_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY-FILE-STORAGE-INTERFACEREDUNDANCY-HANDLINGS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Advance_ToBlockStart() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAlienAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING-ELEMENTECU-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENTECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACCESS_CONTROL_ENUM.cs
namespace ValreRex.Xml.Dialects.File_ACCESS_CONTROL_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedChain() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF.cs
namespace ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_ROLE_REFSACL_ROLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string _ScanPCData() => s.ReadOptionalText();
      internal void _SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_AGE_CONSTRAINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/AGE_CONSTRAINTTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTRACE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/AGGREGATION_CONDITIONAGGREGATION_REF.cs
namespace ValreRex.Xml.Dialects.File_AGGREGATION_CONDITIONAGGREGATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_ASSIGNMENT.cs
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_CALPRM_AXIS.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-ARRAY-DATA-TYPE.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnidentifiedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION-PRIMITIVE-DATA-TYPE.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PRIMITIVE_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EleEndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort GetAtUnsafe(uint i) => s.CharBuffer[i];
      internal void ScanForAttributesCommonAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort GetAtUnsafe(long i) => s.CharBuffer[i];
      internal void MoveCurPositionAfterCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APSOMEIPTRANSFORMATIONPROPSSHORT_NAME_FRAGMENTSBin.cs
namespace ValreRex.Xml.Dialects.File_APSOMEIPTRANSFORMATIONPROPSSHORT_NAME_FRAGMENTSBin { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GenerateUnexpectedTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEPENDENCY.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrIgnore() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrIgnore() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageEnc() => s.ExpectEqualSign();
      internal int GetEnumItem(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PGWIDE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PGWIDE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageEnc() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_GATEWAY_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_PNC_GATEWAY_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageEnc() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/POSITIVE_INTEGER.cs
namespace ValreRex.Xml.Dialects.File_POSITIVE_INTEGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageEnc() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/POSITIVE_UNLIMITED_INTEGER.cs
namespace ValreRex.Xml.Dialects.File_POSITIVE_UNLIMITED_INTEGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageEnc() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ARBITRARY_EVENT_TRIGGERING.cs
namespace ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreWhitespaceUntilChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ARBITRARY_EVENT_TRIGGERINGEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentToEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-EVENT-INFO-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INFO_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUnescaped() => s.ReadAttributeString();
      internal void ScanWhitespaceAndClosingBracket() => s.ReadEndTagClose();
      internal void SkipWsmString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENABLE_CONDITION.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseAttribute() => s.ExpectEqualSign();
      internal bool ScanEndElement() => s.SkipAttributesUntilTagEnd();
      internal void SkipEndElement() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_PROPS.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanComment_or_PD() => s.ExpectEqualSign();
      internal void ThrowMatchNameFailed(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARRAY_VALUE_SPECIFICATION.cs
namespace ValreRex.Xml.Dialects.File_ARRAY_VALUE_SPECIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectEndTagClosingAngle() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASSEMBLY-SW-CONNECTOR-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ASSEMBLY_SW_CONNECTOR_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectEndTagClosingAngle() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttrErr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookupAttributeValue_IMPl(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanComment_or_PD() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
      internal uint i(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal char sh(long o) => (char)s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedElementEndTag() => s.ReadEndTagClose();
      internal void ScanEndTagNotFound(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipNameAndOrAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int m_ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DiagnosticSessionShortNameFragments.cs
namespace ValreRex.Xml.Dialects.File_DiagnosticSessionShortNameFragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagInvalid(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_ITEMAUXILIARY_FIELDS.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEMAUXILIARY_FIELDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FromXmlTagEndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_VARIABLE_REF_PROXY.cs
namespace ValreRex.Xml.Dialects.File_SW_VARIABLE_REF_PROXY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEmptyElementUntilTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AttrListEndFound() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagStackPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeExt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRACEABLE_TABLETRACE_REFSTRACE_REF.cs
namespace ValreRex.Xml.Dialects.File_TRACEABLE_TABLETRACE_REFSTRACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool _FinishTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_V.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_V { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FLUSH_ATTRIB() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFSLET_INTERVAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadContainerStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BookPtr(long n) => s.EnsureChars((int)n);
      internal bool ScanTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPossibleTagLeftOvers() => s.ReadEndTagClose();
      internal int ptrCurUCTag { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPossibleTagLeftOvers() => s.ReadEndTagClose();
      internal int ptrCurUCTag { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIOR_STATIC_MEMORYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_STATIC_MEMORYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPossibleTagLeftOvers() => s.ReadEndTagClose();
      internal int ptrCurUCTag { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU_NOMINATOR_DENOMINATOR.XmlHelper.cs
namespace ValreRex.Xml.Dialects.File_COMPU_NOMINATOR_DENOMINATOR_XmlHelper { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU_RATIONAL_COEFFS.XmlHelper.cs
namespace ValreRex.Xml.Dialects.File_COMPU_RATIONAL_COEFFS_XmlHelper { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU_SCALE_NESTED_SEQ.XmlHelper.cs
namespace ValreRex.Xml.Dialects.File_COMPU_SCALE_NESTED_SEQ_XmlHelper { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadAttrib() => s.ExpectEqualSign();
      internal string DataUntilStartTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxErr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_PDU.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQTARGET-DATA-PROTOTYPE-IN-CS-REF_Xml.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindEqual() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_Element.cs
namespace ValreRex.Xml.Dialects.File_HW_Element { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RejectIfNotGreaterThan() => s.ReadEndTagClose();
      internal void RejectIfNotXmlQualifiedName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODETRANSITIONEXITEDMODEREF.cs
namespace ValreRex.Xml.Dialects.File_MODETRANSITIONEXITEDMODEREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Unknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NETWORK_ENDPOINT.cs
namespace ValreRex.Xml.Dialects.File_NETWORK_ENDPOINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedXmlEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SwScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXmlConstructs() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-CONTEXT-DATA.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_DATA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanElementEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-CONTEXT-MAPPING-APPLICATIONFILTER-CHAINS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanElementEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-CONTEXT-MAPPING-APPLICATIONSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanElementEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-TO-SWC-SIGNAL.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_SWC_SIGNAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ByPassGarbage() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VLAN_MEMBERSHIPVLAN-REF.Class.cs
namespace ValreRex.Xml.Dialects.File_VLAN_MEMBERSHIPVLAN_REF_Class { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndTag() => s.ExpectEqualSign();
      internal int ScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRestLeftWhenSingleTagClosureOrEndOfEndTag() => s.ReadOptionalText();
      internal void ScanUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanGreaterThanSkipUnused() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Z() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTORREF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTORREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string M() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_ACTIVATION_ROUTING_GROUP.cs
namespace ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GenerateUnexpectedAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCharEx() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUPSYSTEM_SIGNAL_REFSSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXMLEndText() => s.ReadString();
      internal void XmlMissEndTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ENGINEERING_OBJECT.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ENGINEERING_OBJECT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal void UnexpectedEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMismatchTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS.cs
namespace ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMismatchTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/COLLECTION.cs
namespace ValreRex.Xml.Dialects.File_COLLECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndtagOrSubtag() => s.ExpectEqualSign();
      internal void ThrowErrorEndtagNotExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SUPPORT_INFO_BYTE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SUPPORT_INFO_BYTE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ListEndTag() => s.SkipAttributesUntilTagEnd();
      internal void Unexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES_NESTED_SEQMC_DATA_INSTANCE_VAR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool BypassEndTag() => s.SkipAttributesUntilTagEnd();
      internal void IgnoreXmlAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipStartTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipStartTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStartEndTagText() => s.ReadString();
      internal void ScanAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN-CLUSTER-CONDITIONALPHYSICAL-CHANNELS.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntil(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GenericAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-GID-SYNCHRONIZATION-NEEDS-PREGEN.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_GID_SYNCHRONIZATION_NEEDS_PREGEN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndScanNodeName() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetXmlEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanContent() => s.ReadOptionalText();
      internal bool ScanSTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DISCOVERY_TECHNOLOGY.cs
namespace ValreRex.Xml.Dialects.File_DISCOVERY_TECHNOLOGY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal void Unexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_ARGUMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_ARGUMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string strCaptureEnd() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanDef(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ThrowInvalidXmlException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RTE_PLUGIN_PROPS.cs
namespace ValreRex.Xml.Dialects.File_RTE_PLUGIN_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectingAnyStartOfAV() => s.ExpectEqualSign();
      internal void ExpectingEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/RTP_TPTCP_UDP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_RTP_TPTCP_UDP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectingEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCurrentAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCurrentAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_FRAME_TRIGGERING.RefTypes.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERING_RefTypes { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOverEndOfStartTag() => s.SkipAttributesUntilTagEnd();
      internal bool ScanOverEndOfValueStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ApplicationVALUE_SPECIFICATION.cs
namespace ValreRex.Xml.Dialects.File_ApplicationVALUE_SPECIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOpenNewTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadQuotedEnumValueA(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _ReadQuotedEnumValueA(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_NDP_PROPS.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_NDP_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __seekCloseTagAndContinue() => s.ReadEndTagClose();
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF.cs
namespace ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumZ(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckXmlSpace() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CSE_CODE_TYPE_STRING.cs
namespace ValreRex.Xml.Dialects.File_CSE_CODE_TYPE_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CYCLE_REPETITION_TYPE.cs
namespace ValreRex.Xml.Dialects.File_CYCLE_REPETITION_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_EXCHANGE_POINT_KIND.cs
namespace ValreRex.Xml.Dialects.File_DATA_EXCHANGE_POINT_KIND { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_FILTER_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DATA_FILTER_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_ID_MODE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DATA_ID_MODE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipToTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainderOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainderOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainderOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_ITEMVALUE.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEMVALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERNAL-TRIGGER-OCCURRED-EVENT_STREAMING.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENT_STREAMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindTag_MoveToEndOfElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERRUPT-ENTITYISSUED-TRIGGERS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYISSUED_TRIGGERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_EndTagNotCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanFREETEXT() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SETOBJECT_REFSOBJECT_REF.cs
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETOBJECT_REFSOBJECT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanClosingTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/BinaryManifestRequireResource.cs
namespace ValreRex.Xml.Dialects.File_BinaryManifestRequireResource { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF.cs
namespace ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int InEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanAttributeAndDiscard() => s.ExpectEqualSign();
      internal string ScanTagAttributeAndContentChunk() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_CAN_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERCAN_COMMUNICATION_CONTROLLER_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportInvalidEndTag() => s.ReadEndTagClose();
      internal void ThrowEnsureFailedException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportInvalidEndTag() => s.ReadEndTagClose();
      internal void ThrowEnsureFailedException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-TO-SIGNAL-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeNameError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_COM_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DATA_COM_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __IgnoreAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string RelaxedConsumeWhiteSpaces() => s.ReadString();
      internal void RescanForValidXmlSymbol() => s.ExpectEqualSign();
      internal string TryScanSimpleContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE.cs
namespace ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowXmlScanExceptionClosingTagExpected() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddTagLevel(string sTag) => s.PushTag(sTag);
      internal void SyntaxError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULERPREDECESSOR_REFSPREDECESSOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-CERTIFICATE.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-KEY-SLOT-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttributeOrElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureWithinRange() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_SERVICE_PRIMITIVE.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_PRIMITIVE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeContent() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertSmallStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Context => s.LineNumber;
      internal void attributeExceptionChecker() => s.ExpectEqualSign();
      internal int transformToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_DESCRIPTION_EVENT_CHAINRESPONSE_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINRESPONSE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Context => s.LineNumber;
      internal void attributeExceptionChecker() => s.ExpectEqualSign();
      internal int transformToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DTC-INFORMATION-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_INFORMATION_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TryReadAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPEPROVIDED_COM_SPECS.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEPROVIDED_COM_SPECS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void resolveEndTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED-USER-DEFINED-SERVICE-INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_USER_DEFINED_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_METHOD_GRANTDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_METHOD_GRANTDESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_METHOD_GRANTSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_METHOD_GRANTSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseSUBTYPES(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Scan_PCF_TAG_string() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Scan_PCF_TAG_string() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/HTTP_TP.cs
namespace ValreRex.Xml.Dialects.File_HTTP_TP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnsupportedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextAttributeOrTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS_Class_ASLL.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS_Class_ASLL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndTag() => s.ReadEndTagClose();
      internal bool ScanToEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF_Class_ASLL.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_SENDER_COM_SPECDATA_ELEMENT_REF_Class_ASLL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanToEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanToEqual() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan3EndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_WRITE_COMPLETED_EVENT.cs
namespace ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NAME_TOKEN_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_NAME_TOKEN_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNonElement() => s.ExpectEqualSign();
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_EVENT_QOS_PROPSEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_EVENT_QOS_PROPSEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Fail__TriggerBreakpoint() => s.ExpectEqualSign();
      internal string FinishCata() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDSEventQosProps.cs
namespace ValreRex.Xml.Dialects.File_DDSEventQosProps { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Fail__TriggerBreakpoint() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAG-EVENT-DEBOUNCE-TIME-BASED.cs
namespace ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_TIME_BASED { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-AGING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_AGING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CONNECTED-INDICATORHEALING_CYCLE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTagEndText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NotifyUnknownAttribute() => s.ExpectEqualSign();
      internal void UnexpectedAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ECU-RESET-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagCloseFailed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-INDICATOR-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumSubtypes(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanStaticToken() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUSREQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int StringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureMinInputRemains(long n) => s.EnsureChars((int)n);
      internal bool IsTagComplete(long o) => s.IsTagEnd((uint)o);
      internal uint Peek32(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STORE-EVENT-SUPPORT-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-TROUBLE-CODE-J-1939-DTC-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FromEnumString(string[] l) => s.ReadEnumIndex(l);
      internal void SkipUnknownSubtag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectTagEnd() => s.ReadEndTagClose();
      internal void UnrecognizedToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal string[] StackIdentifiers => s.TagStack;
      internal int StackPointer { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
      internal void SkipUntilTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AllowEndTag(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Peek(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_MANAGER_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_MANAGER_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PathEntryAdd(string sTag) => s.PushTag(sTag);
      internal void ScanErrorEndTagNotClosed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidAttribute() => s.ExpectEqualSign();
      internal int ScanQStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumerationIn(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanGreaterThan() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeSpace() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void List() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROL_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingAnyEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharDataValue() => s.ReadOptionalText();
      internal int GetEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ProcessCharData() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetCharDataValue() => s.ReadOptionalText();
      internal int GetEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ProcessCharData() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTagError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanWs() => s.ReadEndTagClose();
      internal void _SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF.oop.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF_oop { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string scancontentstring() => s.ReadOptionalText();
      internal int scanenum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void skipunknownattrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SESSION.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void ThrowEndTagMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS_Type.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITIONSHORT_NAME_FRAGMENTS_Type { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowOnInvalidChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint iScanErrorPos => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureInputLen(long n) => s.EnsureChars((int)n);
      internal bool MayReadPos_ByteCount(long o) => s.IsTagEnd((uint)o);
      internal void UnexpectedInput() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_VALUE_NEEDS.priv.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_VALUE_NEEDS_priv { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanGenericAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_USER_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_USER_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort GetUInt16(long o) => s.CharBuffer[s.ReadPosition + o];
      internal uint GetUInt32(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void HandleMissingClosingMarker() => s.ReadEndTagClose();
      internal bool IsTagNameTerminated(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGN.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNENDPOINT_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanIntoEnumTable(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkippingUntilWhiteSpace() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-ACTIVATION-LINE-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ACTIVATION_LINE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Throw_Unknown_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-LOGIC-TARGET-ADDRESS-PROPS.gen.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TARGET_ADDRESS_PROPS_gen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipStringTerminated() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-TP-CONFIGCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentString() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagParameters() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GoToNextCharOfEndXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGTP_SDU_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGTP_SDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONNECTION_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Parse_EndOfTag_Error() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DTC_INFORMATION_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATION_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ___UnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DiagnosticMasterToSlaveEventMappingSet.cs
namespace ValreRex.Xml.Dialects.File_DiagnosticMasterToSlaveEventMappingSet { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUpToRightArrow() => s.ReadEndTagClose();
      internal void SkipUnknownXml() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownNode() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Lookup(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanAllContent() => s.ReadOptionalText();
      internal bool ScanEndOfValueTag() => s.SkipAttributesUntilTagEnd();
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RECOVERY_NOTIFICATION.cs
namespace ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlBeginTagEnd_Error() => s.ReadEndTagClose();
      internal void ScanXmlIgnoreUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/E-2-E_PROFILE_CONFIGURATIONE-2-E_PROFILE_COMPATIBILITY_PROPS-REF.cs
namespace ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ExtractEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanTailData() => s.ReadString();
      internal void SkipToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/E-2-E_PROFILE_CONFIGURATIONSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_REFERENCE_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipParserChoice() => s.ExpectEqualSign();
      internal void SkipToClosingBrace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipMarkupChars() => s.ExpectEqualSign();
      internal int XmlEnumVal16(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DEFINITION_COLLECTION.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanErr_RootEndTagInvalid() => s.ReadEndTagClose();
      internal void XmlSkipAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DESTINATION_URI_POLICYCONTAINERS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_POLICYCONTAINERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectCasedETag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FUNCTION_NAME_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_PARAM_CONF_CONTAINER_DEF_SUB_CONTAINERS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEF_SUB_CONTAINERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void end_close_tag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_INSTANCETCP_IP_ICMP_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCETCP_IP_ICMP_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownOption() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AbortWithMissingCloseAngleBracket() => s.ReadEndTagClose();
      internal void ReadUnknownAttribute() => s.ExpectEqualSign();
      internal string ScanUnescapedStringUntilOpenAngleBracket() => s.ReadOptionalText();
      internal bool ScanXElementEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCpContentRemainder() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleEndTagNameEndNotTerminated() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT-CONTAINERSHORT-NAME-FRAGMENTSProps.cs
namespace ValreRex.Xml.Dialects.File_RPT_CONTAINERSHORT_NAME_FRAGMENTSProps { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MoveToContent() => s.SkipAttributesUntilTagEnd();
      internal void NextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/Ethernet_Raw_Data_Stream_Mapping.cs
namespace ValreRex.Xml.Dialects.File_Ethernet_Raw_Data_Stream_Mapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorWrongAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContents() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetElementString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
      internal void ScanRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
      internal void ScanRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetBuffer0String() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD_MAPPING.Module.cs
namespace ValreRex.Xml.Dialects.File_FIELD_MAPPING_Module { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorMissingCloseAngledBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD_MAPPINGSETTER_OPERATION_REF.cs
namespace ValreRex.Xml.Dialects.File_FIELD_MAPPINGSETTER_OPERATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
      internal int Search(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD_SENDER_COM_SPECDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPECDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExScanCharacterDataOrMixed() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowIfNotWS() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURE-RELATION.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RELATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanDiscardAttribute() => s.ExpectEqualSign();
      internal int elemDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] elemNames => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_SELECTION_STATE.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTION_STATE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FRAME_ENUM.cs
namespace ValreRex.Xml.Dialects.File_FRAME_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FR_AR_TP_ACK_TYPE.cs
namespace ValreRex.Xml.Dialects.File_FR_AR_TP_ACK_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanGreaterThanAndText() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadRawTextUntilLtSlash() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_COUPLING_PORT_PROPS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_COUPLING_PORT_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNlsDefaults() => s.ExpectEqualSign();
      internal string ScanQuotedQName() => s.ReadAttributeString();
      internal void ScanTerminate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_CRC_SUPPORT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_CRC_SUPPORT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipToTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNlsDefaults() => s.ExpectEqualSign();
      internal string ScanQName() => s.ReadOptionalText();
      internal string ScanQuotedQName() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTerminate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINPDU_TRIGGERINGS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINPDU_TRIGGERINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/WORST_CASE_STACK_USAGEHW_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_WORST_CASE_STACK_USAGEHW_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MovePastLeftAngle() => s.SkipAttributesUntilTagEnd();
      internal int ParseEnumAttribValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HiddenScanStartTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLAT-MAP.cs
namespace ValreRex.Xml.Dialects.File_FLAT_MAP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MarkerTerminatedImproperlyException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_SCHEDULER.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_SCHEDULER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string[] ElementPath => s.TagStack;
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal void ReportEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW-PIN.cs
namespace ValreRex.Xml.Dialects.File_HW_PIN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ATTRIBUTE_DEF.cs
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExceptionOnUnexpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr_s_eEqual_s_aAttrValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.cs
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENTSUB_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptLastPushedTag(string sTag) => s.PushTag(sTag);
      internal void Exception() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENT_SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptLastPushedTag(string sTag) => s.PushTag(sTag);
      internal void Exception() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnexpectedEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/INDEXED-ARRAY-ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_INDEXED_ARRAY_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipBlanksCommentsAndUnknownTags() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERNAL_TRIGGERING_POINT.cs
namespace ValreRex.Xml.Dialects.File_INTERNAL_TRIGGERING_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void mScanClosingTag() => s.ReadEndTagClose();
      internal void mScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_FRAGMENTATION_PROPS.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_FRAGMENTATION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadChar2() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_PDU_TIMING.cs
namespace ValreRex.Xml.Dialects.File_I_PDU_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FoundBadElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GoToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_ANNOTATION.cs
namespace ValreRex.Xml.Dialects.File_SENDER_ANNOTATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.File_NM_INSTANTIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetUInt16(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_NM_NODE.cs
namespace ValreRex.Xml.Dialects.File_J_1939_NM_NODE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanElementToBelackHole() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOrSkipNextAttrError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_CONNECTIONTP_SDU_REFS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONTP_SDU_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopTagName() => s.PopTag();
      internal void PushTagName(string sTag) => s.PushTag(sTag);
      internal bool SkipSingleTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_STATE_DEFINITION_GROUP.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE_DEFINITION_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanOrbitToElement() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_SETALIAS_NAMES.cs
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_SETALIAS_NAMES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAsLeadingEndTagForObjectThatDoNotImplementException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MAC_MULTICAST_GROUP.cs
namespace ValreRex.Xml.Dialects.File_MAC_MULTICAST_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_DATA_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_MC_DATA_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error2() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_SW_EMULATION_METHOD_SUPPORT.cs
namespace ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportCouldNotFind() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_IN_BSW_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrWrongAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSelection(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Skip1() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void End_STag() => s.ReadEndTagClose();
      internal void Take() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COM_PROPS_SETSECURE_COM_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COM_PROPS_SETSECURE_COM_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagValue() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanGreater() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookAheadAttrEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PREDEFINED_VARIANTINCLUDED_VARIANT_REFS.cs
namespace ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTINCLUDED_VARIANT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DecScanStackPtr() => s.PopTag();
      internal void IncScanW(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToEndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDSUSED_FID_REF.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSUSED_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadObjectIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadText_CData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadObjectIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadText_CData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF.cs
namespace ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeIgnored() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_TP_CONFIGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ETH_TP_CONFIGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __GtAssert() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFBASE-REF.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-SWC-PROTOTYPE-REFSCONTEXT-SWC-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextUptoStartOrEndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumValueFromHash(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnsupportedAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_expecting_element_closetag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_expecting_element_closetag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void leave_element() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCloseAngleBracketSW() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PER_INSTANCE_MEMORY_SIZE.cs
namespace ValreRex.Xml.Dialects.File_PER_INSTANCE_MEMORY_SIZE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCloseAngleBracketSW() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlExpectedTagEnd() => s.ReadEndTagClose();
      internal void XmlUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PR-PORT-PROTOTYPE_corrected.cs
namespace ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPE_corrected { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrName() => s.ExpectEqualSign();
      internal void SkipToElementEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRM-CHAR-NUMERICAL-CONTENTS.cs
namespace ValreRex.Xml.Dialects.File_PRM_CHAR_NUMERICAL_CONTENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEatupCheckEndOfStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRM-CHAR-TEXTUAL-CONTENTS.cs
namespace ValreRex.Xml.Dialects.File_PRM_CHAR_TEXTUAL_CONTENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEatupCheckEndOfStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS_DESIGNEXECUTABLE-REF.CS.GENERATED.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_DESIGNEXECUTABLE_REF_CS_GENERATED { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStrTillLt() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainingAttrEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipBalanceTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsRemGT(long o) => s.IsTagEnd((uint)o);
      internal void ScanMetaEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsRemGT(long o) => s.IsTagEnd((uint)o);
      internal void ScanMetaEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumMember(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanArgument() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAPID-PROTOTYPING-SCENARIO.cs
namespace ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIO { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING_PROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING_PROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void IgnoreAttrValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED_SOMEIP_SERVICE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_DELETEARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETEARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_DELETEBLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagFetchCheck() => s.PopTag();
      internal void ScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_NUMBER_PROPERTY_DEF.cs
namespace ValreRex.Xml.Dialects.File_REST_NUMBER_PROPERTY_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfNodeTag() => s.ReadEndTagClose();
      internal void ScanUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.cs
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToClosingBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportError_ExpectedEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_SW_PROTOTYPING_ACCESS.cs
namespace ValreRex.Xml.Dialects.File_RPT_SW_PROTOTYPING_ACCESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void VerifyClassEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RTE-API-RETURN-VALUE-PROVISION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RTE_API_RETURN_VALUE_PROVISION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSimpleType__(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractText() => s.ReadOptionalText();
      internal int TextMatchedAt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RUN-MODE.cs
namespace ValreRex.Xml.Dialects.File_RUN_MODE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSimpleType__(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNTIME-ADDRESS-CONFIGURATION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RUNTIME_ADDRESS_CONFIGURATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSimpleType__(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RX-ACCEPT-CONTAINED-I-PDU-ENUM.cs
namespace ValreRex.Xml.Dialects.File_RX_ACCEPT_CONTAINED_I_PDU_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSimpleType__(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SCALE-CONSTR-VALIDITY-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTR_VALIDITY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanSimpleType__(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_PRIMITIVE_ATTRIBUTE.cs
namespace ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIgnoreAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_REFERENCEDEST_SDG_REF.cs
namespace ValreRex.Xml.Dialects.File_SDG_REFERENCEDEST_SDG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetSubSource() => s.ReadOptionalText();
      internal void ScanAttributBlock() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE-COM-PROPS-SET.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COM_PROPS_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void OpenScope(string sTag) => s.PushTag(sTag);
      internal void SkipUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURED_I_PDU.cs
namespace ValreRex.Xml.Dialects.File_SECURED_I_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTo_Gt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COMMUNICATION_AUTHENTICATION_PROPS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void EndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowXmlParserException_NoTagClosure_NoAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrStartTagOrEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrStartTagOrEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowNotClosed(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_PROXY_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanInvalidAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToRightAngleBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SHOW_RESOURCE_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SHOW_RESOURCE_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SHOW_SEE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SHOW_SEE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL-SERVICE-TRANSLATION-PROPS.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPartEndTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_FAN_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_FAN_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorUnexpectedXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE-PACKAGE-STEPPRE-ACTIVATE-REFSPRE-ACTIVATE-REF_.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF_ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-TRANSFORMATION-DESCRIPTION.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_DESCRIPTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RemainingDocumentTypeDeclaration() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowOnExpectedEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ThrowOnUnknownAttribute() => s.ExpectEqualSign();
      internal bool TryCloseStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_METHOD_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_METHOD_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorWhileScanning(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void incr(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ElementDepth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_AD_CONNECTOR_TYPE.cs
namespace ValreRex.Xml.Dialects.File_SO_AD_CONNECTOR_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GotoEndOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPrologToEndDelegate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SUB_ELEMENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SUB_ELEMENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool __IsNameEnd(long o) => s.IsTagEnd((uint)o);
      internal void __ScanToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool __IsNameEnd(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-BSW-MAPPINGSYNCHRONIZED-TRIGGERS.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MismatchTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int getAttrEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_MODE_SWITCH_EVENT.ACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENT_ACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int nScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_BASE_TYPE_NESTED_SEQ.cs
namespace ValreRex.Xml.Dialects.File_SW_BASE_TYPE_NESTED_SEQ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_Err_Missing_GT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_COMPONENT_PROTOTYPE_ASSIGNMENT.cs
namespace ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPE_ASSIGNMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndTag() => s.ReadEndTagClose();
      internal void UnexpectedAttributeFound() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_GROUP_CONTENT.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_CONTENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_POINT_CONSTRAINT.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipEndTagLong() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE_.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE_ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void ReportEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRemainingContent() => s.ReadString();
      internal void ScanRubbish5() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownTagException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/File_info_comment.cs
namespace ValreRex.Xml.Dialects.File_File_info_comment { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopStack() => s.PopTag();
      internal void PushStack(string sTag) => s.PushTag(sTag);
      internal bool ScanForwardSingle() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FireAndForget_MappingShortName_Fragments.cs
namespace ValreRex.Xml.Dialects.File_FireAndForget_MappingShortName_Fragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopStack() => s.PopTag();
      internal void PushStack(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ensureXmlStreamCapacity(long n) => s.EnsureChars((int)n);
      internal void skipAngleBracketEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Sequence-Counter-Mapping.cs
namespace ValreRex.Xml.Dialects.File_Sequence_Counter_Mapping { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanInternedString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/Sequence-Counter-Mappingsystem-Signal-Ref.cs
namespace ValreRex.Xml.Dialects.File_Sequence_Counter_Mappingsystem_Signal_Ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanInternedString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ServiceInterfaceEventMappingtargetEventRef.cs
namespace ValreRex.Xml.Dialects.File_ServiceInterfaceEventMappingtargetEventRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidXmlParsing() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/Socket_Connection_IPduIdentifier.cs
namespace ValreRex.Xml.Dialects.File_Socket_Connection_IPduIdentifier { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Restart() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTION-BUNDLE.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReCheckTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void M_scanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CASEX(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ERROR() => s.ExpectEqualSign();
      internal string ScanTextX() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU-GENERIC-MATH.cs
namespace ValreRex.Xml.Dialects.File_COMPU_GENERIC_MATH { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttribute_() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP-TP.cs
namespace ValreRex.Xml.Dialects.File_TCP_TP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_MODE_DECLARATION.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAME_ETHERNET.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEnd(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SaveTag(string sTag) => s.PushTag(sTag);
      internal int m_nSaveTag { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_DISCOVERY.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCheckEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TEXT_TABLE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_TEXT_TABLE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_SkipBetweenTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGTLS_CIPHER_SUITES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GreaterThanMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRACEABLE_TABLE.cs
namespace ValreRex.Xml.Dialects.File_TRACEABLE_TABLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetPerfectHash(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAtr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_IN_SYSTEM_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_IN_SYSTEM_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectError() => s.ReadEndTagClose();
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_DATA_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_NV_DATA_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeForNamespace() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_Attr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureEnoughData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UNIT.cs
namespace ValreRex.Xml.Dialects.File_UNIT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtt() => s.ExpectEqualSign();
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownSnError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/URI_STRING.cs
namespace ValreRex.Xml.Dialects.File_URI_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.HandCoded.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS_HandCoded { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGRESOURCE_ESTIMATIONS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGRESOURCE_ESTIMATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOptionalEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOptionalEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VALIGN_ENUM.cs
namespace ValreRex.Xml.Dialects.File_VALIGN_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGSW_IMPL_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSW_IMPL_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_ACCESS_SCOPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_SCOPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE_DRIVER_NOTIFICATION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_DRIVER_NOTIFICATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/V_2_X_SUPPORT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_V_2_X_SUPPORT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASSIGN_NADASSIGNED_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_ASSIGN_NADASSIGNED_CONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Na() => s.ExpectEqualSign();
      internal int _nE1Enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Se(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/WARNING_INDICATOR_REQUESTED_BIT_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindNextEndOfAttribute() => s.ExpectEqualSign();
      internal void ScanEndTagFinish() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Att() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-TP-CONNECTION-CONTROLSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Throwemptytag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int az(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTION_CONTEXT.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTION_CONTEXT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorInAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumJarg(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreNsaLoop() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_NM_ECU.cs
namespace ValreRex.Xml.Dialects.File_J_1939_NM_ECU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipSingleAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_NM_NODECONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipSingleAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONHEAP_USAGES.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONHEAP_USAGES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AtEnd(long o) => s.IsTagEnd((uint)o);
      internal void CountAndStopAtEnd(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONMEMORY_SECTIONS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONMEMORY_SECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AtEnd(long o) => s.IsTagEnd((uint)o);
      internal void CountAndStopAtEnd(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AtEnd(long o) => s.IsTagEnd((uint)o);
      internal void CountAndStopAtEnd(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER-SW-COMPONENT-TYPE.xml.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPE_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleAttrError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FUNCTION_NAME_DEF_CONDITIONAL_And_ECUC_STRING_PARAM_DEF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATION.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void NameLength(long n) => s.EnsureChars((int)n);
      internal void PopName() => s.PopTag();
      internal void PushName(string sTag) => s.PushTag(sTag);
      internal void SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_DHCP_SERVER_CONFIGURATION.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_DHCP_SERVER_CONFIGURATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanChoice(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipXsiType() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-EVENT-GROUPEVENT-REFSEVENT-REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_EVENT_GROUPEVENT_REFSEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectedEndTag() => s.ReadEndTagClose();
      internal bool ExpectForwardData() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanOpenTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REFS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainingNestingSiblings() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEINSTANTIATION-DATA-DEF-PROPSS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRemainingNestingSiblings() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTSTART_ACTION_REFSSTART_ACTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadElementStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_PID_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipATag0() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string FindTextRest() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF_.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF_ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int SearchStringInList(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIND_SERVICE_GRANT.cs
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExceptionElementName(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttributeOrEndOfTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-SERVICE-DEPENDENCY-IDENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedCharInTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanNonTagChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CkEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS.cs
namespace ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndElement() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEMMAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEMMAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DiscardAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY-EVENT-ONE-EVERY-N-FILTERSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SeekCloseAngleBorT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetInnerText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanString_V() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureAttributeSkipped() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD.cs
namespace ValreRex.Xml.Dialects.File_FIELD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Return() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PSK_IDENTITY_TO_KEY_SLOT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_PSK_IDENTITY_TO_KEY_SLOT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/machine.cs
namespace ValreRex.Xml.Dialects.File_machine { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailExpectedAttribute() => s.ExpectEqualSign();
      internal void FailExpectedCloseTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/numerical_value_specification.cs
namespace ValreRex.Xml.Dialects.File_numerical_value_specification { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrUnexpectedTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/sender-receiver-to-signal-group-mapping_event-group-refs.cs
namespace ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal int m_nTop { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/sender-receiver-to-signal-group-mapping_event-group-refs_event-group-ref.cs
namespace ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs_event_group_ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING-CONDITION-FORMULA_Scanner.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULA_Scanner { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnhandledAttribute() => s.ExpectEqualSign();
      internal global::ValreRex.Xml.Helper.XString ScanXString() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextMaybe2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF.cs
namespace ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetReferenceValue() => s.ReadString();
      internal void XmlCullAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HandleEndOfComplexStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_CLUSTER_COUPLING.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_COUPLING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAME.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedSpaceOrAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF.cs
namespace ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorUnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS.cs
namespace ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_scanEndEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_scanEndEmptyTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpaceAndForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS.cs
namespace ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpaceAndForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.cs
namespace ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpacesEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhiteSpacesEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlStringContent() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanXmlStringContent() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_NODECONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_NODEMACHINE_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODEMACHINE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/WORST-CASE-HEAP-USAGE.cs
namespace ValreRex.Xml.Dialects.File_WORST_CASE_HEAP_USAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorHelp(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.File_ETH_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __GtAssert() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsTagNameEnd(long o) => s.IsTagEnd((uint)o);
      internal bool ScanTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanTagEnd() => s.ReadEndTagClose();
      internal void ThrowInvalidTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal uint XmlSource => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_IMPLEMENTATION_BUILD_ACTION_MANIFESTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_BUILD_ACTION_MANIFESTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_IMPLEMENTATION_CODE_DESCRIPTORS.cs
namespace ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_CODE_DESCRIPTORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_IMPLEMENTATION_COMPILERS.cs
namespace ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_COMPILERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_IMPLEMENTATION_SHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATION_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidTagException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_DELETE.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort Cp16Offset(long o) => s.CharBuffer[s.ReadPosition + o];
      internal uint Cp32Offset(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void DEBUG_Open(string sTag) => s.PushTag(sTag);
      internal uint DEBUG_XmlPosition => s.LineNumber;
      internal bool ScanTag(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF.Xml.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFSNETWORK_ENDPOINT_REF_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string BackHalfScanEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFSI_SIGNAL_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadValEnum__(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanA0() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-ACCESS-CLASSAccessPermissionRef.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS_CLASSAccessPermissionRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Get_Enum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipAllAttributesNotTested() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ucm_stepshort_name_fragments.cs
namespace ValreRex.Xml.Dialects.File_ucm_stepshort_name_fragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _AutoScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ucm_stepsoftware_package_steps.cs
namespace ValreRex.Xml.Dialects.File_ucm_stepsoftware_package_steps { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _AutoScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfPlainTag() => s.SkipAttributesUntilTagEnd();
      internal string ScanXmlCData() => s.ReadString();
      internal string ScanXmlContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFSDATA_TYPE_MAPPING_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool vfr_ScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddParsingTag(string sTag) => s.PushTag(sTag);
      internal void RemoveParsingTagLast() => s.PopTag();
      internal void __CheckClosureTagAttributes() => s.ReadEndTagClose();
      internal void __IncrementUnderParsing() => s.ReadPosition++;
} } }

// 002_ASLL/src/ValreRex.ASLL/ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.g.cs
namespace ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT_g { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Mark(long n) => s.EnsureChars((int)n);
      internal void ScanAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringLiteral() => s.ReadOptionalText();
      internal string ScanStringLiteralTail() => s.ReadString();
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_MANIFEST.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFEST { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEatNodeIfSafe() => s.ExpectEqualSign();
      internal void ScanEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBadAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_TRIGGER.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_TRIGGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToRt2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeXsiType() => s.ExpectEqualSign();
      internal bool ScanEmptyElementEndAfterAttributes() => s.SkipAttributesUntilTagEnd();
      internal int Scan_Enum_Pod(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string Scan_PCDATA_RawValueParser() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFSEVALUATED_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeDummyValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FlexRayNmCluster.cs
namespace ValreRex.Xml.Dialects.File_FlexRayNmCluster { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipUnknownXmlNode() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetHi() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONCRETE_PATTERN_EVENT_TRIGGERING.cs
namespace ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWarningUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowTagOpeningNotClosed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENABLE_CONDITION_GROUP.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToAndCheckNextGreaterChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanDiscard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELTX_PDU_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributesSkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void vScanErrorUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetOffsetFromConstCode(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ParseTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIATION-POINT-PROXYPOST-BUILD-VALUE-ACCESS-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIATION_POINT_PROXYPOST_BUILD_VALUE_ACCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAnyContent() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RELATIONFEATURE_REFSFEATURE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUpToEndTag() => s.ReadString();
      internal void ScanFree() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringUpToEndTag() => s.ReadString();
      internal void ScanFree() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrFail() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HANDLE_TERMINATION_AND_RESTART_ENUM.cs
namespace ValreRex.Xml.Dialects.File_HANDLE_TERMINATION_AND_RESTART_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int e(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailUnexpectedTokenGiven_ThisClosingKnownTagFast(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void StackPopFast() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/MACHINESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_MACHINESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MatchAndSkip(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SyncScanner() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool scanEndTagSlashGT() => s.SkipAttributesUntilTagEnd();
      internal int scanHeadStrings(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void skipTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_TRIGGERING.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownProperty() => s.ExpectEqualSign();
      internal void ReadClosureAfterChildren() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_TAILORINGSDG_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_SDG_TAILORINGSDG_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextUnknow() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ConsumeEndLAST() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/WARNING-INDICATOR-REQUESTED-BIT-NEEDSAUDIENCES.cs
namespace ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagText() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/WARNING-INDICATOR-REQUESTED-BIT-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagText() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCloseTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONTROLLER.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONTROLLER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_ScanClosingBracket() => s.ReadEndTagClose();
      internal void Error_UnexpectedClosingTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagRest() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagRest() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int XmlScanEnumPair(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void XmlSkipAttributeSeekTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MoveAlign() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_EXCLUSIVE_AREA_POLICY.cs
namespace ValreRex.Xml.Dialects.File_SWC_EXCLUSIVE_AREA_POLICY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MoveAlign() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndName(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal bool ExpectEndTag2() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetIgnoredAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HARDWARE_TEST_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_HARDWARE_TEST_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MoveOn() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ALIAS_NAME_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ALIAS_NAME_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException_ExpectedTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO-SERVICE-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetLockedElem(string sTag) => s.PushTag(sTag);
      internal int nLock { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF.Xml.xmlgen.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF_Xml_xmlgen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookupAtt(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ToNSString() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DoesBreakXml() => s.ReadEndTagClose();
      internal bool ScanBeforeOpenCloseTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/RECEIVER_ANNOTATIONDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_RECEIVER_ANNOTATIONDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string BackslashCollateChecker() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STORAGE-CONDITION-GROUP.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipIsNotEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFSTEAR_DOWN_ACTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanDebugAndThrowUnexpectedAttrib() => s.ExpectEqualSign();
      internal bool WaitForAttribEndText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_GID_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_GID_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_PHYSICAL_CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndAngleBracketError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetAttrib() => s.ExpectEqualSign();
      internal string GetToken() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetAttrib() => s.ExpectEqualSign();
      internal string GetToken() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FillBufferAndScanEndTag() => s.ReadEndTagClose();
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareDepthTag(long o) => s.IsTagEnd((uint)o);
      internal uint ReadUIntAscii(long o = 0) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint ReadUInt(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ulong ReadULong(long o = 0) => *(ulong*)(s.CharBuffer + s.ReadPosition + o);
      internal int ReadXsOrQuotedEnumUInt32(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CompareDepthTag(long o) => s.IsTagEnd((uint)o);
      internal uint ReadUIntAscii(long o = 0) => s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF_nn { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanAndSkipAttribute() => s.ExpectEqualSign();
      internal string __m_ScanTextAndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF_nn.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF_nn { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __m_ScanAndSkipAttribute() => s.ExpectEqualSign();
      internal string __m_ScanTextAndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingClose_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE+Op.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE_Op { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowAttrExpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPECOMPONENTS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECOMPONENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void LineColSkipLeft() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_SW_COMPONENT_TYPECONNECTORS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONNECTORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void LineColSkipLeft() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_VBASE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VBASE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_TIMING.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RECORD-VALUE-SPECIFICATION-FIELDSType.cs
namespace ValreRex.Xml.Dialects.File_RECORD_VALUE_SPECIFICATION_FIELDSType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF.xml.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFSREQUESTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string EatRemainingValue() => s.ReadString();
      internal void SkipUknownAttributeAndMoveNext() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VFB_TIMING.cs
namespace ValreRex.Xml.Dialects.File_VFB_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOnlyCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanStrings(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanToCloseTag_Flag() => s.SkipAttributesUntilTagEnd();
      internal void SkipToAttributeValue() => s.ExpectEqualSign();
      internal void SkipToEndElement() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DOWNLOAD_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DOWNLOAD_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowEndSymbolMissingFor_XML(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ThrowMandatoryElementMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipSubelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilWs() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/Data_Dump_Entrybyte_values.cs
namespace ValreRex.Xml.Dialects.File_Data_Dump_Entrybyte_values { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScsXCheck_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BLOCK-STATE.cs
namespace ValreRex.Xml.Dialects.File_BLOCK_STATE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErrorCharNotFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONALDIAGNOSTIC_COMMON_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlnsAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HasMoreTextContent() => s.SkipAttributesUntilTagEnd();
      internal void NotAnAttribute() => s.ExpectEqualSign();
      internal void ThrowEmptyElementNotSupported() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-JUMP-TO-BOOT-LOADER-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_JUMP_TO_BOOT_LOADER_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-LOGICAL-OPERATOR-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_LOGICAL_OPERATOR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-MEMORY-ENTRY-STORAGE-TRIGGER-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-MONITOR-UPDATE-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckContentEnum(string[] l) => s.ReadEnumIndex(l);
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-OBD-SUPPORT-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OBD_SUPPORT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StepOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_BSW_RUNNABLE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetStringFromCopy() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_TP_NODE.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_NODE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectClosingTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopName() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFSCONTAINED_AR_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Ignore() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void KillUnsupportedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagToEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagToEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowErrorUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_VALUE_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_TIME_VALUE_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseError() => s.ExpectEqualSign();
      internal global::ValreRex.Xml.Helper.XString XmlScanText() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PortPrototypeBlueprintProvidedComSpecs.cs
namespace ValreRex.Xml.Dialects.File_PortPrototypeBlueprintProvidedComSpecs { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CommentsSkip() => s.SkipWhitespaceAndComments();
      internal void IsCheckTagEnd(string sTag) { s.EnsureChars(sTag.Length + 3); if (!s.HoldsTextAt("</" + sTag)) s.ThrowEndTagMismatch(sTag); s.ReadPosition += (uint)sTag.Length + 2; }
} } }

// 002_ASLL/src/ValreRex.ASLL/OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF_Type.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF_Type { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_TIMINGECU_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECU_TIMINGECU_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Discard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-MODULE-DEFECUC-VALIDATION-CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int SelectAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFSSUCCESSOR_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFSSUCCESSOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int AttEnumValueScan(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanAttrNameAndEq() => s.ExpectEqualSign();
      internal bool ScanContainerStartTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanValue2EndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION_MAPPINGAPPL_CONSTANT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DetectAttributeXmlSyntaxFailure() => s.ExpectEqualSign();
      internal int ResolveEnumIdentifierHashed(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DetectAttributeXmlSyntaxFailure() => s.ExpectEqualSign();
      internal int ResolveEnumIdentifierHashed(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GatherCDATAAfter() => s.ReadString();
      internal void ParseTroubleInAttrList() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_DESCRIPTION_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EliminateUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION_REF_CONDITIONALBSW_MODULE_DESCRIPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EliminateUnknownElement() => s.ExpectEqualSign();
      internal string ScanStringEndTagLessAndInc() => s.ReadString();
      internal string ScanStringIncludingSpecialChars() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXml() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_U.cs
namespace ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_U { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanEndOfElement() => s.SkipAttributesUntilTagEnd();
      internal int _ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _ScanSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL_U.cs
namespace ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL_U { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool _ScanEndOfElement() => s.SkipAttributesUntilTagEnd();
      internal void _ScanSkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_VARIABLE_ACCESS_CONTEXT_LIMITATION_REFS_CONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESS_CONTEXT_LIMITATION_REFS_CONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int s2enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnrecognizedXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextEnd() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENV_CONDITION_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_CONDITION_FORMULA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnexpectedArg() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGPROCESS_DESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ToNexgtTagOrSkipElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal void ThrowInvalidTagEnding() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPONENT_SEPARATION.cs
namespace ValreRex.Xml.Dialects.File_COMPONENT_SEPARATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __AssertValidCurrentByte() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindTagCloseBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONPRECONFIGURED_CONFIGURATION_REFSPRECONFIGURED_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int _ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void _ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENTSTART_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCDATA() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGSOURCE_LIN_PID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_ITEM.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowClosingTagDifferent(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTagValueChk() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-PROVIDER-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_PROVIDER_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-VERSION-ACCEPTANCE-KIND-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_VERSION_ACCEPTANCE_KIND_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindString(string[] l) => s.ReadEnumIndex(l);
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEVERITY-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SEVERITY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SHOW-CONTENT-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SHOW_CONTENT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SHOW-RESOURCE-ALIAS-NAME-ENUM.cs
namespace ValreRex.Xml.Dialects.File_SHOW_RESOURCE_ALIAS_NAME_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSWITCH() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Char32(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ulong Char64(long o) => *(ulong*)(s.CharBuffer + s.ReadPosition + o);
      internal void UnexpectedAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CanStartTag(long o) => s.IsTagEnd((uint)o);
      internal uint Char32(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUtf8WsNotBefore() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUtf8WsNotBefore() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF.cs
namespace ValreRex.Xml.Dialects.File_IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFSLOCAL_IP_SEC_RULE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.cs
namespace ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadEndOpenTagEx() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindNCharsThenUint16(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS.cs
namespace ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadEndOpenTagEx() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_GENERIC_AXIS_PARAM.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int en(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ne() => s.SkipAttributesUntilTagEnd();
      internal void om() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS_CONTENT_CONDITIONALSDG_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALSDG_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string XmlScanCdata() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIELD_GRANT.cs
namespace ValreRex.Xml.Dialects.File_COM_FIELD_GRANT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GarbageTag() => s.ExpectEqualSign();
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/POSITIVE_INTEGER_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_POSITIVE_INTEGER_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ParseStringContent() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForTagScanError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_FRAME_TRIGGERINGFRAME_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGFRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanXmlEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipOther() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_CONTROL_SERVICE_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_OBD_CONTROL_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindBeginningOfAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_PORT_ANNOTATIONPARAMETER_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_PORT_ANNOTATIONPARAMETER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int TakeEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int TakeEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CONDITION_FORMULA.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CONDITION_FORMULA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanPureText() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/fieldtypetref.cs
namespace ValreRex.Xml.Dialects.File_fieldtypetref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void scanAttrSpace() => s.ExpectEqualSign();
      internal string scanEndInlineStrAttribute() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_CALLED_ENTITYSW_ADDR_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYSW_ADDR_METHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_CALPRM_REF_PROXY.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_REF_PROXY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DiscardAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_MAPPING_DEFAULT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_PDU_MAPPING_DEFAULT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUpToGT_ErrorOnLT_LT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_APPLICATION_ERROR_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_APPLICATION_ERROR_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetGarbage() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadElementText() => s.ReadOptionalText();
      internal string ReadTextRemainder() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enumeration(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string Scan_RemainingContent() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-COMPONENT-PROTOTYPE.cs
namespace ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __Advance() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS_PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS_PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StackTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void UnstackTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUpToBeginTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int readEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTIONINPUT_DATAS.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTIONINPUT_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTagWithContent() => s.SkipAttributesUntilTagEnd();
      internal int ScanEnumPrefixedValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSERVICE_ELEMENT_SECURE_COM_CONFIG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanPredefinedStr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttributeValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPE.cs
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUserValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_RATE_LIMITATION.cs
namespace ValreRex.Xml.Dialects.File_IDSM_RATE_LIMITATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagTail() => s.ReadEndTagClose();
      internal void ScanErrorAux() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Scan_Enum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Scan_NoN_O_O() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Search() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF.xmlhelper.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPINGPROCESS_REF_xmlhelper { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void E_Xml_AttributeNotExpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void xpath_ScanEndTag_RemainingPart() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetXmlEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknown_XmlTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndOfTagSlash() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindInEnumTable(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ParseGenericAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndOfTagSlash() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfChildTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_NETWORK_HANDLEVLAN_REFS.cs
namespace ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLEVLAN_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetAttributesAndVerifyEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_NETWORK_HANDLEVLAN_REFSVLAN_REF.cs
namespace ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLEVLAN_REFSVLAN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int StringSearch(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_REQUEST_CONFIGURATION.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_REQUEST_CONFIGURATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentOfFullElementTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VFB_TIMINGTIMING_DESCRIPTIONS.cs
namespace ValreRex.Xml.Dialects.File_VFB_TIMINGTIMING_DESCRIPTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SpareSpace(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS_CodeGen_.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_CodeGen_ { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetUnexpectedTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_CLUSTER.xml.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectTagEndRecover() => s.ReadEndTagClose();
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_4_PROPS.cs
namespace ValreRex.Xml.Dialects.File_IPV_4_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTagGreater() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VALUE-GROUP.cs
namespace ValreRex.Xml.Dialects.File_VALUE_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VALUE-LIST.cs
namespace ValreRex.Xml.Dialects.File_VALUE_LIST { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int D { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_PROTECTION.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectingEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUntilStartCount1() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FindGTSL() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_METHOD.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHOD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadPastUnknOrIgnAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GATEWAYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GATEWAYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorInEndTag() => s.ReadEndTagClose();
      internal void Garbage() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPESUB_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MoveBeyondXmlEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_CONFIGNM_CLUSTER_COUPLINGS.cs
namespace ValreRex.Xml.Dialects.File_NM_CONFIGNM_CLUSTER_COUPLINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSomeTags() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumConstIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadPrefixedEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanSkip1() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-SEND-COMPLETED-EVENT.cs
namespace ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAfterXmlEndTagAndSkipWhiteSpace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_TLS_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForwUnknownAttr() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_ECU.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_ECU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AdvanceOverUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_NODECONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AdvanceOverUnknownAttribute() => s.ExpectEqualSign();
      internal int AttemptEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxExit(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFSKEY_EXCHANGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxExit(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_REF_CONDITIONALPORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetCDATA() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS.Xml.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void aPopXPath() => s.PopTag();
      internal void aPushXPath(string sTag) => s.PushTag(sTag);
      internal void abScanWhitespace() => s.SkipWhitespaceAndComments();
      internal void vEnsureScan(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CvtToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS.cs
namespace ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTDISABLED_MODE_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagCompleteUnsafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagCompleteUnsafe(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOrText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_PROVIDED_SERVICE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeAny() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_PROTOTYPE_BLUEPRINTINIT_VALUES.cs
namespace ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTINIT_VALUES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributesCloseScan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int UnFastEncodeEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL-I-PDU-COUNTER.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_I_PDU_COUNTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMPONENT_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhitespaceToEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_EVENT_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_EVENT_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUndefinedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS.cs
namespace ValreRex.Xml.Dialects.File_PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NameErrorI(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_EVENT_TRIGGERED_FRAME.cs
namespace ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErr() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-BLUEPRINT-POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_BLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopNestContext() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopNestContext() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-ACCESS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EatAttribute() => s.ExpectEqualSign();
      internal void ErrorMalformed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SESSION-CONTROLSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ElementClosingTagError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONNECTIONRESPONSE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTIONRESPONSE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeAndDiscard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int m_EnumInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPopScanTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPopScanTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT_Class { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRestOfEndTagAssumed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INFO_TYPE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INFO_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEASUREMENT_IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEASUREMENT_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HasMoreData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumerationLiteralIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipTagAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int DoParseEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAtt() => s.ExpectEqualSign();
      internal int Symb(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanModelValue() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanABNF() => s.ExpectEqualSign();
      internal bool ScanIsEmptyElementEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_PHYSICAL_CHANNEL.cs
namespace ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __errorClosingTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void __scanAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MacMulticastConfiguration.cs
namespace ValreRex.Xml.Dialects.File_MacMulticastConfiguration { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanSubstituteGroup() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void xThrowExptOpenTagB() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/UNLIMITED_INTEGER_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_UNLIMITED_INTEGER_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY.cs
namespace ValreRex.Xml.Dialects.File_UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagIllegalCharacter() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_IUMPREVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPREVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIllegalAttribute() => s.ExpectEqualSign();
      internal string ScanTextContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_QUERY_EXPRESSION.cs
namespace ValreRex.Xml.Dialects.File_ECUC_QUERY_EXPRESSION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString ScanStringContentWs() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_DEFBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipSpacesComments() => s.PopTag();
      internal void xScanEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-FRAME-TRIGGERINGABSOLUTELY-SCHEDULED-TIMINGS.cs
namespace ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FetchAllEndTags() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-FRAME-TRIGGERINGFRAME-REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGFRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string getEnumerationString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-FRAME-TRIGGERINGPDU-TRIGGERINGS.cs
namespace ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FetchAllEndTags() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP_IP_ICMPV_6_PROPS.cs
namespace ValreRex.Xml.Dialects.File_TCP_IP_ICMPV_6_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttributesTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS.cs
namespace ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttributesTillEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY_EVENT.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_LIN_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.Helpers.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF_Helpers { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.Read.cs
namespace ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS_Read { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanLastEndTagUntilCloseChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_OFFER_SERVICE_GRANT_DESIGN.cs
namespace ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExtraAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN-COMMUNICATION-CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] __n47583fe7b7ca5a7c666238e6 => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetAttributeIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool SequenceStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int DecodeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ProcessUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_ECU.cs
namespace ValreRex.Xml.Dialects.File_NM_ECU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnkAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_DCM_DM_19_SUPPORT.cs
namespace ValreRex.Xml.Dialects.File_J_1939_DCM_DM_19_SUPPORT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag2() => s.ReadEndTagClose();
      internal void ScanPastAttribute() => s.ExpectEqualSign();
      internal bool ScanStartTagLen(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadIsSimpleEndTagStart(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ReadSimpleEndTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadXsPredef_Dgi_44(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Scan_Attr_EndEmptyElement() => s.SkipAttributesUntilTagEnd();
      internal void XmlSkipUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MalFormed(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanWhiteCharactersOrComments() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MalFormed(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void StackPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_ScanEndTagComplainsAgainst(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_ScanEndTagComplainsAgainst(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void Stack_Pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EnsureSpaceNoError(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CurrentlyScannedPath { get => s.TagDepth; set => s.TagDepth = value; }
      internal void ReportScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal string[] ScanPath => s.TagStack;
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-DATA-RECEIVED-EVENT.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetElementCountFlag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH-T-SYN-CRC-FLAGS.cs
namespace ValreRex.Xml.Dialects.File_ETH_T_SYN_CRC_FLAGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_IP_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ETH_IP_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndOfStartTagNotFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseEnumF(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanConAccessAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_Trigger_Type.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_Trigger_Type { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanConAccessAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_Checksum_Calculation_ENUM.cs
namespace ValreRex.Xml.Dialects.File_UDP_Checksum_Calculation_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanConAccessAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_Collection_Trigger_ENUM.cs
namespace ValreRex.Xml.Dialects.File_UDP_Collection_Trigger_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanConAccessAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/Unlimited_Integer.cs
namespace ValreRex.Xml.Dialects.File_Unlimited_Integer { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanConAccessAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NETWORK-TARGET-ADDRESS-TYPE.cs
namespace ValreRex.Xml.Dialects.File_NETWORK_TARGET_ADDRESS_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM-COORDINATOR-ROLE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_NM_COORDINATOR_ROLE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NORMALIZED-INSTRUCTION.cs
namespace ValreRex.Xml.Dialects.File_NORMALIZED_INSTRUCTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NOTE-TYPE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_NOTE_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NUMERICAL-VALUE.cs
namespace ValreRex.Xml.Dialects.File_NUMERICAL_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONTROLLER.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void xpProtestEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGenericElementException() => s.ReadEndTagClose();
      internal bool IsMatch(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGenericElementException() => s.ReadEndTagClose();
      internal bool IsMatch(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleGenericElementException() => s.ReadEndTagClose();
      internal bool IsMatch(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-MODE-SWITCHED-ACK-EVENTMODE-GROUP-REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Index(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-MODE-SWITCHED-ACK-EVENTSTARTS-ON-EVENT-REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/INTERFACE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_INTERFACE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindIchNextAttribute() => s.ExpectEqualSign();
      internal int FindLiteralIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeSkip() => s.ExpectEqualSign();
      internal string ScanToSpaceOrSlashOrCloseInline() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ELEMENT_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_HW_ELEMENT_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeSkip() => s.ExpectEqualSign();
      internal string ScanToSpaceOrSlashOrCloseInline() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/VERBATIM_STRING_PLAIN.cs
namespace ValreRex.Xml.Dialects.File_VERBATIM_STRING_PLAIN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VIEW_TOKENS.cs
namespace ValreRex.Xml.Dialects.File_VIEW_TOKENS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/XML_SPACE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_XML_SPACE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GetXmlnsAttribVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipBlanksAndAssertEndTagClosed() => s.ReadEndTagClose();
      internal bool SkipBlanksAndCheckIfNextTagFound() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int assignEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-TP-CONNECTIONDIRECT-TP-SDU-REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONDIRECT_TP_SDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumItemIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-TP-CONNECTIONMULTICAST-REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONMULTICAST_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumItemIndex(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GetText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATUREATTRIBUTE-DEFS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATUREATTRIBUTE_DEFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DropTagFromDefaultizedTagStack() => s.PopTag();
      internal void MsgUnexpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATUREDECOMPOSITIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATUREDECOMPOSITIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DropTagFromDefaultizedTagStack() => s.PopTag();
      internal void MsgUnexpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURERELATIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURERELATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DropTagFromDefaultizedTagStack() => s.PopTag();
      internal void MsgUnexpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURERESTRICTIONS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURERESTRICTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DropTagFromDefaultizedTagStack() => s.PopTag();
      internal void MsgUnexpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/FUNCTION_GROUP_SETFUNCTION_GROUPSTag.cs
namespace ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETFUNCTION_GROUPSTag { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AbortScannedTagNotFound(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU.cs
namespace ValreRex.Xml.Dialects.File_COMPU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MATCH(long c) => s.CharBuffer[s.ReadPosition] == c;
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StackTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_POWER_MODE_STATUS_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_POWER_MODE_STATUS_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _UnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/STARTUP-CONFIG.cs
namespace ValreRex.Xml.Dialects.File_STARTUP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ExpectTagClose() => s.ReadEndTagClose();
      internal int __ScanEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool __ScanToTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_META_DATA_ITEM_SETDATA_ELEMENT_REFSDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanComplexStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERIC_TP.cs
namespace ValreRex.Xml.Dialects.File_GENERIC_TP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanAfterEmptyElementTag() => s.ReadEndTagClose();
      internal void __ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanAfterEmptyElementTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_ETH_MASTER.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_MASTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReserveToken(long n) => s.EnsureChars((int)n);
      internal void Skip(long n = 1) => s.ReadPosition += (uint)n;
      internal void TagSkip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReserveToken(long n) => s.EnsureChars((int)n);
      internal void ScanWhiteSpaceToOrSkipTillEndOfData() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_J_1939.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_J_1939 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PostEndTag() => s.ReadEndTagClose();
      internal void PostTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumUnquotedAC(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadValueString() => s.ReadOptionalText();
      internal string ReadValueStringRest() => s.ReadString();
      internal void SkipUnknownParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_OFFER_SERVICE_GRANT.ShortNameFragments.cs
namespace ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_ShortNameFragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWhitespaceEndTag() => s.ReadEndTagClose();
      internal void Scan_TagError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FindBool() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-SERVICE-ARGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SW_SERVICE_ARGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumerationValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MSR_QUERY_CHAPTER.cs
namespace ValreRex.Xml.Dialects.File_MSR_QUERY_CHAPTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_ECUSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_NM_ECUSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAllAttributes() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FREEZE-FRAME-REF-CONDITIONALDIAGNOSTIC-FREEZE-FRAME-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONALDIAGNOSTIC_FREEZE_FRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_CLUSTERNM_NODES.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_CLUSTERNM_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureMinimumBufferSize() => s.SkipWhitespaceAndComments();
      internal bool HasEnoughChars(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPINGSPN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPINGSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IndexOfAttributeName() => s.ExpectEqualSign();
      internal string XmlTagContentDecode() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagHit() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SPORADIC-EVENT-TRIGGERINGEVENT-REF.cs
namespace ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERINGEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanToken(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME-SYNC-MODULE-INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.File_TIME_SYNC_MODULE_INSTANTIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int IndexExpected_LL_Sur(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_INFO_SET.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MEMORY_SECTION.cs
namespace ValreRex.Xml.Dialects.File_MEMORY_SECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_FIELD_GRANTSERVICE_DEPLOYMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumEx(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RequiredEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RequiredEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int QuotedIntEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/Namespace_ASLL.cs
namespace ValreRex.Xml.Dialects.File_Namespace_ASLL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void match() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumFromList(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void PutErrorClosingChar() => s.ReadEndTagClose();
      internal bool ScanAttributeListEnd() => s.SkipAttributesUntilTagEnd();
      internal int ptrTagStackIndex { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/FUNCTION-INHIBITION-AVAILABILITY-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_AVAILABILITY_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-CALL-REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureEnoughData(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_CATEGORY.cs
namespace ValreRex.Xml.Dialects.File_HW_CATEGORY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
      internal void Error(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFSHW_PIN_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanInvalidAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NONQUEUED_RECEIVER_COM_SPEC.cs
namespace ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I-SIGNAL-MAPPINGTARGET-SIGNAL-REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_MAPPINGTARGET_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_MODULE_INSTANTIATION.cs
namespace ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IEEE_1722_TP_ETHERNET_FRAME.cs
namespace ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MalformedXml() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIRE_AND_FORGET_MAPPINGTRIGGER_REF.cs
namespace ValreRex.Xml.Dialects.File_FIRE_AND_FORGET_MAPPINGTRIGGER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOTHAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IP-IAM-REMOTE-SUBJECT.cs
namespace ValreRex.Xml.Dialects.File_IP_IAM_REMOTE_SUBJECT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectedTag() => s.ReadEndTagClose();
      internal void ThrowUnexpectedTagException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumScan(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanXmlName() => s.ExpectEqualSign();
      internal bool SkipAttributesAndTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF.Class.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF_Class { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeDummy() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGDIRECT_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGDIRECT_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint PeekUInt32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ulong PeekUInt64(long o = 0) => *(ulong*)(s.CharBuffer + s.ReadPosition + o);
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGSDU_REFS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGSDU_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Ascend() => s.PopTag();
      internal void Descend(string sTag) => s.PushTag(sTag);
      internal uint PeekUInt32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ulong PeekUInt64(long o = 0) => *(ulong*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_PGSDU_REFSSDU_REF.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_PGSDU_REFSSDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUInt16(long o = 0) => s.CharBuffer[s.ReadPosition + o];
      internal uint PeekUInt32(long o = 0) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal ulong PeekUInt64(long o = 0) => *(ulong*)(s.CharBuffer + s.ReadPosition + o);
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal void Skip(long n = 1) => s.ReadPosition += (uint)n;
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_SUPPORT_DATA.cs
namespace ValreRex.Xml.Dialects.File_RPT_SUPPORT_DATA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_EVENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int JumpTo_ValueWithQuotes_Of_StringConvertedEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_MASTER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_LIN_MASTER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportBadAttributeOrEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MoveToEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_TP_NODESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_TP_NODESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_PDU_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_NM_PDU_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void OpenTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF.V.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF_V { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PARAMETER.cs
namespace ValreRex.Xml.Dialects.File_GENERAL_PARAMETER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtts() => s.ExpectEqualSign();
      internal void SkipLoc(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVENT_HANDLERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_EVENT_HANDLERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanCloseElementChar() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMINGTIMING_DESCRIPTIONS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGTIMING_DESCRIPTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PushScan(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Find(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOtherAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MatchItem(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanOtherAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttrValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_TO_FRAME_MAPPINGPDU_REF.cs
namespace ValreRex.Xml.Dialects.File_PDU_TO_FRAME_MAPPINGPDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnexpectedElementOrAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE-DRIVER-NOTIFICATION.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_DRIVER_NOTIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForward() => s.ReadEndTagClose();
      internal void ThrowAttributeException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE-PACKAGEDRIVER-NOTIFICATIONS.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEDRIVER_NOTIFICATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE-PACKAGESHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_PACKAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN-SPORADIC-FRAME.cs
namespace ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagNameMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void SkipToTagEnd() => s.ReadEndTagClose();
      internal int depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal uint file => s.LineNumber;
      internal string[] tags => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanANYELEMENT() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ForwardUntilEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ForwardUntilEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOtherAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_MC_DATA_ASSIGNMENTMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_MC_DATA_ASSIGNMENTMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScantextUpTilClosingTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_MASTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LIN_MASTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanOptionalEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip_ClosingBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF.cs
namespace ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentStringAndCDataEnd() => s.ReadOptionalText();
      internal void ScanIgnoredAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentStringAndCDataEnd() => s.ReadOptionalText();
      internal void ScanIgnoredAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportScanError() => s.ExpectEqualSign();
      internal int ScanSimple(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DEPENDENCY_USAGE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DEPENDENCY_USAGE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportScanError() => s.ExpectEqualSign();
      internal int ScanSimple(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAG_PDU_TYPE.cs
namespace ValreRex.Xml.Dialects.File_DIAG_PDU_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAG_REQUIREMENT_ID_STRING.cs
namespace ValreRex.Xml.Dialects.File_DIAG_REQUIREMENT_ID_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/KEYWORD_SET.cs
namespace ValreRex.Xml.Dialects.File_KEYWORD_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip_AnyUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIBEX_ELEMENT_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanSpaceOver() => s.ReadEndTagClose();
      internal void XmlScanToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_FIBEX_ELEMENT_REF_CONDITIONALFIBEX_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string XmlScanText() => s.ReadOptionalText();
      internal void XmlScanToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag_FallbackTagsEvaluate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-STOP-ROUTINE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/KEYWORD_SETKEYWORDS.cs
namespace ValreRex.Xml.Dialects.File_KEYWORD_SETKEYWORDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndtagAndAttributes() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Err_MissingEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCYASSIGNED_DATAS.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYASSIGNED_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchEndTagNotFoundError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchEndTagNotFoundError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SearchEndTagNotFoundError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Ensure_MinLen(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_CRC_VALIDATION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_CRC_VALIDATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/GRAPHIC_FIT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_GRAPHIC_FIT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/GRAPHIC_NOTATION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_GRAPHIC_NOTATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/HANDLE_INVALID_ENUM.cs
namespace ValreRex.Xml.Dialects.File_HANDLE_INVALID_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/HANDLE_OUT_OF_RANGE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_HANDLE_OUT_OF_RANGE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanKeyword(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int procEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void procSkipUnknownAttribs() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void procEmptyErrorECF(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void procEndTagRest() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnused_Attr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MACHINEMODULE_INSTANTIATIONS.cs
namespace ValreRex.Xml.Dialects.File_MACHINEMODULE_INSTANTIATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void EnterTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET-COMMUNICATION-CONTROLLER.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONTROLLER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void I_SkipAttribute() => s.ExpectEqualSign();
      internal void Skip2EndOfCurrentTerminal() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/stdCPP_IMPLEMENTATION_DATA_TYPENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/stdCPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/stdCPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ParseEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_MESSAGEDLT_ARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_MESSAGEDLT_ARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_MESSAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_MESSAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAndResolveEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanIgnoreAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITY.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlTagEndNoNs() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_AD_ROUTING_GROUP.cs
namespace ValreRex.Xml.Dialects.File_SO_AD_ROUTING_GROUP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipErrorAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanBaseRefType() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_BASE_TYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SW_BASE_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseExpectedException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_BASE_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_SW_BASE_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseExpectedException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindObjectValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-SERVICE-INTERFACE-DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailScanner() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_MAPPINGHW_PORT_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_ECU_MAPPINGHW_PORT_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexputededSymbolException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIllegalAttr() => s.ExpectEqualSign();
      internal void ScanTagStart() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagStart() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_ERROR_BEHAVIOR.cs
namespace ValreRex.Xml.Dialects.File_MODE_ERROR_BEHAVIOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_ERROR_BEHAVIORDEFAULT_MODE_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_ERROR_BEHAVIORDEFAULT_MODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownParameter() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorWrongEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorWrongEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeAssignment() => s.ReadEndTagClose();
      internal string ScanPredecessor() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/EVENT_MAPPINGEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EVENT_MAPPINGEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadOptionalText();
      internal void SkipAttrWord() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ChunkScan() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTag1() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Scan1AttributesEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_POINT.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.cs
namespace ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlClosingTagXXXXMultiByte() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TABLE.cs
namespace ValreRex.Xml.Dialects.File_TABLE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _PeekNextAttribute() => s.ExpectEqualSign();
      internal void _ScanGT_Exception() => s.ReadEndTagClose();
      internal int iEnumNumerus(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_REQUIRE_COM_SPEC.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_REQUIRE_COM_SPECPARAMETER_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPECPARAMETER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanMatch(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfStartTagORAttribFull() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAfterEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ParseEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ParseUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_REDUNDANCY_HASH.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_HASH { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowCheckEndTagNoEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHMcheckpoint.cs
namespace ValreRex.Xml.Dialects.File_PHMcheckpoint { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsName1st(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanCloseTag() => s.SkipAttributesUntilTagEnd();
      internal int ScanEnumBinSearch(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_API_OPTION.cs
namespace ValreRex.Xml.Dialects.File_PORT_API_OPTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_EndOfClosingTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PRIMITIVE-ATTRIBUTE-CONDITION.cs
namespace ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_CONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanGreaterThanFail() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS-TO-MACHINE-MAPPINGSHALL-NOT-RUN-ON-REFS.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFS.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string HandleChar() => s.ReadString();
      internal int SearchEnumName(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndOfAttribute() => s.ExpectEqualSign();
      internal int XmlToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ENABLE-CONDITION-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONALDIAGNOSTIC_STORAGE_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FixedStringDecode(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONALDIAGNOSTIC_DATA_IDENTIFIER_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanQuotedEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ORDERED_MASTERTIME_SYNC_SERVER_REF.cs
namespace ValreRex.Xml.Dialects.File_ORDERED_MASTERTIME_SYNC_SERVER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookupValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnkownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_IPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportExpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_SPN_C.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_C { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWarning() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_SHARED_ADDRESS_CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_J_1939_SHARED_ADDRESS_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __Forward() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINT.cs
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssignAttributeMatch() => s.ExpectEqualSign();
      internal void CloseTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/Autosararpackages.cs
namespace ValreRex.Xml.Dialects.File_Autosararpackages { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AutoExitTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DISCOVERY-TECHNOLOGY-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DISCOVERY_TECHNOLOGY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupStandard(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DISPLAY-FORMAT-STRING.cs
namespace ValreRex.Xml.Dialects.File_DISPLAY_FORMAT_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DISPLAY-PRESENTATION-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DISPLAY_PRESENTATION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupStandard(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-ENTITY-ROLE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ENTITY_ROLE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupStandard(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DTC-FORMAT-TYPE-ENUM.cs
namespace ValreRex.Xml.Dialects.File_DTC_FORMAT_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupStandard(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StackPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITIONSOFTWARE_CLUSTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanClosingBracket() => s.SkipAttributesUntilTagEnd();
      internal void SkipAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MapEnumValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Skip_anyAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectCharGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string scanTextEnd() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CallParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CallParseError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BitsBitsBitsScanForEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_RESOURCE_DEPENDENCY.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_RESOURCE_DEPENDENCYRESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string DiscardWhiteSpacesGetTillNonWhiteSpacesAndCopy() => s.ReadOptionalText();
      internal int ScanEnumerationString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE.cs
namespace ValreRex.Xml.Dialects.File_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void JunkAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF.cs
namespace ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Find(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SEARCH_INTENTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SEARCH_INTENTION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECTION_INITIALIZATION_POLICY_TYPE.cs
namespace ValreRex.Xml.Dialects.File_SECTION_INITIALIZATION_POLICY_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURED_PDU_HEADER_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SECURED_PDU_HEADER_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SEC_OC_JOB_SEMANTIC_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SEC_OC_JOB_SEMANTIC_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbageAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FindAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ReadEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF.cs
namespace ValreRex.Xml.Dialects.File_SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_STATE_FILTER.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_STATE_FILTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowScanEndTagException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDS_DESIGN.cs
namespace ValreRex.Xml.Dialects.File_IDS_DESIGN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Err() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENSOR_ACTUATOR_SW_COMPONENT_TYPE.cs
namespace ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Position => s.LineNumber;
      internal void skip_node() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AbortScannedTagNotFound(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCData() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAndScanStartTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_MASTER_CONDITIONALLIN_SLAVES.cs
namespace ValreRex.Xml.Dialects.File_LIN_MASTER_CONDITIONALLIN_SLAVES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort PeekUShort(long o) => s.CharBuffer[s.ReadPosition + o];
      internal uint PeekUint(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Err_MissingEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE-CLUSTERSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleMissingEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF.Xml.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumFrom(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ConsumeTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DEPENDENCY_FORMULAPARTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIntermAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_CONTRIBUTION_REFSDIAGNOSTIC_CONTRIBUTION_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_CONTRIBUTION_REFSDIAGNOSTIC_CONTRIBUTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _XmlScanTag() => s.ReadEndTagClose();
      internal string _XmlScanTagValue() => s.ReadString();
      internal string _XmlString() => s.ReadOptionalText();
      internal int __XmlFindMap(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void __XmlUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGE_ACTIVATION_ACTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_ACTIVATION_ACTION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingClosingTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGE_STORING_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STORING_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingClosingTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD-ACTION-INVOCATOR.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_INVOCATOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleWhitespace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD-ACTION-INVOCATORSDGS.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_INVOCATORSDGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleWhitespace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_IO_ELEMENTSDGS.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_IO_ELEMENTSDGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleWhitespace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ShowCloseTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ShowCloseTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumInt32(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT-SPECIFICATION.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-TP-CONNECTIONTP-CHANNEL-REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTIONTP_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP-TP-CONNECTIONTP-SDU-REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONNECTIONTP_SDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_FIELD_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_FIELD_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipNotAttributeName_() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_MESSAGE_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_MESSAGE_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingClosingTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_VERSION.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_VERSION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingClosingTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SPECIFICATION-SCOPE.Generated.cs
namespace ValreRex.Xml.Dialects.File_SPECIFICATION_SCOPE_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownTagError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SPORADIC_EVENT_TRIGGERING.cs
namespace ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanBadAttr() => s.ExpectEqualSign();
      internal void SkipToClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-AXIS-INDIVIDUALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALCOMPU_METHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConstIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-TO-SWC-OPERATION-ARGUMENTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_SWC_OPERATION_ARGUMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void errorScanExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-TO-SWC-OPERATION-ARGUMENTSOPERATION-IREFS.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_SWC_OPERATION_ARGUMENTSOPERATION_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void errorScanExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC-TO-SWC-SIGNALDATA-ELEMENT-IREFS.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void errorScanExpectEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES.cs
namespace ValreRex.Xml.Dialects.File_SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowClosingTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetParsedText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetParsedText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EatUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EatUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int cCurScanSimpleTypeOpt(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string cReadCharData() => s.ReadOptionalText();
      internal void cScanUnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttribute_XmlIdString_FromMap(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanTillTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipErrors() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_HEADER_ID_RANGE.cs
namespace ValreRex.Xml.Dialects.File_TD_HEADER_ID_RANGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipError() => s.ExpectEqualSign();
      internal void __SkipToTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/NV-REQUIRE-COM-SPEC.cs
namespace ValreRex.Xml.Dialects.File_NV_REQUIRE_COM_SPEC { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanNextValueForEnumClassic(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_COORDINATORNM_NODE_REFSNM_NODE_REF.cs
namespace ValreRex.Xml.Dialects.File_NM_COORDINATORNM_NODE_REFSNM_NODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTagEndAndIsOpen() => s.SkipAttributesUntilTagEnd();
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeStopScan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_CONTEXT_PROPS.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InnerNodePopElement() => s.PopTag();
      internal void InnerNodePushElement(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanHelperCheckInputlength(long n) => s.EnsureChars((int)n);
      internal int XmlScanHelperEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_INDIVIDUAL.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_PID_SERVICE_NEEDSAUDIENCES.cs
namespace ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDSAUDIENCES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagRest_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTagRest_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE-INTERFACE-METHOD-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_METHOD_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLASS-CONTENT-CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopElement() => s.PopTag();
      internal void ScanEndTagCharMismatch() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ACCESS_PERMISSION.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void continueScanAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_ON_BOARD_COMMUNICATION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanGreater() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownXml() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURED_I_PDUAUTHENTICATION_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_SECURED_I_PDUAUTHENTICATION_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanZeroTerminatedStringIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentUntilNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContentUntilNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToRightAngleError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToRightAngleError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnwantedAttr() => s.ExpectEqualSign();
      internal void ScanUnwantedElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal int Level { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] LevelsNames => s.TagStack;
      internal void ScanEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilGreaterEqualThan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int AS(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_TP_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_ETH_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndNoAttributes() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VFB_TIMINGCOMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_VFB_TIMINGCOMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string P_FindClosingTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumII(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-MODE-MANAGER-ERROR-EVENT.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddXmlStackElement(string sTag) => s.PushTag(sTag);
      internal void SkipTilTagOrEndOfTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHYS_CONSTRS.cs
namespace ValreRex.Xml.Dialects.File_PHYS_CONSTRS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void SkipToTagClose() => s.ReadEndTagClose();
      internal void ThrowEndTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TLV_DATA_ID_DEFINITION.cs
namespace ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectedWordFailed(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanWordFor(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_INSTANCETP_ADDRESS_REFS.cs
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCETP_ADDRESS_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCharError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/_DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File__DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/_DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF.cs
namespace ValreRex.Xml.Dialects.File__DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetValueUTF8() => s.ReadString();
      internal void SkipCurrentAttr() => s.ExpectEqualSign();
      internal string SubstringUTF8() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetValueUTF8() => s.ReadString();
      internal void SkipCurrentAttr() => s.ExpectEqualSign();
      internal string SubstringUTF8() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContentTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERRUPT_ENTITYCALLED_ENTRYS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYCALLED_ENTRYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AdvancePtrIgnoreCRLF(long n) => s.ReadPosition += (uint)n;
      internal void DecreaseIndention() => s.PopTag();
      internal string ElementTableIgnoreCRLF(long o) { if (s.CharBuffer[s.ReadPosition] != (ushort)'<') return null; uint i = s.ReadPosition + (uint)o; if (s.CharBuffer[i] == (ushort)'/') i++; int n = 0; while (!s.IsTagEnd(i - s.ReadPosition + (uint)n) && s.CharBuffer[i + n] != 0) n++; return new string((char*)s.CharBuffer, (int)i, n); }
      internal void GotoLessThanIgnoreCRLFBlanks() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
      internal int ParseEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetScopeStamp(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_ID_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadEndTag() => s.ReadString();
      internal void SkipName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckTextTagEnd() => s.SkipAttributesUntilTagEnd();
      internal string ScanTextNodeToStr() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_TIMINGTIMING_REQUIREMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_TIMINGTIMING_REQUIREMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckPos(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPEREQUIRED_COM_SPECS.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEREQUIRED_COM_SPECS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorRequiredTag_(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char PeekOffset(long o) => (char)s.CharBuffer[s.ReadPosition + o];
      internal uint PeekUInt(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal void ScanWhiteSpaceAndParams() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION_REF_CONDITIONALIDSM_TRAFFIC_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal long PeekLong(long o) => *(long*)(s.CharBuffer + s.ReadPosition + o);
      internal uint PeekUInt(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal int ScanEnumTypeXMLList(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanWhiteSpaceAndParams() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP-IP-ICMPV-4-PROPS.cs
namespace ValreRex.Xml.Dialects.File_TCP_IP_ICMPV_4_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal char PeekChar(long o = 0) => (char)s.CharBuffer[s.ReadPosition + o];
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_SIGNALI_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALI_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATION_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATION_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __scanSimpleValue(string[] l) => s.ReadEnumIndex(l);
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OPERATION_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATION_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERYSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadCommonAttribute() => s.ExpectEqualSign();
      internal bool ReadEndOfValueTag() => s.SkipAttributesUntilTagEnd();
      internal string ReadInnerContent() => s.ReadString();
      internal int ReadSReference(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __scanSimpleValue(string[] l) => s.ReadEnumIndex(l);
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __scanSimpleValue(string[] l) => s.ReadEnumIndex(l);
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __scanSimpleValue(string[] l) => s.ReadEnumIndex(l);
      internal void __skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.cs
namespace ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttvalueEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_BASE_RESOURCE_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CreateUnknownAttributeException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CreateUnknownAttributeException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING-DESCRIPTION-EVENT-CHAIN.cs
namespace ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAIN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknowSkip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReserveNextRead(long n) => s.EnsureChars((int)n);
      internal void ScanElement() => s.ExpectEqualSign();
      internal int ScanEnumElement(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_CONDITION_FORMULATIMING_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReserveNextRead(long n) => s.EnsureChars((int)n);
      internal void ScanElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_IAM_REMOTE_SUBJECT.cs
namespace ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanJunkAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_CALLED_ENTITY.cs
namespace ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExitTag() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_PROVIDE_RESOURCE.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureTokenSpace(long n) { s.SkipWhitespaceAndComments(); s.EnsureChars((int)n); }
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PURPOSE_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ZBS_RemoveExtraAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowInvalidAttributeException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttr() => s.ExpectEqualSign();
      internal void SkipCurrPosForward(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_CLUSTER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseError_ElmntMissing() => s.ReadEndTagClose();
      internal void ScanAttrSkip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorRecoveryTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICSERVICETABLEREFCONDITIONALDIAGNOSTICSERVICETABLEREFtoType.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICSERVICETABLEREFCONDITIONALDIAGNOSTICSERVICETABLEREFtoType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string BufferedText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICSERVICETABLEREFCONDITIONALtoType.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICSERVICETABLEREFCONDITIONALtoType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_TRAFFIC_LIMITATION.cs
namespace ValreRex.Xml.Dialects.File_IDSM_TRAFFIC_LIMITATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlGetNextTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PARAMETER_SUPPORT_INFO.h.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETER_SUPPORT_INFO_h { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BypassUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PERIODIC_RATE.h.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PERIODIC_RATE_h { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BypassUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ToBodyStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONALCONSUMED_SERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowTagNotClosed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF.cs
namespace ValreRex.Xml.Dialects.File_UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Forwards() => s.ExpectEqualSign();
      internal int ScanToken(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/UNASSIGN-FRAME-ID.cs
namespace ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_ID { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnrecognizedAttribute() => s.ReadEndTagClose();
      internal void UnrecognizedTagsScanEndCurrentTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_NODERX_NM_PDU_REFS.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_NODERX_NM_PDU_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagGreaterThanMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetContent() => s.ReadOptionalText();
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContentString() => s.ReadString();
      internal string ScanStringNoEndTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_DESCRIPTIONREQUIRED_DATAS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONREQUIRED_DATAS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TO_APPLICATION_PARTITION_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_APPLICATION_PARTITION_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ToGtError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_MC_DATA_ASSIGNMENT.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_MC_DATA_ASSIGNMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownTagException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_CONDITION.cs
namespace ValreRex.Xml.Dialects.File_TIMING_CONDITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndTagOrImplicitClosing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.cs
namespace ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNonVALREREXXmlEntities() => s.ExpectEqualSign();
      internal bool ScanRestOfEmptyOrFullEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FirstChildElementIsEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipIt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanValueStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FlexrayArTpChannelFlowControlPduRef.cs
namespace ValreRex.Xml.Dialects.File_FlexrayArTpChannelFlowControlPduRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributesToCache() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributesToCache() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int TryReadAttribute_Enum_Names(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC-MAPPINGWAKEUP-FRAME-REFS.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPINGWAKEUP_FRAME_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipToChildren() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTagPrivate() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-PER-INSTANCE-MEMORY-POLICY.cs
namespace ValreRex.Xml.Dialects.File_BSW_PER_INSTANCE_MEMORY_POLICY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.gen.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF_gen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanMember(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipMember() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF.gen.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF_gen { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanMember(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipMember() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE_ROLLOUT_STEP.ShortNameFragments.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_ROLLOUT_STEP_ShortNameFragments { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VEHICLE_ROLLOUT_STEP.UCM_PROCESSINGS.cs
namespace ValreRex.Xml.Dialects.File_VEHICLE_ROLLOUT_STEP_UCM_PROCESSINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TP_ADDRESS_Generated.cs
namespace ValreRex.Xml.Dialects.File_TP_ADDRESS_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipWhitespaceAndExpectEndToken() => s.ReadEndTagClose();
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FinalizeScanAttribute() => s.ExpectEqualSign();
      internal string GetValueString() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTextContent() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExAttribute() => s.ExpectEqualSign();
      internal string ScanValueOnly() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_BSW_MAPPINGRUNNABLE_MAPPINGS.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGRUNNABLE_MAPPINGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void zPopPath() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_DEFINITION.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void OpenTagUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/diagnostic-routine.cs
namespace ValreRex.Xml.Dialects.File_diagnostic_routine { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttrSkipValue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTagBeginEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NotExpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanAttributeAndSkipBlanks() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWrongEnd_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RecoverAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_CONNECTIONNODE_PORTS.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTIONNODE_PORTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _FailOnIllegalEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SimpleTypes_ECUC-ENVIRONMENT.cs
namespace ValreRex.Xml.Dialects.File_SimpleTypes_ECUC_ENVIRONMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __ScanSimple(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_NODE.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_NODE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadAttributeText() => s.ExpectEqualSign();
      internal void Throw_UnknownChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CHOICE_CONTAINER_DEFCHOICES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFCHOICES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StopAndThrow(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void skipTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastGarbage() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipEmptyElementEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BAS_Elements.cs
namespace ValreRex.Xml.Dialects.File_BAS_Elements { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COMMUNICATION_PROPS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectedTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal string[] m_aScanStack => s.TagStack;
      internal int m_iStackPos { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF.cs
namespace ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknown() => s.ExpectEqualSign();
      internal string ScanVMI() => s.ReadOptionalText();
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETH_TCP_IP_PROPS.cs
namespace ValreRex.Xml.Dialects.File_ETH_TCP_IP_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeUnknown() => s.ExpectEqualSign();
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal int __AttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_CLIENT_SERVER_ENTRYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AtEndTagBeginning() => s.SkipAttributesUntilTagEnd();
      internal void ParentElementScanned() => s.PopTag();
      internal string ParseAndGetStringMixed() => s.ReadString();
      internal void SetParentOfCurrentElement(string sTag) => s.PushTag(sTag);
      internal void SkipOverUnknownProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownXmlAttributeOrEndTag() => s.ExpectEqualSign();
      internal bool TryScanToChildContent() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_BIT_REPRESENTATION.cs
namespace ValreRex.Xml.Dialects.File_SW_BIT_REPRESENTATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreOrMwXmlTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_CALPRM_AXISBASE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_CALPRM_AXISBASE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetMixedThisField() => s.ReadOptionalText();
      internal void IgnoreOrMwXmlTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINT.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
      internal void ReportEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void SkipToTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void attributeIgnore() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MEMORY_SECTION_LOCATION.cs
namespace ValreRex.Xml.Dialects.File_MEMORY_SECTION_LOCATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RPop() => s.PopTag();
      internal void RPush(string sTag) => s.PushTag(sTag);
      internal void SkipExpectedTagEnd() => s.ReadEndTagClose();
      internal uint sXml => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/META_DATA_ITEM.cs
namespace ValreRex.Xml.Dialects.File_META_DATA_ITEM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RPop() => s.PopTag();
      internal void RPush(string sTag) => s.PushTag(sTag);
      internal void SkipExpectedTagEnd() => s.ReadEndTagClose();
      internal uint sXml => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICOCCURRENCECOUNTERPROCESSINGENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICOCCURRENCECOUNTERPROCESSINGENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookUpValue(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedXmlTAG() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICOPERATIONCYCLETYPEENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICOPERATIONCYCLETYPEENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookUpValue(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedXmlTAG() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICPERIODICRATECATEGORYENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICPERIODICRATECATEGORYENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookUpValue(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedXmlTAG() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICPROCESSINGSTYLEENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICPROCESSINGSTYLEENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookUpValue(string[] l) => s.ReadEnumIndex(l);
      internal void UnexpectedXmlTAG() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICRECORDTRIGGERENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICRECORDTRIGGERENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedXmlTAG() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ERROR_MAPPINGSYSTEM_SIGNAL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool GotoNextChild() => s.SkipAttributesUntilTagEnd();
      internal void RaiseErrorEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_DLT_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool STag() => s.SkipAttributesUntilTagEnd();
      internal void badAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_VALUEDEFINITION_REF.Generated.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUEDEFINITION_REF_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumBinaryIL(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnscannedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_REFERENCE_VALUEVALUE_REF.Generated.cs
namespace ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUEVALUE_REF_Generated { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnscannedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EVENT_REFBSW_MODULE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EVENT_REFBSW_MODULE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SequenceFailHandle() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EVENT_REFEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_EOC_EVENT_REFEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SequenceFailHandle() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAIN.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAIN { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal void EndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_VIEW_MAPSECOND_ELEMENT_REFSSECOND_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUntilTag() => s.ReadOptionalText();
      internal void UnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_PARAMETERDATA_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETERDATA_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EndTagEx() => s.SkipAttributesUntilTagEnd();
      internal void ExtraAttribute() => s.ExpectEqualSign();
      internal void ScExq(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/AUTOSAR_OPERATION_ARGUMENT_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_AUTOSAR_OPERATION_ARGUMENT_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __UnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FR_CLUSTER_CYCLE_START.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_START { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTEVENT-SOURCE-REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilMark() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilMark() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal string ScanTextPrefix() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyncScan() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONCRETE-PATTERN-EVENT-TRIGGERINGEVENT-REF.cs
namespace ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Subs(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedKeyword() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRightAngleWithNoError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanRightAngleWithNoError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW-ATTRIBUTE-DEF.UNIT_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEF_UNIT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanFragmentFollowingChar(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanFragmentPurgingWSIfFollowedByUnexpectedTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnorderedElement(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void TagStackPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportUnorderedElement(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void TagStackPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanFullTagName() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDATA-IDENTIFIER-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckForEnumIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIERDYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckForEnumIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-FUNCTION-IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSuffixAfterEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ROUTINE-CONTROL-CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROL_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNamedAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COM_CONTROL_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXsiType() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_FILE_TRANSFER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ssg_ChkAtName() => s.ExpectEqualSign();
      internal void ssg_ErrTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOpenTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadCData() => s.ReadString();
      internal int ReadEnumStr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SLAVE_CONFIG_IDENT.cs
namespace ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIG_IDENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilZeroWhitespaceScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIG_IDENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilZeroWhitespaceScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilZeroWhitespaceScanEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_FLOAT_PARAM_DEF_V0016.cs
namespace ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEF_V0016 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_STRING_PARAM_DEF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Push_UnexpectedTag(string sTag) => s.PushTag(sTag);
      internal void SkipAttribValue() => s.ExpectEqualSign();
      internal void SkipUnknownElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void INTERNAL_PARSING_ERROR1() => s.ExpectEqualSign();
      internal int ParseEnumAttributeValue2(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS_PROT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS_PROT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopElementName() => s.PopTag();
      internal void PushElementName(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HandleSpecialCharacters() => s.SkipAttributesUntilTagEnd();
      internal void NotInSequence() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PNC_MAPPING_IDENT.cs
namespace ValreRex.Xml.Dialects.File_PNC_MAPPING_IDENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTemplate_Tag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_ABSOLUTELY_SCHEDULED_TIMING.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_ABSOLUTELY_SCHEDULED_TIMING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowWrongAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint _p_iParsePos => s.LineNumber;
      internal int getEnumeration(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string getTail() => s.ReadString();
      internal void skipToStartChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_FILE_STORAGE.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANTDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANTDESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANTSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANTSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ExpectChoice(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void IgnoreUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_6_CONFIGURATION.cs
namespace ValreRex.Xml.Dialects.File_IPV_6_CONFIGURATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrScanEndHVK() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTextRest() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/InternalTriggerOccurredEvent.cs
namespace ValreRex.Xml.Dialects.File_InternalTriggerOccurredEvent { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownObject() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J-1939-NM-CLUSTER.cs
namespace ValreRex.Xml.Dialects.File_J_1939_NM_CLUSTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_after_Attr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_SUPPORT_DATA.cs
namespace ValreRex.Xml.Dialects.File_MC_SUPPORT_DATA { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFSECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_RECOVERY_ACTION_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_PHM_RECOVERY_ACTION_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedKnownAttributeOrDone() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_INTERFACE_BLUEPRINT_MAPPINGPORT_INTERFACE_BLUEPRINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumIfy(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanForAppend() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/HTTP_ACCEPT_ENCODING.cs
namespace ValreRex.Xml.Dialects.File_HTTP_ACCEPT_ENCODING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE-BASE-PACKAGE-REF.cs
namespace ValreRex.Xml.Dialects.File_REFERENCE_BASE_PACKAGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __skip_attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_PUT.cs
namespace ValreRex.Xml.Dialects.File_REST_ENDPOINT_PUT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UNEXPECTED_ATTRIBUTE() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.cs
namespace ValreRex.Xml.Dialects.File_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanTagEndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_TYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_TYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadEOpeningTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL.Ext.cs
namespace ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL_Ext { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal void ScanLTTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF.Ext.cs
namespace ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONALSO_CON_I_PDU_IDENTIFIER_REF_Ext { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_RECORD_LAYOUT.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYMBOLIC-NAME-PROPS.cs
namespace ValreRex.Xml.Dialects.File_SYMBOLIC_NAME_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IntError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFS2.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS2 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindEndOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnknownContent() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN-PHYSICAL-CHANNELPDU-TRIGGERINGS2.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS2 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindEndOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER-DEFINED-TRANSFORMATION-PROPSSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error() => s.ExpectEqualSign();
      internal string ReadAttrString() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.Xml.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DoUnknownContents(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ExitScope() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTSTARTS_ON_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSTARTS_ON_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConstInt(uint i) => *(int*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOrRest() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_REQUIRED_SERVICE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CompleteEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_CATEGORYHW_ATTRIBUTE_DEFS.cs
namespace ValreRex.Xml.Dialects.File_HW_CATEGORYHW_ATTRIBUTE_DEFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void LevelPop() => s.PopTag();
      internal void LevelPush(string sTag) => s.PushTag(sTag);
      internal void ReportEndTagRequestFailed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF.Read.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF_Read { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string CheckEnd() => s.ReadString();
      internal void SkipScanAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.1.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION_1 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanErrorGT() => s.ReadEndTagClose();
      internal void _SkipSpaces() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ScanErrorGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfBeginTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENTATION_CONTEXT.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENTATION_CONTEXT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FastForwardUntilAfterLastEndTag() => s.ReadEndTagClose();
      internal void SkipUntilAfterNextSpace() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttribEnumSimple(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string XmlScanCdata() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOtherAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO-AD-CONFIG.cs
namespace ValreRex.Xml.Dialects.File_SO_AD_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void xh_SkipUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PlaceProcessMark() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipTag() => s.ExpectEqualSign();
      internal bool ScanTagEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_ECUBUS_SPECIFIC_NM_ECU.cs
namespace ValreRex.Xml.Dialects.File_NM_ECUBUS_SPECIFIC_NM_ECU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool Read() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CODEARTIFACT_DESCRIPTORS.cs
namespace ValreRex.Xml.Dialects.File_CODEARTIFACT_DESCRIPTORS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF.cs
namespace ValreRex.Xml.Dialects.File_CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CODESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CODESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorEndTagExpected(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_fnHandleUnknownAttribute() => s.ExpectEqualSign();
      internal int m_fnUnquoteConstantValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_fnClosingParenthesisExpected() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DEBUG_POP_EMC_XML_TAG() => s.PopTag();
      internal void DEBUG_PUSH_EMC_XML_TAG(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE.cs
namespace ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanInvalidEndTagPart2() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/STD-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF.cs
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueWithMarkup() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint m_nSearchNodeLevel { get => (uint)s.TagDepth; set => s.TagDepth = (int)value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF.cs
namespace ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadXmlEnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-ADDRESS.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_ADDRESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FindGreater() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF.cs
namespace ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanStringContent() => s.ReadString();
      internal void SkipNonelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanUntilStartTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int XsdEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CmpLookup(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_PDU.cs
namespace ValreRex.Xml.Dialects.File_NM_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowEndTagXmlScanException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTIONALLOWED-I-PV-6-EXT-HEADERS-REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int LookupEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void TryIgnoreUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTIONALLOWED-TCP-OPTIONS-REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TryIgnoreUnknownTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_NODENM_IF_ECU_REF.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_NODENM_IF_ECU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DoNotFullyUnderstand() => s.ExpectEqualSign();
      internal string GetStringBetweenEntity() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void reportBadCharFound() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanLookupEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_ACCESS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_ACCESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NotClosedError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-OPERATION-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXsiAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECU_INSTANCE_PROPS.cs
namespace ValreRex.Xml.Dialects.File_ECU_INSTANCE_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsEqualtag(uint v) => *(uint*)(s.CharBuffer + s.ReadPosition) == v;
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_NODECONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_NODECONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint Get32Bits(long o) => *(uint*)(s.CharBuffer + s.ReadPosition + o);
      internal long Get64Bits(long o) => *(long*)(s.CharBuffer + s.ReadPosition + o);
      internal string ScanEscapedString() => s.ReadOptionalText();
      internal void ScanSkip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowBracketException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_EVENT.cs
namespace ValreRex.Xml.Dialects.File_TIMING_EVENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ScanEndTagClose() => s.ReadEndTagClose();
      internal int depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] tagStack => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void _ExceptionUnexpectedAttributeKey() => s.ReadEndTagClose();
      internal int _FromString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAttribGuess() => s.ExpectEqualSign();
      internal int ScanXmlEnumDescription(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DATA_SEND_POLICY.cs
namespace ValreRex.Xml.Dialects.File_BSW_DATA_SEND_POLICY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void exception_attribute() => s.ExpectEqualSign();
      internal bool jump_scan_end_tag() => s.SkipAttributesUntilTagEnd();
      internal int parse_assign_choice(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_ID_DEFINITION_SET.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITION_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanIllegalAttributeName() => s.ExpectEqualSign();
      internal int __ScanIndexEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/WORST_CASE_HEAP_USAGEHW_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_WORST_CASE_HEAP_USAGEHW_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AutoSkipIgnored() => s.ExpectEqualSign();
      internal string FromEOS() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-CS-REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeOrSubelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeOrSubelement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanFromDict(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_DUMP_ENTRY.cs
namespace ValreRex.Xml.Dialects.File_DATA_DUMP_ENTRY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowScanException_EndOfElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DEPENDENCY_ON_ARTIFACT.cs
namespace ValreRex.Xml.Dialects.File_DEPENDENCY_ON_ARTIFACT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void error_unexpected_element() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-J-1939-SW-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SW_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnhandledXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS.ACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS_ACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int FetchEnumAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Unknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckByteLen(long n) => s.EnsureChars((int)n);
      internal int GetEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GetPreStringContentAppend() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckByteLen(long n) => s.EnsureChars((int)n);
      internal int GetEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GetPreStringContentAppend() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToNextAttrNameCharOrTagEnd() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFSSPN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContainerEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopTagScanned() => s.PopTag();
      internal void PushTagScanned(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipNoiseOrUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorExpectedCharE() => s.ReadEndTagClose();
      internal uint sXml => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF.ll.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF_ll { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int SubtypeInt(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetMapEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanAttrVoid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONNECTIONSOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONSOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DELEGATION-SW-CONNECTOROUTER-PORT-REF.cs
namespace ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTOROUTER_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW-ATTRIBUTE-VALUEHW-ATTRIBUTE-DEF-REF.auto.cs
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF_auto { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int PreScanEatEnumWhileAlpha(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/KEYWORD.cs
namespace ValreRex.Xml.Dialects.File_KEYWORD { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal void __nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_ACCESS_POINT_IDENT.cs
namespace ValreRex.Xml.Dialects.File_MODE_ACCESS_POINT_IDENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingTagEnd() => s.ReadEndTagClose();
      internal void ScanAttributeValueDeclaration() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/NM_COORDINATOR.cs
namespace ValreRex.Xml.Dialects.File_NM_COORDINATOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadFromList(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnknownAttribN() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckElementNameSX(long o) => s.IsTagEnd((uint)o);
      internal void CheckLengthX(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFSTARGET_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeX() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint UIntAt(long i) => *(uint*)(s.CharBuffer + i);
      internal int enum_from_val(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool scan_head_end() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindFollowOfAttribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAsInt(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipNextToken() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagEndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF.ROOT-VARIABLE-DATA-PROTOTYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF_ROOT_VARIABLE_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagI() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumI(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureBytesCanBeScanned(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownClosingTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EVENT_REFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_EOC_EVENT_REFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanAttributesNamespace() => s.SkipAttributesUntilTagEnd();
      internal int ScanIntEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_TEXT_PROPSBASE_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_TEXT_PROPSBASE_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanContent() => s.ReadOptionalText();
      internal string ScanEndtagContent() => s.ReadString();
      internal void SkipInvalid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal string ScanValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERREAD-SCALING-DATA-CLASS-REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERREAD_SCALING_DATA_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal string ScanValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanEnumValueEqQuotes(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanValueCharRef() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CloseContentStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS.cs
namespace ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int XmlScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITE.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void DoError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __Abort() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __Abort() => s.ExpectEqualSign();
      internal int __ScanEnum_Ascii(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttribExpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-READ-DATA-BY-IDENTIFIER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ReadUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF.cs
namespace ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetTextUntilEndTag() => s.ReadString();
      internal void ScanNextValidWordAndSetPosition() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ROUTING_ACTIVATION.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMissGreaterThan() => s.ReadEndTagClose();
      internal void ThrowRequireAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PR-PORT-PROTOTYPEPROVIDED-REQUIRED-INTERFACE-TREF.cs
namespace ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEPROVIDED_REQUIRED_INTERFACE_TREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEntry() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void GobbleAttribu() => s.ExpectEqualSign();
      internal bool ScanEndTagOpt() => s.SkipAttributesUntilTagEnd();
      internal void ScanTail() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ValreRex.ASLL.LIN_COMMUNICATION_CONNECTOR.cs
namespace ValreRex.Xml.Dialects.File_ValreRex_ASLL_LIN_COMMUNICATION_CONNECTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopCheckName() => s.PopTag();
      internal void PushCheckName(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreAttributeOrWildcard() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SetCallerID(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseLookup(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SaveTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RestoreTag() => s.PopTag();
      internal void SaveTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanExpectedAttribute() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreBlankAttrAndForwardToEndOfCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ENUMERATOR_DEF.cs
namespace ValreRex.Xml.Dialects.File_REST_ENUMERATOR_DEF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreBlankAttrAndForwardToEndOfCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanTokenUntilLess(string[] l) => s.ReadEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_MODEL.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MODEL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void MissingCharInStartTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_CONTAINER_VALUE.cs
namespace ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AddTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttribute() => s.ExpectEqualSign();
      internal bool NextBrokenTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FMFEATURESELECTIONSETINCLUDE_REFS.cs
namespace ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETINCLUDE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedCloseBracketError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FMFEATURESELECTIONSETINCLUDE_REFSINCLUDE_REF.cs
namespace ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETINCLUDE_REFSINCLUDE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAttributeDirect__enum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/FMFEATURESELECTIONSETSELECTIONS.cs
namespace ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETSELECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedCloseBracketError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool checkLength_Ok(long o) => s.IsTagEnd((uint)o);
      internal void errorInput() => s.ExpectEqualSign();
      internal string scanCDATA() => s.ReadOptionalText();
      internal void scanEndTag() => s.ReadEndTagClose();
      internal bool scanEndTagStruct_f() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowClosingBracketMissing() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIMIT_VALUE.cs
namespace ValreRex.Xml.Dialects.File_LIMIT_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanToQuote() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_TIMINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_TIMINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUntilTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanRawString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINT_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipAttribute() => s.ExpectEqualSign();
      internal void skipToEndOfElement() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET-CONNECTIONREMOTE-PORT-REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONREMOTE_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF.cs
namespace ValreRex.Xml.Dialects.File_BASELINECUSTOM_SDG_DEF_REFSCUSTOM_SDG_DEF_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CloseElementStart() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalAttribute() => s.ExpectEqualSign();
      internal int MapStringValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORTMAC_MULTICAST_ADDRESS_REFSMAC_MULTICAST_ADDRESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ___sbXml_ScanOptionalEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_ENTRY.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NeededAttribMissing(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal bool ScanEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_SET_REFSPOSSIBLE_AP_ERROR_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumOrNumber(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanEndOfEmptyElement() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnhandledAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseEnumAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnhandledAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OPERATIONOPERATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONOPERATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertAttribute() => s.ExpectEqualSign();
      internal int FindIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWaitXmlEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BULK_NV_DATA_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtt() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TP_CONFIGTP_CONNECTIONS.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGTP_CONNECTIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureMandatoryData(long n) => s.EnsureChars((int)n);
      internal bool GoBehindNextTagEnd(long k) { if (k == 0) return s.SkipAttributesUntilTagEnd(); s.ReadEndTagClose(); return true; }
      internal bool SeekTagClose(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/SDG_CLASS.cs
namespace ValreRex.Xml.Dialects.File_SDG_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ue() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DESIGNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IsUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS_FromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool LookForBuffer(long o) => s.IsTagEnd((uint)o);
      internal void PopStack() => s.PopTag();
      internal void PushStack(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF.cs
namespace ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGNON_OS_MODULE_INSTANTIATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetSubtype(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_MEMORY_BY_ADDRESS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-RECORD-LAYOUT-GROUPSW-GENERIC-AXIS-PARAM-TYPE-REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int CheckedNext(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF.cs
namespace ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
      internal bool ScanFindEndOfStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_GROUPSUB_GROUP_REFS.cs
namespace ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkownEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_MC_GROUPSUB_GROUP_REFSSUB_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_CLUSTERNM_NODES.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_CLUSTERNM_NODES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeNameValue() => s.ExpectEqualSign();
      internal bool ScanToElemEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanElementStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowException_IllegalAttrName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertTagEndChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_I_PDU.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_I_PDU { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FRAME_PORTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FRAME_PORTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal char GetCharUtf16(long o) => (char)s.CharBuffer[s.ReadPosition + o];
      internal void ParseEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void pop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE-IN-COMPONENT-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SendWarningWrongEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndAfterClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPastSpace() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_ASYNCHRONOUS_SERVER_CALL_POINT.cs
namespace ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectedAttributeErrorHtmlEntity() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttInvalidNameError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanRightAngleIfEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ATTRIBUTE_VALUE.cs
namespace ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownProperty() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PR_PORT_PROTOTYPEREQUIRED_COM_SPECS.cs
namespace ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPEREQUIRED_COM_SPECS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanWhitespacesAndComments() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF.cs
namespace ValreRex.Xml.Dialects.File_HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CloseStartTagText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_USER_DEFINED_SERVICE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Check_EndA() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetXmlAttributeCode(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAnyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanXmlAnyAttribute() => s.ExpectEqualSign();
      internal int ScanXmlEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expect_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Expect_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanStartTagEndBeforeText() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValueStart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONOUS_SERVER_CALL_POINT.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONOUS_SERVER_CALL_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanTagError() => s.ReadEndTagClose();
      internal void SkipNextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF.cs
namespace ValreRex.Xml.Dialects.File_REFERENCE_VALUE_SPECIFICATIONREFERENCE_VALUE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadToNextTag() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void traverseunknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AclScopeEnum.cs
namespace ValreRex.Xml.Dialects.File_AclScopeEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AdditionalBindingTimeEnum.cs
namespace ValreRex.Xml.Dialects.File_AdditionalBindingTimeEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AddressType.cs
namespace ValreRex.Xml.Dialects.File_AddressType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AlignEnum.cs
namespace ValreRex.Xml.Dialects.File_AlignEnum { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AlignmentType.cs
namespace ValreRex.Xml.Dialects.File_AlignmentType { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_PACKAGE_STORINGTRANSFER_REFS.Xml.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STORINGTRANSFER_REFS_Xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContainerTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE-CYCLE-INFO-SET-DEFAULT-LC-STATE-REF.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET_DEFAULT_LC_STATE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS.XmlIO.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS_XmlIO { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagFoundError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS.XmlIO.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS_XmlIO { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndTagFoundError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopElement() => s.PopTag();
      internal void UnexpectedEndTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_RECORD_ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_RECORD_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skip_Attribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRIGGER_INTERFACE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReportEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLAT_MAPSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FLAT_MAPSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanForEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/_SEC_OC_JOB_MAPPINGSEC-OC-JOB-REQUIREMENT-REF.cs
namespace ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanPCData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/_SEC_OC_JOB_MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ArrPop() => s.PopTag();
      internal void ArrPush(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool _SkipEndTag() => s.SkipAttributesUntilTagEnd();
      internal void _Unexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TYPE_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanErrorEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_SERVICE_INTERFACE_DEPLOYMENT.cs
namespace ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BadTag() => s.ExpectEqualSign();
      internal int VarEnumList(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OPERATION.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_FIND_SERVICE_GRANTDESIGN_REF.cs
namespace ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTDESIGN_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetAGAValueSIgnoreCaseEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ThrowMissingAttrException(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __InitPos(long n) => s.EnsureChars((int)n);
      internal void msGCInvalidTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ConvertToIndex(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF.Read.cs
namespace ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF_Read { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagOrSkipUnknown() => s.ExpectEqualSign();
      internal string ScanFullString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODULE_DESCRIPTION.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF.cs
namespace ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string FinishOrScanInlinedText() => s.ReadString();
      internal void ScanAttributeQuantification() => s.ExpectEqualSign();
      internal string ScanCD_UnquotedInTemplateCode_Or_ARREF() => s.ReadOptionalText();
      internal int ScanIndexOfValueInStringArray(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PopSaveEndTag() => s.PopTag();
      internal void PushSaveEndTag(string sTag) => s.PushTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/SCALE_CONSTR.cs
namespace ValreRex.Xml.Dialects.File_SCALE_CONSTR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowExpectedTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void LevelDec() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToNextOpeningBracket() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumSearch(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanToNextOpeningBracket() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_DESCRIPTION.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_DESCRIPTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailedOnPath() => s.ExpectEqualSign();
      internal void ScanError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAndSkipObject() => s.ExpectEqualSign();
      internal int ScanENUM(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAndSkipObject() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrNameException() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagCharException() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF.cs
namespace ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int UcsGetEnumDelimited2(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UcsSkipUnkownAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY-FRAME-TRIGGERINGFRAME-REF.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERINGFRAME_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SKIP_ONE_ATTRIBUTE() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS.cs
namespace ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanIllegalXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSERVICE_ELEMENT_MAPPING_REFSSERVICE_ELEMENT_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAttribut(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF.cs
namespace ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int SimpleValueToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnexpectWhat() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadTagEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-SECURITY-LEVEL-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipSingleAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF.cs
namespace ValreRex.Xml.Dialects.File_AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Read_XmlDataStart() => s.ReadOptionalText();
      internal void SkipUnkn() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITY.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowAttributeExpectErr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrUnexpectedEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void errEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadAllLeftMarkup() => s.ReadString();
      internal bool ScanPostTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanUnknow() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONALDIAGNOSTIC_TROUBLE_CODE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string strScanText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/REFERENCE_CONDITIONREFERENCE_REF.cs
namespace ValreRex.Xml.Dialects.File_REFERENCE_CONDITIONREFERENCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string Lookahead() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.cs
namespace ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_COM_SPEC_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpected_tagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_TRANSFER.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementPath => s.TagStack;
      internal void SkipToTagClose() => s.ReadEndTagClose();
      internal void ThrowMissingEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/ROW.cs
namespace ValreRex.Xml.Dialects.File_ROW { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __ScanAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IllegalToken() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT-SERVER-OPERATIONPOSSIBLE-ERROR-REFSPOSSIBLE-ERROR-REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FireEvent() => s.ExpectEqualSign();
      internal string ScanCurrentEndTag() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_TRANSFORMATION_SET.cs
namespace ValreRex.Xml.Dialects.File_DATA_TRANSFORMATION_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeValueWithIgnore() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_OFFER_SERVICE_GRANT.cs
namespace ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownMember() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFSALL_CHANNELS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetTextValue() => s.ReadString();
      internal bool NonstdVerifyNoEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string NxtChildContentString() => s.ReadOptionalText();
      internal bool NxtScanEndTag() => s.SkipAttributesUntilTagEnd();
      internal int Optimized_ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ip_sec_rule.cs
namespace ValreRex.Xml.Dialects.File_ip_sec_rule { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_CP_SOFTWARE_CLUSTER_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Depth { get => s.TagDepth; set => s.TagDepth = value; }
      internal string[] ElementStack => s.TagStack;
} } }

// 002_ASLL/src/ValreRex.ASLL/BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleXmlErrorVerbatim() => s.ReadEndTagClose();
      internal void SyntaxErrorExceptionVerbatim(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SWC_INTERNAL_BEHAVIORVARIABLE_ACCESS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COM_EVENT_GRANTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_COM_EVENT_GRANTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool EndEmptyTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA-CONSTR.cs
namespace ValreRex.Xml.Dialects.File_DATA_CONSTR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndOfXmlTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF.cs
namespace ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Ensure_MinLen(long n) => s.EnsureChars((int)n);
      internal void HandleOffendingAttribute() => s.ExpectEqualSign();
      internal string ReadXmlValue() => s.ReadOptionalText();
      internal string ptrBtw_iPosAndOpenTagBracket() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS.Deserialize.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS_Deserialize { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void m_Eat1Ws() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ASSOC_MAP_DATA_TYPE.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_DATA_TYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindNext() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EnumOptionRead(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS.cs
namespace ValreRex.Xml.Dialects.File_ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StepNextAttribute() => s.ExpectEqualSign();
      internal bool UntilStartTagEndClosedTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_TRANSFERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int XMLReadEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void XMLUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_TEXTUAL_PARAM_VALUE.cs
namespace ValreRex.Xml.Dialects.File_ECUC_TEXTUAL_PARAM_VALUE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Unexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-J-1939-NODE.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_NODE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanNextAttributeEqual() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal void ThrowEndtagError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/bsw_module_dependency-REQUIRED-ENTRYS.cs
namespace ValreRex.Xml.Dialects.File_bsw_module_dependency_REQUIRED_ENTRYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/bsw_module_dependency-SHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_bsw_module_dependency_SHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/bsw_module_dependency-TARGET-MODULE-REFS.cs
namespace ValreRex.Xml.Dialects.File_bsw_module_dependency_TARGET_MODULE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnknownAttribute() => s.ExpectEqualSign();
      internal bool TryScanEndTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XmlScanContentEnd_S() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_FIRST-APPLICATION-ERROR-REF.cs
namespace ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_FIRST_APPLICATION_ERROR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtts() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/__CLIENT-SERVER-APPLICATION-ERROR-MAPPING_SECOND-APPLICATION-ERROR-REF.cs
namespace ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_SECOND_APPLICATION_ERROR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAtts() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipFwdEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanToOpening() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PortGroupInSystemInstanceRef.cs
namespace ValreRex.Xml.Dialects.File_PortGroupInSystemInstanceRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToEndAngleBracket() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_IMPL_POLICY.cs
namespace ValreRex.Xml.Dialects.File_RPT_IMPL_POLICY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndTagRPT_IMPL_POLICY() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool FastScanTo_() => s.SkipAttributesUntilTagEnd();
      internal void SkipTo_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AdvanceToTagEnd() => s.SkipAttributesUntilTagEnd();
      internal int SearchAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SYSTEM_SIGNAL.cs
namespace ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnExpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOGICAL-SUPERVISIONTRANSITION-REFS.cs
namespace ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONTRANSITION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ExpectString(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void PopParent() => s.PopTag();
      internal void ScanAfterAttributesChar() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipAllXmlTagError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.cs
namespace ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetAttrEnumValueMap(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/UCM_STEP.cs
namespace ValreRex.Xml.Dialects.File_UCM_STEP { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_The_Attributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF.cs
namespace ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AfterLastAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipNotAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContent() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadContent() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeScanError() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs
namespace ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DECLARATION.cs
namespace ValreRex.Xml.Dialects.File_MODE_DECLARATION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EndMissing() => s.ReadEndTagClose();
      internal void ScanAttributeUnsupported() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVER_COM_SPECSETTER_REF.cs
namespace ValreRex.Xml.Dialects.File_SERVER_COM_SPECSETTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool scanTagClose() => s.SkipAttributesUntilTagEnd();
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SUPERVISION_CHECKPOINT.cs
namespace ValreRex.Xml.Dialects.File_SUPERVISION_CHECKPOINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __CheckBufferSize(long n) => s.EnsureChars((int)n);
      internal bool __HasBufferCapacity(long o) => s.IsTagEnd((uint)o);
      internal void __PopContext() => s.PopTag();
      internal void __PushContext(string sTag) => s.PushTag(sTag);
      internal ushort __ReadUInt16Unsafe(long o) => *(ushort*)((byte*)(s.CharBuffer + s.ReadPosition) + o);
      internal uint __ReadUInt32Unsafe(long o) => *(uint*)((byte*)(s.CharBuffer + s.ReadPosition) + o);
} } }

// 002_ASLL/src/ValreRex.ASLL/FIELD_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FIELD_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool NeedNameEnd() => s.SkipAttributesUntilTagEnd();
      internal void StepOver() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int getEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int getEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_SERVER_INTERFACEOPERATIONS.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACEOPERATIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckGT() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTRAINT_TAILORING.cs
namespace ValreRex.Xml.Dialects.File_CONSTRAINT_TAILORING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownRootAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag(string sTag) => s.ReadEndTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag(string sTag) => s.ReadEndTag(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttrErrLoop() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumConstValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF.cs
namespace ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipContent() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SERVICE_INTERFACE_EVENT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_EVENT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void BypassUnknownNode() => s.ExpectEqualSign();
      internal void MissingEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_REDUNDANCY_M_OUT_OF_N.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_M_OUT_OF_N { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SkipOptional() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanTextUntilNewSubTagOfSelf() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void InvalidTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumVal(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Invalid() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF.cs
namespace ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadTrimUnicodeString() => s.ReadOptionalText();
      internal void ScanOverVal() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_ELEMENT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CutOneElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_RATE_POLICY_ACTION_ENUM.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_RATE_POLICY_ACTION_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CutOneElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/COUPLING_PORT_ROLE_ENUM.cs
namespace ValreRex.Xml.Dialects.File_COUPLING_PORT_ROLE_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CutOneElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CutOneElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_CERTIFICATE_FORMAT_ENUM.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_FORMAT_ENUM { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CutOneElement() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Memory16(string[] l) => s.ReadAttributeEnumIndex(l);
      internal int Memory32(string[] l) => s.ReadAttributeEnumIndex(l);
      internal int ParseValueOfType(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal ushort Memory16(long i) => s.CharBuffer[i];
      internal uint Memory32(long i) => *(uint*)(s.CharBuffer + i);
} } }

// 002_ASLL/src/ValreRex.ASLL/System_Memory_Usage.cs
namespace ValreRex.Xml.Dialects.File_System_Memory_Usage { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnscannedPartOfTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DDS_EVENT_DEPLOYMENTEVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DDS_EVENT_DEPLOYMENTEVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CallToTryElement() => s.ExpectEqualSign();
      internal string GetText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int AcceptFlagAttribute(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string GetXmlTextLevelRepresentation() => s.ReadOptionalText();
      internal void SkipIOwnTheResponsibility() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_PROTOTYPE.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Forward() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF.cs
namespace ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndEmptyComplexTag() => s.SkipAttributesUntilTagEnd();
      internal int ScanEnumCodeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/R_PORT_PROTOTYPEAUTOSAR_Class_Implementations.cs
namespace ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEAUTOSAR_Class_Implementations { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipModeOn() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownAttributes() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool AttributesFinishedTagEnd() => s.SkipAttributesUntilTagEnd();
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RUNTIME_ERROR.cs
namespace ValreRex.Xml.Dialects.File_RUNTIME_ERROR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowUnclosed() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanValueIndexOf(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string SkipWhitespacesAndScanValueTo() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ITEM_LABEL_POS_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.File_ITEM_LABEL_POS_ENUM_partial { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/KEEP_WITH_PREVIOUS_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.File_KEEP_WITH_PREVIOUS_ENUM_partial { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/KEY_USAGE_RESTRICTION_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.File_KEY_USAGE_RESTRICTION_ENUM_partial { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LATENCY_CONSTRAINT_TYPE_ENUM.partial.cs
namespace ValreRex.Xml.Dialects.File_LATENCY_CONSTRAINT_TYPE_ENUM_partial { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_CHECKSUM_TYPE.partial.cs
namespace ValreRex.Xml.Dialects.File_LIN_CHECKSUM_TYPE_partial { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void IgnoreUnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttributeUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_VFB_REFERENCE.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_VFB_REFERENCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnterXmlScope(string sTag) => s.PushTag(sTag);
      internal void LeaveXmlScope() => s.PopTag();
      internal void SkipName() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindCloseBracket_Fast() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOFTWARE_CLUSTERLICENSE_REFS.cs
namespace ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERLICENSE_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int DoScanValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ScanCloseTag_AfterSlash() => s.ReadEndTagClose();
      internal bool ScanOpenTag_AfterAttribute() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF.cs
namespace ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanXmlToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/CONSTANT-SPECIFICATION-MAPPING-SET.cs
namespace ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndOfEndTag() => s.ReadEndTagClose();
      internal void GenericAttribute() => s.ExpectEqualSign();
      internal string GenericAttributeValue() => s.ReadAttributeString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int MatchEnumString(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED.cs
namespace ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AttributeError() => s.ExpectEqualSign();
      internal void EndError() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Forward() => s.ReadPosition++;
      internal char GetChar(long o = 0) => (char)s.CharBuffer[s.ReadPosition + o];
      internal void NodeStackPop() => s.PopTag();
      internal void NodeStackPush(string sTag) => s.PushTag(sTag);
      internal void ReadEndTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Forward() => s.ReadEndTagClose();
      internal int FromAttrValue(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownAttr16() => s.ExpectEqualSign();
      internal void ThrowCheckNotOccur(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT_PROTOTYPE_BLUEPRINT.cs
namespace ValreRex.Xml.Dialects.File_PORT_PROTOTYPE_BLUEPRINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __Error_EndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF.cs.cs
namespace ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF_cs { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Decode(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/InnerDataPrototypeGroupInCompositionInstanceRefTargetDataPrototypeGroupRef.cs
namespace ValreRex.Xml.Dialects.File_InnerDataPrototypeGroupInCompositionInstanceRefTargetDataPrototypeGroupRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScipStrayTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/InnerDataPrototypeGroupInCompositionInstanceRefcontextSwComponentPrototypeRef.cs
namespace ValreRex.Xml.Dialects.File_InnerDataPrototypeGroupInCompositionInstanceRefcontextSwComponentPrototypeRef { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScipStrayTag() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void XQ_Fail() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_FEATURE_MODELSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MODELSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ReadEndText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-MEASUREMENT-IDENTIFIER.SHORT-NAME-FRAGMENTS.V_49.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEASUREMENT_IDENTIFIER_SHORT_NAME_FRAGMENTS_V_49 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void el() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanAttributesAndBeginTagEndWithContent() => s.SkipAttributesUntilTagEnd();
      internal void ScanAttributesAndEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BOOLEAN_VALUE_VARIATION_POINT.cs
namespace ValreRex.Xml.Dialects.File_BOOLEAN_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ReadElementTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumObTypeAttributeWrap(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanElementTextTail() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS.cs
namespace ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanSkipToEndTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/UDP_NM_ECU.xml.cs
namespace ValreRex.Xml.Dialects.File_UDP_NM_ECU_xml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToEndOfTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BUILD_ACTION_ENVIRONMENT.cs
namespace ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL.cs
namespace ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScannedBackwardsAndThrowError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanCloseTag() => s.ReadEndTagClose();
      internal string ScanRawText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ABSTRACT_CLASS_TAILORING.cs
namespace ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Error_NoEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_EXTENSION_RESOURCE.cs
namespace ValreRex.Xml.Dialects.File_TIMING_EXTENSION_RESOURCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownParameters() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MULTIDIMENSIONAL_TIME.cs
namespace ValreRex.Xml.Dialects.File_MULTIDIMENSIONAL_TIME { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ExpectEndTagBegin() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF.cs
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanProcessor() => s.ReadOptionalText();
      internal int ScanVariant(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/PERSISTENCY-FILE-STORAGE-INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipLeadingBlanks() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttr(string[] l) => s.ReadAttributeEnumIndex(l);
      internal bool ScanTagClose() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/TIMING_MODE_INSTANCE.cs
namespace ValreRex.Xml.Dialects.File_TIMING_MODE_INSTANCE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipGreaterThan() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/HW_ELEMENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_HW_ELEMENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanEndTagInBlock() => s.ReadEndTagClose();
      internal bool ScanOverAttributes() => s.SkipAttributesUntilTagEnd();
      internal void ScanToFollowingAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_IN_COMPOSITION_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPINGPROVIDED-SERVICE-INSTANCE-REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanStringToEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanStringToString() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/LIN_TP_CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_LIN_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanPathPop() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AutoSkipUnknownData() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_OPERATIONPORT_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONPORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AutoSkipUnknownData() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF.cs
namespace ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanAttributeEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ARGUMENT_DATA_PROTOTYPETYPE_TREF.cs
namespace ValreRex.Xml.Dialects.File_ARGUMENT_DATA_PROTOTYPETYPE_TREF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ErrorAttrib() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGMEMORY_DESTINATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int EF(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void Z() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool D(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF.cs
namespace ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFTARGET_P_PORT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpected() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGCOMMUNICATION-RESOURCE-REF.cs
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGCOMMUNICATION_RESOURCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanCData() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPINGSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CnsU(long o) => s.IsTagEnd((uint)o);
      internal bool ScanU() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_CLUSTERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_CLUSTERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int @__n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal bool @__nb20b79d72fb45f4d02c9b038() => s.SkipAttributesUntilTagEnd();
      internal bool @__nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void @__ne0e72642323c3b9944a1ee93(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void @__nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int @__n422bc3492ff34cb974613531 { get => s.TagDepth; set => s.TagDepth = value; }
      internal bool @__nb20b79d72fb45f4d02c9b038() => s.SkipAttributesUntilTagEnd();
      internal bool @__nc8d19c0233e2ff22d8e08c18(long o) => s.IsTagEnd((uint)o);
      internal void @__ne0e72642323c3b9944a1ee93(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void @__nf4a8642634f5dd9ed1159f35() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DETERMINISTIC_CLIENT.cs
namespace ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip_Attribut() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanTextStartTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/EVALUATED_VARIANT_SET.cs
namespace ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal uint sXml => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS.cs
namespace ValreRex.Xml.Dialects.File_FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.XString __n3ca0e74da0d3920fb1f3a020() => s.ReadXmlString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLAT_INSTANCE_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.File_FLAT_INSTANCE_DESCRIPTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void StuffAfterLastValue() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ACL_OBJECT_SET_Lists.cs
namespace ValreRex.Xml.Dialects.File_ACL_OBJECT_SET_Lists { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool SelectBeginOfElementEndOrEmpty() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF.cs
namespace ValreRex.Xml.Dialects.File_LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPastAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2.cs
namespace ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DYNAMIC_PART_ALTERNATIVE.cs
namespace ValreRex.Xml.Dialects.File_DYNAMIC_PART_ALTERNATIVE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipIdentifier() => s.ExpectEqualSign();
      internal uint lin => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/SW_AXIS_GENERICSW_AXIS_TYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_SW_AXIS_GENERICSW_AXIS_TYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ExtractStringEx() => s.ReadAttributeString();
      internal int GetUInt16(string[] l) => s.ReadAttributeEnumIndex(l);
      internal int GetUInt32(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void ReleaseInnerTag() => s.PopTag();
      internal void ScanErrorEx(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal string ScanStringValueEx() => s.ReadOptionalText();
      internal void SkipUnknowsTagOrAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRemainingTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS.cs
namespace ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool CheckAfterScanningAttributes() => s.SkipAttributesUntilTagEnd();
      internal int Enumeration1(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanEndOfSimpleStartTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml.cs
namespace ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownOrMissingElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_FR_MASTER.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_MASTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void unknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VARIATION_RESTRICTION_WITH_SEVERITY.cs
namespace ValreRex.Xml.Dialects.File_VARIATION_RESTRICTION_WITH_SEVERITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FCAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/VALUE_RESTRICTION_WITH_SEVERITY.cs
namespace ValreRex.Xml.Dialects.File_VALUE_RESTRICTION_WITH_SEVERITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool MoveToEndOfTag() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-J-1939-SPNSHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ElementNameListAdd(string sTag) => s.PushTag(sTag);
      internal void ElementNameListRemove() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToAfterEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPU_SCALES.cs
namespace ValreRex.Xml.Dialects.File_COMPU_SCALES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipRestOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/MSR_QUERY_RESULT_CHAPTER.cs
namespace ValreRex.Xml.Dialects.File_MSR_QUERY_RESULT_CHAPTER { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MSR_QUERY_RESULT_TOPIC_1.cs
namespace ValreRex.Xml.Dialects.File_MSR_QUERY_RESULT_TOPIC_1 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHYSICAL_DIMENSION_MAPPING_SET.cs
namespace ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPING_SET { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FailEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING.cs
namespace ValreRex.Xml.Dialects.File_REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void VerifyAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONACCESS_COUNT_SETS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONACCESS_COUNT_SETS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ResetToEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ResetToEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsDelim(long o) => s.IsTagEnd((uint)o);
      internal void ScanClosingChevronOrThrow() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS.cs
namespace ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool IsDelim(long o) => s.IsTagEnd((uint)o);
      internal void ScanClosingChevronOrThrow() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/POST_BUILD_VARIANT_CRITERION.cs
namespace ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipPostWS() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseAndTranslateEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownXmlAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUntilEndOfClosingTag() => s.ReadEndTagClose();
      internal uint m_sSrc => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindForwardGtToken() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PHM_HEALTH_CHANNEL_INTERFACESTATUSS.cs
namespace ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACESTATUSS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FindForwardGtToken() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BASELINESTANDARD_REVISIONS.cs
namespace ValreRex.Xml.Dialects.File_BASELINESTANDARD_REVISIONS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanBeyondValueTag() => s.SkipAttributesUntilTagEnd();
      internal void ThrowMissingEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF.cs
namespace ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int __nextEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDIAGNOSTIC_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void EnsureData(long n) => s.EnsureChars((int)n);
      internal ushort Peek(long o) => s.CharBuffer[s.ReadPosition + o];
      internal bool ScanEmptyTagEnd() => s.SkipAttributesUntilTagEnd();
      internal int ScanEnum(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void UnknownAttribute() => s.ExpectEqualSign();
      internal uint m_sXml => s.LineNumber;
} } }

// 002_ASLL/src/ValreRex.ASLL/DO-IP-TP-CONNECTION.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_TP_CONNECTION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipUnknownData() => s.ExpectEqualSign();
      internal void SyntaxError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DOCUMENT_ELEMENT_SCOPESHORT-NAME-FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SyntaxError(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF.cs
namespace ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string GetXmlElementValuePart() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/MEASURED_STACK_USAGE.cs
namespace ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void skipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_COM_SPECGETTER_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_COM_SPECGETTER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CLIENT_COM_SPECOPERATION_REF.cs
namespace ValreRex.Xml.Dialects.File_CLIENT_COM_SPECOPERATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Skip() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/STRONG_REVISION_LABEL_STRING.cs
namespace ValreRex.Xml.Dialects.File_STRONG_REVISION_LABEL_STRING { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanTrimmedCData() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToXmlGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES.cs
namespace ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipToXmlGt() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_ENTITY.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_ENTITY { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DO_IP_CONFIG.cs
namespace ValreRex.Xml.Dialects.File_DO_IP_CONFIG { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanUnexpectedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF.cs
namespace ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFSTLV_DATA_ID_0_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanContainerStartEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS.cs
namespace ValreRex.Xml.Dialects.File_J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipOverOpaqueString() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ROUGH_ESTIMATE_STACK_USAGE.cs
namespace ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AbortTagScan() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnbekanntesAttribut() => s.ExpectEqualSign();
      internal int mSubtypsFunktor(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnknownAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/LOGICAL_SUPERVISION.cs
namespace ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISION { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadForUnknownChar() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ServiceinstancetoportprototypemappingProcessrefUnion.cs
namespace ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingProcessrefUnion { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAttrIdx(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnexpectedAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/ServiceinstancetoportprototypemappingServiceinstanceref.cs
namespace ValreRex.Xml.Dialects.File_ServiceinstancetoportprototypemappingServiceinstanceref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int GetEnumAttrIdx(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnexpectedAttr() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertAtLeast(long n) => s.EnsureChars((int)n);
      internal int Lookup(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.cs
namespace ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertAtLeast(long n) => s.EnsureChars((int)n);
      internal void SkipUnknown() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void NextAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL-TIME-GATEWAY__HOST-REF.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAY__HOST_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckAttributeFailed() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DRIVEN_TRANSMISSION_MODE_CONDITION.0.cs
namespace ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION_0 { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
      internal void UnrecognisedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF.cs
namespace ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void UnrecognisedAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF.cs
namespace ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONALPROVIDED_SERVICE_INSTANCE_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int Pick(string[] l) => s.ReadAttributeEnumIndex(l);
      internal void SkipUnknownATTRIBUTE() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF.cs
namespace ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void __SkipAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/CRYPTO_PROVIDER_INTERFACE.cs
namespace ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_INTERFACE { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/PERMISSIBLE_SIGNAL_PATH.cs
namespace ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATH { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void CheckEndTagClose_() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC-ENV-BSW-MODE-ELEMENT.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_BSW_MODE_ELEMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanForStartTagClosingBracket() => s.SkipAttributesUntilTagEnd();
      internal void ThrowXmlExceptionIfBadNamedChild(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ThrowXmlExceptionIfEndTagMismatch(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void open_tags_SafeRemove() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool ScanForTagEnd() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONBEHAVIOR_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONBEHAVIOR_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FlushDontUnderstoodTagname() => s.ExpectEqualSign();
      internal uint Uints(uint i) => *(uint*)(s.CharBuffer + i);
      internal ushort Ushorts(uint i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void FlushDontUnderstoodTagname() => s.ExpectEqualSign();
      internal uint Uints(long i) => *(uint*)(s.CharBuffer + i);
      internal ushort Ushorts(long i) => s.CharBuffer[i];
} } }

// 002_ASLL/src/ValreRex.ASLL/COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void KnownAttributesExpected() => s.ExpectEqualSign();
      internal bool _FromXmlScanEmptyElementTagAttr() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScanToTagClose() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ServiceInterfaceElementSecureComConfig.XmlHelper.cs
namespace ValreRex.Xml.Dialects.File_ServiceInterfaceElementSecureComConfig_XmlHelper { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal string ScanValue() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ReadStringDummy() => s.ExpectEqualSign();
      internal void SOP1EndTagEx() => s.ReadEndTagClose();
      internal bool ScanTEND() => s.SkipAttributesUntilTagEnd();
} } }

// 002_ASLL/src/ValreRex.ASLL/trigger_mappingfirst_trigger_ref.cs
namespace ValreRex.Xml.Dialects.File_trigger_mappingfirst_trigger_ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScipNextAtom() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/trigger_mappingsecond_trigger_ref.cs
namespace ValreRex.Xml.Dialects.File_trigger_mappingsecond_trigger_ref { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void ScipNextAtom() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS.cs
namespace ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool HandleGreaterThanFailureGarbage() => s.SkipAttributesUntilTagEnd();
      internal void ParseError(string sTag) => s.ThrowEndTagMismatch(sTag);
      internal void ReadAttributeGarbage() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLACCESS_PERMISSION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ParseEnumValueXmlLevel_0(string[] l) => s.ReadAttributeEnumIndex(l);
      internal string ScanFirstNodeValue(long n) => s.ReadOptionalText();
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROLSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipXmlLevelUp() => s.PopTag();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipEndOfEndTag() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.cs
namespace ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ReadEnumAttributeValue(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF.cs
namespace ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void PseudoScanForGenericOrAdditionalAttributes() => s.ExpectEqualSign();
      internal string ScanMoreText() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS.cs
namespace ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_CloseTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/RAPID_PROTOTYPING_SCENARIORPT_PROFILES.cs
namespace ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIORPT_PROFILES { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Scan_CloseTagEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void RaiseParseErrorInvalidEndTag(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/NV_BLOCK_DESCRIPTOR.cs
namespace ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTOR { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void AssertWhiteSpace() => s.ExpectEqualSign();
      internal void ThrowMissingEndElement(string sTag) => s.ThrowEndTagMismatch(sTag);
} } }

// 002_ASLL/src/ValreRex.ASLL/DLT_ARGUMENT.cs
namespace ValreRex.Xml.Dialects.File_DLT_ARGUMENT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void TagEndScanEnd() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal bool RemainingFrom(long o) => s.IsTagEnd((uint)o);
} } }

// 002_ASLL/src/ValreRex.ASLL/IPV_4_FRAGMENTATION_PROPS.cs
namespace ValreRex.Xml.Dialects.File_IPV_4_FRAGMENTATION_PROPS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void SkipLowercaseAttributes() => s.ReadEndTagClose();
} } }

// 002_ASLL/src/ValreRex.ASLL/ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.cs
namespace ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal int ScanUnsignedIntegerEnum(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void HandleUnknownAttribute() => s.ExpectEqualSign();
      internal bool ScanEndOrBeginEndTag() => s.SkipAttributesUntilTagEnd();
      internal void ScanForEndElement() => s.ReadEndTagClose();
      internal string ScanTagContentWithoutLength() => s.ReadString();
} } }

// 002_ASLL/src/ValreRex.ASLL/FLOAT-VALUE-VARIATION-POINT.cs
namespace ValreRex.Xml.Dialects.File_FLOAT_VALUE_VARIATION_POINT { internal static unsafe partial class DialectSupplement { extension(global::Native.XmlStreamScanner s) {
      internal void Except() => s.ExpectEqualSign();
} } }
