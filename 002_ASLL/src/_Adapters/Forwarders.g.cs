// Read-method names under which the element classes call a child class that defines its read method under another name:
// each forwards to the child's own read method.
namespace ValreRex.ASLL
{
    public partial class ACL_PERMISSIONACL_CONTEXTS
    {
        internal static ACL_PERMISSIONACL_CONTEXTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ACL_PERMISSIONACL_OPERATION_REFS
    {
        internal static ACL_PERMISSIONACL_OPERATION_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => aii(s, out b);
    }
    public partial class ACL_PERMISSIONSHORT_NAME_FRAGMENTS
    {
        internal static ACL_PERMISSIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => super_FromXml(s, out b);
    }
    public partial class ANY_INSTANCE_REFCONTEXT_ELEMENT_REF
    {
        internal static ANY_INSTANCE_REFCONTEXT_ELEMENT_REF alj(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_ERRORSHORT_NAME_FRAGMENTS FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => __Scan(s, out b);
    }
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF
    {
        internal static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF apa(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS APG(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class AP_APPLICATION_ERRORERROR_DOMAIN_REF
    {
        internal static AP_APPLICATION_ERRORERROR_DOMAIN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ARBITRARY_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static ARBITRARY_EVENT_TRIGGERINGTRACE_REFS _Scan_ARBITRARY_EVENT_TRIGGERINGTRACE_REFS_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AREA
    {
        internal static AREA asa(global::Native.XmlStreamScanner s, out bool b) => FromXml_AREA(s, out b);
    }
    public partial class ARGUMENT_DIRECTION_ENUM
    {
        internal static ARGUMENT_DIRECTION_ENUM nvn(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelper__d2e0b59879eb9c5949c7b0d07e(s, out b);
    }
    public partial class ARRAY_IMPL_POLICY_ENUM
    {
        internal static ARRAY_IMPL_POLICY_ENUM nvo(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB2__93050c9ced9458b1eb690e622d(s, out b);
    }
    public partial class ARRAY_SIZE_HANDLING_ENUM
    {
        internal static ARRAY_SIZE_HANDLING_ENUM ScanARRAY_SIZE_HANDLING_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
        internal static ARRAY_SIZE_HANDLING_ENUM nvp(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
    }
    public partial class ARRAY_SIZE_SEMANTICS_ENUM
    {
        internal static ARRAY_SIZE_SEMANTICS_ENUM Parse(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM ScanARRAY_SIZE_SEMANTICS_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM nvq(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
    }
    public partial class AR_PACKAGESHORT_NAME_FRAGMENTS
    {
        internal static AR_PACKAGESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arb(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arc(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF arf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF arg(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ASAM_RECORD_LAYOUT_SEMANTICS
    {
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
    }
    public partial class ASSEMBLY_SW_CONNECTORMAPPING_REF
    {
        internal static ASSEMBLY_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => asm(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF _scan(global::Native.XmlStreamScanner s, out bool b) => atf(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS _scan(global::Native.XmlStreamScanner s, out bool b) => ate(s, out b);
    }
    public partial class AUTOSAR_ENGINEERING_OBJECT
    {
        internal static AUTOSAR_ENGINEERING_OBJECT AUTOSAR_ENGINEERING_OBJECT_FromXml_Temp2(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT BodyFromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT deserialize(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => impFromXml(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BR
    {
        internal static BR FromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => axe(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml_Impl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALL_TYPE
    {
        internal static BSW_CALL_TYPE FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_DATA_SEND_POLICYPROVIDED_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIDED_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlMain(s, out b);
    }
    public partial class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_ENTRY_KIND_ENUM
    {
        internal static BSW_ENTRY_KIND_ENUM FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP_ENUM
    {
        internal static BSW_ENTRY_RELATIONSHIP_ENUM FromXmlP1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXECUTION_CONTEXT
    {
        internal static BSW_EXECUTION_CONTEXT FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => bcl(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS
    {
        internal static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF
    {
        internal static BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class BSW_INTERRUPT_CATEGORY
    {
        internal static BSW_INTERRUPT_CATEGORY Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => Each__FromXml_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF_XmlScanner8(s, out b);
    }
    public partial class BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS bib(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTENTRY_REF
    {
        internal static BSW_OPERATION_INVOKED_EVENTENTRY_REF bmu(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF bmt(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => bnb(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
        internal static BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS
    {
        internal static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BUILD_TYPE_ENUM
    {
        internal static BUILD_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwc(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BYTE_ORDER_ENUM
    {
        internal static BYTE_ORDER_ENUM FromASLLScanner(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml_0(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM fBYTE_ORDER_ENUM(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
    }
    public partial class CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS buu(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class CALPRM_AXIS_CATEGORY_ENUM
    {
        internal static CALPRM_AXIS_CATEGORY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
        internal static CALPRM_AXIS_CATEGORY_ENUM ScanClassNode(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
    }
    public partial class CAN_ADDRESSING_MODE_TYPE
    {
        internal static CAN_ADDRESSING_MODE_TYPE FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => nwg(s, out b);
    }
    public partial class CAN_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static CAN_CLUSTERSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CAN_FRAME_RX_BEHAVIOR_ENUM
    {
        internal static CAN_FRAME_RX_BEHAVIOR_ENUM FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_FRAME_TX_BEHAVIOR_ENUM
    {
        internal static CAN_FRAME_TX_BEHAVIOR_ENUM FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_NM_NODEMACHINE_REF
    {
        internal static CAN_NM_NODEMACHINE_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CAN_NM_NODENM_IF_ECU_REF
    {
        internal static CAN_NM_NODENM_IF_ECU_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CAN_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static CAN_NM_NODESHORT_NAME_FRAGMENTS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_NM_NODETX_NM_PDU_REFS
    {
        internal static CAN_NM_NODETX_NM_PDU_REFS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlRead(s, out b);
    }
    public partial class CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS_1FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class CAN_TP_ADDRESSING_FORMAT_TYPE
    {
        internal static CAN_TP_ADDRESSING_FORMAT_TYPE StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_TP_CHANNEL_MODE_TYPE
    {
        internal static CAN_TP_CHANNEL_MODE_TYPE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONMULTICAST_REF
    {
        internal static CAN_TP_CONNECTIONMULTICAST_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static CAN_TP_CONNECTIONTRANSMITTER_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => bzm(s, out b);
    }
    public partial class CAN_TP_NODECONNECTOR_REF
    {
        internal static CAN_TP_NODECONNECTOR_REF bzs(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CHAPTERSHORT_NAME_FRAGMENTS
    {
        internal static CHAPTERSHORT_NAME_FRAGMENTS Functor(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS
    {
        internal static CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS
    {
        internal static CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cam(s, out b);
    }
    public partial class CLIENT_COM_SPECSETTER_REF
    {
        internal static CLIENT_COM_SPECSETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CLIENT_COM_SPECSETTER_REF_FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_ANNOTATIONOPERATION_REF
    {
        internal static CLIENT_SERVER_ANNOTATIONOPERATION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => cbn(s, out b);
    }
    public partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF
    {
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS(global::Native.XmlStreamScanner s, out bool b) => cfj(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class COLLECTIONELEMENT_REFS
    {
        internal static COLLECTIONELEMENT_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => cgd(s, out b);
    }
    public partial class COLLECTIONSHORT_NAME_FRAGMENTS
    {
        internal static COLLECTIONSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => cga(s, out b);
    }
    public partial class COMMUNICATION_DIRECTION_TYPE
    {
        internal static COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION_TYPEfy(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE From0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_COMMUNICATION_DIRECTION_TYPE(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE nwn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COMPILERSHORT_NAME_FRAGMENTS
    {
        internal static COMPILERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlT(s, out b);
    }
    public partial class COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF cgz(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_FIELD_GRANTDESIGN_REF
    {
        internal static COM_FIELD_GRANTDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_FIELD_GRANTREMOTE_SUBJECT_REFS
    {
        internal static COM_FIELD_GRANTREMOTE_SUBJECT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => chk(s, out b);
    }
    public partial class COM_FIELD_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_FIELD_GRANTSERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_FIELD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_FIELD_GRANTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => chh(s, out b);
    }
    public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF
    {
        internal static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_METHOD_GRANTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF
    {
        internal static COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF cje(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
        internal static COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF cjf(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS cjd(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpj(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanTimingConditionRef(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpm(s, out b);
    }
    public partial class CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS cpy(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPROUTING_GROUP_REFS
    {
        internal static CONSUMED_EVENT_GROUPROUTING_GROUP_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM
    {
        internal static CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONTAINER_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static CONTAINER_I_PDUSHORT_NAME_FRAGMENTS __CONTAINER_I_PDUSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlNR(s, out b);
    }
    public partial class CONTAINER_I_PDU_HEADER_TYPE_ENUM
    {
        internal static CONTAINER_I_PDU_HEADER_TYPE_ENUM __CONTAINER_I_PDU_HEADER_TYPE_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONTAINER_I_PDU_TRIGGER_ENUM
    {
        internal static CONTAINER_I_PDU_TRIGGER_ENUM __CONTAINER_I_PDU_TRIGGER_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COUPLING_PORTVLAN_MODIFIER_REF
    {
        internal static COUPLING_PORTVLAN_MODIFIER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF
    {
        internal static COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COUPLING_PORT_CONNECTIONSECOND_PORT_REF
    {
        internal static COUPLING_PORT_CONNECTIONSECOND_PORT_REF ToXml(global::Native.XmlStreamScanner s, out bool b) => cug(s, out b);
    }
    public partial class COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF
    {
        internal static COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class COUPLING_PORT_RATE_POLICYV_LAN_REFS
    {
        internal static COUPLING_PORT_RATE_POLICYV_LAN_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS
    {
        internal static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ml(s, out b);
    }
    public partial class CPP_TEMPLATE_ARGUMENTALLOCATOR_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTALLOCATOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cys(s, out b);
    }
    public partial class CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cyt(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwb(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwa(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS cxe(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXmlScanner(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXmlScanner(s, out b);
    }
    public partial class CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF
    {
        internal static CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class CRYPTO_R_PORT_COM_SPEC
    {
        internal static CRYPTO_R_PORT_COM_SPEC FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_EZa91q(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF
    {
        internal static CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => dcm(s, out b);
    }
    public partial class CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class C_IDENTIFIER
    {
        internal static C_IDENTIFIER FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER bum(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => dec(s, out b);
    }
    public partial class DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dez(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF ScanXmlObject(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF
    {
        internal static DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATE
    {
        internal static DATE FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXmlE(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXml_Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    public partial class DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNew(s, out b);
    }
    public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
        internal static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    public partial class DEF_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static DEF_ITEMSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS dmo(global::Native.XmlStreamScanner s, out bool b) => DelegationSwConnectorshortNameFragmentsFromXml(s, out b);
    }
    public partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
    {
        internal static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS dok(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS doq(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => doy(s, out b);
    }
    public partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF
    {
        internal static DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF dsa(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF
    {
        internal static DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF dsb(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS drt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => dte(s, out b);
    }
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dtk(s, out b);
    }
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => dtj(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS Decode(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS dvo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlRaw(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF dym(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS eal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS ebm(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrive(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ecy(s, out b);
    }
    public partial class DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS eeo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => eim(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_NODENM_NODE_REF
    {
        internal static DIAGNOSTIC_J_1939_NODENM_NODE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => emj(s, out b);
    }
    public partial class DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => emu(s, out b);
    }
    public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS XmlS0000(global::Native.XmlStreamScanner s, out bool b) => ____FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXML(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eou(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eot(s, out b);
    }
    public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS epf(global::Native.XmlStreamScanner s, out bool b) => _From_SHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __n393f75eda17544e2603c2207(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __n663b06ecf2f62e303a121165(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml_A(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF ers(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS err(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Impl(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS
    {
        internal static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS esj(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => s_FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_TYPE_ENUM
    {
        internal static DIAGNOSTIC_ROUTINE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM
    {
        internal static DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF
    {
        internal static DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => fat(s, out b);
    }
    public partial class DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ScanReferenced(s, out b);
    }
    public partial class DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_UDS_SEVERITY_ENUM
    {
        internal static DIAGNOSTIC_UDS_SEVERITY_ENUM Xml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => fds(s, out b);
    }
    public partial class DIAGNOSTIC_VALUE_ACCESS_ENUM
    {
        internal static DIAGNOSTIC_VALUE_ACCESS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlStaticScanner(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DoFromXml(s, out b);
    }
    public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DOCUMENTATIONSHORT_NAME_FRAGMENTS
    {
        internal static DOCUMENTATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => fko(s, out b);
    }
    public partial class DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoTC(s, out b);
    }
    public partial class DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS fix(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF
    {
        internal static DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF scan_DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_9(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONTP_SDU_REF
    {
        internal static DO_IP_TP_CONNECTIONTP_SDU_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => fke(s, out b);
    }
    public partial class ECUC_CONDITION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF rELATEDTRACEITEMREF(global::Native.XmlStreamScanner s, out bool b) => __InternalFromXml(s, out b);
    }
    public partial class ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEvil(s, out b);
    }
    public partial class ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF
    {
        internal static ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(s, out b);
    }
    public partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF(s, out b);
    }
    public partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF(s, out b);
    }
    public partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fzd(s, out b);
    }
    public partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fze(s, out b);
    }
    public partial class ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS gbo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
    {
        internal static ECU_INSTANCECAN_TP_ADDRESS_REFS xml_ECU_INSTANCECAN_TP_ADDRESS_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCETCP_IP_PROPS_REF
    {
        internal static ECU_INSTANCETCP_IP_PROPS_REF xml_ECU_INSTANCETCP_IP_PROPS_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ECU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => fof(s, out b);
    }
    public partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => fog(s, out b);
    }
    public partial class ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS gcc(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class ENTER_EXIT_TIMEOUT
    {
        internal static ENTER_EXIT_TIMEOUT FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
        internal static ENTER_EXIT_TIMEOUT ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => WalkXml(s, out b);
    }
    public partial class ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ghk(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ETHERNET_CONNECTION_NEGOTIATION_ENUM
    {
        internal static ETHERNET_CONNECTION_NEGOTIATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzw(s, out b);
    }
    public partial class ETHERNET_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXmlEthernetFrameShortNameFragments(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ETHERNET_MAC_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Create(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
    }
    public partial class ETHERNET_PHYSICAL_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_PHYSICAL_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzz(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanCommunicationConnectorRef(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanProcessRef(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_Int(s, out b);
    }
    public partial class EVENT_ACCEPTANCE_STATUS_ENUM
    {
        internal static EVENT_ACCEPTANCE_STATUS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EVENT_GROUP_CONTROL_TYPE_ENUM
    {
        internal static EVENT_GROUP_CONTROL_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => gle(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => glf(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class EVENT_MAPPINGDATA_ELEMENT_REF
    {
        internal static EVENT_MAPPINGDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EVENT_OCCURRENCE_KIND_ENUM
    {
        internal static EVENT_OCCURRENCE_KIND_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glw(s, out b);
    }
    public partial class EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glt(s, out b);
    }
    public partial class EXECUTABLESHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => gmf(s, out b);
    }
    public partial class EXECUTION_DEPENDENCY
    {
        internal static EXECUTION_DEPENDENCY ReadXml(global::Native.XmlStreamScanner s, out bool b) => gms(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => gmu(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF
    {
        internal static EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => gmv(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM
    {
        internal static EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gnj(s, out b);
    }
    public partial class EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gni(s, out b);
    }
    public partial class E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS Scan_E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FIELD_ACCESS_ENUM
    {
        internal static FIELD_ACCESS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF gog(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF goh(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpb(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGMETHOD_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGMETHOD_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpc(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF FromXml4(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF FromXml3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS grf(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF
    {
        internal static FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF gsa(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class FLEXRAY_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_FRAMESHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODENM_IF_ECU_REF
    {
        internal static FLEXRAY_NM_NODENM_IF_ECU_REF gtk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF
    {
        internal static FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF gtl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS gth(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromSdx(s, out b);
    }
    public partial class FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF __n80ee0d67b3c978dffc30bf50(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS __ne6367305c22fc2186d5c056d(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTRANSMITTER_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_NODETP_ADDRESS_REF
    {
        internal static FLEXRAY_TP_NODETP_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gvr(s, out b);
    }
    public partial class FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class FM_FEATURESHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURESHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => gwl(s, out b);
    }
    public partial class FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FM_FEATURE_MODELROOT_REF
    {
        internal static FM_FEATURE_MODELROOT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Auto_FromXml(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS
    {
        internal static FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS ScanFMFEATURESELECTIONSETFEATUREMODELREFS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS ScanFMFEATURESELECTIONSETSHORTNAMEFRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FOREIGN_MODEL_REFERENCE
    {
        internal static FOREIGN_MODEL_REFERENCE FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF OnFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF haj(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    public partial class FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class GENERAL_PARAMETERSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PARAMETERSHORT_NAME_FRAGMENTS GENERAL_PARAMETERSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => donotuse2(s, out b);
    }
    public partial class GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => parse(s, out b);
    }
    public partial class GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hcn(s, out b);
    }
    public partial class GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF
    {
        internal static GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYMASTER_REF
    {
        internal static GLOBAL_TIME_GATEWAYMASTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYSLAVE_REF
    {
        internal static GLOBAL_TIME_GATEWAYSLAVE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_PROCESS_REF(s, out b);
    }
    public partial class HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hfy(s, out b);
    }
    public partial class HW_PINSHORT_NAME_FRAGMENTS
    {
        internal static HW_PINSHORT_NAME_FRAGMENTS hhh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_PIN_CONNECTORHW_PIN_REFS
    {
        internal static HW_PIN_CONNECTORHW_PIN_REFS HW_PIN_CONNECTORHW_PIN_REFS_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_TYPESHORT_NAME_FRAGMENTS
    {
        internal static HW_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hin(s, out b);
    }
    public partial class IAM_MODULE_INSTANTIATIONGRANT_REFS
    {
        internal static IAM_MODULE_INSTANTIATIONGRANT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONGRANT_REFS_FromXml(s, out b);
    }
    public partial class IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class IDSM_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static IDSM_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hmv(s, out b);
    }
    public partial class IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SXml(global::Native.XmlStreamScanner s, out bool b) => FromStream(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CP
    {
        internal static IDSM_SIGNATURE_SUPPORT_CP Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hof(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hog(s, out b);
    }
    public partial class IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF Scan1(global::Native.XmlStreamScanner s, out bool b) => __nb55a337c81f57ca1282ba171(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __nc32c93cd0db9c7f9b47e14e0(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class INCLUDED_DATA_TYPE_SET
    {
        internal static INCLUDED_DATA_TYPE_SET FromXmlCustom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INCLUDED_DATA_TYPE_SET FromXmlSet(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF
    {
        internal static INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlScanNestedType(s, out b);
    }
    public partial class INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    public partial class INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    public partial class INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INIT_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static INIT_EVENTSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrb(s, out b);
    }
    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrc(s, out b);
    }
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF
    {
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => hrf(s, out b);
    }
    public partial class INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => hrj(s, out b);
    }
    public partial class INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {
        internal static INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => hsp(s, out b);
    }
    public partial class INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF hti(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF htj(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IP6_ADDRESS_STRING
    {
        internal static IP6_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING IP6_ADDRESS_STRING_FromXmlInternal2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING a_IPV_6_MULTICAST_IP_ADDRESS_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING obo(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IPV_4_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_4_ADDRESS_SOURCE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IPV_6_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_6_ADDRESS_SOURCE_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IP_ADDRESS_KEEP_ENUM
    {
        internal static IP_ADDRESS_KEEP_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP_ADDRESS_KEEP_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class IP_TRANSPORT_PROTOCOL_ENUM
    {
        internal static IP_TRANSPORT_PROTOCOL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class I_SIGNALSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class I_SIGNALSYSTEM_SIGNAL_REF
    {
        internal static I_SIGNALSYSTEM_SIGNAL_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hjr(s, out b);
    }
    public partial class I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF
    {
        internal static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF hlo(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS hln(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hlt(s, out b);
    }
    public partial class I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hls(s, out b);
    }
    public partial class J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Chain_FromXmlA(s, out b);
    }
    public partial class J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlChecked(s, out b);
    }
    public partial class J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class J_1939_NM_NODEMACHINE_REF
    {
        internal static J_1939_NM_NODEMACHINE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class J_1939_NM_NODENM_IF_ECU_REF
    {
        internal static J_1939_NM_NODENM_IF_ECU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class J_1939_NM_NODETX_NM_PDU_REFS
    {
        internal static J_1939_NM_NODETX_NM_PDU_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS
    {
        internal static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS FromXmlP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class J_1939_TP_NODECONNECTOR_REF
    {
        internal static J_1939_TP_NODECONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => J_1939_TP_NODECONNECTOR_REF_parse(s, out b);
    }
    public partial class J_1939_TP_NODETP_ADDRESS_REF
    {
        internal static J_1939_TP_NODETP_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hyu(s, out b);
    }
    public partial class LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS
    {
        internal static LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS FromArXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF
    {
        internal static LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class LINKERSHORT_NAME_FRAGMENTS
    {
        internal static LINKERSHORT_NAME_FRAGMENTS igb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_contract(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_PORT_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGFRAME_REF
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => icp(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF iez(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_TP_CONNECTIONDATA_PDU_REF
    {
        internal static LIN_TP_CONNECTIONDATA_PDU_REF LIN_TP_CONNECTIONDATA_PDU_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONDATA_PDU_REF(s, out b);
    }
    public partial class LIN_TP_CONNECTIONFLOW_CONTROL_REF
    {
        internal static LIN_TP_CONNECTIONFLOW_CONTROL_REF LIN_TP_CONNECTIONFLOW_CONTROL_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONFLOW_CONTROL_REF(s, out b);
    }
    public partial class LIN_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static LIN_TP_CONNECTIONTRANSMITTER_REF LIN_TP_CONNECTIONTRANSMITTER_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class LIN_TP_NODECONNECTOR_REF
    {
        internal static LIN_TP_NODECONNECTOR_REF ifs(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODECONNECTOR_REF_FromXml(s, out b);
    }
    public partial class LIN_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static LIN_TP_NODESHORT_NAME_FRAGMENTS ifr(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODESHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class LOGGING_BEHAVIOR_ENUM
    {
        internal static LOGGING_BEHAVIOR_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class LOG_TRACE_LOG_MODE_ENUM
    {
        internal static LOG_TRACE_LOG_MODE_ENUM oca(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class L_PARAGRAPHTRACE_REF
    {
        internal static L_PARAGRAPHTRACE_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => hzp(s, out b);
    }
    public partial class MACHINE_DESIGNETH_IP_PROPS_REF
    {
        internal static MACHINE_DESIGNETH_IP_PROPS_REF iif(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MACHINE_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_DESIGNSHORT_NAME_FRAGMENTS iic(global::Native.XmlStreamScanner s, out bool b) => FromXml_Impl(s, out b);
    }
    public partial class MACHINE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_TIMINGSHORT_NAME_FRAGMENTS FromXsd(global::Native.XmlStreamScanner s, out bool b) => iim(s, out b);
    }
    public partial class MAC_ADDRESS_STRING
    {
        internal static MAC_ADDRESS_STRING Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING occ(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class MC_FUNCTIONSHORT_NAME_FRAGMENTS
    {
        internal static MC_FUNCTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MC_FUNCTIONSUB_FUNCTION_REFS
    {
        internal static MC_FUNCTIONSUB_FUNCTION_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MC_GROUPMC_FUNCTION_REFS
    {
        internal static MC_GROUPMC_FUNCTION_REFS iki(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUP
    {
        internal static MC_PARAMETER_ELEMENT_GROUP FromXmlINTERNAL(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    public partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF
    {
        internal static MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF ild(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlINTERNAL(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ilo(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static MEASURED_EXECUTION_TIMEHW_ELEMENT_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ScanINCLUDED_LIBRARY_REFS(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => iln(s, out b);
    }
    public partial class MEASURED_STACK_USAGEHW_ELEMENT_REF
    {
        internal static MEASURED_STACK_USAGEHW_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE
    {
        internal static MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => oci(s, out b);
    }
    public partial class MEMORY_SECTIONOPTIONS
    {
        internal static MEMORY_SECTIONOPTIONS imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTIONPREFIX_REF
    {
        internal static MEMORY_SECTIONPREFIX_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTIONSW_ADDRMETHOD_REF
    {
        internal static MEMORY_SECTIONSW_ADDRMETHOD_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTION_TYPE
    {
        internal static MEMORY_SECTION_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => ocj(s, out b);
    }
    public partial class META_CLASS_NAME
    {
        internal static META_CLASS_NAME FromXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
        internal static META_CLASS_NAME ScanXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
    }
    public partial class METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF
    {
        internal static METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => inc(s, out b);
    }
    public partial class METHOD_MAPPINGMETHOD_REF
    {
        internal static METHOD_MAPPINGMETHOD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ind(s, out b);
    }
    public partial class METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static METHOD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => inb(s, out b);
    }
    public partial class MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_ACTIVATION_KIND
    {
        internal static MODE_ACTIVATION_KIND FromXml(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
        internal static MODE_ACTIVATION_KIND FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iok(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iol(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPINGSECOND_MODE_REF
    {
        internal static MODE_DECLARATION_MAPPINGSECOND_MODE_REF iov(global::Native.XmlStreamScanner s, out bool b) => FromXmlA(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF ips(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF ipt(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    public partial class MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF
    {
        internal static MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => ReadXmlSubtree(s, out b);
    }
    public partial class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF
    {
        internal static MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class MULTI_LANGUAGE_PLAIN_TEXT
    {
        internal static MULTI_LANGUAGE_PLAIN_TEXT Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static MULTI_LANGUAGE_PLAIN_TEXT ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class NMTOKEN_STRING
    {
        internal static NMTOKEN_STRING FromInputStream(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromTag(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml_NMTOKEN_STRING(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ParseXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING Xml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING afg(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class NM_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static NM_CONFIGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class NM_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static NM_INSTANTIATIONSHORT_NAME_FRAGMENTS Ith(global::Native.XmlStreamScanner s, out bool b) => FromXmlItg(s, out b);
    }
    public partial class NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => iuo(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS ScantagCONSTANT_VALUE_MAPPING_REFS(global::Native.XmlStreamScanner s, out bool b) => ivf(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF ivd(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORTIMING_EVENT_REF
    {
        internal static NV_BLOCK_DESCRIPTORTIMING_EVENT_REF ScantagTIMING_EVENT_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS ivs(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NV_DATA_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static NV_DATA_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class NV_DATA_PORT_ANNOTATIONVARIABLE_REF
    {
        internal static NV_DATA_PORT_ANNOTATIONVARIABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class N_PDUSHORT_NAME_FRAGMENTS
    {
        internal static N_PDUSHORT_NAME_FRAGMENTS ScanNext(global::Native.XmlStreamScanner s, out bool b) => _N_PDUSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF
    {
        internal static OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF ixz(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ixw(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => __FromXml__(s, out b);
    }
    public partial class OPERATION_CYCLE_TYPE_ENUM
    {
        internal static OPERATION_CYCLE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => oda(s, out b);
    }
    public partial class OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF
    {
        internal static OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PARAMETER_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_ACCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPETYPE_TREF
    {
        internal static PARAMETER_DATA_PROTOTYPETYPE_TREF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF jcs(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF jct(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    public partial class PASS_THROUGH_SW_CONNECTORMAPPING_REF
    {
        internal static PASS_THROUGH_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class PDU_COLLECTION_SEMANTICS_ENUM
    {
        internal static PDU_COLLECTION_SEMANTICS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PDU_COLLECTION_TRIGGER_ENUM
    {
        internal static PDU_COLLECTION_TRIGGER_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PDU_COLLECTION_TRIGGER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        internal static PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_jhk(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => jhr(s, out b);
    }
    public partial class PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => jka(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_ENUM
    {
        internal static PERSISTENCY_REDUNDANCY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanState(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoPrepare(s, out b);
    }
    public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF
    {
        internal static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF
    {
        internal static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class PORT_API_OPTIONPORT_REF
    {
        internal static PORT_API_OPTIONPORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static PORT_GROUPSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS
    {
        internal static PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF jrp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSpecial(s, out b);
    }
    public partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF
    {
        internal static PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS
    {
        internal static PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS jtt(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class PRM_CHAR_NESTED_SEQ2
    {
        internal static PRM_CHAR_NESTED_SEQ2 FromXml(global::Native.XmlStreamScanner s, out bool b) => scan_content(s, out b);
    }
    public partial class PROCESSING_KIND_ENUM
    {
        internal static PROCESSING_KIND_ENUM From(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROCESSING_KIND_ENUM SCN(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PROCESSSHORT_NAME_FRAGMENTS
    {
        internal static PROCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class PROCESS_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_DESIGNSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS FromXml__private(global::Native.XmlStreamScanner s, out bool b) => jwg(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPINGDESIGN_REF
    {
        internal static PROCESS_TO_MACHINE_MAPPINGDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInline(global::Native.XmlStreamScanner s, out bool b) => DoScanFromXml_abd517ea21(s, out b);
    }
    public partial class PROGRAMMINGLANGUAGE_ENUM
    {
        internal static PROGRAMMINGLANGUAGE_ENUM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROGRAMMINGLANGUAGE_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => jzc(s, out b);
    }
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PULSE_TEST_ENUM
    {
        internal static PULSE_TEST_ENUM odp(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS P_PORT_PROTOTYPESHORT_NAME_FRAGMENTSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF jca(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF jcb(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class RAM_BLOCK_STATUS_CONTROL_ENUM
    {
        internal static RAM_BLOCK_STATUS_CONTROL_ENUM odq(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS ReadXML_SHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTSScan(s, out b);
    }
    public partial class RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class RECEIVER_INTENT_ENUM
    {
        internal static RECEIVER_INTENT_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odr(s, out b);
    }
    public partial class RECEPTION_COM_SPEC_PROPS
    {
        internal static RECEPTION_COM_SPEC_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class RECORD_LAYOUT_ITERATOR_POINT
    {
        internal static RECORD_LAYOUT_ITERATOR_POINT FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ods(s, out b);
    }
    public partial class RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS kdo(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class REENTRANCY_LEVEL_ENUM
    {
        internal static REENTRANCY_LEVEL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlS(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlV(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
    }
    public partial class REGULAR_EXPRESSION
    {
        internal static REGULAR_EXPRESSION FromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION FromXml_1(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION NFromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Parse(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Scan(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
    }
    public partial class REMOTING_TECHNOLOGY_ENUM
    {
        internal static REMOTING_TECHNOLOGY_ENUM ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => odv(s, out b);
    }
    public partial class REQUEST_RESPONSE_DELAY
    {
        internal static REQUEST_RESPONSE_DELAY FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY M_FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY Scan(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
    }
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ken(s, out b);
    }
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => kem(s, out b);
    }
    public partial class REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS scanREST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadXmlContent(s, out b);
    }
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF
    {
        internal static REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlFragment(s, out b);
    }
    public partial class REST_OBJECT_REFOBJECT_REFS
    {
        internal static REST_OBJECT_REFOBJECT_REFS __Scan_REST_OBJECT_REFOBJECT_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_OBJECT_REFSHORT_NAME_FRAGMENTS
    {
        internal static REST_OBJECT_REFSHORT_NAME_FRAGMENTS __Scan_REST_OBJECT_REFSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class REVISION_LABEL_STRING
    {
        internal static REVISION_LABEL_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXmlE(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING _FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING aff(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS
    {
        internal static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF kln(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS klj(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF kls(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS klr(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RPT_ENABLER_IMPL_TYPE_ENUM
    {
        internal static RPT_ENABLER_IMPL_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static RPT_ENABLER_IMPL_TYPE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS
    {
        internal static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => knz(s, out b);
    }
    public partial class RPT_EXECUTION_CONTROL_ENUM
    {
        internal static RPT_EXECUTION_CONTROL_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_PREPARATION_ENUM
    {
        internal static RPT_PREPARATION_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS kon(global::Native.XmlStreamScanner s, out bool b) => sFromXml(s, out b);
    }
    public partial class RPT_SERVICE_POINT_ENUM
    {
        internal static RPT_SERVICE_POINT_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF koy(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF koz(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    public partial class RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    public partial class RUNNABLE_ENTITYARGUMENTS
    {
        internal static RUNNABLE_ENTITYARGUMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => kpt(s, out b);
    }
    public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNNABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static RUNNABLE_ENTITYSW_ADDR_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITY_ARGUMENT
    {
        internal static RUNNABLE_ENTITY_ARGUMENT FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNTIME_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static RUNTIME_ERRORSHORT_NAME_FRAGMENTS GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXML_(s, out b);
    }
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kaj(s, out b);
    }
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kak(s, out b);
    }
    public partial class R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF
    {
        internal static R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF kbh(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ksa(s, out b);
    }
    public partial class SD
    {
        internal static SD FromXml0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SD fromxml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SDGSDG_CAPTION_REF
    {
        internal static SDGSDG_CAPTION_REF fromxml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_CLASSSDG_CONSTRAINT_REFS
    {
        internal static SDG_CLASSSDG_CONSTRAINT_REFS ksx(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SDG_CONTENTSSDX_REF
    {
        internal static SDG_CONTENTSSDX_REF FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ktk(s, out b);
    }
    public partial class SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS
    {
        internal static SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SECTION_NAME_PREFIXIMPLEMENTED_IN_REF
    {
        internal static SECTION_NAME_PREFIXIMPLEMENTED_IN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kvd(s, out b);
    }
    public partial class SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS
    {
        internal static SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kvc(s, out b);
    }
    public partial class SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kyw(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF
    {
        internal static SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SERVER_COM_SPECGETTER_REF
    {
        internal static SERVER_COM_SPECGETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SERVER_COM_SPECOPERATION_REF
    {
        internal static SERVER_COM_SPECOPERATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF
    {
        internal static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF lei(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => lfm(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => lgn(s, out b);
    }
    public partial class SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF
    {
        internal static SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS
    {
        internal static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Value(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => lkp(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS ParseSIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_2(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class SL_OVERVIEW_PARAGRAPHTRACE_REF
    {
        internal static SL_OVERVIEW_PARAGRAPHTRACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => aeq(s, out b);
    }
    public partial class SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF
    {
        internal static SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS
    {
        internal static SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SOCKET_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static SOCKET_ADDRESSSHORT_NAME_FRAGMENTS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS_FromXmlScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF
    {
        internal static SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF DoFromXml(global::Native.XmlStreamScanner s, out bool b) => __nc56428607c1e11ecd08dfa75(s, out b);
    }
    public partial class SOFTWARE_CLUSTERRELEASE_NOTES_REF
    {
        internal static SOFTWARE_CLUSTERRELEASE_NOTES_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF
    {
        internal static SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_CONTEXT
    {
        internal static SOFTWARE_CONTEXT FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT lqi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS
    {
        internal static SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPVERIFY_REFS
    {
        internal static SOFTWARE_PACKAGE_STEPVERIFY_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class SOMEIP_METHOD_DEPLOYMENTMETHOD_REF
    {
        internal static SOMEIP_METHOD_DEPLOYMENTMETHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    public partial class SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    public partial class SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF _SOMEIP_PROVIDED_EVENT_GROUP_a_EVENT_GROUP_REF_(global::Native.XmlStreamScanner s, out bool b) => lsn(s, out b);
    }
    public partial class SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS _SOMEIP_PROVIDED_EVENT_GROUP_a_SHORT_NAME_FRAGMENTS_(global::Native.XmlStreamScanner s, out bool b) => lsm(s, out b);
    }
    public partial class SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF
    {
        internal static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => lsy(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS ctol(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFrom(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => lut(s, out b);
    }
    public partial class SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS
    {
        internal static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => lwb(s, out b);
    }
    public partial class SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => llz(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static SPORADIC_EVENT_TRIGGERINGTRACE_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONBEHAVIOR_REF
    {
        internal static SWC_IMPLEMENTATIONBEHAVIOR_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF
    {
        internal static SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
        internal static SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => mgo(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        internal static SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF mif(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => mjj(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class SWC_TIMINGBEHAVIOR_REF
    {
        internal static SWC_TIMINGBEHAVIOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TIMINGCOMPONENT_REF
    {
        internal static SWC_TIMINGCOMPONENT_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TIMINGSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF
    {
        internal static SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGECU_INSTANCE_REF
    {
        internal static SWC_TO_ECU_MAPPINGECU_INSTANCE_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkm(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGPARTITION_REF
    {
        internal static SWC_TO_ECU_MAPPINGPARTITION_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkn(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SW_ADDR_METHODOPTIONS
    {
        internal static SW_ADDR_METHODOPTIONS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Class_(s, out b);
    }
    public partial class SW_ADDR_METHODSHORT_NAME_FRAGMENTS
    {
        internal static SW_ADDR_METHODSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF
    {
        internal static SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => mak(s, out b);
    }
    public partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => map(s, out b);
    }
    public partial class SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class SW_COMPONENT_PROTOTYPETYPE_TREF
    {
        internal static SW_COMPONENT_PROTOTYPETYPE_TREF __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF
    {
        internal static SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF ScanInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS
    {
        internal static SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanInternal(s, out b);
    }
    public partial class SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF
    {
        internal static SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF FromXml_SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF(global::Native.XmlStreamScanner s, out bool b) => mdo(s, out b);
    }
    public partial class SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYMBOL_STRING
    {
        internal static SYMBOL_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING NSYMBOLSTRINGFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS mmx(global::Native.XmlStreamScanner s, out bool b) => Helper(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS mni(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFS
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => moa(s, out b);
    }
    public partial class SYSTEMSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEMSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mnx(s, out b);
    }
    public partial class SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF
    {
        internal static SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mqn(s, out b);
    }
    public partial class TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS mro(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF
    {
        internal static TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF mtb(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithEndTag(s, out b);
    }
    public partial class TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS mta(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithEndTag(s, out b);
    }
    public partial class TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF
    {
        internal static TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtu(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtt(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS
    {
        internal static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_I_PDUECU_INSTANCE_REF
    {
        internal static TD_EVENT_I_PDUECU_INSTANCE_REF FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    public partial class TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mvz(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM FromStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    public partial class TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwt(s, out b);
    }
    public partial class TD_EVENT_TRIGGERPORT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwu(s, out b);
    }
    public partial class TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mws(s, out b);
    }
    public partial class TD_EVENT_TRIGGERTRIGGER_REF
    {
        internal static TD_EVENT_TRIGGERTRIGGER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwv(s, out b);
    }
    public partial class TD_EVENT_TRIGGER_TYPE_ENUM
    {
        internal static TD_EVENT_TRIGGER_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF
    {
        internal static TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF
    {
        internal static TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class TEXTUAL_CONDITION
    {
        internal static TEXTUAL_CONDITION FromXml_Renamed(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
        internal static TEXTUAL_CONDITION __FromXml(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
    }
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF mxw(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS mxv(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TIME_SYNC_TECHNOLOGY_ENUM
    {
        internal static TIME_SYNC_TECHNOLOGY_ENUM FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIME_VALUE
    {
        internal static TIME_VALUE Create(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE DoFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE From0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlTIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_Sub(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE M_FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE Parse(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanFrom(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE TIME_VALUEFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE TIME_VALUE_FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __FromXml__(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __Scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE oha(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE scan_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE xml_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS
    {
        internal static TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class TLS_VERSION_ENUM
    {
        internal static TLS_VERSION_ENUM ohb(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS
    {
        internal static TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class TP_ACK_TYPE
    {
        internal static TP_ACK_TYPE ohc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TRACEABLE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static TRACEABLE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ndf(s, out b);
    }
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS
    {
        internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => nfb(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngc(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngb(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_I_PDU_SEND_CONDITION
    {
        internal static TRIGGER_I_PDU_SEND_CONDITION FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS nhf(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS nhi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class UCM_STEPUCM_REF
    {
        internal static UCM_STEPUCM_REF ScanUCM_STEPUCM_REF(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXmlUDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    public partial class UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXmlUDP_NM_CLUSTERSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    public partial class UDP_NM_NODECOMMUNICATION_CONNECTOR_REF
    {
        internal static UDP_NM_NODECOMMUNICATION_CONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkm(s, out b);
    }
    public partial class UDP_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_NODESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => UDP_NM_NODESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    public partial class UDP_NM_NODETX_NM_PDU_REFS
    {
        internal static UDP_NM_NODETX_NM_PDU_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkq(s, out b);
    }
    public partial class UNIT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static UNIT_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nkz(s, out b);
    }
    public partial class UNIT_GROUPUNIT_REFS
    {
        internal static UNIT_GROUPUNIT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nlc(s, out b);
    }
    public partial class USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS nna(global::Native.XmlStreamScanner s, out bool b) => ______InitFromScanner(s, out b);
    }
    public partial class USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Unsigned(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => m_FromXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nql(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nqk(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VIEW_MAPSHORT_NAME_FRAGMENTS
    {
        internal static VIEW_MAPSHORT_NAME_FRAGMENTS ntf(global::Native.XmlStreamScanner s, out bool b) => FromXml_VIEW_MAPSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class VLAN_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static VLAN_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => npi(s, out b);
    }
    public partial class WAIT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static WAIT_POINTSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class XREFREFERRABLE_REF
    {
        internal static XREFREFERRABLE_REF __new(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
}
