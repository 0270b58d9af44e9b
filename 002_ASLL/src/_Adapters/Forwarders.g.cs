// Read-method names under which the element classes call a child class that defines its read method under another name:
// each forwards to the child's own read method.
namespace ValreRex.ASLL
{
    partial class ABSOLUTE_TOLERANCE
    {
    }
    partial class ABSTRACT_CLASS_TAILORING
    {
    }
    partial class ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS
    {
    }
    partial class ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class ACCESS_CONTROL_ENUM
    {
    }
    partial class ACCESS_COUNT_SET
    {
    }
    partial class ACL_OBJECT_SETCOLLECTION_REF
    {
    }
    partial class ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS
    {
    }
    partial class ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF
    {
    }
    partial class ACL_OBJECT_SETENGINEERING_OBJECTS
    {
    }
    partial class ACL_OBJECT_SETOBJECT_DEFINITION_REFS
    {
    }
    partial class ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF
    {
    }
    partial class ACL_OBJECT_SETOBJECT_DEFINTION_REFS
    {
    }
    partial class ACL_OBJECT_SETOBJECT_REFS
    {
    }
    partial class ACL_OBJECT_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class ACL_PERMISSIONACL_CONTEXTS
    {
    }
    partial class ACL_PERMISSIONACL_OBJECT_REFS
    {
    }
    partial class ACL_PERMISSIONACL_OPERATION_REFS
    {
    }
    partial class ACL_PERMISSIONACL_ROLE_REFS
    {
    }
    partial class ACL_PERMISSIONBLUEPRINT_POLICYS
    {
    }
    partial class ACL_PERMISSIONSHORT_NAME_FRAGMENTS
    {
        internal static ACL_PERMISSIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => super_FromXml(s, out b);
    }
    partial class ACL_ROLEBLUEPRINT_POLICYS
    {
    }
    partial class ACL_ROLESHORT_NAME_FRAGMENTS
    {
    }
    partial class ACL_SCOPE_ENUM
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class ADAPTIVE_SWC_INTERNAL_BEHAVIOR
    {
    }
    partial class ADAPTIVE_SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    {
    }
    partial class ADAPTIVE_SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
    }
    partial class ADDRESS
    {
    }
    partial class ADMIN_DATA
    {
    }
    partial class AGE_CONSTRAINT
    {
    }
    partial class AGE_CONSTRAINTSCOPE_REF
    {
    }
    partial class AGE_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class AGE_CONSTRAINTTIMING_CONDITION_REF
    {
    }
    partial class AGE_CONSTRAINTTRACE_REFS
    {
    }
    partial class AGGREGATION_CONDITION
    {
    }
    partial class AGGREGATION_CONDITIONAGGREGATION_REF
    {
    }
    partial class ALIAS_NAME_ASSIGNMENT
    {
    }
    partial class ALIAS_NAME_SETALIAS_NAMES
    {
    }
    partial class ALIAS_NAME_SETBLUEPRINT_POLICYS
    {
    }
    partial class ALIAS_NAME_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class ALIGNMENT_TYPE
    {
    }
    partial class ALIVE_SUPERVISION
    {
    }
    partial class ALIVE_SUPERVISIONCHECKPOINT_REF
    {
    }
    partial class ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class ALLOCATORNAMESPACES
    {
    }
    partial class ALLOCATORSHORT_NAME_FRAGMENTS
    {
    }
    partial class ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
    }
    partial class ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
    }
    partial class ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF
    {
    }
    partial class ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
    }
    partial class ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
    }
    partial class ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
    }
    partial class ANNOTATION
    {
    }
    partial class ANNOTATIONS
    {
    }
    partial class ANY_INSTANCE_REF
    {
    }
    partial class ANY_INSTANCE_REFCONTEXT_ELEMENT_REF
    {
        internal static ANY_INSTANCE_REFCONTEXT_ELEMENT_REF alj(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    partial class ANY_SERVICE_INSTANCE_ID
    {
    }
    partial class ANY_VERSION_STRING
    {
    }
    partial class API_PRINCIPLE_ENUM
    {
    }
    partial class APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_ARRAY_ELEMENT
    {
    }
    partial class APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF
    {
    }
    partial class APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_ARRAY_ELEMENTTYPE_TREF
    {
    }
    partial class APPLICATION_ASSOC_MAP_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_ASSOC_MAP_DATA_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_ASSOC_MAP_ELEMENT
    {
    }
    partial class APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY
    {
    }
    partial class APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE
    {
    }
    partial class APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION
    {
    }
    partial class APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES
    {
    }
    partial class APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF
    {
    }
    partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF
    {
    }
    partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF
    {
    }
    partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
    }
    partial class APPLICATION_DEFERRED_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class APPLICATION_ENDPOINT
    {
    }
    partial class APPLICATION_ENDPOINT_REF_CONDITIONAL
    {
    }
    partial class APPLICATION_ENTRY
    {
    }
    partial class APPLICATION_ENTRYFRAME_TRIGGERING_REF
    {
    }
    partial class APPLICATION_ERROR
    {
    }
    partial class APPLICATION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_ERRORSHORT_NAME_FRAGMENTS FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => __Scan(s, out b);
    }
    partial class APPLICATION_ERROR_MAPPING
    {
    }
    partial class APPLICATION_PARTITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPING
    {
    }
    partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS
    {
    }
    partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF
    {
        internal static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF apa(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS APG(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class APPLICATION_RECORD_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_RECORD_DATA_TYPEELEMENTS
    {
    }
    partial class APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_RECORD_ELEMENT
    {
    }
    partial class APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class APPLICATION_RECORD_ELEMENTTYPE_TREF
    {
    }
    partial class APPLICATION_RULE_BASED_VALUE_SPECIFICATION
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    partial class APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class APPLICATION_VALUE_SPECIFICATION
    {
    }
    partial class AP_APPLICATION_ERRORERROR_DOMAIN_REF
    {
        internal static AP_APPLICATION_ERRORERROR_DOMAIN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS
    {
    }
    partial class AP_APPLICATION_ERROR_DOMAINNAMESPACES
    {
    }
    partial class AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS
    {
    }
    partial class AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS
    {
    }
    partial class AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class AP_SOMEIP_TRANSFORMATION_PROPS
    {
    }
    partial class AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERING
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGEVENT_REF
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
    }
    partial class ARBITRARY_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static ARBITRARY_EVENT_TRIGGERINGTRACE_REFS _Scan_ARBITRARY_EVENT_TRIGGERINGTRACE_REFS_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class AREA
    {
        internal static AREA asa(global::Native.XmlStreamScanner s, out bool b) => FromXml_AREA(s, out b);
    }
    partial class ARGUMENT_DATA_PROTOTYPE
    {
    }
    partial class ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS
    {
    }
    partial class ARGUMENT_DATA_PROTOTYPETYPE_TREF
    {
    }
    partial class ARGUMENT_DIRECTION_ENUM
    {
        internal static ARGUMENT_DIRECTION_ENUM nvn(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelper__d2e0b59879eb9c5949c7b0d07e(s, out b);
    }
    partial class ARRAY_IMPL_POLICY_ENUM
    {
        internal static ARRAY_IMPL_POLICY_ENUM nvo(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB2__93050c9ced9458b1eb690e622d(s, out b);
    }
    partial class ARRAY_SIZE_HANDLING_ENUM
    {
        internal static ARRAY_SIZE_HANDLING_ENUM ScanARRAY_SIZE_HANDLING_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
        internal static ARRAY_SIZE_HANDLING_ENUM nvp(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
    }
    partial class ARRAY_SIZE_SEMANTICS_ENUM
    {
        internal static ARRAY_SIZE_SEMANTICS_ENUM Parse(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM ScanARRAY_SIZE_SEMANTICS_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM nvq(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
    }
    partial class ARRAY_VALUE_SPECIFICATION
    {
    }
    partial class ARRAY_VALUE_SPECIFICATIONELEMENTS
    {
    }
    partial class AR_PACKAGE
    {
    }
    partial class AR_PACKAGEAR_PACKAGES
    {
    }
    partial class AR_PACKAGEBLUEPRINT_POLICYS
    {
    }
    partial class AR_PACKAGEREFERENCE_BASES
    {
    }
    partial class AR_PACKAGESHORT_NAME_FRAGMENTS
    {
        internal static AR_PACKAGESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF
    {
    }
    partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS
    {
    }
    partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arb(s, out b);
    }
    partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arc(s, out b);
    }
    partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF
    {
    }
    partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF arf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF arg(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
    }
    partial class ASAM_RECORD_LAYOUT_SEMANTICS
    {
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
    }
    partial class ASSEMBLY_SW_CONNECTOR
    {
    }
    partial class ASSEMBLY_SW_CONNECTORMAPPING_REF
    {
        internal static ASSEMBLY_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => asm(s, out b);
    }
    partial class ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class ASSIGN_FRAME_ID
    {
    }
    partial class ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class ASSIGN_FRAME_ID_RANGE
    {
    }
    partial class ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF
    {
    }
    partial class ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF
    {
    }
    partial class ASSIGN_FRAME_ID_RANGEFRAME_PIDS
    {
    }
    partial class ASSIGN_NAD
    {
    }
    partial class ASSIGN_NADASSIGNED_CONTROLLER_REF
    {
    }
    partial class ASSIGN_NADASSIGNED_LIN_SLAVE_CONFIG_REF
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_POINT
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINT
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF _scan(global::Native.XmlStreamScanner s, out bool b) => atf(s, out b);
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS _scan(global::Native.XmlStreamScanner s, out bool b) => ate(s, out b);
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class AUTOSAR
    {
    }
    partial class AUTOSARAR_PACKAGES
    {
    }
    partial class AUTOSAR_DATA_TYPE_REF_CONDITIONAL
    {
    }
    partial class AUTOSAR_ENGINEERING_OBJECT
    {
    }
    partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCE
    {
    }
    partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    partial class AUTOSAR_PARAMETER_REF
    {
    }
    partial class AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => impFromXml(s, out b);
    }
    partial class AUTOSAR_VARIABLE_REF
    {
    }
    partial class AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF
    {
    }
    partial class AUTO_COLLECT_ENUM
    {
    }
    partial class AXIS_INDEX_TYPE
    {
    }
    partial class BACKGROUND_EVENT
    {
    }
    partial class BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BACKGROUND_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class BACKGROUND_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BASELINE
    {
    }
    partial class BASELINECUSTOM_SPECIFICATION_REFS
    {
    }
    partial class BASELINESTANDARD_REVISIONS
    {
    }
    partial class BASE_TYPE_ENCODING_STRING
    {
    }
    partial class BINARY_MANIFEST_ITEM
    {
    }
    partial class BINARY_MANIFEST_ITEMAUXILIARY_FIELDS
    {
    }
    partial class BINARY_MANIFEST_ITEMDEFAULT_VALUE
    {
    }
    partial class BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class BINARY_MANIFEST_ITEMVALUE
    {
    }
    partial class BINARY_MANIFEST_ITEM_DEFINITION
    {
    }
    partial class BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS
    {
    }
    partial class BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class BINARY_MANIFEST_ITEM_NUMERICAL_VALUE
    {
    }
    partial class BINARY_MANIFEST_ITEM_POINTER_VALUE
    {
    }
    partial class BINARY_MANIFEST_META_DATA_FIELD
    {
    }
    partial class BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class BINARY_MANIFEST_PROVIDE_RESOURCEITEMS
    {
    }
    partial class BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF
    {
    }
    partial class BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS
    {
    }
    partial class BINARY_MANIFEST_REQUIRE_RESOURCE
    {
    }
    partial class BINARY_MANIFEST_REQUIRE_RESOURCEITEMS
    {
    }
    partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_REF
    {
    }
    partial class BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class BINARY_MANIFEST_RESOURCE_DEFINITION
    {
    }
    partial class BINDING_TIME_ENUM
    {
    }
    partial class BLOCK_STATE
    {
    }
    partial class BLOCK_STATESHORT_NAME_FRAGMENTS
    {
    }
    partial class BLUEPRINT_FORMULA
    {
    }
    partial class BLUEPRINT_FORMULAECUC_QUERY_REF
    {
    }
    partial class BLUEPRINT_FORMULAECUC_REF
    {
    }
    partial class BLUEPRINT_GENERATOR
    {
    }
    partial class BLUEPRINT_POLICY_LIST
    {
    }
    partial class BLUEPRINT_POLICY_NOT_MODIFIABLE
    {
    }
    partial class BLUEPRINT_POLICY_SINGLE
    {
    }
    partial class BOOLEAN
    {
    }
    partial class BOOLEAN_VALUE_VARIATION_POINT
    {
    }
    partial class BR
    {
        internal static BR FromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINT
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => axe(s, out b);
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml_Impl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class BSW_BACKGROUND_EVENT
    {
    }
    partial class BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_CALLED_ENTITY
    {
    }
    partial class BSW_CALLED_ENTITYACCESSED_MODE_GROUPS
    {
    }
    partial class BSW_CALLED_ENTITYACTIVATION_POINTS
    {
    }
    partial class BSW_CALLED_ENTITYCALLED_ENTRYS
    {
    }
    partial class BSW_CALLED_ENTITYCALL_POINTS
    {
    }
    partial class BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
    }
    partial class BSW_CALLED_ENTITYDATA_RECEIVE_POINTS
    {
    }
    partial class BSW_CALLED_ENTITYDATA_SEND_POINTS
    {
    }
    partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
    }
    partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
    }
    partial class BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_CALLED_ENTITYISSUED_TRIGGERS
    {
    }
    partial class BSW_CALLED_ENTITYMANAGED_MODE_GROUPS
    {
    }
    partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
    }
    partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
    }
    partial class BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF
    {
    }
    partial class BSW_CALLED_ENTITYSW_ADDR_METHOD_REF
    {
    }
    partial class BSW_CALL_TYPE
    {
        internal static BSW_CALL_TYPE FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_CLIENT_POLICY
    {
    }
    partial class BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF
    {
    }
    partial class BSW_DATA_RECEIVED_EVENT
    {
    }
    partial class BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_DATA_RECEIVED_EVENTDATA_REF
    {
    }
    partial class BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_DATA_SEND_POLICY
    {
    }
    partial class BSW_DATA_SEND_POLICYPROVIDED_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIDED_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class BSW_DEBUG_INFO
    {
    }
    partial class BSW_DEBUG_INFOLOCAL_DEBUG_DATAS
    {
    }
    partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlMain(s, out b);
    }
    partial class BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class BSW_DIRECT_CALL_POINT
    {
    }
    partial class BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF
    {
    }
    partial class BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
    {
    }
    partial class BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_DISTINGUISHED_PARTITION
    {
    }
    partial class BSW_ENTRY_KIND_ENUM
    {
        internal static BSW_ENTRY_KIND_ENUM FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_ENTRY_RELATIONSHIP
    {
    }
    partial class BSW_ENTRY_RELATIONSHIPFROM_REF
    {
    }
    partial class BSW_ENTRY_RELATIONSHIPTO_REF
    {
    }
    partial class BSW_ENTRY_RELATIONSHIP_ENUM
    {
        internal static BSW_ENTRY_RELATIONSHIP_ENUM FromXmlP1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS
    {
    }
    partial class BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS
    {
    }
    partial class BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_EXCLUSIVE_AREA_POLICY
    {
    }
    partial class BSW_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF
    {
    }
    partial class BSW_EXECUTION_CONTEXT
    {
        internal static BSW_EXECUTION_CONTEXT FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT
    {
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
    {
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => bcl(s, out b);
    }
    partial class BSW_IMPLEMENTATIONBEHAVIOR_REF
    {
    }
    partial class BSW_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
    {
    }
    partial class BSW_IMPLEMENTATIONCODE_DESCRIPTORS
    {
    }
    partial class BSW_IMPLEMENTATIONCOMPILERS
    {
    }
    partial class BSW_IMPLEMENTATIONGENERATED_ARTIFACTS
    {
    }
    partial class BSW_IMPLEMENTATIONHW_ELEMENT_REFS
    {
    }
    partial class BSW_IMPLEMENTATIONLINKERS
    {
    }
    partial class BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFS
    {
    }
    partial class BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS
    {
    }
    partial class BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS
    {
    }
    partial class BSW_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF
    {
    }
    partial class BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS
    {
        internal static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class BSW_INTERNAL_BEHAVIOR
    {
    }
    partial class BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORCLIENT_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
    }
    partial class BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORENTITYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
    }
    partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS
    {
    }
    partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORMODE_SENDER_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORSEND_POLICYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS
    {
    }
    partial class BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS
    {
    }
    partial class BSW_INTERNAL_TRIGGERING_POINT
    {
    }
    partial class BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_INTERNAL_TRIGGERING_POINT_POLICY
    {
    }
    partial class BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF
    {
        internal static BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    partial class BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL
    {
    }
    partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENT
    {
    }
    partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_INTERRUPT_CATEGORY
    {
        internal static BSW_INTERRUPT_CATEGORY Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_INTERRUPT_ENTITY
    {
    }
    partial class BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS
    {
    }
    partial class BSW_INTERRUPT_ENTITYACTIVATION_POINTS
    {
    }
    partial class BSW_INTERRUPT_ENTITYCALLED_ENTRYS
    {
    }
    partial class BSW_INTERRUPT_ENTITYCALL_POINTS
    {
    }
    partial class BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
    }
    partial class BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS
    {
    }
    partial class BSW_INTERRUPT_ENTITYDATA_SEND_POINTS
    {
    }
    partial class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
    }
    partial class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
    }
    partial class BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF
    {
    }
    partial class BSW_INTERRUPT_ENTITYISSUED_TRIGGERS
    {
    }
    partial class BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS
    {
    }
    partial class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => Each__FromXml_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF_XmlScanner8(s, out b);
    }
    partial class BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF
    {
    }
    partial class BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_MODE_RECEIVER_POLICY
    {
    }
    partial class BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF
    {
    }
    partial class BSW_MODE_SENDER_POLICY
    {
    }
    partial class BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENT
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_MODE_SWITCH_ACK_REQUEST
    {
    }
    partial class BSW_MODE_SWITCH_EVENT
    {
    }
    partial class BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_MODE_SWITCH_EVENTMODE_IREFS
    {
    }
    partial class BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_MODULE_CLIENT_SERVER_ENTRY
    {
    }
    partial class BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS
    {
    }
    partial class BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS
    {
    }
    partial class BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONINTERNAL_BEHAVIORS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONPROVIDED_CLIENT_SERVER_ENTRYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONPROVIDED_DATAS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONPROVIDED_ENTRYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONPROVIDED_MODE_GROUPS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONRELEASED_TRIGGERS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONREQUIRED_CLIENT_SERVER_ENTRYS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONREQUIRED_DATAS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONREQUIRED_MODE_GROUPS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONREQUIRED_TRIGGERS
    {
    }
    partial class BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODULE_ENTRYARGUMENTS
    {
    }
    partial class BSW_MODULE_ENTRYBLUEPRINT_POLICYS
    {
    }
    partial class BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODULE_ENTRY_REF_CONDITIONAL
    {
    }
    partial class BSW_MODULE_TIMINGBEHAVIOR_REF
    {
    }
    partial class BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_MODULE_TIMINGTIMING_CONDITIONS
    {
    }
    partial class BSW_MODULE_TIMINGTIMING_DESCRIPTIONS
    {
    }
    partial class BSW_MODULE_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTENTRY_REF
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_OS_TASK_EXECUTION_EVENT
    {
    }
    partial class BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => bnb(s, out b);
    }
    partial class BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_PARAMETER_POLICY
    {
    }
    partial class BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF
    {
    }
    partial class BSW_PER_INSTANCE_MEMORY_POLICY
    {
    }
    partial class BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF
    {
    }
    partial class BSW_QUEUED_DATA_RECEPTION_POLICY
    {
    }
    partial class BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF
    {
    }
    partial class BSW_SCHEDULABLE_ENTITY
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYCALL_POINTS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    partial class BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF
    {
    }
    partial class BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
        internal static BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class BSW_SCHEDULER_NAME_PREFIX
    {
    }
    partial class BSW_SERVICE_DEPENDENCY
    {
    }
    partial class BSW_SERVICE_DEPENDENCYASSIGNED_DATAS
    {
    }
    partial class BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES
    {
    }
    partial class BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES
    {
    }
    partial class BSW_SERVICE_DEPENDENCY_IDENT
    {
    }
    partial class BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_TIMING_EVENT
    {
    }
    partial class BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS
    {
    }
    partial class BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BSW_TIMING_EVENTSTARTS_ON_EVENT_REF
    {
    }
    partial class BSW_TRIGGER_DIRECT_IMPLEMENTATION
    {
    }
    partial class BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF
    {
    }
    partial class BSW_VARIABLE_ACCESS
    {
    }
    partial class BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF
    {
    }
    partial class BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS
    {
    }
    partial class BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
    {
    }
    partial class BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class BUILD_ACTION
    {
    }
    partial class BUILD_ACTIONBLUEPRINT_POLICYS
    {
    }
    partial class BUILD_ACTIONCREATED_DATAS
    {
    }
    partial class BUILD_ACTIONDELIVERY_ARTIFACTS
    {
    }
    partial class BUILD_ACTIONFOLLOW_UP_ACTION_REFS
    {
    }
    partial class BUILD_ACTIONINPUT_DATAS
    {
    }
    partial class BUILD_ACTIONMODIFIED_DATAS
    {
    }
    partial class BUILD_ACTIONPREDECESSOR_ACTION_REFS
    {
    }
    partial class BUILD_ACTIONREQUIRED_ENVIRONMENT_REF
    {
    }
    partial class BUILD_ACTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class BUILD_ACTION_ENVIRONMENT
    {
    }
    partial class BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS
    {
    }
    partial class BUILD_ACTION_ENVIRONMENTSDGS
    {
    }
    partial class BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BUILD_ACTION_INVOCATOR
    {
    }
    partial class BUILD_ACTION_IO_ELEMENT
    {
    }
    partial class BUILD_ACTION_IO_ELEMENTECUC_DEFINITION_REF
    {
    }
    partial class BUILD_ACTION_MANIFESTBLUEPRINT_POLICYS
    {
    }
    partial class BUILD_ACTION_MANIFESTBUILD_ACTIONS
    {
    }
    partial class BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS
    {
    }
    partial class BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS
    {
        internal static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class BUILD_ACTION_MANIFESTSHORT_NAME_FRAGMENTS
    {
    }
    partial class BUILD_ACTION_MANIFESTSTART_ACTION_REFS
    {
    }
    partial class BUILD_ACTION_MANIFESTTEAR_DOWN_ACTION_REFS
    {
    }
    partial class BUILD_ACTION_MANIFEST_REF_CONDITIONAL
    {
    }
    partial class BUILD_ENGINEERING_OBJECT
    {
    }
    partial class BUILD_TYPE_ENUM
    {
        internal static BUILD_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwc(s, out b);
    }
    partial class BULK_NV_DATA_DESCRIPTOR
    {
    }
    partial class BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
    {
    }
    partial class BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class BURST_PATTERN_EVENT_TRIGGERING
    {
    }
    partial class BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
    }
    partial class BUS_MIRROR_CAN_ID_RANGE_MAPPING
    {
    }
    partial class BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING
    {
    }
    partial class BUS_MIRROR_CHANNEL
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_RANGE_MAPPINGS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_CANCAN_ID_TO_CAN_ID_MAPPINGS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_CANTARGET_PDU_TRIGGERINGS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
    }
    partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS
    {
    }
    partial class BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING
    {
    }
    partial class BYTE_ORDER_ENUM
    {
        internal static BYTE_ORDER_ENUM FromASLLScanner(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml_0(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM fBYTE_ORDER_ENUM(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
    }
    partial class CALIBRATION_PARAMETER_VALUE
    {
    }
    partial class CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE
    {
    }
    partial class CALIBRATION_PARAMETER_VALUEIMPL_INIT_VALUE
    {
    }
    partial class CALIBRATION_PARAMETER_VALUEINITIALIZED_PARAMETER_REF
    {
    }
    partial class CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES
    {
    }
    partial class CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS buu(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class CALPRM_AXIS_CATEGORY_ENUM
    {
        internal static CALPRM_AXIS_CATEGORY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
        internal static CALPRM_AXIS_CATEGORY_ENUM ScanClassNode(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
    }
    partial class CAN_ADDRESSING_MODE_TYPE
    {
        internal static CAN_ADDRESSING_MODE_TYPE FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => nwg(s, out b);
    }
    partial class CAN_CLUSTERCAN_CLUSTER_VARIANTS
    {
    }
    partial class CAN_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static CAN_CLUSTERSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class CAN_CLUSTER_BUS_OFF_RECOVERY
    {
    }
    partial class CAN_CLUSTER_CONDITIONAL
    {
    }
    partial class CAN_COMMUNICATION_CONNECTOR
    {
    }
    partial class CAN_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
    }
    partial class CAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES
    {
    }
    partial class CAN_CONTROLLER_CONFIGURATION_REQUIREMENTS
    {
    }
    partial class CAN_CONTROLLER_FD_CONFIGURATION
    {
    }
    partial class CAN_CONTROLLER_FD_CONFIGURATION_REQUIREMENTS
    {
    }
    partial class CAN_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class CAN_FRAMESHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_FRAME_RX_BEHAVIOR_ENUM
    {
    }
    partial class CAN_FRAME_TRIGGERING
    {
    }
    partial class CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS
    {
    }
    partial class CAN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
    }
    partial class CAN_FRAME_TRIGGERINGFRAME_REF
    {
    }
    partial class CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS
    {
    }
    partial class CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_FRAME_TX_BEHAVIOR_ENUM
    {
    }
    partial class CAN_GLOBAL_TIME_DOMAIN_PROPS
    {
    }
    partial class CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS
    {
    }
    partial class CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS
    {
    }
    partial class CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS
    {
    }
    partial class CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS
    {
    }
    partial class CAN_NM_CLUSTER
    {
    }
    partial class CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_NM_CLUSTER_COUPLING
    {
    }
    partial class CAN_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
    {
    }
    partial class CAN_NM_ECU
    {
    }
    partial class CAN_NM_NODE
    {
    }
    partial class CAN_NM_NODECONTROLLER_REF
    {
    }
    partial class CAN_NM_NODEMACHINE_REF
    {
        internal static CAN_NM_NODEMACHINE_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class CAN_NM_NODENM_IF_ECU_REF
    {
        internal static CAN_NM_NODENM_IF_ECU_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class CAN_NM_NODERX_NM_PDU_REFS
    {
    }
    partial class CAN_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static CAN_NM_NODESHORT_NAME_FRAGMENTS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CAN_NM_NODETX_NM_PDU_REFS
    {
    }
    partial class CAN_NM_RANGE_CONFIG
    {
    }
    partial class CAN_PHYSICAL_CHANNEL
    {
    }
    partial class CAN_PHYSICAL_CHANNELCOMM_CONNECTORS
    {
    }
    partial class CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
    }
    partial class CAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
    }
    partial class CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
    }
    partial class CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
    }
    partial class CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS_1FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    partial class CAN_TP_ADDRESS
    {
    }
    partial class CAN_TP_ADDRESSING_FORMAT_TYPE
    {
    }
    partial class CAN_TP_CHANNEL
    {
    }
    partial class CAN_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_TP_CHANNEL_MODE_TYPE
    {
    }
    partial class CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class CAN_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_TP_CONFIGTP_ADDRESSS
    {
    }
    partial class CAN_TP_CONFIGTP_CHANNELS
    {
    }
    partial class CAN_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class CAN_TP_CONFIGTP_ECUS
    {
    }
    partial class CAN_TP_CONFIGTP_NODES
    {
    }
    partial class CAN_TP_CONNECTION
    {
    }
    partial class CAN_TP_CONNECTIONCAN_TP_CHANNEL_REF
    {
    }
    partial class CAN_TP_CONNECTIONDATA_PDU_REF
    {
    }
    partial class CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CAN_TP_CONNECTIONMULTICAST_REF
    {
        internal static CAN_TP_CONNECTIONMULTICAST_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CAN_TP_CONNECTIONRECEIVER_REFS
    {
    }
    partial class CAN_TP_CONNECTIONTP_SDU_REF
    {
    }
    partial class CAN_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static CAN_TP_CONNECTIONTRANSMITTER_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => bzm(s, out b);
    }
    partial class CAN_TP_ECU
    {
    }
    partial class CAN_TP_NODE
    {
    }
    partial class CAN_TP_NODECONNECTOR_REF
    {
        internal static CAN_TP_NODECONNECTOR_REF bzs(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class CAN_TP_NODESHORT_NAME_FRAGMENTS
    {
    }
    partial class CAN_TP_NODETP_ADDRESS_REF
    {
    }
    partial class CAPTION
    {
    }
    partial class CHAPTER
    {
    }
    partial class CHAPTERSHORT_NAME_FRAGMENTS
    {
        internal static CHAPTERSHORT_NAME_FRAGMENTS Functor(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class CHAPTER_NESTED_SEQ
    {
    }
    partial class CHECKPOINT_TRANSITION
    {
    }
    partial class CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS
    {
        internal static CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CHECKPOINT_TRANSITIONSOURCE_REF
    {
    }
    partial class CHECKPOINT_TRANSITIONTARGET_REF
    {
    }
    partial class CLASS_CONTENT_CONDITIONAL
    {
    }
    partial class CLASS_CONTENT_CONDITIONALATTRIBUTE_TAILORINGS
    {
    }
    partial class CLASS_CONTENT_CONDITIONALCONDITION
    {
    }
    partial class CLASS_CONTENT_CONDITIONALCONSTRAINT_TAILORINGS
    {
    }
    partial class CLASS_CONTENT_CONDITIONALSDG_TAILORINGS
    {
    }
    partial class CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS
    {
        internal static CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cam(s, out b);
    }
    partial class CLIENT_COM_SPEC
    {
    }
    partial class CLIENT_COM_SPECSETTER_REF
    {
        internal static CLIENT_COM_SPECSETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CLIENT_COM_SPECSETTER_REF_FromXml(s, out b);
    }
    partial class CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
    {
    }
    partial class CLIENT_ID_DEFINITION
    {
    }
    partial class CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS
    {
    }
    partial class CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class CLIENT_ID_MAPPING
    {
    }
    partial class CLIENT_ID_RANGE
    {
    }
    partial class CLIENT_SERVER_ANNOTATION
    {
    }
    partial class CLIENT_SERVER_ANNOTATIONOPERATION_REF
    {
        internal static CLIENT_SERVER_ANNOTATIONOPERATION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => cbn(s, out b);
    }
    partial class CLIENT_SERVER_APPLICATION_ERROR_MAPPING
    {
    }
    partial class CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF
    {
    }
    partial class CLIENT_SERVER_APPLICATION_ERROR_MAPPINGSECOND_APPLICATION_ERROR_REF
    {
    }
    partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPING
    {
    }
    partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
    {
    }
    partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class CLIENT_SERVER_ARRAY_TYPE_MAPPING
    {
    }
    partial class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARGUMENT_REF
    {
    }
    partial class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_INTERFACEOPERATIONS
    {
    }
    partial class CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS
    {
    }
    partial class CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_MAPPING
    {
    }
    partial class CLIENT_SERVER_INTERFACE_MAPPINGERROR_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_MAPPINGOPERATION_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGBLUEPRINT_POLICYS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF
    {
    }
    partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGOPERATION_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS
    {
    }
    partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    partial class CLIENT_SERVER_OPERATION
    {
    }
    partial class CLIENT_SERVER_OPERATIONARGUMENTS
    {
    }
    partial class CLIENT_SERVER_OPERATIONPOSSIBLE_AP_ERROR_REFSPOSSIBLE_AP_ERROR_REF
    {
    }
    partial class CLIENT_SERVER_OPERATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPING
    {
    }
    partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF
    {
    }
    partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF
    {
    }
    partial class CLIENT_SERVER_OPERATION_MAPPING
    {
    }
    partial class CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF
    {
    }
    partial class CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF
    {
    }
    partial class CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF
    {
    }
    partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPING
    {
    }
    partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF
    {
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
    {
    }
    partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF
    {
    }
    partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
    }
    partial class CLIENT_SERVER_RECORD_TYPE_MAPPING
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGCOMPOSITE_TYPE_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGPRIMITIVE_TYPE_MAPPINGS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGREQUEST_GROUP_REF
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGRESPONSE_GROUP_REF
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPING
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS(global::Native.XmlStreamScanner s, out bool b) => cfj(s, out b);
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF
    {
    }
    partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class CODE
    {
    }
    partial class CODEARTIFACT_DESCRIPTORS
    {
    }
    partial class CODECALLBACK_HEADER_REFS
    {
    }
    partial class CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF
    {
    }
    partial class CODESHORT_NAME_FRAGMENTS
    {
    }
    partial class COLLECTIONCOLLECTED_INSTANCE_IREFS
    {
    }
    partial class COLLECTIONELEMENT_REFS
    {
        internal static COLLECTIONELEMENT_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => cgd(s, out b);
    }
    partial class COLLECTIONSHORT_NAME_FRAGMENTS
    {
        internal static COLLECTIONSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => cga(s, out b);
    }
    partial class COLLECTIONSOURCE_ELEMENT_REFS
    {
    }
    partial class COLLECTIONSOURCE_INSTANCE_IREFS
    {
    }
    partial class COLSPEC
    {
    }
    partial class COMMON_SIGNAL_PATH
    {
    }
    partial class COMMON_SIGNAL_PATHOPERATIONS
    {
    }
    partial class COMMON_SIGNAL_PATHSIGNALS
    {
    }
    partial class COMMUNICATION_CONNECTOR_REF_CONDITIONAL
    {
    }
    partial class COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF
    {
    }
    partial class COMMUNICATION_CONTROLLER_MAPPINGHW_COMMUNICATION_CONTROLLER_REF
    {
    }
    partial class COMMUNICATION_DIRECTION_TYPE
    {
    }
    partial class COMPILER
    {
    }
    partial class COMPILERSHORT_NAME_FRAGMENTS
    {
        internal static COMPILERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class COMPONENT_CLUSTERING
    {
    }
    partial class COMPONENT_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF
    {
    }
    partial class COMPONENT_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class COMPONENT_IN_SYSTEM_INSTANCE_REFTARGET_COMPONENT_REF
    {
    }
    partial class COMPONENT_SEPARATION
    {
    }
    partial class COMPONENT_SEPARATIONSEPARATED_COMPONENT_IREFS
    {
    }
    partial class COMPOSITE_NETWORK_REPRESENTATION
    {
    }
    partial class COMPOSITE_RULE_BASED_VALUE_SPECIFICATION
    {
    }
    partial class COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS
    {
    }
    partial class COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF
    {
    }
    partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPECOMPONENTS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPECONNECTORS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL
    {
    }
    partial class COMPU_CONST
    {
    }
    partial class COMPU_CONST_NESTED_SEQ
    {
    }
    partial class COMPU_CONST_NESTED_SEQ2
    {
    }
    partial class COMPU_CONST_NESTED_SEQ3
    {
    }
    partial class COMPU_GENERIC_MATH
    {
    }
    partial class COMPU_RATIONAL_COEFFS
    {
    }
    partial class COMPU_SCALE
    {
    }
    partial class COMPU_SCALESCOMPU_SCALES
    {
    }
    partial class COMPU_SCALE_NESTED_SEQ
    {
    }
    partial class COMPU_SCALE_NESTED_SEQ2
    {
    }
    partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF
    {
    }
    partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF
    {
    }
    partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlT(s, out b);
    }
    partial class COM_EVENT_GRANTDESIGN_REF
    {
    }
    partial class COM_EVENT_GRANTREMOTE_SUBJECT_REFS
    {
    }
    partial class COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF cgz(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class COM_EVENT_GRANTSERVICE_INSTANCE_REF
    {
    }
    partial class COM_EVENT_GRANTSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF
    {
    }
    partial class COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
    }
    partial class COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_FIELD_GRANTDESIGN_REF
    {
        internal static COM_FIELD_GRANTDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class COM_FIELD_GRANTREMOTE_SUBJECT_REFS
    {
        internal static COM_FIELD_GRANTREMOTE_SUBJECT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => chk(s, out b);
    }
    partial class COM_FIELD_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_FIELD_GRANTSERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class COM_FIELD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_FIELD_GRANTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => chh(s, out b);
    }
    partial class COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF
    {
    }
    partial class COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
    }
    partial class COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_FIND_SERVICE_GRANTDESIGN_REF
    {
    }
    partial class COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF
    {
    }
    partial class COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF
    {
    }
    partial class COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF
    {
    }
    partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF
    {
        internal static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_MANAGEMENT_MAPPING
    {
    }
    partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS
    {
    }
    partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS
    {
    }
    partial class COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS
    {
    }
    partial class COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_METHOD_GRANTDESIGN_REF
    {
    }
    partial class COM_METHOD_GRANTREMOTE_SUBJECT_REFS
    {
    }
    partial class COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class COM_METHOD_GRANTSERVICE_INSTANCE_REF
    {
    }
    partial class COM_METHOD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_METHOD_GRANTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF
    {
    }
    partial class COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
        internal static COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF cjf(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class COM_OFFER_SERVICE_GRANTDESIGN_REF
    {
    }
    partial class COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF
    {
    }
    partial class COM_OFFER_SERVICE_GRANTSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONCRETE_CLASS_TAILORING
    {
    }
    partial class CONCRETE_CLASS_TAILORINGCLASS_CONTENTS
    {
    }
    partial class CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERING
    {
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF
    {
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS
    {
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpj(s, out b);
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanTimingConditionRef(s, out b);
    }
    partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpm(s, out b);
    }
    partial class CONDITIONAL_CHANGE_NAD
    {
    }
    partial class CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF
    {
    }
    partial class CONDITIONAL_CHANGE_NADASSIGNED_LIN_SLAVE_CONFIG_REF
    {
    }
    partial class CONDITION_BY_FORMULA
    {
    }
    partial class CONFIDENCE_INTERVAL
    {
    }
    partial class CONSISTENCY_NEEDS
    {
    }
    partial class CONSISTENCY_NEEDSBLUEPRINT_POLICYS
    {
    }
    partial class CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS
    {
    }
    partial class CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS
    {
    }
    partial class CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS
    {
    }
    partial class CONSISTENCY_NEEDSREG_REQUIRES_STABILITYS
    {
    }
    partial class CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS cpy(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class CONSISTENCY_NEEDS_BLUEPRINT_SETCONSISTENCY_NEEDSS
    {
    }
    partial class CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONSTANT_REFERENCE
    {
    }
    partial class CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONSTANT_SPECIFICATIONVALUE_SPEC
    {
    }
    partial class CONSTRAINT_TAILORING
    {
    }
    partial class CONSTRAINT_TAILORINGCONSTRAINT_REF
    {
    }
    partial class CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONSUMED_EVENT_GROUP
    {
    }
    partial class CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF
    {
    }
    partial class CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS
    {
    }
    partial class CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS
    {
    }
    partial class CONSUMED_EVENT_GROUPROUTING_GROUP_REFS
    {
        internal static CONSUMED_EVENT_GROUPROUTING_GROUP_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS
    {
    }
    partial class CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES
    {
    }
    partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES
    {
    }
    partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL
    {
    }
    partial class CONSUMED_SERVICE_INSTANCE
    {
    }
    partial class CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
    }
    partial class CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS
    {
    }
    partial class CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS
    {
    }
    partial class CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF
    {
    }
    partial class CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS
    {
    }
    partial class CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL
    {
    }
    partial class CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM
    {
    }
    partial class CONTAINED_I_PDU_PROPS
    {
    }
    partial class CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS
    {
    }
    partial class CONTAINER_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static CONTAINER_I_PDUSHORT_NAME_FRAGMENTS __CONTAINER_I_PDUSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlNR(s, out b);
    }
    partial class CONTAINER_I_PDU_HEADER_TYPE_ENUM
    {
    }
    partial class CONTAINER_I_PDU_TRIGGER_ENUM
    {
    }
    partial class COUPLING_ELEMENTCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class COUPLING_ELEMENTCOUPLING_PORTS
    {
    }
    partial class COUPLING_ELEMENTECU_INSTANCE_REF
    {
    }
    partial class COUPLING_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class COUPLING_ELEMENT_ENUM
    {
    }
    partial class COUPLING_PORT
    {
    }
    partial class COUPLING_PORTDEFAULT_VLAN_REF
    {
    }
    partial class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS
    {
    }
    partial class COUPLING_PORTSHORT_NAME_FRAGMENTS
    {
    }
    partial class COUPLING_PORTVLAN_MODIFIER_REF
    {
        internal static COUPLING_PORTVLAN_MODIFIER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF
    {
        internal static COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class COUPLING_PORT_CONNECTION
    {
    }
    partial class COUPLING_PORT_CONNECTIONFIRST_PORT_REF
    {
    }
    partial class COUPLING_PORT_CONNECTIONNODE_PORTS
    {
    }
    partial class COUPLING_PORT_CONNECTIONSECOND_PORT_REF
    {
        internal static COUPLING_PORT_CONNECTIONSECOND_PORT_REF ToXml(global::Native.XmlStreamScanner s, out bool b) => cug(s, out b);
    }
    partial class COUPLING_PORT_DETAILSCOUPLING_PORT_STRUCTURAL_ELEMENTS
    {
    }
    partial class COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS
    {
    }
    partial class COUPLING_PORT_DETAILSETHERNET_TRAFFIC_CLASS_ASSIGNMENTS
    {
    }
    partial class COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF
    {
    }
    partial class COUPLING_PORT_DETAILSRATE_POLICYS
    {
    }
    partial class COUPLING_PORT_FIFO
    {
    }
    partial class COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS
    {
    }
    partial class COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS
    {
    }
    partial class COUPLING_PORT_RATE_POLICY
    {
    }
    partial class COUPLING_PORT_RATE_POLICYV_LAN_REFS
    {
        internal static COUPLING_PORT_RATE_POLICYV_LAN_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class COUPLING_PORT_RATE_POLICY_ACTION_ENUM
    {
    }
    partial class COUPLING_PORT_REF_CONDITIONAL
    {
    }
    partial class COUPLING_PORT_ROLE_ENUM
    {
    }
    partial class COUPLING_PORT_SCHEDULER
    {
    }
    partial class COUPLING_PORT_SHAPER
    {
    }
    partial class COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF
    {
    }
    partial class COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS
    {
    }
    partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT
    {
    }
    partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS
    {
    }
    partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS
    {
        internal static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ml(s, out b);
    }
    partial class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT
    {
    }
    partial class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class CPP_TEMPLATE_ARGUMENT
    {
    }
    partial class CPP_TEMPLATE_ARGUMENTALLOCATOR_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTALLOCATOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cys(s, out b);
    }
    partial class CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cyt(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS
    {
    }
    partial class CP_SOFTWARE_CLUSTERSW_COMPOSITIONS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwb(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORPROVIDE_RESOURCES
    {
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORREQUIRE_RESOURCES
    {
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORRESOURCE_DEFINITIONS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwa(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCEDEPENDENT_RESOURCES
    {
    }
    partial class CP_SOFTWARE_CLUSTER_COMMUNICATION_RESOURCESHORT_NAME_FRAGMENTS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSWC_TO_APPLICATION_PARTITION_MAPPINGS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_REF_CONDITIONAL
    {
    }
    partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLRESOURCES
    {
    }
    partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS cxe(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING
    {
    }
    partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE
    {
    }
    partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFSRESOURCE_NEEDS_REF
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF
    {
    }
    partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class CRYPTO_CERTIFICATE
    {
    }
    partial class CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM
    {
    }
    partial class CRYPTO_CERTIFICATE_FORMAT_ENUM
    {
    }
    partial class CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class CRYPTO_CERTIFICATE_INTERFACENAMESPACES
    {
    }
    partial class CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING
    {
    }
    partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF
    {
    }
    partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF
    {
    }
    partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXmlScanner(s, out b);
    }
    partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXmlScanner(s, out b);
    }
    partial class CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_KEY_SLOT
    {
    }
    partial class CRYPTO_KEY_SLOTKEY_SLOT_CONTENT_ALLOWED_USAGES
    {
    }
    partial class CRYPTO_KEY_SLOTSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_KEY_SLOT_ALLOWED_MODIFICATION
    {
    }
    partial class CRYPTO_KEY_SLOT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class CRYPTO_KEY_SLOT_INTERFACEKEY_SLOT_CONTENT_ALLOWED_USAGES
    {
    }
    partial class CRYPTO_KEY_SLOT_INTERFACENAMESPACES
    {
    }
    partial class CRYPTO_KEY_SLOT_TYPE_ENUM
    {
    }
    partial class CRYPTO_KEY_SLOT_USAGE_ENUM
    {
    }
    partial class CRYPTO_MODULE_INSTANTIATION
    {
    }
    partial class CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS
    {
    }
    partial class CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES
    {
    }
    partial class CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF
    {
    }
    partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_OBJECT_TYPE_ENUM
    {
    }
    partial class CRYPTO_PROVIDER
    {
    }
    partial class CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF
    {
        internal static CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    partial class CRYPTO_PROVIDERKEY_SLOTS
    {
    }
    partial class CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    partial class CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class CRYPTO_PROVIDER_INTERFACENAMESPACES
    {
    }
    partial class CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class CRYPTO_R_PORT_COM_SPEC
    {
        internal static CRYPTO_R_PORT_COM_SPEC FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_EZa91q(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF
    {
    }
    partial class CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_SERVICE_KEYDEVELOPMENT_VALUE
    {
    }
    partial class CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_SERVICE_KEY_GENERATION_ENUM
    {
    }
    partial class CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => dcm(s, out b);
    }
    partial class CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS
    {
    }
    partial class CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class CRYPTO_TRUST_MASTER_INTERFACENAMESPACES
    {
    }
    partial class CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    partial class CS_TRANSFORMER_ERROR_REACTION_ENUM
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS
    {
    }
    partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF
    {
    }
    partial class CYCLE_COUNTER
    {
    }
    partial class CYCLE_REPETITION
    {
    }
    partial class CYCLE_REPETITION_TYPE
    {
    }
    partial class CYCLIC_TIMING
    {
    }
    partial class C_IDENTIFIER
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
    partial class DATA_CONSTR_RULE
    {
    }
    partial class DATA_DUMP_ENTRY
    {
    }
    partial class DATA_DUMP_ENTRYASSIGNED_CONTROLLER_REF
    {
    }
    partial class DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF
    {
    }
    partial class DATA_DUMP_ENTRYBYTE_VALUES
    {
    }
    partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => dec(s, out b);
    }
    partial class DATA_EXCHANGE_POINT_KIND
    {
    }
    partial class DATA_FILTER
    {
    }
    partial class DATA_FORMAT_TAILORING
    {
    }
    partial class DATA_FORMAT_TAILORINGCLASS_TAILORINGS
    {
    }
    partial class DATA_FORMAT_TAILORINGCONSTRAINT_TAILORINGS
    {
    }
    partial class DATA_ID_MODE_ENUM
    {
    }
    partial class DATA_LIMIT_KIND_ENUM
    {
    }
    partial class DATA_PROTOTYPE_GROUP
    {
    }
    partial class DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS
    {
    }
    partial class DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dez(s, out b);
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF ScanXmlObject(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQROOT_DATA_PROTOTYPE_IN_CS_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQTARGET_DATA_PROTOTYPE_IN_CS_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
    {
    }
    partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_MAPPING
    {
    }
    partial class DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF
    {
    }
    partial class DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DATA_PROTOTYPE_MAPPINGSUB_ELEMENT_MAPPINGS
    {
    }
    partial class DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS
    {
    }
    partial class DATA_PROTOTYPE_TRANSFORMATION_PROPS
    {
    }
    partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF
    {
    }
    partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF
    {
    }
    partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF
    {
    }
    partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF
    {
        internal static DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class DATA_PROTOTYPE_WITH_APPLICATION_DATA_TYPE_IN_SYSTEM_REF
    {
    }
    partial class DATA_RECEIVED_EVENT
    {
    }
    partial class DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class DATA_RECEIVED_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DATA_RECEIVED_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class DATA_RECEIVE_ERROR_EVENT
    {
    }
    partial class DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DATA_SEND_COMPLETED_EVENT
    {
    }
    partial class DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DATA_TRANSFORMATION
    {
    }
    partial class DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS
    {
    }
    partial class DATA_TRANSFORMATION_ERROR_HANDLING_ENUM
    {
    }
    partial class DATA_TRANSFORMATION_KIND_ENUM
    {
    }
    partial class DATA_TRANSFORMATION_REF_CONDITIONAL
    {
    }
    partial class DATA_TRANSFORMATION_SETDATA_TRANSFORMATIONS
    {
    }
    partial class DATA_TRANSFORMATION_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DATA_TRANSFORMATION_SETTRANSFORMATION_TECHNOLOGYS
    {
    }
    partial class DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM
    {
    }
    partial class DATA_TYPE_MAP
    {
    }
    partial class DATA_TYPE_MAPAPPLICATION_DATA_TYPE_REF
    {
    }
    partial class DATA_TYPE_MAPIMPLEMENTATION_DATA_TYPE_REF
    {
    }
    partial class DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS
    {
    }
    partial class DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS
    {
    }
    partial class DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS
    {
    }
    partial class DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DATA_WRITE_COMPLETED_EVENT
    {
    }
    partial class DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF
    {
    }
    partial class DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class DATE
    {
    }
    partial class DCM_I_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class DDS_EVENT_DEPLOYMENT
    {
    }
    partial class DDS_EVENT_DEPLOYMENTEVENT_REF
    {
    }
    partial class DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    partial class DDS_EVENT_QOS_PROPS
    {
    }
    partial class DDS_FIELD_DEPLOYMENT
    {
    }
    partial class DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS
    {
    }
    partial class DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class DDS_PROVIDED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS
    {
    }
    partial class DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
    {
    }
    partial class DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNew(s, out b);
    }
    partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
    }
    partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
        internal static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
    {
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS
    {
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS
    {
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    partial class DDS_SERVICE_VERSION
    {
    }
    partial class DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF
    {
    }
    partial class DEADLINE_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM
    {
    }
    partial class DEFAULT_VALUE_ELEMENT
    {
    }
    partial class DEF_ITEM
    {
    }
    partial class DEF_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static DEF_ITEMSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    partial class DEF_LIST
    {
    }
    partial class DELEGATED_PORT_ANNOTATION
    {
    }
    partial class DELEGATION_SW_CONNECTORINNER_PORT_IREF
    {
    }
    partial class DELEGATION_SW_CONNECTORMAPPING_REF
    {
    }
    partial class DELEGATION_SW_CONNECTOROUTER_PORT_REF
    {
    }
    partial class DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS dmo(global::Native.XmlStreamScanner s, out bool b) => DelegationSwConnectorshortNameFragmentsFromXml(s, out b);
    }
    partial class DEPENDENCY_ON_ARTIFACT
    {
    }
    partial class DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DEPENDENCY_ON_ARTIFACTUSAGES
    {
    }
    partial class DEPENDENCY_USAGE_ENUM
    {
    }
    partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
    {
        internal static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class DETERMINISTIC_CLIENT_RESOURCE
    {
    }
    partial class DETERMINISTIC_CLIENT_RESOURCE_NEEDS
    {
    }
    partial class DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DEVELOPMENT_ERROR
    {
    }
    partial class DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS
    {
    }
    partial class DHCP_SERVER_CONFIGURATION
    {
    }
    partial class DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSIONENVIRONMENTAL_CONDITION_REF
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
    {
    }
    partial class DIAGNOSTIC_AUDIENCE_ENUM
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS dok(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS doq(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_DTC_LIMITATION_ENUM
    {
    }
    partial class DIAGNOSTIC_CLEAR_EVENT_ALLOWED_BEHAVIOR_ENUM
    {
    }
    partial class DIAGNOSTIC_CLEAR_EVENT_BEHAVIOR_ENUM
    {
    }
    partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_COMMON_ELEMENT_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_COMMON_PROPS
    {
    }
    partial class DIAGNOSTIC_COMMON_PROPS_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_COMMON_PROPS_CONDITIONALDEBOUNCE_ALGORITHM_PROPSS
    {
    }
    partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_COMPARE_TYPE_ENUM
    {
    }
    partial class DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL
    {
    }
    partial class DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL
    {
    }
    partial class DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_CONDITION_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CONNECTED_INDICATOR
    {
    }
    partial class DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF
    {
    }
    partial class DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF
    {
    }
    partial class DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM
    {
    }
    partial class DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS
    {
    }
    partial class DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS
    {
    }
    partial class DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF
    {
        internal static DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF dsa(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF
    {
        internal static DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF dsb(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_CONNECTIONRESPONSE_REF
    {
    }
    partial class DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS drt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_CONNECTION_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT
    {
    }
    partial class DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS
    {
    }
    partial class DIAGNOSTIC_CONTROL_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => dte(s, out b);
    }
    partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dtk(s, out b);
    }
    partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => dtj(s, out b);
    }
    partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_CAPTURE_ENUM
    {
    }
    partial class DIAGNOSTIC_DATA_CHANGE_TRIGGER
    {
    }
    partial class DIAGNOSTIC_DATA_ELEMENT
    {
    }
    partial class DIAGNOSTIC_DATA_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIERDATA_ELEMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS
    {
    }
    partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM
    {
    }
    partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS dvo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT
    {
    }
    partial class DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF
    {
    }
    partial class DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM
    {
    }
    partial class DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlRaw(s, out b);
    }
    partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DTC_CHANGE_TRIGGER
    {
    }
    partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS
    {
    }
    partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM
    {
    }
    partial class DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS
    {
    }
    partial class DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ECU_PROPS
    {
    }
    partial class DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF dym(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class DIAGNOSTIC_ECU_RESETECU_RESET_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_ECU_RESET_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_ECU_RESET_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_ECU_RESET_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_GROUPENABLE_CONDITIONS
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
    }
    partial class DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS
    {
    }
    partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS eal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_ENV_CONDITION_FORMULA
    {
    }
    partial class DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS
    {
    }
    partial class DIAGNOSTIC_ENV_MODE_CONDITION
    {
    }
    partial class DIAGNOSTIC_ENV_SWC_MODE_ELEMENT
    {
    }
    partial class DIAGNOSTIC_EVENTCONNECTED_INDICATORS
    {
    }
    partial class DIAGNOSTIC_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM
    {
    }
    partial class DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM
    {
    }
    partial class DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_EVENT_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_KIND_ENUM
    {
    }
    partial class DIAGNOSTIC_EVENT_MANAGER_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_EVENT_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS ebm(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrive(s, out b);
    }
    partial class DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGDEBOUNCE_ALGORITHM_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGOPERATION_CYCLE_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ecy(s, out b);
    }
    partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGDIAGNOSTIC_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF
    {
    }
    partial class DIAGNOSTIC_EVENT_WINDOW
    {
    }
    partial class DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM
    {
    }
    partial class DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS
    {
    }
    partial class DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGALIAS_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS eeo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS
    {
    }
    partial class DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_FREEZE_FRAME_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF
    {
    }
    partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES
    {
    }
    partial class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE
    {
    }
    partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF
    {
    }
    partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_REF
    {
    }
    partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_GENERIC_UDS_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_GENERIC_UDS_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM
    {
    }
    partial class DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGINDICATOR_REF
    {
    }
    partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_INDICATOR_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_INDICATOR_TYPE_ENUM
    {
    }
    partial class DIAGNOSTIC_INDICATOR_TYPE_ENUM_VALUE_VARIATION_POINT
    {
    }
    partial class DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS
    {
    }
    partial class DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    partial class DIAGNOSTIC_INHIBITION_MASK_ENUM
    {
    }
    partial class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGEVENT_GROUP_REF
    {
    }
    partial class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF
    {
    }
    partial class DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM
    {
    }
    partial class DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_IO_CONTROLCONTROL_ENABLE_MASK_BITS
    {
    }
    partial class DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF
    {
    }
    partial class DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_IUMPREVENT_REF
    {
    }
    partial class DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFS
    {
    }
    partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => eim(s, out b);
    }
    partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS
    {
    }
    partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS
    {
    }
    partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF
    {
    }
    partial class DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER
    {
    }
    partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMENODE_REF
    {
    }
    partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFS
    {
    }
    partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF
    {
    }
    partial class DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF
    {
    }
    partial class DIAGNOSTIC_J_1939_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_J_1939_FREEZE_FRAMESPN_REFS
    {
    }
    partial class DIAGNOSTIC_J_1939_NODENM_NODE_REF
    {
        internal static DIAGNOSTIC_J_1939_NODENM_NODE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS
    {
    }
    partial class DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF
    {
    }
    partial class DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    partial class DIAGNOSTIC_LOGICAL_OPERATOR_ENUM
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGMASTER_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS
    {
    }
    partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DIAGNOSTIC_MEMORY_ENTRY_STORAGE_TRIGGER_ENUM
    {
    }
    partial class DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_MONITOR_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_MONITOR_UPDATE_KIND_ENUM
    {
    }
    partial class DIAGNOSTIC_OBD_SUPPORT_ENUM
    {
    }
    partial class DIAGNOSTIC_OCCURRENCE_COUNTER_PROCESSING_ENUM
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGOPERATION_CYCLE_REF
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => emj(s, out b);
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_OPERATION_CYCLE_TYPE_ENUM
    {
    }
    partial class DIAGNOSTIC_PARAMETER
    {
    }
    partial class DIAGNOSTIC_PARAMETER_IDENTIFIERDATA_ELEMENTS
    {
    }
    partial class DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => emu(s, out b);
    }
    partial class DIAGNOSTIC_PARAMETER_SUPPORT_INFO
    {
    }
    partial class DIAGNOSTIC_PERIODIC_RATE
    {
    }
    partial class DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM
    {
    }
    partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS
    {
    }
    partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS XmlS0000(global::Native.XmlStreamScanner s, out bool b) => ____FromXml(s, out b);
    }
    partial class DIAGNOSTIC_PROCESSING_STYLE_ENUM
    {
    }
    partial class DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS
    {
    }
    partial class DIAGNOSTIC_PROTOCOLSERVICE_TABLES
    {
    }
    partial class DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    partial class DIAGNOSTIC_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF
    {
    }
    partial class DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXML(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDREAD_DATA_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSPERIODIC_RATES
    {
    }
    partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eou(s, out b);
    }
    partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eot(s, out b);
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS
    {
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSREAD_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS epf(global::Native.XmlStreamScanner s, out bool b) => _From_SHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERREAD_SCALING_DATA_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __n393f75eda17544e2603c2207(s, out b);
    }
    partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __n663b06ecf2f62e303a121165(s, out b);
    }
    partial class DIAGNOSTIC_RECORD_TRIGGER_ENUM
    {
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEREQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml_A(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOADMEMORY_RANGE_REFS
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCREQUEST_EMISSION_RELATED_DTC_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTCSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSREQUEST_EMISSION_RELATED_DTC_CLASS_PERMANENT_STATUS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF ers(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS err(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Impl(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS
    {
        internal static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS esj(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAREQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSRESPONSES
    {
    }
    partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOADACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFS
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOINFO_TYPE_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENTEVENTS
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENTEVENT_WINDOWS
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENTRESPONSE_ON_EVENT_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENT_ACTION_ENUM
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => s_FromXml(s, out b);
    }
    partial class DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM
    {
    }
    partial class DIAGNOSTIC_ROUTINESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ROUTINE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_ROUTINE_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_ROUTINE_TYPE_ENUM
    {
        internal static DIAGNOSTIC_ROUTINE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class DIAGNOSTIC_SECURITY_ACCESSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_ACCESSSECURITY_ACCESS_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_ACCESSSECURITY_LEVEL_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_ACCESSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SECURITY_ACCESS_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_ACCESS_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF
    {
    }
    partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF
    {
    }
    partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF
    {
    }
    partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGPROCESS_REF
    {
    }
    partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM
    {
        internal static DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class DIAGNOSTIC_SERVICE_TABLEDIAGNOSTIC_CONNECTIONS
    {
    }
    partial class DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF
    {
        internal static DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    partial class DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES
    {
    }
    partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROLACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_START_ROUTINE
    {
    }
    partial class DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class DIAGNOSTIC_START_ROUTINEREQUESTS
    {
    }
    partial class DIAGNOSTIC_START_ROUTINERESPONSES
    {
    }
    partial class DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM
    {
    }
    partial class DIAGNOSTIC_STOP_ROUTINE
    {
    }
    partial class DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_STOP_ROUTINEREQUESTS
    {
    }
    partial class DIAGNOSTIC_STOP_ROUTINERESPONSES
    {
    }
    partial class DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS
    {
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => fat(s, out b);
    }
    partial class DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM
    {
    }
    partial class DIAGNOSTIC_SUPPORT_INFO_BYTE
    {
    }
    partial class DIAGNOSTIC_TEST_IDENTIFIER
    {
    }
    partial class DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS
    {
    }
    partial class DIAGNOSTIC_TEST_RESULTEVENT_REF
    {
    }
    partial class DIAGNOSTIC_TEST_RESULTMONITORED_IDENTIFIER_REF
    {
    }
    partial class DIAGNOSTIC_TEST_RESULTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TEST_RESULT_UPDATE_ENUM_VALUE_VARIATION_POINT
    {
    }
    partial class DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFSMEMORY_DESTINATION_REF
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ScanReferenced(s, out b);
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF
    {
    }
    partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF
    {
    }
    partial class DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_UDS_SEVERITY_ENUM
    {
        internal static DIAGNOSTIC_UDS_SEVERITY_ENUM Xml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => fds(s, out b);
    }
    partial class DIAGNOSTIC_VALUE_ACCESS_ENUM
    {
        internal static DIAGNOSTIC_VALUE_ACCESS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_VALUE_NEEDSAUDIENCES
    {
    }
    partial class DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS
    {
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF
    {
    }
    partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlStaticScanner(s, out b);
    }
    partial class DIAGNOSTIC_WWH_OBD_DTC_CLASS_ENUM_VALUE_VARIATION_POINT
    {
    }
    partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASED
    {
    }
    partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL
    {
    }
    partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DoFromXml(s, out b);
    }
    partial class DIAG_EVENT_DEBOUNCE_TIME_BASED
    {
    }
    partial class DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS
    {
    }
    partial class DIAG_PDU_TYPE
    {
    }
    partial class DIAG_REQUIREMENT_ID_STRING
    {
    }
    partial class DISCOVERY_TECHNOLOGY_ENUM
    {
    }
    partial class DISPLAY_FORMAT_STRING
    {
    }
    partial class DISPLAY_PRESENTATION_ENUM
    {
    }
    partial class DLT_ARGUMENT
    {
    }
    partial class DLT_ARGUMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DLT_CONFIG
    {
    }
    partial class DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGDLT_LOG_CHANNEL_DESIGN_REF
    {
    }
    partial class DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class DLT_MESSAGE
    {
    }
    partial class DLT_MESSAGEDLT_ARGUMENTS
    {
    }
    partial class DLT_MESSAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES
    {
    }
    partial class DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class DOCUMENTATIONCONTEXTS
    {
    }
    partial class DOCUMENTATIONSHORT_NAME_FRAGMENTS
    {
        internal static DOCUMENTATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => fko(s, out b);
    }
    partial class DOCUMENTATION_BLOCK
    {
    }
    partial class DOCUMENTATION_CONTEXT
    {
    }
    partial class DOCUMENTATION_CONTEXTIDENTIFIABLE_REF
    {
    }
    partial class DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS
    {
    }
    partial class DOCUMENT_ELEMENT_SCOPE
    {
    }
    partial class DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF
    {
    }
    partial class DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS
    {
    }
    partial class DOC_REVISIONMODIFICATIONS
    {
    }
    partial class DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoTC(s, out b);
    }
    partial class DO_IP_CONFIG
    {
    }
    partial class DO_IP_ENTITY
    {
    }
    partial class DO_IP_ENTITY_ROLE_ENUM
    {
    }
    partial class DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DO_IP_INSTANTIATION
    {
    }
    partial class DO_IP_INSTANTIATIONNETWORK_INTERFACES
    {
    }
    partial class DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS
    {
    }
    partial class DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class DO_IP_LOGIC_ADDRESS
    {
    }
    partial class DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPS
    {
    }
    partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS
    {
    }
    partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF
    {
    }
    partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS fix(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DO_IP_NETWORK_CONFIGURATION
    {
    }
    partial class DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF
    {
        internal static DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF scan_DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DO_IP_REQUEST_CONFIGURATION
    {
    }
    partial class DO_IP_ROUTING_ACTIVATION
    {
    }
    partial class DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS
    {
    }
    partial class DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS
    {
    }
    partial class DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_9(s, out b);
    }
    partial class DO_IP_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class DO_IP_TP_CONNECTION
    {
    }
    partial class DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class DO_IP_TP_CONNECTIONTP_SDU_REF
    {
        internal static DO_IP_TP_CONNECTIONTP_SDU_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => fke(s, out b);
    }
    partial class DTC_FORMAT_TYPE_ENUM
    {
    }
    partial class DTC_KIND_ENUM
    {
    }
    partial class DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES
    {
    }
    partial class DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class DYNAMIC_PART_ALTERNATIVE
    {
    }
    partial class ECUC_ADD_INFO_PARAM_DEF
    {
    }
    partial class ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_ADD_INFO_PARAM_VALUE
    {
    }
    partial class ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF
    {
    }
    partial class ECUC_AFFECTION_ENUM
    {
    }
    partial class ECUC_BOOLEAN_PARAM_DEF
    {
    }
    partial class ECUC_BOOLEAN_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_BOOLEAN_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_BOOLEAN_PARAM_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEF
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFCHOICES
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEF
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_CHOICE_REFERENCE_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_CONDITION_FORMULA
    {
    }
    partial class ECUC_CONDITION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class ECUC_CONDITION_SPECIFICATION
    {
    }
    partial class ECUC_CONDITION_SPECIFICATIONECUC_QUERYS
    {
    }
    partial class ECUC_CONFIGURATION_CLASS_AFFECTION
    {
    }
    partial class ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF
    {
    }
    partial class ECUC_CONFIGURATION_CLASS_ENUM
    {
    }
    partial class ECUC_CONFIGURATION_VARIANT_ENUM
    {
    }
    partial class ECUC_CONTAINER_VALUE
    {
    }
    partial class ECUC_CONTAINER_VALUEDEFINITION_REF
    {
    }
    partial class ECUC_CONTAINER_VALUEPARAMETER_VALUES
    {
    }
    partial class ECUC_CONTAINER_VALUEREFERENCE_VALUES
    {
    }
    partial class ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_CONTAINER_VALUESUB_CONTAINERS
    {
    }
    partial class ECUC_DEFINITION_COLLECTIONBLUEPRINT_POLICYS
    {
    }
    partial class ECUC_DEFINITION_COLLECTIONMODULE_REFS
    {
    }
    partial class ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_DERIVATION_SPECIFICATION
    {
    }
    partial class ECUC_DESTINATION_URI_DEF
    {
    }
    partial class ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_DESTINATION_URI_DEF_SETBLUEPRINT_POLICYS
    {
    }
    partial class ECUC_DESTINATION_URI_DEF_SETDESTINATION_URI_DEFS
    {
    }
    partial class ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM
    {
    }
    partial class ECUC_DESTINATION_URI_POLICY
    {
    }
    partial class ECUC_DESTINATION_URI_POLICYCONTAINERS
    {
    }
    partial class ECUC_DESTINATION_URI_POLICYPARAMETERS
    {
    }
    partial class ECUC_DESTINATION_URI_POLICYREFERENCES
    {
    }
    partial class ECUC_ENUMERATION_LITERAL_DEF
    {
    }
    partial class ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class ECUC_ENUMERATION_PARAM_DEF
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFLITERALS
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    partial class ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_FLOAT_PARAM_DEF
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEF
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEvil(s, out b);
    }
    partial class ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_FUNCTION_NAME_DEF
    {
    }
    partial class ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEF
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_VALUE
    {
    }
    partial class ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF
    {
    }
    partial class ECUC_INTEGER_PARAM_DEF
    {
    }
    partial class ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_INTEGER_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(s, out b);
    }
    partial class ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_INTEGER_PARAM_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEF
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_LINKER_SYMBOL_DEF_CONDITIONAL
    {
    }
    partial class ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS
    {
    }
    partial class ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF
    {
    }
    partial class ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF
    {
    }
    partial class ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL
    {
    }
    partial class ECUC_MODULE_DEFBLUEPRINT_POLICYS
    {
    }
    partial class ECUC_MODULE_DEFCONTAINERS
    {
    }
    partial class ECUC_MODULE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_MODULE_DEFREFINED_MODULE_DEF_REF
    {
    }
    partial class ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEF
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL
    {
    }
    partial class ECUC_MULTIPLICITY_CONFIGURATION_CLASS
    {
    }
    partial class ECUC_NUMERICAL_PARAM_VALUE
    {
    }
    partial class ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF
    {
    }
    partial class ECUC_PARAMETER_DERIVATION_FORMULA
    {
    }
    partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF(s, out b);
    }
    partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF(s, out b);
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEF
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFPARAMETERS
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFREFERENCES
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS
    {
    }
    partial class ECUC_QUERY
    {
    }
    partial class ECUC_QUERYSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_QUERY_EXPRESSION
    {
    }
    partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fzd(s, out b);
    }
    partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fze(s, out b);
    }
    partial class ECUC_REFERENCE_DEF
    {
    }
    partial class ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_REFERENCE_VALUE
    {
    }
    partial class ECUC_REFERENCE_VALUEDEFINITION_REF
    {
    }
    partial class ECUC_REFERENCE_VALUEVALUE_REF
    {
    }
    partial class ECUC_SCOPE_ENUM
    {
    }
    partial class ECUC_STRING_PARAM_DEF
    {
    }
    partial class ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEF
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_TEXTUAL_PARAM_VALUE
    {
    }
    partial class ECUC_URI_REFERENCE_DEF
    {
    }
    partial class ECUC_URI_REFERENCE_DEFDESTINATION_URI_REF
    {
    }
    partial class ECUC_URI_REFERENCE_DEFECUC_VALIDATION_CONDS
    {
    }
    partial class ECUC_URI_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
    }
    partial class ECUC_URI_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
    {
    }
    partial class ECUC_URI_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
    }
    partial class ECUC_URI_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_URI_REFERENCE_DEFVALUE_CONFIG_CLASSES
    {
    }
    partial class ECUC_VALIDATION_CONDITION
    {
    }
    partial class ECUC_VALIDATION_CONDITIONECUC_QUERYS
    {
    }
    partial class ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS gbo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class ECUC_VALUE_COLLECTIONECUC_VALUES
    {
    }
    partial class ECUC_VALUE_COLLECTIONECU_EXTRACT_REF
    {
    }
    partial class ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECUC_VALUE_CONFIGURATION_CLASS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    partial class ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS
    {
    }
    partial class ECU_INSTANCEASSOCIATED_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
    {
    }
    partial class ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS
    {
    }
    partial class ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF
    {
    }
    partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
    {
        internal static ECU_INSTANCECAN_TP_ADDRESS_REFS xml_ECU_INSTANCECAN_TP_ADDRESS_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ECU_INSTANCECOMM_CONTROLLERS
    {
    }
    partial class ECU_INSTANCECONNECTORS
    {
    }
    partial class ECU_INSTANCEECU_INSTANCE_PROPSS
    {
    }
    partial class ECU_INSTANCEPARTITIONS
    {
    }
    partial class ECU_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class ECU_INSTANCETCP_IP_ICMP_PROPS_REF
    {
    }
    partial class ECU_INSTANCETCP_IP_PROPS_REF
    {
        internal static ECU_INSTANCETCP_IP_PROPS_REF xml_ECU_INSTANCETCP_IP_PROPS_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ECU_INSTANCETP_ADDRESS_REFS
    {
    }
    partial class ECU_INSTANCE_REF_CONDITIONAL
    {
    }
    partial class ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF
    {
    }
    partial class ECU_MAPPING
    {
    }
    partial class ECU_MAPPINGCOMM_CONTROLLER_MAPPINGS
    {
    }
    partial class ECU_MAPPINGHW_PORT_MAPPINGS
    {
    }
    partial class ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ECU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class ECU_PARTITION
    {
    }
    partial class ECU_PARTITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECU_RESOURCE_ESTIMATION
    {
    }
    partial class ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => fof(s, out b);
    }
    partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS
    {
    }
    partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => fog(s, out b);
    }
    partial class ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ECU_TIMINGECU_CONFIGURATION_REF
    {
    }
    partial class ECU_TIMINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class ECU_TIMINGTIMING_CONDITIONS
    {
    }
    partial class ECU_TIMINGTIMING_DESCRIPTIONS
    {
    }
    partial class ECU_TIMINGTIMING_GUARANTEES
    {
    }
    partial class ECU_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class EMPHASIS_TEXT
    {
    }
    partial class EMPTY_SIGNAL_MAPPING
    {
    }
    partial class EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF
    {
    }
    partial class END_2_END_EVENT_PROTECTION_PROPS
    {
    }
    partial class END_2_END_EVENT_PROTECTION_PROPSDATA_IDS
    {
    }
    partial class END_2_END_EVENT_PROTECTION_PROPSEVENT_REF
    {
    }
    partial class END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF
    {
    }
    partial class END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class END_2_END_METHOD_PROTECTION_PROPS
    {
    }
    partial class END_2_END_METHOD_PROTECTION_PROPSDATA_IDS
    {
    }
    partial class END_2_END_METHOD_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF
    {
    }
    partial class END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF
    {
    }
    partial class END_TO_END_DESCRIPTION
    {
    }
    partial class END_TO_END_DESCRIPTIONDATA_IDS
    {
    }
    partial class END_TO_END_PROFILE_BEHAVIOR_ENUM
    {
    }
    partial class END_TO_END_PROTECTION
    {
    }
    partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDU
    {
    }
    partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF
    {
    }
    partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF
    {
    }
    partial class END_TO_END_PROTECTION_SETEND_TO_END_PROTECTIONS
    {
    }
    partial class END_TO_END_PROTECTION_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class END_TO_END_PROTECTION_VARIABLE_PROTOTYPE
    {
    }
    partial class END_TO_END_TRANSFORMATION_COM_SPEC_PROPS
    {
    }
    partial class END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    {
    }
    partial class END_TO_END_TRANSFORMATION_DESCRIPTION
    {
    }
    partial class END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
    }
    partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
    {
    }
    partial class ENTER_EXIT_TIMEOUT
    {
        internal static ENTER_EXIT_TIMEOUT FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
        internal static ENTER_EXIT_TIMEOUT ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class ENTRY
    {
    }
    partial class EOC_EVENT_REF
    {
    }
    partial class EOC_EVENT_REFBSW_MODULE_INSTANCE_REF
    {
    }
    partial class EOC_EVENT_REFDIRECT_SUCCESSOR_REFS
    {
    }
    partial class EOC_EVENT_REFEVENT_REF
    {
    }
    partial class EOC_EVENT_REFSHORT_NAME_FRAGMENTS
    {
    }
    partial class EOC_EVENT_REFSUCCESSOR_REFS
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REF
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REF_GROUP
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS
    {
    }
    partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS
    {
    }
    partial class ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => WalkXml(s, out b);
    }
    partial class ERROR_TRACER_NEEDSTRACED_FAILURES
    {
    }
    partial class ETHERNET_CLUSTERETHERNET_CLUSTER_VARIANTS
    {
    }
    partial class ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETHERNET_CLUSTER_CONDITIONAL
    {
    }
    partial class ETHERNET_CLUSTER_CONDITIONALCOUPLING_PORT_CONNECTIONS
    {
    }
    partial class ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS
    {
    }
    partial class ETHERNET_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTOR
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS
    {
    }
    partial class ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ghk(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class ETHERNET_COMMUNICATION_CONTROLLER
    {
    }
    partial class ETHERNET_COMMUNICATION_CONTROLLERETHERNET_COMMUNICATION_CONTROLLER_VARIANTS
    {
    }
    partial class ETHERNET_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
    }
    partial class ETHERNET_COMMUNICATION_CONTROLLER_CONDITIONALCOUPLING_PORTS
    {
    }
    partial class ETHERNET_CONNECTION_NEGOTIATION_ENUM
    {
        internal static ETHERNET_CONNECTION_NEGOTIATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzw(s, out b);
    }
    partial class ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class ETHERNET_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXmlEthernetFrameShortNameFragments(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class ETHERNET_MAC_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Create(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
    }
    partial class ETHERNET_PHYSICAL_CHANNEL
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
    }
    partial class ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETHERNET_PHYSICAL_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_PHYSICAL_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzz(s, out b);
    }
    partial class ETHERNET_PRIORITY_REGENERATION
    {
    }
    partial class ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF
    {
    }
    partial class ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF
    {
    }
    partial class ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanCommunicationConnectorRef(s, out b);
    }
    partial class ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF
    {
    }
    partial class ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanProcessRef(s, out b);
    }
    partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    partial class ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    partial class ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    partial class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG
    {
    }
    partial class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETH_GLOBAL_TIME_DOMAIN_PROPS
    {
    }
    partial class ETH_IP_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_Int(s, out b);
    }
    partial class ETH_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class ETH_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class ETH_TP_CONNECTION
    {
    }
    partial class ETH_T_SYN_CRC_FLAGS
    {
    }
    partial class ETH_T_SYN_SUB_TLV_CONFIG
    {
    }
    partial class EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS
    {
    }
    partial class EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS
    {
    }
    partial class EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class EVENT_ACCEPTANCE_STATUS_ENUM
    {
        internal static EVENT_ACCEPTANCE_STATUS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    partial class EVENT_CONTROLLED_TIMING
    {
    }
    partial class EVENT_GROUP_CONTROL_TYPE_ENUM
    {
        internal static EVENT_GROUP_CONTROL_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    partial class EVENT_HANDLER
    {
    }
    partial class EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS
    {
    }
    partial class EVENT_HANDLERROUTING_GROUP_REFS
    {
    }
    partial class EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS
    {
    }
    partial class EVENT_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => gle(s, out b);
    }
    partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => glf(s, out b);
    }
    partial class EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class EVENT_MAPPING
    {
    }
    partial class EVENT_MAPPINGDATA_ELEMENT_REF
    {
        internal static EVENT_MAPPINGDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class EVENT_MAPPINGEVENT_REF
    {
    }
    partial class EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class EVENT_OBD_READINESS_GROUP
    {
    }
    partial class EVENT_OCCURRENCE_KIND_ENUM
    {
        internal static EVENT_OCCURRENCE_KIND_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    partial class EXCLUSIVE_AREA
    {
    }
    partial class EXCLUSIVE_AREASHORT_NAME_FRAGMENTS
    {
    }
    partial class EXCLUSIVE_AREA_NESTING_ORDER
    {
    }
    partial class EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glw(s, out b);
    }
    partial class EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glt(s, out b);
    }
    partial class EXECUTABLESHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    partial class EXECUTABLE_ENTITY_ACTIVATION_REASON
    {
    }
    partial class EXECUTABLE_TIMINGEXECUTABLE_REFS
    {
    }
    partial class EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => gmf(s, out b);
    }
    partial class EXECUTABLE_TIMINGTIMING_CONDITIONS
    {
    }
    partial class EXECUTABLE_TIMINGTIMING_GUARANTEES
    {
    }
    partial class EXECUTABLE_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class EXECUTION_DEPENDENCY
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINT
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINTORDERED_ELEMENTS
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF
    {
    }
    partial class EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM
    {
        internal static EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class EXECUTION_TIME_CONSTRAINT
    {
    }
    partial class EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gnj(s, out b);
    }
    partial class EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gni(s, out b);
    }
    partial class EXECUTION_TIME_CONSTRAINTTRACE_REFS
    {
    }
    partial class EXTERNAL_TRIGGERING_POINT
    {
    }
    partial class EXTERNAL_TRIGGERING_POINT_IDENT
    {
    }
    partial class EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class EXTERNAL_TRIGGER_OCCURRED_EVENT
    {
    }
    partial class EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class EXTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS Scan_E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class E_2_E_PROFILE_CONFIGURATION
    {
    }
    partial class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    {
    }
    partial class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class E_2_E_PROFILE_CONFIGURATION_SETE_2_E_PROFILE_CONFIGURATIONS
    {
    }
    partial class E_2_E_PROFILE_CONFIGURATION_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class FIBEX_ELEMENT_REF_CONDITIONAL
    {
    }
    partial class FIELDSHORT_NAME_FRAGMENTS
    {
    }
    partial class FIELDTYPE_TREF
    {
    }
    partial class FIELD_ACCESS_ENUM
    {
        internal static FIELD_ACCESS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FIELD_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF gog(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF goh(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class FIELD_MAPPING
    {
    }
    partial class FIELD_MAPPINGFIELD_REF
    {
    }
    partial class FIELD_MAPPINGSETTER_OPERATION_REF
    {
    }
    partial class FIELD_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class FIELD_SENDER_COM_SPEC
    {
    }
    partial class FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    {
    }
    partial class FIELD_SENDER_COM_SPECDATA_ELEMENT_REF
    {
    }
    partial class FIELD_SENDER_COM_SPECINIT_VALUE
    {
    }
    partial class FILE_INFO_COMMENT
    {
    }
    partial class FILTER_DEBOUNCING_ENUM
    {
    }
    partial class FIRE_AND_FORGET_MAPPING
    {
    }
    partial class FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpb(s, out b);
    }
    partial class FIRE_AND_FORGET_MAPPINGMETHOD_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGMETHOD_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpc(s, out b);
    }
    partial class FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class FIRE_AND_FORGET_MAPPINGTRIGGER_REF
    {
    }
    partial class FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLAT_MAPBLUEPRINT_POLICYS
    {
    }
    partial class FLAT_MAPSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING
    {
    }
    partial class FLEXRAY_AR_TP_CHANNEL
    {
    }
    partial class FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF
    {
    }
    partial class FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF
    {
    }
    partial class FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_AR_TP_CONFIGTP_ADDRESSS
    {
    }
    partial class FLEXRAY_AR_TP_CONFIGTP_CHANNELS
    {
    }
    partial class FLEXRAY_AR_TP_CONFIGTP_NODES
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTION
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF FromXml4(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF FromXml3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTIONTARGET_REFS
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTIONTARGET_REFSTARGET_REF
    {
    }
    partial class FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS
    {
    }
    partial class FLEXRAY_AR_TP_NODE
    {
    }
    partial class FLEXRAY_AR_TP_NODECONNECTOR_REFS
    {
    }
    partial class FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_AR_TP_NODETP_ADDRESS_REF
    {
    }
    partial class FLEXRAY_CLUSTERFLEXRAY_CLUSTER_VARIANTS
    {
    }
    partial class FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS grf(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    partial class FLEXRAY_CLUSTER_CONDITIONAL
    {
    }
    partial class FLEXRAY_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONNECTOR
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FLEXRAY_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FLEXRAY_COMMUNICATION_CONTROLLER
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
    }
    partial class FLEXRAY_FIFO_CONFIGURATION
    {
    }
    partial class FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF
    {
        internal static FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF gsa(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    partial class FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES
    {
    }
    partial class FLEXRAY_FIFO_RANGE
    {
    }
    partial class FLEXRAY_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class FLEXRAY_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_FRAMESHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class FLEXRAY_FRAME_TRIGGERING
    {
    }
    partial class FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
    }
    partial class FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_NM_CLUSTER
    {
    }
    partial class FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class FLEXRAY_NM_CLUSTERNM_NODES
    {
    }
    partial class FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_NM_CLUSTER_COUPLING
    {
    }
    partial class FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
    {
    }
    partial class FLEXRAY_NM_ECU
    {
    }
    partial class FLEXRAY_NM_NODE
    {
    }
    partial class FLEXRAY_NM_NODECONTROLLER_REF
    {
    }
    partial class FLEXRAY_NM_NODEMACHINE_REF
    {
    }
    partial class FLEXRAY_NM_NODENM_IF_ECU_REF
    {
        internal static FLEXRAY_NM_NODENM_IF_ECU_REF gtk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF
    {
        internal static FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF gtl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS gth(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    partial class FLEXRAY_PHYSICAL_CHANNEL
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELCOMM_CONNECTORS
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
    }
    partial class FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromSdx(s, out b);
    }
    partial class FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF __n80ee0d67b3c978dffc30bf50(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class FLEXRAY_TP_CONFIGPDU_POOLS
    {
    }
    partial class FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS __ne6367305c22fc2186d5c056d(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class FLEXRAY_TP_CONFIGTP_NODES
    {
    }
    partial class FLEXRAY_TP_CONNECTIONDIRECT_TP_SDU_REF
    {
    }
    partial class FLEXRAY_TP_CONNECTIONMULTICAST_REF
    {
    }
    partial class FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF
    {
    }
    partial class FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF
    {
    }
    partial class FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    partial class FLEXRAY_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTRANSMITTER_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    partial class FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS
    {
    }
    partial class FLEXRAY_TP_NODE
    {
    }
    partial class FLEXRAY_TP_NODETP_ADDRESS_REF
    {
        internal static FLEXRAY_TP_NODETP_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gvr(s, out b);
    }
    partial class FLEXRAY_TP_PDU_POOLN_PDU_REFS
    {
    }
    partial class FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class FLOAT
    {
    }
    partial class FLOAT_VALUE_VARIATION_POINT
    {
    }
    partial class FM_ATTRIBUTE_DEF
    {
    }
    partial class FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    partial class FM_ATTRIBUTE_VALUE
    {
    }
    partial class FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS
    {
    }
    partial class FM_FEATUREATTRIBUTE_DEFS
    {
    }
    partial class FM_FEATUREDECOMPOSITIONS
    {
    }
    partial class FM_FEATURERELATIONS
    {
    }
    partial class FM_FEATURERESTRICTIONS
    {
    }
    partial class FM_FEATURESHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURESHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => gwl(s, out b);
    }
    partial class FM_FEATURE_DECOMPOSITION
    {
    }
    partial class FM_FEATURE_DECOMPOSITIONFEATURE_REFS
    {
    }
    partial class FM_FEATURE_MAPMAPPINGS
    {
    }
    partial class FM_FEATURE_MAPSHORT_NAME_FRAGMENTS
    {
    }
    partial class FM_FEATURE_MAP_ASSERTION
    {
    }
    partial class FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class FM_FEATURE_MAP_CONDITION
    {
    }
    partial class FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class FM_FEATURE_MODELROOT_REF
    {
        internal static FM_FEATURE_MODELROOT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Auto_FromXml(s, out b);
    }
    partial class FM_FEATURE_RELATION
    {
    }
    partial class FM_FEATURE_RESTRICTION
    {
    }
    partial class FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class FM_FEATURE_SELECTION
    {
    }
    partial class FM_FEATURE_SELECTIONATTRIBUTE_VALUES
    {
    }
    partial class FM_FEATURE_SELECTIONFEATURE_REF
    {
    }
    partial class FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS
    {
        internal static FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS ScanFMFEATURESELECTIONSETFEATUREMODELREFS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class FM_FEATURE_SELECTION_SETINCLUDE_REFS
    {
    }
    partial class FM_FEATURE_SELECTION_SETSELECTIONS
    {
    }
    partial class FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS ScanFMFEATURESELECTIONSETSHORTNAMEFRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class FM_FEATURE_SELECTION_STATE
    {
    }
    partial class FORBIDDEN_SIGNAL_PATH
    {
    }
    partial class FORBIDDEN_SIGNAL_PATHOPERATIONS
    {
    }
    partial class FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
    }
    partial class FOREIGN_MODEL_REFERENCE
    {
        internal static FOREIGN_MODEL_REFERENCE FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class FRAME_MAPPING
    {
    }
    partial class FRAME_MAPPINGSOURCE_FRAME_REF
    {
    }
    partial class FRAME_MAPPINGTARGET_FRAME_REF
    {
    }
    partial class FRAME_PID
    {
    }
    partial class FRAME_PORT
    {
    }
    partial class FRAME_PORTSHORT_NAME_FRAGMENTS
    {
    }
    partial class FREE_FORMAT
    {
    }
    partial class FR_GLOBAL_TIME_DOMAIN_PROPS
    {
    }
    partial class FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS
    {
    }
    partial class FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS
    {
    }
    partial class FULL_BINDING_TIME_ENUM
    {
    }
    partial class FUNCTION_GROUP_SETFUNCTION_GROUPS
    {
    }
    partial class FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF OnFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF haj(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF
    {
    }
    partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    partial class FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class GATEWAYECU_REF
    {
    }
    partial class GATEWAYFRAME_MAPPINGS
    {
    }
    partial class GATEWAYSHORT_NAME_FRAGMENTS
    {
    }
    partial class GENERAL_PARAMETER
    {
    }
    partial class GENERAL_PARAMETERSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PARAMETERSHORT_NAME_FRAGMENTS GENERAL_PARAMETERSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => donotuse2(s, out b);
    }
    partial class GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS
    {
    }
    partial class GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => parse(s, out b);
    }
    partial class GENERAL_PURPOSE_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class GENERIC_MODEL_REFERENCE
    {
    }
    partial class GENERIC_MODULE_INSTANTIATION
    {
    }
    partial class GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class GENERIC_TP
    {
    }
    partial class GLOBAL_TIME_CAN_MASTER
    {
    }
    partial class GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hcn(s, out b);
    }
    partial class GLOBAL_TIME_CAN_SLAVE
    {
    }
    partial class GLOBAL_TIME_CAN_SLAVECOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS
    {
    }
    partial class GLOBAL_TIME_COUPLING_PORT_PROPS
    {
    }
    partial class GLOBAL_TIME_CRC_SUPPORT_ENUM
    {
    }
    partial class GLOBAL_TIME_CRC_VALIDATION_ENUM
    {
    }
    partial class GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class GLOBAL_TIME_ETH_MASTER
    {
    }
    partial class GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class GLOBAL_TIME_ETH_SLAVE
    {
    }
    partial class GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS
    {
    }
    partial class GLOBAL_TIME_FR_MASTER
    {
    }
    partial class GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class GLOBAL_TIME_FR_MASTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class GLOBAL_TIME_FR_SLAVE
    {
    }
    partial class GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF
    {
        internal static GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class GLOBAL_TIME_GATEWAY
    {
    }
    partial class GLOBAL_TIME_GATEWAYHOST_REF
    {
    }
    partial class GLOBAL_TIME_GATEWAYMASTER_REF
    {
        internal static GLOBAL_TIME_GATEWAYMASTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    partial class GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    partial class GLOBAL_TIME_GATEWAYSLAVE_REF
    {
        internal static GLOBAL_TIME_GATEWAYSLAVE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    partial class GRAPHIC
    {
    }
    partial class HANDLE_INVALID_ENUM
    {
    }
    partial class HANDLE_OUT_OF_RANGE_ENUM
    {
    }
    partial class HANDLE_OUT_OF_RANGE_STATUS_ENUM
    {
    }
    partial class HANDLE_TERMINATION_AND_RESTART_ENUM
    {
    }
    partial class HANDLE_TIMEOUT_ENUM
    {
    }
    partial class HARDWARE_CONFIGURATION
    {
    }
    partial class HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS
    {
    }
    partial class HEALTH_CHANNEL_EXTERNAL_STATUS
    {
    }
    partial class HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS
    {
    }
    partial class HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_PROCESS_REF(s, out b);
    }
    partial class HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS
    {
    }
    partial class HEALTH_CHANNEL_SUPERVISION
    {
    }
    partial class HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF
    {
    }
    partial class HTTP_ACCEPT_ENCODING
    {
    }
    partial class HTTP_ACCEPT_ENCODING_ENUM
    {
    }
    partial class HTTP_TP
    {
    }
    partial class HW_ATTRIBUTE_DEF
    {
    }
    partial class HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS
    {
    }
    partial class HW_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class HW_ATTRIBUTE_DEFUNIT_REF
    {
    }
    partial class HW_ATTRIBUTE_LITERAL_DEF
    {
    }
    partial class HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hfy(s, out b);
    }
    partial class HW_ATTRIBUTE_VALUE
    {
    }
    partial class HW_ATTRIBUTE_VALUEHW_ATTRIBUTE_DEF_REF
    {
    }
    partial class HW_ELEMENTHW_ATTRIBUTE_VALUES
    {
    }
    partial class HW_ELEMENTHW_CATEGORY_REFS
    {
    }
    partial class HW_ELEMENTHW_ELEMENT_CONNECTIONS
    {
    }
    partial class HW_ELEMENTHW_PIN_GROUPS
    {
    }
    partial class HW_ELEMENTHW_TYPE_REF
    {
    }
    partial class HW_ELEMENTNESTED_ELEMENTS
    {
    }
    partial class HW_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class HW_ELEMENT_CONNECTOR
    {
    }
    partial class HW_ELEMENT_CONNECTORHW_PIN_CONNECTIONS
    {
    }
    partial class HW_ELEMENT_REF_CONDITIONAL
    {
    }
    partial class HW_PIN
    {
    }
    partial class HW_PINHW_ATTRIBUTE_VALUES
    {
    }
    partial class HW_PINHW_CATEGORY_REFS
    {
    }
    partial class HW_PINHW_TYPE_REF
    {
    }
    partial class HW_PINSHORT_NAME_FRAGMENTS
    {
        internal static HW_PINSHORT_NAME_FRAGMENTS hhh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class HW_PIN_CONNECTOR
    {
    }
    partial class HW_PIN_CONNECTORHW_PIN_REFS
    {
        internal static HW_PIN_CONNECTORHW_PIN_REFS HW_PIN_CONNECTORHW_PIN_REFS_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class HW_PIN_GROUP
    {
    }
    partial class HW_PIN_GROUPHW_ATTRIBUTE_VALUES
    {
    }
    partial class HW_PIN_GROUPHW_CATEGORY_REFS
    {
    }
    partial class HW_PIN_GROUPHW_TYPE_REF
    {
    }
    partial class HW_PIN_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS
    {
    }
    partial class HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS
    {
    }
    partial class HW_PORT_MAPPING
    {
    }
    partial class HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class HW_TYPEHW_TYPE_REF
    {
    }
    partial class HW_TYPESHORT_NAME_FRAGMENTS
    {
        internal static HW_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hin(s, out b);
    }
    partial class IAM_MODULE_INSTANTIATION
    {
    }
    partial class IAM_MODULE_INSTANTIATIONGRANT_REFS
    {
        internal static IAM_MODULE_INSTANTIATIONGRANT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONGRANT_REFS_FromXml(s, out b);
    }
    partial class IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    partial class IDSM_INSTANCEBLOCK_STATES
    {
    }
    partial class IDSM_INSTANCEECU_INSTANCES
    {
    }
    partial class IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF
    {
    }
    partial class IDSM_INSTANCERATE_LIMITATION_FILTERS
    {
    }
    partial class IDSM_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static IDSM_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hmv(s, out b);
    }
    partial class IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS
    {
    }
    partial class IDSM_INSTANCE_REF_CONDITIONAL
    {
    }
    partial class IDSM_MODULE_INSTANTIATION
    {
    }
    partial class IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF
    {
    }
    partial class IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS
    {
    }
    partial class IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SXml(global::Native.XmlStreamScanner s, out bool b) => FromStream(s, out b);
    }
    partial class IDSM_MODULE_INSTANTIATIONTIME_BASES
    {
    }
    partial class IDSM_RATE_LIMITATION
    {
    }
    partial class IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class IDSM_SIGNATURE_SUPPORT_AP
    {
    }
    partial class IDSM_SIGNATURE_SUPPORT_CP
    {
        internal static IDSM_SIGNATURE_SUPPORT_CP Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hof(s, out b);
    }
    partial class IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hog(s, out b);
    }
    partial class IDSM_TRAFFIC_LIMITATION
    {
    }
    partial class IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL
    {
    }
    partial class IDS_COMMON_ELEMENT_REF_CONDITIONAL
    {
    }
    partial class IDS_DESIGNELEMENTS
    {
    }
    partial class IDS_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class IEEE_1722_TP
    {
    }
    partial class IEEE_1722_TP_ETHERNET_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(s, out b);
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF
    {
    }
    partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    partial class IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF
    {
    }
    partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF
    {
    }
    partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class INCLUDED_DATA_TYPE_SET
    {
    }
    partial class INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF
    {
    }
    partial class INCLUDED_MODE_DECLARATION_GROUP_SET
    {
    }
    partial class INDENT_SAMPLE
    {
    }
    partial class INDEXED_ARRAY_ELEMENT
    {
    }
    partial class INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    partial class INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    partial class INDEX_ENTRY
    {
    }
    partial class INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class INFRASTRUCTURE_SERVICES
    {
    }
    partial class INITIAL_SD_DELAY_CONFIG
    {
    }
    partial class INIT_EVENT
    {
    }
    partial class INIT_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static INIT_EVENTSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class INIT_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF
    {
    }
    partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrb(s, out b);
    }
    partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrc(s, out b);
    }
    partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF
    {
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => hrf(s, out b);
    }
    partial class INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => hrj(s, out b);
    }
    partial class INSTANTIATION_DATA_DEF_PROPS
    {
    }
    partial class INSTANTIATION_TIMING_EVENT_PROPS
    {
    }
    partial class INTEGER
    {
    }
    partial class INTEGER_VALUE_VARIATION_POINT
    {
    }
    partial class INTERFACE_MAPPING
    {
    }
    partial class INTERFACE_MAPPINGEVENT_MAPPINGS
    {
    }
    partial class INTERFACE_MAPPINGFIELD_MAPPINGS
    {
    }
    partial class INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS
    {
    }
    partial class INTERFACE_MAPPINGMETHOD_MAPPINGS
    {
    }
    partial class INTERFACE_MAPPING_SETINTERFACE_MAPPINGS
    {
    }
    partial class INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class INTERNAL_CONSTRS
    {
    }
    partial class INTERNAL_CONSTRSSCALE_CONSTRS
    {
    }
    partial class INTERNAL_TRIGGERING_POINT
    {
    }
    partial class INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {
        internal static INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => hsp(s, out b);
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENT
    {
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class INTERPOLATION_ROUTINE_MAPPING_SETINTERPOLATION_ROUTINE_MAPPINGS
    {
    }
    partial class INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class INVALIDATION_POLICY
    {
    }
    partial class INVERT_CONDITION
    {
    }
    partial class INVERT_CONDITIONCONDITION
    {
    }
    partial class IO_HW_ABSTRACTION_SERVER_ANNOTATION
    {
    }
    partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF
    {
    }
    partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF hti(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF htj(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IP4_ADDRESS_STRING
    {
    }
    partial class IP6_ADDRESS_STRING
    {
        internal static IP6_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING IP6_ADDRESS_STRING_FromXmlInternal2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING a_IPV_6_MULTICAST_IP_ADDRESS_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING obo(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IPV_4_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_4_ADDRESS_SOURCE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IPV_4_ARP_PROPS
    {
    }
    partial class IPV_4_AUTO_IP_PROPS
    {
    }
    partial class IPV_4_CONFIGURATION
    {
    }
    partial class IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
    }
    partial class IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
    }
    partial class IPV_4_FRAGMENTATION_PROPS
    {
    }
    partial class IPV_4_PROPS
    {
    }
    partial class IPV_6_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_6_ADDRESS_SOURCE_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IPV_6_CONFIGURATION
    {
    }
    partial class IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
    }
    partial class IPV_6_DHCP_SERVER_CONFIGURATION
    {
    }
    partial class IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
    }
    partial class IPV_6_FRAGMENTATION_PROPS
    {
    }
    partial class IPV_6_PROPS
    {
    }
    partial class IP_ADDRESS_KEEP_ENUM
    {
        internal static IP_ADDRESS_KEEP_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP_ADDRESS_KEEP_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class IP_IAM_AUTHENTIC_CONNECTION_PROPS
    {
    }
    partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF
    {
    }
    partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF
    {
    }
    partial class IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS
    {
    }
    partial class IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
    }
    partial class IP_SEC_CONFIG
    {
    }
    partial class IP_SEC_CONFIGIP_SEC_CONFIG_PROPS_REF
    {
    }
    partial class IP_SEC_CONFIGIP_SEC_RULES
    {
    }
    partial class IP_SEC_CONFIG_PROPSAH_CIPHER_SUITE_NAMES
    {
    }
    partial class IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES
    {
    }
    partial class IP_SEC_CONFIG_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS
    {
    }
    partial class IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class IP_SEC_RULE
    {
    }
    partial class IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF
    {
    }
    partial class IP_TRANSPORT_PROTOCOL_ENUM
    {
        internal static IP_TRANSPORT_PROTOCOL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class ITEM
    {
    }
    partial class I_PDU_PORT
    {
    }
    partial class I_PDU_SIGNAL_PROCESSING_ENUM
    {
    }
    partial class I_PDU_TIMING
    {
    }
    partial class I_PSEC_DPD_ACTION_ENUM
    {
    }
    partial class I_PV_6_EXT_HEADER_FILTER_LIST
    {
    }
    partial class I_PV_6_EXT_HEADER_FILTER_LISTALLOWED_I_PV_6_EXT_HEADERS
    {
    }
    partial class I_PV_6_EXT_HEADER_FILTER_LISTSHORT_NAME_FRAGMENTS
    {
    }
    partial class I_PV_6_EXT_HEADER_FILTER_SETEXT_HEADER_FILTER_LISTS
    {
    }
    partial class I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class I_SIGNALDATA_TRANSFORMATIONS
    {
    }
    partial class I_SIGNALINIT_VALUE
    {
    }
    partial class I_SIGNALSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class I_SIGNALSYSTEM_SIGNAL_REF
    {
        internal static I_SIGNALSYSTEM_SIGNAL_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hjr(s, out b);
    }
    partial class I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS
    {
    }
    partial class I_SIGNAL_GROUPCOM_BASED_SIGNAL_GROUP_TRANSFORMATIONS
    {
    }
    partial class I_SIGNAL_GROUPI_SIGNAL_REFS
    {
    }
    partial class I_SIGNAL_GROUPI_SIGNAL_REFSI_SIGNAL_REF
    {
    }
    partial class I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class I_SIGNAL_GROUPSYSTEM_SIGNAL_GROUP_REF
    {
    }
    partial class I_SIGNAL_GROUPTRANSFORMATION_I_SIGNAL_PROPSS
    {
    }
    partial class I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS
    {
    }
    partial class I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS
    {
    }
    partial class I_SIGNAL_I_PDUPDU_COUNTERS
    {
    }
    partial class I_SIGNAL_I_PDUPDU_REPLICATIONS
    {
    }
    partial class I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS
    {
    }
    partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF
    {
        internal static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS
    {
    }
    partial class I_SIGNAL_I_PDU_GROUPNM_PDUS
    {
    }
    partial class I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF
    {
    }
    partial class I_SIGNAL_MAPPINGTARGET_SIGNAL_REF
    {
    }
    partial class I_SIGNAL_PORT
    {
    }
    partial class I_SIGNAL_PORTSHORT_NAME_FRAGMENTS
    {
    }
    partial class I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF hlo(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS hln(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class I_SIGNAL_TRIGGERING
    {
    }
    partial class I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hlt(s, out b);
    }
    partial class I_SIGNAL_TRIGGERINGI_SIGNAL_PORT_REFS
    {
    }
    partial class I_SIGNAL_TRIGGERINGI_SIGNAL_REF
    {
    }
    partial class I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hls(s, out b);
    }
    partial class I_SIGNAL_TYPE_ENUM
    {
    }
    partial class J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS
    {
    }
    partial class J_1939_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_CLUSTER_CONDITIONAL
    {
    }
    partial class J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Chain_FromXmlA(s, out b);
    }
    partial class J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING
    {
    }
    partial class J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlChecked(s, out b);
    }
    partial class J_1939_NM_CLUSTER
    {
    }
    partial class J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class J_1939_NM_CLUSTERNM_NODES
    {
    }
    partial class J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class J_1939_NM_ECU
    {
    }
    partial class J_1939_NM_NODE
    {
    }
    partial class J_1939_NM_NODECONTROLLER_REF
    {
    }
    partial class J_1939_NM_NODEMACHINE_REF
    {
        internal static J_1939_NM_NODEMACHINE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class J_1939_NM_NODENM_IF_ECU_REF
    {
        internal static J_1939_NM_NODENM_IF_ECU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class J_1939_NM_NODERX_NM_PDU_REFS
    {
    }
    partial class J_1939_NM_NODESHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_NM_NODETX_NM_PDU_REFS
    {
        internal static J_1939_NM_NODETX_NM_PDU_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_SHARED_ADDRESS_CLUSTER
    {
    }
    partial class J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS
    {
    }
    partial class J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class J_1939_TP_CONFIGTP_NODES
    {
    }
    partial class J_1939_TP_CONNECTION
    {
    }
    partial class J_1939_TP_CONNECTIONDATA_PDU_REF
    {
    }
    partial class J_1939_TP_CONNECTIONDIRECT_PDU_REF
    {
    }
    partial class J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS
    {
        internal static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS FromXmlP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class J_1939_TP_CONNECTIONRECEIVER_REFS
    {
    }
    partial class J_1939_TP_CONNECTIONTP_PGS
    {
    }
    partial class J_1939_TP_CONNECTIONTP_SDU_REFS
    {
    }
    partial class J_1939_TP_CONNECTIONTRANSMITTER_REF
    {
    }
    partial class J_1939_TP_NODE
    {
    }
    partial class J_1939_TP_NODECONNECTOR_REF
    {
        internal static J_1939_TP_NODECONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => J_1939_TP_NODECONNECTOR_REF_parse(s, out b);
    }
    partial class J_1939_TP_NODESHORT_NAME_FRAGMENTS
    {
    }
    partial class J_1939_TP_NODETP_ADDRESS_REF
    {
    }
    partial class J_1939_TP_PG
    {
    }
    partial class J_1939_TP_PGDIRECT_PDU_REF
    {
    }
    partial class J_1939_TP_PGSDU_REFS
    {
    }
    partial class J_1939_TP_PGTP_SDU_REF
    {
    }
    partial class KEYWORD
    {
    }
    partial class KEYWORD_SETBLUEPRINT_POLICYS
    {
    }
    partial class KEYWORD_SETKEYWORDS
    {
    }
    partial class KEYWORD_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class LABELED_ITEM
    {
    }
    partial class LABELED_LIST
    {
    }
    partial class LIFE_CYCLE_INFO
    {
    }
    partial class LIFE_CYCLE_INFOLC_OBJECT_REF
    {
    }
    partial class LIFE_CYCLE_INFOLC_STATE_REF
    {
    }
    partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFS
    {
    }
    partial class LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF
    {
    }
    partial class LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS
    {
    }
    partial class LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS
    {
        internal static LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS FromArXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF
    {
        internal static LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class LIFE_CYCLE_PERIOD
    {
    }
    partial class LIFE_CYCLE_STATE
    {
    }
    partial class LIFE_CYCLE_STATEBLUEPRINT_POLICYS
    {
    }
    partial class LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS
    {
    }
    partial class LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class LIMIT
    {
    }
    partial class LIMIT_VALUE
    {
    }
    partial class LINKER
    {
    }
    partial class LINKERSHORT_NAME_FRAGMENTS
    {
        internal static LINKERSHORT_NAME_FRAGMENTS igb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class LIN_CHECKSUM_TYPE
    {
    }
    partial class LIN_CLUSTERLIN_CLUSTER_VARIANTS
    {
    }
    partial class LIN_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_CLUSTER_CONDITIONAL
    {
    }
    partial class LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class LIN_COMMUNICATION_CONNECTOR
    {
    }
    partial class LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
    }
    partial class LIN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
    }
    partial class LIN_COMMUNICATION_CONNECTORLIN_CONFIGURABLE_FRAMES
    {
    }
    partial class LIN_COMMUNICATION_CONNECTORLIN_ORDERED_CONFIGURABLE_FRAMES
    {
    }
    partial class LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_CONFIGURABLE_FRAME
    {
    }
    partial class LIN_ERROR_RESPONSE
    {
    }
    partial class LIN_ERROR_RESPONSEFRAME_TRIGGERING_REF
    {
    }
    partial class LIN_ERROR_RESPONSERESPONSE_ERROR_REF
    {
    }
    partial class LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF
    {
    }
    partial class LIN_EVENT_TRIGGERED_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_contract(s, out b);
    }
    partial class LIN_FRAME_TRIGGERING
    {
    }
    partial class LIN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_PORT_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class LIN_FRAME_TRIGGERINGFRAME_REF
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => icp(s, out b);
    }
    partial class LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS
    {
    }
    partial class LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class LIN_MASTER
    {
    }
    partial class LIN_MASTERLIN_MASTER_VARIANTS
    {
    }
    partial class LIN_MASTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_MASTER_CONDITIONAL
    {
    }
    partial class LIN_MASTER_CONDITIONALLIN_SLAVES
    {
    }
    partial class LIN_ORDERED_CONFIGURABLE_FRAME
    {
    }
    partial class LIN_PHYSICAL_CHANNEL
    {
    }
    partial class LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
    }
    partial class LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
    }
    partial class LIN_PHYSICAL_CHANNELSCHEDULE_TABLES
    {
    }
    partial class LIN_SCHEDULE_TABLE
    {
    }
    partial class LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_SCHEDULE_TABLETABLE_ENTRYS
    {
    }
    partial class LIN_SLAVE
    {
    }
    partial class LIN_SLAVELIN_SLAVE_VARIANTS
    {
    }
    partial class LIN_SLAVESHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_SLAVE_CONDITIONAL
    {
    }
    partial class LIN_SLAVE_CONFIG
    {
    }
    partial class LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF
    {
    }
    partial class LIN_SLAVE_CONFIG_IDENT
    {
    }
    partial class LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF iez(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class LIN_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class LIN_TP_CONFIGTP_ADDRESSS
    {
    }
    partial class LIN_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class LIN_TP_CONFIGTP_NODES
    {
    }
    partial class LIN_TP_CONNECTION
    {
    }
    partial class LIN_TP_CONNECTIONDATA_PDU_REF
    {
        internal static LIN_TP_CONNECTIONDATA_PDU_REF LIN_TP_CONNECTIONDATA_PDU_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONDATA_PDU_REF(s, out b);
    }
    partial class LIN_TP_CONNECTIONFLOW_CONTROL_REF
    {
        internal static LIN_TP_CONNECTIONFLOW_CONTROL_REF LIN_TP_CONNECTIONFLOW_CONTROL_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONFLOW_CONTROL_REF(s, out b);
    }
    partial class LIN_TP_CONNECTIONLIN_TP_N_SDU_REF
    {
    }
    partial class LIN_TP_CONNECTIONMULTICAST_REF
    {
    }
    partial class LIN_TP_CONNECTIONTRANSMITTER_REF
    {
    }
    partial class LIN_TP_NODE
    {
    }
    partial class LIN_TP_NODECONNECTOR_REF
    {
        internal static LIN_TP_NODECONNECTOR_REF ifs(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODECONNECTOR_REF_FromXml(s, out b);
    }
    partial class LIN_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static LIN_TP_NODESHORT_NAME_FRAGMENTS ifr(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODESHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    partial class LIN_TP_NODETP_ADDRESS_REF
    {
    }
    partial class LIN_UNCONDITIONAL_FRAMEPDU_TO_FRAME_MAPPINGS
    {
    }
    partial class LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS
    {
    }
    partial class LIST
    {
    }
    partial class LOCAL_SUPERVISION
    {
    }
    partial class LOCAL_SUPERVISIONALIVE_SUPERVISIONS
    {
    }
    partial class LOCAL_SUPERVISIONDEADLINE_SUPERVISIONS
    {
    }
    partial class LOCAL_SUPERVISIONLOGICAL_SUPERVISIONS
    {
    }
    partial class LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class LOCAL_SUPERVISIONTRANSITIONS
    {
    }
    partial class LOGGING_BEHAVIOR_ENUM
    {
        internal static LOGGING_BEHAVIOR_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class LOGICAL_SUPERVISION
    {
    }
    partial class LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS
    {
    }
    partial class LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS
    {
    }
    partial class LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    partial class LOGICAL_SUPERVISIONTRANSITION_REFS
    {
    }
    partial class LOGIC_ADDRESS
    {
    }
    partial class LOGIC_ADDRESSSHORT_NAME_FRAGMENTS
    {
    }
    partial class LOG_AND_TRACE_INSTANTIATION
    {
    }
    partial class LOG_AND_TRACE_INSTANTIATIONDLT_LOG_CHANNELS
    {
    }
    partial class LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF
    {
    }
    partial class LOG_TRACE_LOG_MODE_ENUM
    {
        internal static LOG_TRACE_LOG_MODE_ENUM oca(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class L_GRAPHIC
    {
    }
    partial class L_OVERVIEW_PARAGRAPH
    {
    }
    partial class L_PARAGRAPH
    {
    }
    partial class L_PARAGRAPHTRACE_REF
    {
        internal static L_PARAGRAPHTRACE_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => hzp(s, out b);
    }
    partial class L_VERBATIM
    {
    }
    partial class MACHINEENVIRONMENT_VARIABLES
    {
    }
    partial class MACHINEMACHINE_DESIGN_REF
    {
    }
    partial class MACHINEMODULE_INSTANTIATIONS
    {
    }
    partial class MACHINEPROCESSORS
    {
    }
    partial class MACHINESECURE_COMMUNICATION_DEPLOYMENTS
    {
    }
    partial class MACHINESHORT_NAME_FRAGMENTS
    {
    }
    partial class MACHINE_DESIGNCOMMUNICATION_CONNECTORS
    {
    }
    partial class MACHINE_DESIGNETH_IP_PROPS_REF
    {
        internal static MACHINE_DESIGNETH_IP_PROPS_REF iif(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS
    {
    }
    partial class MACHINE_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_DESIGNSHORT_NAME_FRAGMENTS iic(global::Native.XmlStreamScanner s, out bool b) => FromXml_Impl(s, out b);
    }
    partial class MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF
    {
    }
    partial class MACHINE_DESIGNTCP_IP_PROPS_REF
    {
    }
    partial class MACHINE_TIMINGMACHINE_REF
    {
    }
    partial class MACHINE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_TIMINGSHORT_NAME_FRAGMENTS FromXsd(global::Native.XmlStreamScanner s, out bool b) => iim(s, out b);
    }
    partial class MACHINE_TIMINGTIMING_CONDITIONS
    {
    }
    partial class MACHINE_TIMINGTIMING_DESCRIPTIONS
    {
    }
    partial class MACHINE_TIMINGTIMING_GUARANTEES
    {
    }
    partial class MACHINE_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class MAC_ADDRESS_STRING
    {
        internal static MAC_ADDRESS_STRING Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING occ(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class MAC_MULTICAST_CONFIGURATION
    {
    }
    partial class MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class MAPPING_DIRECTION_ENUM
    {
    }
    partial class MAPPING_SCOPE_ENUM
    {
    }
    partial class MAXIMUM_MESSAGE_LENGTH_TYPE
    {
    }
    partial class MAX_COMM_MODE_ENUM
    {
    }
    partial class MCD_IDENTIFIER
    {
    }
    partial class MC_DATA_ACCESS_DETAILS
    {
    }
    partial class MC_DATA_INSTANCE
    {
    }
    partial class MC_DATA_INSTANCEFLAT_MAP_ENTRY_REF
    {
    }
    partial class MC_DATA_INSTANCEMC_DATA_ASSIGNMENTS
    {
    }
    partial class MC_DATA_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class MC_DATA_INSTANCESUB_ELEMENTS
    {
    }
    partial class MC_FUNCTIONSHORT_NAME_FRAGMENTS
    {
        internal static MC_FUNCTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class MC_FUNCTIONSUB_FUNCTION_REFS
    {
        internal static MC_FUNCTIONSUB_FUNCTION_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class MC_FUNCTION_DATA_REF_SET
    {
    }
    partial class MC_FUNCTION_DATA_REF_SET_CONDITIONAL
    {
    }
    partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
    {
    }
    partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {
    }
    partial class MC_GROUPMC_FUNCTION_REFS
    {
        internal static MC_GROUPMC_FUNCTION_REFS iki(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class MC_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class MC_GROUPSUB_GROUP_REFS
    {
    }
    partial class MC_GROUP_DATA_REF_SET
    {
    }
    partial class MC_GROUP_DATA_REF_SET_CONDITIONAL
    {
    }
    partial class MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class MC_PARAMETER_ELEMENT_GROUP
    {
        internal static MC_PARAMETER_ELEMENT_GROUP FromXmlINTERNAL(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    partial class MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    partial class MC_SUPPORT_DATA
    {
    }
    partial class MC_SUPPORT_DATAEMULATION_SUPPORTS
    {
    }
    partial class MC_SUPPORT_DATAMC_PARAMETER_INSTANCES
    {
    }
    partial class MC_SUPPORT_DATAMC_VARIABLE_INSTANCES
    {
    }
    partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS
    {
    }
    partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF
    {
    }
    partial class MC_SW_EMULATION_METHOD_SUPPORT
    {
    }
    partial class MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF
    {
    }
    partial class MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlINTERNAL(s, out b);
    }
    partial class MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF
    {
    }
    partial class MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ilo(s, out b);
    }
    partial class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class MEASURED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static MEASURED_EXECUTION_TIMEHW_ELEMENT_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ScanINCLUDED_LIBRARY_REFS(s, out b);
    }
    partial class MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
    }
    partial class MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => iln(s, out b);
    }
    partial class MEASURED_HEAP_USAGE
    {
    }
    partial class MEASURED_HEAP_USAGEHW_ELEMENT_REF
    {
    }
    partial class MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class MEASURED_STACK_USAGE
    {
    }
    partial class MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF
    {
    }
    partial class MEASURED_STACK_USAGEHW_ELEMENT_REF
    {
        internal static MEASURED_STACK_USAGEHW_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE
    {
        internal static MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => oci(s, out b);
    }
    partial class MEMORY_SECTION
    {
    }
    partial class MEMORY_SECTIONOPTIONS
    {
        internal static MEMORY_SECTIONOPTIONS imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class MEMORY_SECTIONPREFIX_REF
    {
        internal static MEMORY_SECTIONPREFIX_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class MEMORY_SECTIONSW_ADDRMETHOD_REF
    {
        internal static MEMORY_SECTIONSW_ADDRMETHOD_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class MEMORY_SECTION_LOCATION
    {
    }
    partial class MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF
    {
    }
    partial class MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF
    {
    }
    partial class MEMORY_SECTION_TYPE
    {
        internal static MEMORY_SECTION_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => ocj(s, out b);
    }
    partial class META_CLASS_NAME
    {
        internal static META_CLASS_NAME FromXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
        internal static META_CLASS_NAME ScanXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
    }
    partial class META_DATA_ITEM
    {
    }
    partial class META_DATA_ITEM_SETDATA_ELEMENT_REFS
    {
    }
    partial class META_DATA_ITEM_SETMETA_DATA_ITEMS
    {
    }
    partial class METHOD_MAPPING
    {
    }
    partial class METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF
    {
    }
    partial class METHOD_MAPPINGMETHOD_REF
    {
    }
    partial class METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static METHOD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => inb(s, out b);
    }
    partial class ML_FIGURE
    {
    }
    partial class ML_FORMULA
    {
    }
    partial class MODE_ACCESS_POINT
    {
    }
    partial class MODE_ACCESS_POINTMODE_GROUP_IREF
    {
    }
    partial class MODE_ACCESS_POINT_IDENT
    {
    }
    partial class MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MODE_ACTIVATION_KIND
    {
        internal static MODE_ACTIVATION_KIND FromXml(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
        internal static MODE_ACTIVATION_KIND FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
    }
    partial class MODE_DECLARATION
    {
    }
    partial class MODE_DECLARATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class MODE_DECLARATION_GROUPBLUEPRINT_POLICYS
    {
    }
    partial class MODE_DECLARATION_GROUPINITIAL_MODE_REF
    {
    }
    partial class MODE_DECLARATION_GROUPMODE_DECLARATIONS
    {
    }
    partial class MODE_DECLARATION_GROUPMODE_TRANSITIONS
    {
    }
    partial class MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING
    {
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iok(s, out b);
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iol(s, out b);
    }
    partial class MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
    {
    }
    partial class MODE_DECLARATION_MAPPING
    {
    }
    partial class MODE_DECLARATION_MAPPINGFIRST_MODE_REFS
    {
    }
    partial class MODE_DECLARATION_MAPPINGSECOND_MODE_REF
    {
        internal static MODE_DECLARATION_MAPPINGSECOND_MODE_REF iov(global::Native.XmlStreamScanner s, out bool b) => FromXmlA(s, out b);
    }
    partial class MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS
    {
    }
    partial class MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class MODE_DRIVEN_TRANSMISSION_MODE_CONDITION
    {
    }
    partial class MODE_ERROR_BEHAVIOR
    {
    }
    partial class MODE_ERROR_REACTION_POLICY_ENUM
    {
    }
    partial class MODE_INTERFACE_MAPPING
    {
    }
    partial class MODE_IN_BSW_INSTANCE_REF
    {
    }
    partial class MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF
    {
    }
    partial class MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
    }
    partial class MODE_IN_SWC_INSTANCE_REF
    {
    }
    partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF ips(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
    }
    partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF ipt(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    partial class MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
    }
    partial class MODE_PORT_ANNOTATION
    {
    }
    partial class MODE_REQUEST_TYPE_MAP
    {
    }
    partial class MODE_SWITCHED_ACK_EVENT
    {
    }
    partial class MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF
    {
    }
    partial class MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY
    {
    }
    partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF
    {
    }
    partial class MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class MODE_SWITCH_INTERFACENAMESPACES
    {
    }
    partial class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class MODE_SWITCH_POINT
    {
    }
    partial class MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class MODE_SWITCH_RECEIVER_COM_SPEC
    {
    }
    partial class MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF
    {
        internal static MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class MODE_SWITCH_SENDER_COM_SPEC
    {
    }
    partial class MODE_SWITCH_SENDER_COM_SPECMODE_GROUP_REF
    {
    }
    partial class MODE_TRANSITION
    {
    }
    partial class MONOTONY_ENUM
    {
    }
    partial class MSR_QUERY_CHAPTER
    {
    }
    partial class MSR_QUERY_PROPS
    {
    }
    partial class MSR_QUERY_P_1
    {
    }
    partial class MSR_QUERY_P_2
    {
    }
    partial class MSR_QUERY_RESULT_CHAPTER
    {
    }
    partial class MSR_QUERY_RESULT_TOPIC_1
    {
    }
    partial class MSR_QUERY_TOPIC_1
    {
    }
    partial class MULTIDIMENSIONAL_TIME
    {
    }
    partial class MULTILANGUAGE_LONG_NAME
    {
    }
    partial class MULTIPLEXED_I_PDUDYNAMIC_PARTS
    {
    }
    partial class MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class MULTIPLEXED_I_PDUSTATIC_PARTS
    {
    }
    partial class MULTIPLICITY_RESTRICTION_WITH_SEVERITY
    {
    }
    partial class MULTI_LANGUAGE_PARAGRAPH
    {
    }
    partial class MULTI_LANGUAGE_PLAIN_TEXT
    {
    }
    partial class MULTI_LANGUAGE_VERBATIM
    {
    }
    partial class NAME_TOKEN_VALUE_VARIATION_POINT
    {
    }
    partial class NATIVE_DECLARATION_STRING
    {
    }
    partial class NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES
    {
    }
    partial class NETWORK_TARGET_ADDRESS_TYPE
    {
    }
    partial class NMTOKENS_STRING
    {
    }
    partial class NMTOKEN_STRING
    {
    }
    partial class NM_CONFIGNM_CLUSTERS
    {
    }
    partial class NM_CONFIGNM_CLUSTER_COUPLINGS
    {
    }
    partial class NM_CONFIGNM_IF_ECUS
    {
    }
    partial class NM_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static NM_CONFIGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    partial class NM_COORDINATOR
    {
    }
    partial class NM_COORDINATOR_ROLE_ENUM
    {
    }
    partial class NM_ECU
    {
    }
    partial class NM_ECUBUS_DEPENDENT_NM_ECUS
    {
    }
    partial class NM_ECUBUS_SPECIFIC_NM_ECU
    {
    }
    partial class NM_ECUECU_INSTANCE_REF
    {
    }
    partial class NM_ECUSHORT_NAME_FRAGMENTS
    {
    }
    partial class NM_INSTANTIATION
    {
    }
    partial class NM_INSTANTIATIONNETWORK_HANDLES
    {
    }
    partial class NM_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static NM_INSTANTIATIONSHORT_NAME_FRAGMENTS Ith(global::Native.XmlStreamScanner s, out bool b) => FromXmlItg(s, out b);
    }
    partial class NM_NETWORK_HANDLE
    {
    }
    partial class NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS
    {
    }
    partial class NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS
    {
    }
    partial class NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS
    {
    }
    partial class NM_PDU_REF_CONDITIONAL
    {
    }
    partial class NONQUEUED_RECEIVER_COM_SPEC
    {
    }
    partial class NONQUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    {
    }
    partial class NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class NONQUEUED_RECEIVER_COM_SPECINIT_VALUE
    {
    }
    partial class NONQUEUED_RECEIVER_COM_SPECTIMEOUT_SUBSTITUTION_VALUE
    {
    }
    partial class NONQUEUED_SENDER_COM_SPEC
    {
    }
    partial class NONQUEUED_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS
    {
    }
    partial class NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => iuo(s, out b);
    }
    partial class NONQUEUED_SENDER_COM_SPECINIT_VALUE
    {
    }
    partial class NORMALIZED_INSTRUCTION
    {
    }
    partial class NOTE
    {
    }
    partial class NOT_AVAILABLE_VALUE_SPECIFICATION
    {
    }
    partial class NUMERICAL_OR_TEXT
    {
    }
    partial class NUMERICAL_RULE_BASED_VALUE_SPECIFICATION
    {
    }
    partial class NUMERICAL_VALUE
    {
    }
    partial class NUMERICAL_VALUE_SPECIFICATION
    {
    }
    partial class NUMERICAL_VALUE_VARIATION_POINT
    {
    }
    partial class NV_BLOCK_DATA_MAPPING
    {
    }
    partial class NV_BLOCK_DESCRIPTOR
    {
    }
    partial class NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS
    {
    }
    partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS ScantagCONSTANT_VALUE_MAPPING_REFS(global::Native.XmlStreamScanner s, out bool b) => ivf(s, out b);
    }
    partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF ivd(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFS
    {
    }
    partial class NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS
    {
    }
    partial class NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS
    {
    }
    partial class NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
    {
    }
    partial class NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class NV_BLOCK_DESCRIPTORTIMING_EVENT_REF
    {
    }
    partial class NV_BLOCK_NEEDS
    {
    }
    partial class NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS ivs(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class NV_DATA_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class NV_DATA_INTERFACENAMESPACES
    {
    }
    partial class NV_DATA_INTERFACENV_DATAS
    {
    }
    partial class NV_DATA_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static NV_DATA_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    partial class NV_DATA_PORT_ANNOTATION
    {
    }
    partial class NV_DATA_PORT_ANNOTATIONVARIABLE_REF
    {
        internal static NV_DATA_PORT_ANNOTATIONVARIABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class NV_PROVIDE_COM_SPEC
    {
    }
    partial class NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE
    {
    }
    partial class NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE
    {
    }
    partial class NV_REQUIRE_COM_SPEC
    {
    }
    partial class NV_REQUIRE_COM_SPECINIT_VALUE
    {
    }
    partial class N_PDU
    {
    }
    partial class N_PDUSHORT_NAME_FRAGMENTS
    {
        internal static N_PDUSHORT_NAME_FRAGMENTS ScanNext(global::Native.XmlStreamScanner s, out bool b) => _N_PDUSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class OBD_CONTROL_SERVICE_NEEDSAUDIENCES
    {
    }
    partial class OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF
    {
        internal static OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF ixz(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class OBD_MONITOR_SERVICE_NEEDSAUDIENCES
    {
    }
    partial class OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF
    {
    }
    partial class OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ixw(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class OBD_PID_SERVICE_NEEDSAUDIENCES
    {
    }
    partial class OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES
    {
    }
    partial class OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFSUSED_SECONDARY_FID_REF
    {
    }
    partial class OFFSET_TIMING_CONSTRAINT
    {
    }
    partial class OFFSET_TIMING_CONSTRAINTSOURCE_REF
    {
    }
    partial class OFFSET_TIMING_CONSTRAINTTARGET_REF
    {
    }
    partial class OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF
    {
    }
    partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => __FromXml__(s, out b);
    }
    partial class OPERATION_CYCLE_TYPE_ENUM
    {
        internal static OPERATION_CYCLE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => oda(s, out b);
    }
    partial class OPERATION_INVOKED_EVENT
    {
    }
    partial class OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF
    {
    }
    partial class OPERATION_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
    }
    partial class OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF
    {
    }
    partial class ORDERED_MASTER
    {
    }
    partial class OS_MODULE_INSTANTIATION
    {
    }
    partial class OS_MODULE_INSTANTIATIONRESOURCE_GROUPS
    {
    }
    partial class OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class OS_TASK_EXECUTION_EVENT
    {
    }
    partial class OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class OS_TASK_EXECUTION_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF
    {
        internal static OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class PARAMETER_ACCESS
    {
    }
    partial class PARAMETER_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_ACCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
    }
    partial class PARAMETER_DATA_PROTOTYPE
    {
    }
    partial class PARAMETER_DATA_PROTOTYPEINIT_VALUE
    {
    }
    partial class PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PARAMETER_DATA_PROTOTYPETYPE_TREF
    {
        internal static PARAMETER_DATA_PROTOTYPETYPE_TREF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF jcs(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF jct(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    partial class PARAMETER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PARAMETER_INTERFACENAMESPACES
    {
    }
    partial class PARAMETER_INTERFACEPARAMETERS
    {
    }
    partial class PARAMETER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
    }
    partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF
    {
    }
    partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
    }
    partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
    }
    partial class PARAMETER_PORT_ANNOTATION
    {
    }
    partial class PARAMETER_PORT_ANNOTATIONPARAMETER_REF
    {
    }
    partial class PARAMETER_PROVIDE_COM_SPEC
    {
    }
    partial class PARAMETER_PROVIDE_COM_SPECINIT_VALUE
    {
    }
    partial class PARAMETER_REQUIRE_COM_SPEC
    {
    }
    partial class PARAMETER_REQUIRE_COM_SPECINIT_VALUE
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class PASS_THROUGH_SW_CONNECTOR
    {
    }
    partial class PASS_THROUGH_SW_CONNECTORMAPPING_REF
    {
        internal static PASS_THROUGH_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class PDUR_I_PDU_GROUPI_PDUS
    {
    }
    partial class PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class PDU_ACTIVATION_ROUTING_GROUP
    {
    }
    partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS
    {
    }
    partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS
    {
    }
    partial class PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class PDU_COLLECTION_SEMANTICS_ENUM
    {
        internal static PDU_COLLECTION_SEMANTICS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PDU_COLLECTION_TRIGGER_ENUM
    {
        internal static PDU_COLLECTION_TRIGGER_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PDU_COLLECTION_TRIGGER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PDU_MAPPING_DEFAULT_VALUE
    {
    }
    partial class PDU_TO_FRAME_MAPPING
    {
    }
    partial class PDU_TO_FRAME_MAPPINGPDU_REF
    {
    }
    partial class PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PDU_TRIGGERING
    {
    }
    partial class PDU_TRIGGERINGI_PDU_PORT_REFS
    {
    }
    partial class PDU_TRIGGERINGI_PDU_REF
    {
    }
    partial class PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS
    {
    }
    partial class PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF
    {
    }
    partial class PDU_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS
    {
    }
    partial class PDU_TRIGGERING_REF_CONDITIONAL
    {
    }
    partial class PERMISSIBLE_SIGNAL_PATH
    {
    }
    partial class PERMISSIBLE_SIGNAL_PATHOPERATIONS
    {
    }
    partial class PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        internal static PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PERMISSIBLE_SIGNAL_PATHSIGNALS
    {
    }
    partial class PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PERSISTENCY_DATA_ELEMENT
    {
    }
    partial class PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_DATA_ELEMENTTYPE_TREF
    {
    }
    partial class PERSISTENCY_DATA_REQUIRED_COM_SPEC
    {
    }
    partial class PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF
    {
    }
    partial class PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_jhk(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => jhr(s, out b);
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGPERSISTENCY_DEPLOYMENT_REF
    {
    }
    partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PERSISTENCY_FILESHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_FILE_ELEMENT
    {
    }
    partial class PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_FILE_STORAGEFILES
    {
    }
    partial class PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS
    {
    }
    partial class PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS
    {
    }
    partial class PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES
    {
    }
    partial class PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
    }
    partial class PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_KEY_VALUE_PAIR
    {
    }
    partial class PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE
    {
    }
    partial class PERSISTENCY_KEY_VALUE_PAIRVALUE_DATA_TYPE_REF
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
    }
    partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => jka(s, out b);
    }
    partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PERSISTENCY_REDUNDANCY_CRC
    {
    }
    partial class PERSISTENCY_REDUNDANCY_ENUM
    {
        internal static PERSISTENCY_REDUNDANCY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM
    {
    }
    partial class PERSISTENCY_REDUNDANCY_HASH
    {
    }
    partial class PERSISTENCY_REDUNDANCY_M_OUT_OF_N
    {
    }
    partial class PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS
    {
    }
    partial class PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF
    {
    }
    partial class PHM_CHECKPOINT
    {
    }
    partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF
    {
    }
    partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS
    {
    }
    partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PHM_HEALTH_CHANNEL_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PHM_HEALTH_CHANNEL_INTERFACENAMESPACES
    {
    }
    partial class PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanState(s, out b);
    }
    partial class PHM_HEALTH_CHANNEL_INTERFACESTATUSS
    {
    }
    partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
    {
    }
    partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PHM_HEALTH_CHANNEL_STATUS
    {
    }
    partial class PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PHM_RECOVERY_ACTION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PHM_RECOVERY_ACTION_INTERFACENAMESPACES
    {
    }
    partial class PHM_RECOVERY_ACTION_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PHM_SUPERVISED_ENTITY_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS
    {
    }
    partial class PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES
    {
    }
    partial class PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoPrepare(s, out b);
    }
    partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
    {
    }
    partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class PHYSICAL_CHANNEL_REF_CONDITIONAL
    {
    }
    partial class PHYSICAL_DIMENSION_MAPPING
    {
    }
    partial class PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF
    {
    }
    partial class PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF
    {
    }
    partial class PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class PHYS_CONSTRS
    {
    }
    partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS
    {
    }
    partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS
    {
    }
    partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS
    {
    }
    partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS
    {
    }
    partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class PNC_GATEWAY_TYPE_ENUM
    {
    }
    partial class PNC_MAPPING
    {
    }
    partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS
    {
    }
    partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF
    {
        internal static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class PNC_MAPPINGPHYSICAL_CHANNEL_REFS
    {
    }
    partial class PNC_MAPPINGPNC_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPS
    {
    }
    partial class PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS
    {
    }
    partial class PNC_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class PNC_MAPPINGVFC_IREFS
    {
    }
    partial class PNC_MAPPINGWAKEUP_FRAME_REFS
    {
    }
    partial class PNC_MAPPING_IDENT
    {
    }
    partial class PORT_API_OPTIONPORT_ARG_VALUES
    {
    }
    partial class PORT_API_OPTIONPORT_REF
    {
        internal static PORT_API_OPTIONPORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PORT_API_OPTIONSUPPORTED_FEATURES
    {
    }
    partial class PORT_DEFINED_ARGUMENT_BLUEPRINT
    {
    }
    partial class PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF
    {
    }
    partial class PORT_DEFINED_ARGUMENT_VALUE
    {
    }
    partial class PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING
    {
    }
    partial class PORT_GROUP
    {
    }
    partial class PORT_GROUPINNER_GROUP_IREFS
    {
    }
    partial class PORT_GROUPOUTER_PORTS
    {
    }
    partial class PORT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static PORT_GROUPSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    partial class PORT_GROUP_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REF
    {
    }
    partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFCONTEXT_DATA_PROTOTYPE_REFS
    {
    }
    partial class PORT_INTERFACE_ELEMENT_IN_IMPLEMENTATION_DATATYPE_REFPORT_INTERFACE_REF
    {
    }
    partial class PORT_INTERFACE_MAPPING_SETBLUEPRINT_POLICYS
    {
    }
    partial class PORT_INTERFACE_MAPPING_SETPORT_INTERFACE_MAPPINGS
    {
    }
    partial class PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGDATA_TYPE_MAPPING_SET_REFS
    {
    }
    partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF
    {
    }
    partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTBLUEPRINT_POLICYS
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTINIT_VALUES
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTPROVIDED_COM_SPECS
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTREQUIRED_COM_SPECS
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS
    {
        internal static PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUE
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF jrp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEVALUE
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINT_MAPPING
    {
    }
    partial class PORT_PROTOTYPE_BLUEPRINT_MAPPINGPORT_PROTOTYPE_BLUEPRINT_REF
    {
    }
    partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF
    {
    }
    partial class PORT_PROTOTYPE_REF_CONDITIONAL
    {
    }
    partial class POSITIVE_INTEGER
    {
    }
    partial class POSITIVE_INTEGER_VALUE_VARIATION_POINT
    {
    }
    partial class POSITIVE_UNLIMITED_INTEGER
    {
    }
    partial class POST_BUILD_VARIANT_CONDITION
    {
    }
    partial class POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF
    {
    }
    partial class POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class POST_BUILD_VARIANT_CRITERION_VALUE
    {
    }
    partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES
    {
    }
    partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSpecial(s, out b);
    }
    partial class PREDEFINED_CHAPTER
    {
    }
    partial class PREDEFINED_CHAPTER_NESTED_SEQ
    {
    }
    partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFS
    {
    }
    partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF
    {
        internal static PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    partial class PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS
    {
    }
    partial class PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF
    {
    }
    partial class PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS
    {
        internal static PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS jtt(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    partial class PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFS
    {
    }
    partial class PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF
    {
    }
    partial class PRIMITIVE_ATTRIBUTE_CONDITION
    {
    }
    partial class PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF
    {
    }
    partial class PRIMITIVE_ATTRIBUTE_TAILORING
    {
    }
    partial class PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS
    {
    }
    partial class PRMS
    {
    }
    partial class PRM_CHAR
    {
    }
    partial class PRM_CHAR_NESTED_SEQ
    {
    }
    partial class PRM_CHAR_NESTED_SEQ2
    {
        internal static PRM_CHAR_NESTED_SEQ2 FromXml(global::Native.XmlStreamScanner s, out bool b) => scan_content(s, out b);
    }
    partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ
    {
    }
    partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2
    {
    }
    partial class PROCESSDESIGN_REF
    {
    }
    partial class PROCESSDETERMINISTIC_CLIENT_REF
    {
    }
    partial class PROCESSEXECUTABLE_REF
    {
    }
    partial class PROCESSING_KIND_ENUM
    {
        internal static PROCESSING_KIND_ENUM From(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROCESSING_KIND_ENUM SCN(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class PROCESSOR
    {
    }
    partial class PROCESSOR_CORE
    {
    }
    partial class PROCESSSECURITY_EVENT_REFS
    {
    }
    partial class PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF
    {
    }
    partial class PROCESSSHORT_NAME_FRAGMENTS
    {
        internal static PROCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS
    {
    }
    partial class PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS
    {
    }
    partial class PROCESS_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_DESIGNSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING
    {
    }
    partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS
    {
    }
    partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS FromXml__private(global::Native.XmlStreamScanner s, out bool b) => jwg(s, out b);
    }
    partial class PROCESS_TO_MACHINE_MAPPING
    {
    }
    partial class PROCESS_TO_MACHINE_MAPPINGDESIGN_REF
    {
        internal static PROCESS_TO_MACHINE_MAPPINGDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PROCESS_TO_MACHINE_MAPPINGPROCESS_REF
    {
    }
    partial class PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF
    {
    }
    partial class PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS
    {
    }
    partial class PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInline(global::Native.XmlStreamScanner s, out bool b) => DoScanFromXml_abd517ea21(s, out b);
    }
    partial class PROGRAMMINGLANGUAGE_ENUM
    {
        internal static PROGRAMMINGLANGUAGE_ENUM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROGRAMMINGLANGUAGE_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF
    {
    }
    partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF
    {
    }
    partial class PROVIDED_SERVICE_INSTANCE
    {
    }
    partial class PROVIDED_SERVICE_INSTANCECAPABILITY_RECORDS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCESD_SERVER_TIMER_CONFIGS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
    {
    }
    partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGPROVIDED_SERVICE_INSTANCE_REF
    {
    }
    partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => jzc(s, out b);
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
    {
    }
    partial class PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
    }
    partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
    {
    }
    partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class PR_PORT_PROTOTYPE
    {
    }
    partial class PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPEREQUIRED_COM_SPECS
    {
    }
    partial class PR_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
    {
    }
    partial class PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
    }
    partial class PSK_IDENTITY_TO_KEY_SLOT_MAPPING
    {
    }
    partial class PSK_IDENTITY_TO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class PULSE_TEST_ENUM
    {
        internal static PULSE_TEST_ENUM odp(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF
    {
    }
    partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF
    {
    }
    partial class P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF
    {
    }
    partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class P_PORT_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class P_PORT_PROTOTYPE
    {
    }
    partial class P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPEPROVIDED_COM_SPECS
    {
    }
    partial class P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF
    {
    }
    partial class P_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS P_PORT_PROTOTYPESHORT_NAME_FRAGMENTSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
    }
    partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF
    {
    }
    partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF
    {
    }
    partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF jca(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF jcb(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF
    {
    }
    partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
    }
    partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF
    {
    }
    partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF
    {
    }
    partial class QUEUED_RECEIVER_COM_SPEC
    {
    }
    partial class QUEUED_SENDER_COM_SPEC
    {
    }
    partial class RAM_BLOCK_STATUS_CONTROL_ENUM
    {
        internal static RAM_BLOCK_STATUS_CONTROL_ENUM odq(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF
    {
    }
    partial class RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS
    {
    }
    partial class RAPID_PROTOTYPING_SCENARIORPT_PROFILES
    {
    }
    partial class RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF
    {
    }
    partial class RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS
    {
    }
    partial class RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES
    {
    }
    partial class RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF
    {
    }
    partial class RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF
    {
    }
    partial class RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF
    {
    }
    partial class RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class RAW_DATA_STREAM_SERVER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES
    {
    }
    partial class RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class RECEIVER_ANNOTATION
    {
    }
    partial class RECEIVER_ANNOTATIONDATA_ELEMENT_REF
    {
    }
    partial class RECEIVER_INTENT_ENUM
    {
        internal static RECEIVER_INTENT_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odr(s, out b);
    }
    partial class RECEPTION_COM_SPEC_PROPS
    {
        internal static RECEPTION_COM_SPEC_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class RECORD_LAYOUT_ITERATOR_POINT
    {
        internal static RECORD_LAYOUT_ITERATOR_POINT FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ods(s, out b);
    }
    partial class RECORD_VALUE_SPECIFICATION
    {
    }
    partial class RECORD_VALUE_SPECIFICATIONFIELDS
    {
    }
    partial class RECOVERY_NOTIFICATION
    {
    }
    partial class RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
    }
    partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF
    {
    }
    partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS kdo(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    partial class REENTRANCY_LEVEL_ENUM
    {
        internal static REENTRANCY_LEVEL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlS(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlV(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
    }
    partial class REF
    {
    }
    partial class REFERENCE_BASE
    {
    }
    partial class REFERENCE_CONDITION
    {
    }
    partial class REFERENCE_CONDITIONREFERENCE_REF
    {
    }
    partial class REFERENCE_TAILORING
    {
    }
    partial class REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class REFERENCE_TAILORINGTYPE_TAILORINGS
    {
    }
    partial class REFERENCE_VALUE_SPECIFICATION
    {
    }
    partial class REFERRABLE_REF_CONDITIONAL
    {
    }
    partial class REFERRABLE_REF_CONDITIONALREFERRABLE_REF
    {
    }
    partial class REGULAR_EXPRESSION
    {
        internal static REGULAR_EXPRESSION FromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION FromXml_1(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION NFromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Parse(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Scan(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
    }
    partial class RELATIVE_TOLERANCE
    {
    }
    partial class REMOTING_TECHNOLOGY_ENUM
    {
        internal static REMOTING_TECHNOLOGY_ENUM ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => odv(s, out b);
    }
    partial class REPORT_BEHAVIOR_ENUM
    {
    }
    partial class REQUEST_METHOD_ENUM
    {
    }
    partial class REQUEST_RESPONSE_DELAY
    {
        internal static REQUEST_RESPONSE_DELAY FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY M_FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY Scan(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
    }
    partial class REQUEST_TYPE_ENUM
    {
    }
    partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ken(s, out b);
    }
    partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => kem(s, out b);
    }
    partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
    }
    partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF
    {
    }
    partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF
    {
    }
    partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF
    {
    }
    partial class REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
    }
    partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
    }
    partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
    }
    partial class RESOURCE_CONSUMPTION
    {
    }
    partial class RESOURCE_CONSUMPTIONHEAP_USAGES
    {
    }
    partial class RESOURCE_CONSUMPTIONMEMORY_SECTIONS
    {
    }
    partial class RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS
    {
    }
    partial class RESOURCE_CONSUMPTIONSTACK_USAGES
    {
    }
    partial class RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES
    {
    }
    partial class RESOURCE_GROUP
    {
    }
    partial class RESOURCE_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_ARRAY_PROPERTY_DEFELEMENT
    {
    }
    partial class REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_BOOLEAN_PROPERTY_DEF
    {
    }
    partial class REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class REST_ELEMENT_DEF
    {
    }
    partial class REST_ELEMENT_DEFENDPOINTS
    {
    }
    partial class REST_ELEMENT_DEFPROPERTYS
    {
    }
    partial class REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_ENDPOINT_ARGUMENT
    {
    }
    partial class REST_ENDPOINT_ARGUMENTPARAMETER
    {
    }
    partial class REST_ENDPOINT_DELETE
    {
    }
    partial class REST_ENDPOINT_DELETEARGUMENTS
    {
    }
    partial class REST_ENDPOINT_DELETEBLUEPRINT_POLICYS
    {
    }
    partial class REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_ENDPOINT_GET
    {
    }
    partial class REST_ENDPOINT_GETARGUMENTS
    {
    }
    partial class REST_ENDPOINT_GETBLUEPRINT_POLICYS
    {
    }
    partial class REST_ENDPOINT_GETSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_ENDPOINT_POST
    {
    }
    partial class REST_ENDPOINT_POSTARGUMENTS
    {
    }
    partial class REST_ENDPOINT_POSTBLUEPRINT_POLICYS
    {
    }
    partial class REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    partial class REST_ENDPOINT_PUT
    {
    }
    partial class REST_ENDPOINT_PUTARGUMENTS
    {
    }
    partial class REST_ENDPOINT_PUTBLUEPRINT_POLICYS
    {
    }
    partial class REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS scanREST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadXmlContent(s, out b);
    }
    partial class REST_ENUMERATOR_DEF
    {
    }
    partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS
    {
    }
    partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGHOST_REF
    {
    }
    partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
    }
    partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF
    {
        internal static REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class REST_INTEGER_PROPERTY_DEF
    {
    }
    partial class REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlFragment(s, out b);
    }
    partial class REST_NUMBER_PROPERTY_DEF
    {
    }
    partial class REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_OBJECT_REF
    {
    }
    partial class REST_OBJECT_REFOBJECT_REFS
    {
    }
    partial class REST_OBJECT_REFSHORT_NAME_FRAGMENTS
    {
        internal static REST_OBJECT_REFSHORT_NAME_FRAGMENTS __Scan_REST_OBJECT_REFSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class REST_RESOURCE_DEF
    {
    }
    partial class REST_RESOURCE_DEFELEMENTS
    {
    }
    partial class REST_RESOURCE_DEFENDPOINTS
    {
    }
    partial class REST_RESOURCE_DEFRESOURCES
    {
    }
    partial class REST_RESOURCE_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class REST_SERVICE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class REST_SERVICE_INTERFACENAMESPACES
    {
    }
    partial class REST_SERVICE_INTERFACERESOURCES
    {
    }
    partial class REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class REST_STRING_PROPERTY_DEFENUMS
    {
    }
    partial class REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class RESUME_POSITION
    {
    }
    partial class REVISION_LABEL_STRING
    {
    }
    partial class ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT
    {
    }
    partial class ROLE_BASED_DATA_ASSIGNMENT
    {
    }
    partial class ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF
    {
    }
    partial class ROLE_BASED_DATA_TYPE_ASSIGNMENT
    {
    }
    partial class ROLE_BASED_MC_DATA_ASSIGNMENT
    {
    }
    partial class ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS
    {
        internal static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ROLE_BASED_MC_DATA_ASSIGNMENTMC_DATA_INSTANCE_REFS
    {
    }
    partial class ROLE_BASED_PORT_ASSIGNMENT
    {
    }
    partial class ROLE_BASED_RESOURCE_DEPENDENCY
    {
    }
    partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE
    {
    }
    partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class ROOT_SW_COMPONENT_PROTOTYPE
    {
    }
    partial class ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPE
    {
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS
    {
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF
    {
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF kln(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS klj(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF
    {
    }
    partial class ROUGH_ESTIMATE_HEAP_USAGE
    {
    }
    partial class ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF kls(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS klr(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
    }
    partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class ROUGH_ESTIMATE_STACK_USAGE
    {
    }
    partial class ROW
    {
    }
    partial class RPT_COMPONENTMC_DATA_ASSIGNMENTS
    {
    }
    partial class RPT_COMPONENTRPT_EXECUTABLE_ENTITYS
    {
    }
    partial class RPT_COMPONENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_CONTAINER
    {
    }
    partial class RPT_CONTAINERBY_PASS_POINT_IREFS
    {
    }
    partial class RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS
    {
    }
    partial class RPT_CONTAINERRPT_CONTAINERS
    {
    }
    partial class RPT_CONTAINERRPT_HOOKS
    {
    }
    partial class RPT_CONTAINERSHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_ENABLER_IMPL_TYPE_ENUM
    {
        internal static RPT_ENABLER_IMPL_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static RPT_ENABLER_IMPL_TYPE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RPT_EXECUTABLE_ENTITY
    {
    }
    partial class RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS
    {
    }
    partial class RPT_EXECUTABLE_ENTITYRPT_READS
    {
    }
    partial class RPT_EXECUTABLE_ENTITYRPT_WRITES
    {
    }
    partial class RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENT
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENTMC_DATA_ASSIGNMENTS
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_POST_REFS
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS
    {
        internal static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => knz(s, out b);
    }
    partial class RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_EXECUTABLE_ENTITY_PROPERTIES
    {
    }
    partial class RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_EXECUTION_CONTROL_ENUM
    {
        internal static RPT_EXECUTION_CONTROL_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RPT_HOOK
    {
    }
    partial class RPT_IMPL_POLICY
    {
    }
    partial class RPT_PREPARATION_ENUM
    {
        internal static RPT_PREPARATION_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RPT_PROFILE
    {
    }
    partial class RPT_PROFILESHORT_NAME_FRAGMENTS
    {
    }
    partial class RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS kon(global::Native.XmlStreamScanner s, out bool b) => sFromXml(s, out b);
    }
    partial class RPT_SERVICE_POINT_ENUM
    {
        internal static RPT_SERVICE_POINT_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RPT_SUPPORT_DATA
    {
    }
    partial class RPT_SW_PROTOTYPING_ACCESS
    {
    }
    partial class RTE_API_RETURN_VALUE_PROVISION_ENUM
    {
    }
    partial class RTE_EVENT_IN_ECU_INSTANCE_REF
    {
    }
    partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF koy(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
    {
    }
    partial class RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF koz(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class RTE_PLUGIN_PROPS
    {
    }
    partial class RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    partial class RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    partial class RTP_TP
    {
    }
    partial class RTP_TPTCP_UDP_CONFIG
    {
    }
    partial class RULE_ARGUMENTS
    {
    }
    partial class RULE_BASED_AXIS_CONT
    {
    }
    partial class RULE_BASED_AXIS_CONTUNIT_REF
    {
    }
    partial class RULE_BASED_VALUE_CONT
    {
    }
    partial class RULE_BASED_VALUE_SPECIFICATION
    {
    }
    partial class RUNNABLE_ENTITYACTIVATION_REASONS
    {
    }
    partial class RUNNABLE_ENTITYARGUMENTS
    {
        internal static RUNNABLE_ENTITYARGUMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class RUNNABLE_ENTITYASYNCHRONOUS_SERVER_CALL_RESULT_POINTS
    {
    }
    partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
    }
    partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => kpt(s, out b);
    }
    partial class RUNNABLE_ENTITYDATA_READ_ACCESSS
    {
    }
    partial class RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_ARGUMENTS
    {
    }
    partial class RUNNABLE_ENTITYDATA_RECEIVE_POINT_BY_VALUES
    {
    }
    partial class RUNNABLE_ENTITYDATA_SEND_POINTS
    {
    }
    partial class RUNNABLE_ENTITYDATA_WRITE_ACCESSS
    {
    }
    partial class RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
    }
    partial class RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
    }
    partial class RUNNABLE_ENTITYEXTERNAL_TRIGGERING_POINTS
    {
    }
    partial class RUNNABLE_ENTITYINTERNAL_TRIGGERING_POINTS
    {
    }
    partial class RUNNABLE_ENTITYMODE_ACCESS_POINTS
    {
    }
    partial class RUNNABLE_ENTITYMODE_SWITCH_POINTS
    {
    }
    partial class RUNNABLE_ENTITYPARAMETER_ACCESSS
    {
    }
    partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
    }
    partial class RUNNABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static RUNNABLE_ENTITYSW_ADDR_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class RUNNABLE_ENTITYWRITTEN_LOCAL_VARIABLES
    {
    }
    partial class RUNNABLE_ENTITY_ARGUMENT
    {
        internal static RUNNABLE_ENTITY_ARGUMENT FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class RUNNABLE_ENTITY_GROUP
    {
    }
    partial class RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS
    {
    }
    partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class RUNTIME_ADDRESS_CONFIGURATION_ENUM
    {
    }
    partial class RUNTIME_ERROR
    {
    }
    partial class RUNTIME_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static RUNTIME_ERRORSHORT_NAME_FRAGMENTS GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXML_(s, out b);
    }
    partial class RUN_MODE
    {
    }
    partial class RX_ACCEPT_CONTAINED_I_PDU_ENUM
    {
    }
    partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
    }
    partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF
    {
    }
    partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
    }
    partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF
    {
    }
    partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
    }
    partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kaj(s, out b);
    }
    partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kak(s, out b);
    }
    partial class R_PORT_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class R_PORT_PROTOTYPE
    {
    }
    partial class R_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPEPARAMETER_PORT_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPEREQUIRED_COM_SPECS
    {
    }
    partial class R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF
    {
        internal static R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF kbh(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    partial class R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
    }
    partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF
    {
    }
    partial class R_PORT_PROTOTYPE_PROPS
    {
    }
    partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
    }
    partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF
    {
    }
    partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
    }
    partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF
    {
    }
    partial class SAVE_CONFIGURATION_ENTRY
    {
    }
    partial class SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ksa(s, out b);
    }
    partial class SCALE_CONSTR
    {
    }
    partial class SD
    {
        internal static SD FromXml0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SD fromxml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SDF
    {
    }
    partial class SDG
    {
    }
    partial class SDGSDG_CAPTION_REF
    {
        internal static SDGSDG_CAPTION_REF fromxml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SDGSDX_REF
    {
    }
    partial class SDG_AGGREGATION_WITH_VARIATION
    {
    }
    partial class SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF
    {
    }
    partial class SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES
    {
    }
    partial class SDG_CAPTION
    {
    }
    partial class SDG_CLASSATTRIBUTES
    {
    }
    partial class SDG_CLASSSDG_CONSTRAINT_REFS
    {
        internal static SDG_CLASSSDG_CONSTRAINT_REFS ksx(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SDG_CONTENTSSDX_REF
    {
        internal static SDG_CONTENTSSDX_REF FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class SDG_DEFSDG_CLASSES
    {
    }
    partial class SDG_DEFSHORT_NAME_FRAGMENTS
    {
    }
    partial class SDG_FOREIGN_REFERENCE
    {
    }
    partial class SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SDG_FOREIGN_REFERENCE_WITH_VARIATION
    {
    }
    partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ktk(s, out b);
    }
    partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES
    {
    }
    partial class SDG_PRIMITIVE_ATTRIBUTE
    {
    }
    partial class SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS
    {
        internal static SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATION
    {
    }
    partial class SDG_TAILORING
    {
    }
    partial class SDG_TAILORINGSDG_CLASS_REF
    {
    }
    partial class SDG_TAILORINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SD_CLIENT_CONFIG
    {
    }
    partial class SD_CLIENT_CONFIGCAPABILITY_RECORDS
    {
    }
    partial class SD_SERVER_CONFIG
    {
    }
    partial class SD_SERVER_CONFIGCAPABILITY_RECORDS
    {
    }
    partial class SEARCH_INTENTION_ENUM
    {
    }
    partial class SECTION_INITIALIZATION_POLICY_TYPE
    {
    }
    partial class SECTION_NAME_PREFIX
    {
    }
    partial class SECTION_NAME_PREFIXIMPLEMENTED_IN_REF
    {
        internal static SECTION_NAME_PREFIXIMPLEMENTED_IN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kvd(s, out b);
    }
    partial class SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS
    {
        internal static SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kvc(s, out b);
    }
    partial class SECURED_I_PDUAUTHENTICATION_PROPS_REF
    {
    }
    partial class SECURED_I_PDUFRESHNESS_PROPS_REF
    {
    }
    partial class SECURED_I_PDUPAYLOAD_REF
    {
    }
    partial class SECURED_I_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURED_PDU_HEADER_ENUM
    {
    }
    partial class SECURE_COMMUNICATION_AUTHENTICATION_PROPS
    {
    }
    partial class SECURE_COMMUNICATION_FRESHNESS_PROPS
    {
    }
    partial class SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURE_COMMUNICATION_PROPS
    {
    }
    partial class SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS
    {
    }
    partial class SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS
    {
    }
    partial class SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURE_COM_PROPS_SETSECURE_COM_PROPSS
    {
    }
    partial class SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_AGGREGATION_FILTER
    {
    }
    partial class SECURITY_EVENT_CONTEXT_DATA
    {
    }
    partial class SECURITY_EVENT_CONTEXT_DATA_SOURCE_ENUM
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONFILTER_CHAINS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORFILTER_CHAINS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERFILTER_CHAINS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERIDSM_INSTANCES
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERMAPPED_SECURITY_EVENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_PROPS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_PROPSCONTEXT_DATAS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_PROPSSECURITY_EVENTS
    {
    }
    partial class SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_DEFINITION_REF_CONDITIONAL
    {
    }
    partial class SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL
    {
    }
    partial class SECURITY_EVENT_MAPPINGPROCESS_REF
    {
    }
    partial class SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_ONE_EVERY_N_FILTER
    {
    }
    partial class SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_REPORTING_MODE_ENUM
    {
    }
    partial class SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class SECURITY_EVENT_REPORT_INTERFACENAMESPACES
    {
    }
    partial class SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kyw(s, out b);
    }
    partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF
    {
    }
    partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_STATE_FILTER
    {
    }
    partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS
    {
    }
    partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS
    {
    }
    partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF
    {
    }
    partial class SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SECURITY_EVENT_THRESHOLD_FILTER
    {
    }
    partial class SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SEC_OC_CRYPTO_SERVICE_MAPPING
    {
    }
    partial class SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF
    {
    }
    partial class SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF
    {
    }
    partial class SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF
    {
    }
    partial class SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    partial class SEC_OC_DEPLOYMENT
    {
    }
    partial class SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS
    {
    }
    partial class SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SEC_OC_JOB_MAPPING
    {
    }
    partial class SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF
    {
    }
    partial class SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SEC_OC_JOB_REQUIREMENT
    {
    }
    partial class SEC_OC_JOB_SEMANTIC_ENUM
    {
    }
    partial class SEC_OC_SECURE_COM_PROPS
    {
    }
    partial class SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS
    {
    }
    partial class SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SENDER_ANNOTATION
    {
    }
    partial class SENDER_INTENT_ENUM
    {
    }
    partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING
    {
    }
    partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
    }
    partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class SENDER_RECEIVER_INTERFACEDATA_ELEMENTS
    {
    }
    partial class SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS
    {
    }
    partial class SENDER_RECEIVER_INTERFACEMETA_DATA_ITEM_SETS
    {
    }
    partial class SENDER_RECEIVER_INTERFACENAMESPACES
    {
    }
    partial class SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_MAPPING
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
    }
    partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
    {
    }
    partial class SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
    }
    partial class SENDER_REC_ARRAY_TYPE_MAPPING
    {
    }
    partial class SENDER_REC_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS
    {
    }
    partial class SENDER_REC_RECORD_ELEMENT_MAPPING
    {
    }
    partial class SENDER_REC_RECORD_TYPE_MAPPING
    {
    }
    partial class SEND_INDICATION_ENUM
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF
    {
        internal static SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class SEPARATE_SIGNAL_PATH
    {
    }
    partial class SEQUENCE_COUNTER_MAPPING
    {
    }
    partial class SERIALIZATION_TECHNOLOGY_ENUM
    {
    }
    partial class SERVER_ARGUMENT_IMPL_POLICY_ENUM
    {
    }
    partial class SERVER_COM_SPEC
    {
    }
    partial class SERVER_COM_SPECGETTER_REF
    {
        internal static SERVER_COM_SPECGETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class SERVER_COM_SPECOPERATION_REF
    {
        internal static SERVER_COM_SPECOPERATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class SERVICE_INSTANCE_COLLECTION_SETSERVICE_INSTANCES
    {
    }
    partial class SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF
    {
    }
    partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
    }
    partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSERVICE_INSTANCE_REF
    {
    }
    partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGFIELD_MAPPINGS
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF
    {
        internal static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF lei(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS
    {
    }
    partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG
    {
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF
    {
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF
    {
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF
    {
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF
    {
    }
    partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => lfm(s, out b);
    }
    partial class SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF
    {
    }
    partial class SERVICE_INTERFACE_FIELD_MAPPING
    {
    }
    partial class SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF
    {
    }
    partial class SERVICE_INTERFACE_MAPPING
    {
    }
    partial class SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS
    {
    }
    partial class SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS
    {
    }
    partial class SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS
    {
    }
    partial class SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_INTERFACE_METHOD_MAPPING
    {
    }
    partial class SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF
    {
    }
    partial class SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF
    {
        internal static SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    partial class SERVICE_PROVIDER_ENUM
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPEPORTS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPEPORT_GROUPS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
    }
    partial class SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class SERVICE_TIMINGSERVICE_INSTANCE_REFS
    {
    }
    partial class SERVICE_TIMINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SERVICE_TIMINGTIMING_CONDITIONS
    {
    }
    partial class SERVICE_TIMINGTIMING_GUARANTEES
    {
    }
    partial class SERVICE_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class SERVICE_VERSION_ACCEPTANCE_KIND_ENUM
    {
    }
    partial class SEVERITY_ENUM
    {
    }
    partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING
    {
    }
    partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF
    {
    }
    partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPING
    {
    }
    partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF
    {
    }
    partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGNOTIFIER_SIGNAL_TRIGGERING_REF
    {
    }
    partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING
    {
    }
    partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF
    {
    }
    partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF
    {
    }
    partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF
    {
    }
    partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SIGNAL_FAN_ENUM
    {
    }
    partial class SIGNAL_I_PDU_COUNTER
    {
    }
    partial class SIGNAL_I_PDU_REPLICATION
    {
    }
    partial class SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS
    {
        internal static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Value(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSELEMENT
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => lkp(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS ParseSIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPSSIGNAL_SERVICE_TRANSLATION_EVENT_PROPSS
    {
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS
    {
    }
    partial class SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_2(s, out b);
    }
    partial class SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    partial class SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
    }
    partial class SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
    }
    partial class SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
    }
    partial class SINGLE_LANGUAGE_LONG_NAME
    {
    }
    partial class SINGLE_LANGUAGE_UNIT_NAMES
    {
    }
    partial class SL_OVERVIEW_PARAGRAPHTRACE_REF
    {
        internal static SL_OVERVIEW_PARAGRAPHTRACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => aeq(s, out b);
    }
    partial class SL_PARAGRAPH
    {
    }
    partial class SL_PARAGRAPHTRACE_REF
    {
    }
    partial class SOCKET_ADDRESS
    {
    }
    partial class SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF
    {
        internal static SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF
    {
    }
    partial class SOCKET_ADDRESSCONNECTOR_REF
    {
    }
    partial class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS
    {
        internal static SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class SOCKET_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static SOCKET_ADDRESSSHORT_NAME_FRAGMENTS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS
    {
    }
    partial class SOCKET_ADDRESS_REF_CONDITIONAL
    {
    }
    partial class SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF
    {
    }
    partial class SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF
    {
    }
    partial class SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF
    {
    }
    partial class SOCKET_CONNECTIONLOCAL_PORT_REF
    {
    }
    partial class SOCKET_CONNECTIONREMOTE_PORT_REF
    {
    }
    partial class SOCKET_CONNECTION_BUNDLESERVER_PORT_REF
    {
    }
    partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF
    {
    }
    partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF
    {
    }
    partial class SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS
    {
    }
    partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS
    {
    }
    partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS
    {
    }
    partial class SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS
    {
    }
    partial class SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS_FromXmlScan(s, out b);
    }
    partial class SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFS
    {
    }
    partial class SOFTWARE_CLUSTERCONTAINED_PROCESS_REFS
    {
    }
    partial class SOFTWARE_CLUSTERDESIGN_REFS
    {
    }
    partial class SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS
    {
    }
    partial class SOFTWARE_CLUSTERDIAGNOSTIC_EXTRACT_REF
    {
    }
    partial class SOFTWARE_CLUSTERLICENSE_REFS
    {
    }
    partial class SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF
    {
        internal static SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF DoFromXml(global::Native.XmlStreamScanner s, out bool b) => __nc56428607c1e11ecd08dfa75(s, out b);
    }
    partial class SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS
    {
    }
    partial class SOFTWARE_CLUSTERRELEASE_NOTES_REF
    {
        internal static SOFTWARE_CLUSTERRELEASE_NOTES_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    partial class SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF
    {
        internal static SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    partial class SOFTWARE_CLUSTER_DEPENDENCY_COMPARE_CONDITION
    {
    }
    partial class SOFTWARE_CLUSTER_DEPENDENCY_FORMULA
    {
    }
    partial class SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM
    {
    }
    partial class SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNCONTAINED_PROCESS_REFS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_ADDRESSS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_CONTRIBUTION_REFS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM
    {
    }
    partial class SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS
    {
    }
    partial class SOFTWARE_CONTEXT
    {
    }
    partial class SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF
    {
    }
    partial class SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS
    {
    }
    partial class SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class SOFTWARE_PACKAGE_ACTION_TYPE_ENUM
    {
    }
    partial class SOFTWARE_PACKAGE_STEP
    {
    }
    partial class SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFS
    {
    }
    partial class SOFTWARE_PACKAGE_STEPPROCESS_REF
    {
    }
    partial class SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS
    {
        internal static SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    partial class SOFTWARE_PACKAGE_STEPTRANSFERS
    {
    }
    partial class SOFTWARE_PACKAGE_STEPVERIFY_REFS
    {
        internal static SOFTWARE_PACKAGE_STEPVERIFY_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    partial class SOFTWARE_PACKAGE_STORING
    {
    }
    partial class SOFTWARE_PACKAGE_STORINGTRANSFER_REFS
    {
    }
    partial class SOFTWARE_PACKAGE_STORING_ENUM
    {
    }
    partial class SOMEIP_COLLECTION_PROPS
    {
    }
    partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPES
    {
    }
    partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSOMEIP_TRANSFORMATION_PROPS_REF
    {
    }
    partial class SOMEIP_EVENT_DEPLOYMENT
    {
    }
    partial class SOMEIP_EVENT_GROUP
    {
    }
    partial class SOMEIP_EVENT_GROUPEVENT_REFS
    {
    }
    partial class SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOMEIP_EVENT_PROPS
    {
    }
    partial class SOMEIP_FIELD_DEPLOYMENT
    {
    }
    partial class SOMEIP_MESSAGE_TYPE_ENUM
    {
    }
    partial class SOMEIP_METHOD_DEPLOYMENT
    {
    }
    partial class SOMEIP_METHOD_DEPLOYMENTMETHOD_REF
    {
        internal static SOMEIP_METHOD_DEPLOYMENTMETHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    partial class SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    partial class SOMEIP_METHOD_PROPS
    {
    }
    partial class SOMEIP_PROVIDED_EVENT_GROUP
    {
    }
    partial class SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF _SOMEIP_PROVIDED_EVENT_GROUP_a_EVENT_GROUP_REF_(global::Native.XmlStreamScanner s, out bool b) => lsn(s, out b);
    }
    partial class SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF
    {
    }
    partial class SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS _SOMEIP_PROVIDED_EVENT_GROUP_a_SHORT_NAME_FRAGMENTS_(global::Native.XmlStreamScanner s, out bool b) => lsm(s, out b);
    }
    partial class SOMEIP_REQUIRED_EVENT_GROUP
    {
    }
    partial class SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF
    {
    }
    partial class SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
    {
    }
    partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF
    {
    }
    partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS ctol(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
    {
    }
    partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
    {
    }
    partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFrom(s, out b);
    }
    partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
    {
    }
    partial class SOMEIP_SERVICE_DISCOVERY
    {
    }
    partial class SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF
    {
    }
    partial class SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF
    {
    }
    partial class SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS
    {
    }
    partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
    }
    partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
    {
    }
    partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
    }
    partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
    {
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS
    {
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS
    {
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS
    {
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => lut(s, out b);
    }
    partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOMEIP_SERVICE_VERSION
    {
    }
    partial class SOMEIP_TP_CHANNEL
    {
    }
    partial class SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
    }
    partial class SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SOMEIP_TP_CONFIGTP_CHANNELS
    {
    }
    partial class SOMEIP_TP_CONFIGTP_CONNECTIONS
    {
    }
    partial class SOMEIP_TP_CONNECTION
    {
    }
    partial class SOMEIP_TRANSFORMATION_DESCRIPTION
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS
    {
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS
    {
        internal static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => lwb(s, out b);
    }
    partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
    {
    }
    partial class SOMEIP_TRANSFORMATION_PROPS
    {
    }
    partial class SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM
    {
    }
    partial class SO_AD_CONFIG
    {
    }
    partial class SO_AD_CONNECTOR_TYPE
    {
    }
    partial class SO_AD_PROTOCOL_TYPE
    {
    }
    partial class SO_CON_I_PDU_IDENTIFIER
    {
    }
    partial class SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF
    {
    }
    partial class SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => llz(s, out b);
    }
    partial class SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL
    {
    }
    partial class SPECIFICATION_DOCUMENT_SCOPE
    {
    }
    partial class SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF
    {
    }
    partial class SPECIFICATION_DOCUMENT_SCOPEDOCUMENT_ELEMENT_SCOPES
    {
    }
    partial class SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SPECIFICATION_SCOPE
    {
    }
    partial class SPORADIC_EVENT_TRIGGERING
    {
    }
    partial class SPORADIC_EVENT_TRIGGERINGEVENT_REF
    {
    }
    partial class SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    partial class SPORADIC_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static SPORADIC_EVENT_TRIGGERINGTRACE_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class STANDARD_NAME_ENUM
    {
    }
    partial class STARTUP_CONFIG
    {
    }
    partial class STARTUP_CONFIGENVIRONMENT_VARIABLES
    {
    }
    partial class STARTUP_CONFIGEXECUTION_ERROR_REF
    {
    }
    partial class STARTUP_CONFIGSHORT_NAME_FRAGMENTS
    {
    }
    partial class STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class STARTUP_CONFIG_SETSTARTUP_CONFIGS
    {
    }
    partial class STATE_DEPENDENT_STARTUP_CONFIG
    {
    }
    partial class STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS
    {
    }
    partial class STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class STATE_DEPENDENT_STARTUP_CONFIGSTARTUP_CONFIG_REF
    {
    }
    partial class STATIC_PART
    {
    }
    partial class STATIC_PARTI_PDU_REF
    {
    }
    partial class STATIC_PARTSEGMENT_POSITIONS
    {
    }
    partial class STATIC_SOCKET_CONNECTION
    {
    }
    partial class STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS
    {
    }
    partial class STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS
    {
    }
    partial class STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class STD
    {
    }
    partial class STDSHORT_NAME_FRAGMENTS
    {
    }
    partial class STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES
    {
    }
    partial class STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
    }
    partial class STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS
    {
    }
    partial class STORAGE_CONDITION_STATUS_ENUM
    {
    }
    partial class STRONG_REVISION_LABEL_STRING
    {
    }
    partial class STRUCTURED_REQ
    {
    }
    partial class STRUCTURED_REQAPPLIES_TO_DEPENDENCIES
    {
    }
    partial class STRUCTURED_REQSHORT_NAME_FRAGMENTS
    {
    }
    partial class STRUCTURED_REQTESTED_ITEM_REFS
    {
    }
    partial class STRUCTURED_REQTRACE_REFS
    {
    }
    partial class SUBSCRIPT
    {
    }
    partial class SUB_ELEMENT_MAPPING
    {
    }
    partial class SUB_ELEMENT_MAPPINGFIRST_ELEMENTS
    {
    }
    partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL
    {
    }
    partial class SUPERVISED_ENTITY_NEEDSCHECKPOINTSS
    {
    }
    partial class SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SUPERVISION_CHECKPOINT
    {
    }
    partial class SUPERVISION_CHECKPOINTPROCESS_REF
    {
    }
    partial class SUPERVISION_CHECKPOINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SUPPORT_BUFFER_LOCKING_ENUM
    {
    }
    partial class SUPSCRIPT
    {
    }
    partial class SWC_BSW_MAPPINGBSW_BEHAVIOR_REF
    {
    }
    partial class SWC_BSW_MAPPINGRUNNABLE_MAPPINGS
    {
    }
    partial class SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SWC_BSW_MAPPINGSWC_BEHAVIOR_REF
    {
    }
    partial class SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS
    {
    }
    partial class SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS
    {
    }
    partial class SWC_BSW_RUNNABLE_MAPPING
    {
    }
    partial class SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF
    {
    }
    partial class SWC_BSW_RUNNABLE_MAPPINGSWC_RUNNABLE_REF
    {
    }
    partial class SWC_BSW_SYNCHRONIZED_TRIGGER
    {
    }
    partial class SWC_EXCLUSIVE_AREA_POLICY
    {
    }
    partial class SWC_IMPLEMENTATIONBEHAVIOR_REF
    {
        internal static SWC_IMPLEMENTATIONBEHAVIOR_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class SWC_IMPLEMENTATIONBUILD_ACTION_MANIFESTS
    {
    }
    partial class SWC_IMPLEMENTATIONCODE_DESCRIPTORS
    {
    }
    partial class SWC_IMPLEMENTATIONCOMPILERS
    {
    }
    partial class SWC_IMPLEMENTATIONGENERATED_ARTIFACTS
    {
    }
    partial class SWC_IMPLEMENTATIONHW_ELEMENT_REFS
    {
    }
    partial class SWC_IMPLEMENTATIONLINKERS
    {
    }
    partial class SWC_IMPLEMENTATIONPER_INSTANCE_MEMORY_SIZES
    {
    }
    partial class SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS
    {
    }
    partial class SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS
    {
    }
    partial class SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF
    {
        internal static SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    partial class SWC_INTERNAL_BEHAVIOR
    {
    }
    partial class SWC_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORCONSTANT_MEMORYS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
    }
    partial class SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
        internal static SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => mgo(s, out b);
    }
    partial class SWC_INTERNAL_BEHAVIOREVENTS
    {
    }
    partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
    }
    partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS
    {
    }
    partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
    }
    partial class SWC_INTERNAL_BEHAVIOREXPLICIT_INTER_RUNNABLE_VARIABLES
    {
    }
    partial class SWC_INTERNAL_BEHAVIORIMPLICIT_INTER_RUNNABLE_VARIABLES
    {
    }
    partial class SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORINSTANTIATION_DATA_DEF_PROPSS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORSHARED_PARAMETERS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        internal static SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS
    {
    }
    partial class SWC_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS
    {
    }
    partial class SWC_MODE_MANAGER_ERROR_EVENT
    {
    }
    partial class SWC_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class SWC_MODE_MANAGER_ERROR_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class SWC_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF mif(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    partial class SWC_MODE_SWITCH_EVENT
    {
    }
    partial class SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => mjj(s, out b);
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
    }
    partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
    }
    partial class SWC_TIMINGBEHAVIOR_REF
    {
        internal static SWC_TIMINGBEHAVIOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SWC_TIMINGCOMPONENT_REF
    {
        internal static SWC_TIMINGCOMPONENT_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class SWC_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TIMINGSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SWC_TIMINGTIMING_CONDITIONS
    {
    }
    partial class SWC_TIMINGTIMING_DESCRIPTIONS
    {
    }
    partial class SWC_TIMINGTIMING_GUARANTEES
    {
    }
    partial class SWC_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class SWC_TO_APPLICATION_PARTITION_MAPPING
    {
    }
    partial class SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    partial class SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    partial class SWC_TO_ECU_MAPPING
    {
    }
    partial class SWC_TO_ECU_MAPPINGCOMPONENT_IREFS
    {
    }
    partial class SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF
    {
        internal static SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class SWC_TO_ECU_MAPPINGECU_INSTANCE_REF
    {
        internal static SWC_TO_ECU_MAPPINGECU_INSTANCE_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkm(s, out b);
    }
    partial class SWC_TO_ECU_MAPPINGPARTITION_REF
    {
        internal static SWC_TO_ECU_MAPPINGPARTITION_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkn(s, out b);
    }
    partial class SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF
    {
    }
    partial class SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class SWC_TO_ECU_MAPPING_CONSTRAINT
    {
    }
    partial class SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS
    {
    }
    partial class SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE
    {
    }
    partial class SWC_TO_IMPL_MAPPING
    {
    }
    partial class SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF
    {
    }
    partial class SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS
    {
    }
    partial class SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SWC_TO_SWC_OPERATION_ARGUMENTS
    {
    }
    partial class SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM
    {
    }
    partial class SWC_TO_SWC_SIGNAL
    {
    }
    partial class SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS
    {
    }
    partial class SW_ADDR_METHODBLUEPRINT_POLICYS
    {
    }
    partial class SW_ADDR_METHODOPTIONS
    {
        internal static SW_ADDR_METHODOPTIONS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Class_(s, out b);
    }
    partial class SW_ADDR_METHODSHORT_NAME_FRAGMENTS
    {
        internal static SW_ADDR_METHODSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class SW_AXIS_CONT
    {
    }
    partial class SW_AXIS_CONTUNIT_REF
    {
    }
    partial class SW_AXIS_GENERIC
    {
    }
    partial class SW_AXIS_GENERICSW_AXIS_TYPE_REF
    {
    }
    partial class SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS
    {
    }
    partial class SW_AXIS_GROUPED
    {
    }
    partial class SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF
    {
        internal static SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => mak(s, out b);
    }
    partial class SW_AXIS_GROUPED_NESTED_SEQ
    {
    }
    partial class SW_AXIS_INDIVIDUAL
    {
    }
    partial class SW_AXIS_INDIVIDUALCOMPU_METHOD_REF
    {
    }
    partial class SW_AXIS_INDIVIDUALDATA_CONSTR_REF
    {
    }
    partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS
    {
    }
    partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => map(s, out b);
    }
    partial class SW_AXIS_INDIVIDUALUNIT_REF
    {
    }
    partial class SW_AXIS_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES
    {
    }
    partial class SW_BASE_TYPEBLUEPRINT_POLICYS
    {
    }
    partial class SW_BASE_TYPESHORT_NAME_FRAGMENTS
    {
    }
    partial class SW_BASE_TYPE_NESTED_SEQ
    {
    }
    partial class SW_BIT_REPRESENTATION
    {
    }
    partial class SW_CALIBRATION_ACCESS_ENUM
    {
    }
    partial class SW_CALPRM_AXIS
    {
    }
    partial class SW_CALPRM_AXISBASE_TYPE_REF
    {
    }
    partial class SW_CALPRM_AXIS_SET
    {
    }
    partial class SW_COMPONENT_DOCUMENTATION
    {
    }
    partial class SW_COMPONENT_PROTOTYPE
    {
    }
    partial class SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class SW_COMPONENT_PROTOTYPETYPE_TREF
    {
        internal static SW_COMPONENT_PROTOTYPETYPE_TREF __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    partial class SW_COMPONENT_PROTOTYPE_ASSIGNMENT
    {
    }
    partial class SW_DATA_DEF_PROPS
    {
    }
    partial class SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONAL
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALSW_RECORD_LAYOUT_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF
    {
    }
    partial class SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF
    {
    }
    partial class SW_DATA_DEPENDENCY
    {
    }
    partial class SW_DATA_DEPENDENCY_ARGS
    {
    }
    partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ
    {
    }
    partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF
    {
    }
    partial class SW_GENERIC_AXIS_PARAM
    {
    }
    partial class SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF
    {
    }
    partial class SW_GENERIC_AXIS_PARAM_TYPE
    {
    }
    partial class SW_IMPL_POLICY_ENUM
    {
    }
    partial class SW_POINTER_TARGET_PROPS
    {
    }
    partial class SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF
    {
    }
    partial class SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS
    {
        internal static SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanInternal(s, out b);
    }
    partial class SW_RECORD_LAYOUT_GROUP
    {
    }
    partial class SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF
    {
    }
    partial class SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF
    {
    }
    partial class SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF
    {
        internal static SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF FromXml_SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF(global::Native.XmlStreamScanner s, out bool b) => mdo(s, out b);
    }
    partial class SW_RECORD_LAYOUT_V
    {
    }
    partial class SW_SERVICE_IMPL_POLICY_ENUM
    {
    }
    partial class SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES
    {
    }
    partial class SW_SYSTEMCONST_VALUE
    {
    }
    partial class SW_TEXT_PROPS
    {
    }
    partial class SW_TEXT_PROPSBASE_TYPE_REF
    {
    }
    partial class SW_VALUES
    {
    }
    partial class SW_VALUE_CONT
    {
    }
    partial class SW_VALUE_CONTUNIT_REF
    {
    }
    partial class SW_VARIABLE_REF_PROXY
    {
    }
    partial class SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class SYMBOLIC_NAME_PROPS
    {
    }
    partial class SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SYMBOL_PROPS
    {
    }
    partial class SYMBOL_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class SYMBOL_STRING
    {
        internal static SYMBOL_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING NSYMBOLSTRINGFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SYNCHRONIZATION_POINT_CONSTRAINT
    {
    }
    partial class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS
    {
    }
    partial class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EVENT_REFS
    {
    }
    partial class SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINT
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF
    {
    }
    partial class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS
    {
    }
    partial class SYNCHRONIZATION_TYPE_ENUM
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMER
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS mmx(global::Native.XmlStreamScanner s, out bool b) => Helper(s, out b);
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_PROVIDER
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF
    {
    }
    partial class SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS
    {
    }
    partial class SYNCHRONOUS_SERVER_CALL_POINT
    {
    }
    partial class SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
    {
    }
    partial class SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
    }
    partial class SYSC_REF
    {
    }
    partial class SYSC_STRING_REF
    {
    }
    partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFS
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => moa(s, out b);
    }
    partial class SYSTEMFIBEX_ELEMENTS
    {
    }
    partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS
    {
    }
    partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF
    {
    }
    partial class SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS
    {
    }
    partial class SYSTEMMAPPINGS
    {
    }
    partial class SYSTEMROOT_SOFTWARE_COMPOSITIONS
    {
    }
    partial class SYSTEMSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEMSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mnx(s, out b);
    }
    partial class SYSTEMSW_CLUSTERS
    {
    }
    partial class SYSTEMSYSTEM_DOCUMENTATIONS
    {
    }
    partial class SYSTEM_MAPPING
    {
    }
    partial class SYSTEM_MAPPINGAPPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGDATA_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGMAPPING_CONSTRAINTS
    {
    }
    partial class SYSTEM_MAPPINGPNC_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGRESOURCE_ESTIMATIONS
    {
    }
    partial class SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class SYSTEM_MAPPINGSIGNAL_PATH_CONSTRAINTS
    {
    }
    partial class SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGSWC_TO_APPLICATION_PARTITION_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGSW_IMPL_MAPPINGS
    {
    }
    partial class SYSTEM_MAPPINGSW_MAPPINGS
    {
    }
    partial class SYSTEM_MEMORY_USAGE
    {
    }
    partial class SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF
    {
        internal static SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mqn(s, out b);
    }
    partial class SYSTEM_TIMINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class SYSTEM_TIMINGTIMING_CONDITIONS
    {
    }
    partial class SYSTEM_TIMINGTIMING_GUARANTEES
    {
    }
    partial class SYSTEM_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class TABLE
    {
    }
    partial class TAG_WITH_OPTIONAL_VALUE
    {
    }
    partial class TARGET_I_PDU_REF
    {
    }
    partial class TARGET_I_PDU_REFTARGET_I_PDU_REF
    {
    }
    partial class TBODY
    {
    }
    partial class TCP_IP_ICMPV_6_PROPS
    {
    }
    partial class TCP_OPTION_FILTER_LIST
    {
    }
    partial class TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS
    {
    }
    partial class TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS mro(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS
    {
    }
    partial class TCP_PROPS
    {
    }
    partial class TCP_ROLE_ENUM
    {
    }
    partial class TCP_TP
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_MAPPING
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING
    {
    }
    partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF
    {
    }
    partial class TD_EVENT_BSW_INTERNAL_BEHAVIOR
    {
    }
    partial class TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF
    {
    }
    partial class TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM
    {
    }
    partial class TD_EVENT_BSW_MODE_DECLARATION
    {
    }
    partial class TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF
    {
    }
    partial class TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_BSW_MODE_DECLARATIONMODE_DECLARATION_REF
    {
    }
    partial class TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM
    {
    }
    partial class TD_EVENT_BSW_MODULE
    {
    }
    partial class TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF
    {
    }
    partial class TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_COMPLEX
    {
    }
    partial class TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TD_EVENT_FRAME
    {
    }
    partial class TD_EVENT_FRAMEFRAME_REF
    {
    }
    partial class TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF
    {
    }
    partial class TD_EVENT_FRAME_ETHERNET
    {
    }
    partial class TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF
    {
        internal static TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtu(s, out b);
    }
    partial class TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtt(s, out b);
    }
    partial class TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF
    {
    }
    partial class TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF
    {
    }
    partial class TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS
    {
    }
    partial class TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS
    {
        internal static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_FRAME_ETHERNET_TYPE_ENUM
    {
    }
    partial class TD_EVENT_FRAME_TYPE_ENUM
    {
    }
    partial class TD_EVENT_FR_CLUSTER_CYCLE_START
    {
    }
    partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF
    {
    }
    partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTFR_CLUSTER_REF
    {
    }
    partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_I_PDU
    {
    }
    partial class TD_EVENT_I_PDUECU_INSTANCE_REF
    {
        internal static TD_EVENT_I_PDUECU_INSTANCE_REF FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    partial class TD_EVENT_I_PDUI_PDU_REF
    {
    }
    partial class TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF
    {
    }
    partial class TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    partial class TD_EVENT_I_PDU_TYPE_ENUM
    {
    }
    partial class TD_EVENT_I_SIGNAL
    {
    }
    partial class TD_EVENT_I_SIGNALECU_INSTANCE_REF
    {
    }
    partial class TD_EVENT_I_SIGNALI_SIGNAL_REF
    {
    }
    partial class TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF
    {
    }
    partial class TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_I_SIGNAL_TYPE_ENUM
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSION
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSIONARGUMENTS
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSIONMODES
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSIONVARIABLES
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAARGUMENT_REF
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAEVENT_REF
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAMODE_REF
    {
    }
    partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF
    {
    }
    partial class TD_EVENT_OPERATION
    {
    }
    partial class TD_EVENT_OPERATIONOPERATION_REF
    {
    }
    partial class TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF
    {
    }
    partial class TD_EVENT_OPERATIONPORT_REF
    {
    }
    partial class TD_EVENT_OPERATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_OPERATION_TYPE_ENUM
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_DISCOVERY
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_EVENT
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_FIELD
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mvz(s, out b);
    }
    partial class TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_METHOD
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_METHODMETHOD_REF
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM FromStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE
    {
    }
    partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    partial class TD_EVENT_TRIGGER
    {
    }
    partial class TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwt(s, out b);
    }
    partial class TD_EVENT_TRIGGERPORT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwu(s, out b);
    }
    partial class TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mws(s, out b);
    }
    partial class TD_EVENT_TRIGGERTRIGGER_REF
    {
        internal static TD_EVENT_TRIGGERTRIGGER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwv(s, out b);
    }
    partial class TD_EVENT_TRIGGER_TYPE_ENUM
    {
        internal static TD_EVENT_TRIGGER_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_TT_CAN_CYCLE_START
    {
    }
    partial class TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF
    {
    }
    partial class TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF
    {
        internal static TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE
    {
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF
    {
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF
    {
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TD_EVENT_VFB_REFERENCE
    {
    }
    partial class TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF
    {
        internal static TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class TD_HEADER_ID_RANGE
    {
    }
    partial class TEXTUAL_CONDITION
    {
        internal static TEXTUAL_CONDITION FromXml_Renamed(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
        internal static TEXTUAL_CONDITION __FromXml(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
    }
    partial class TEXT_TABLE_MAPPING
    {
    }
    partial class TEXT_TABLE_MAPPINGVALUE_PAIRS
    {
    }
    partial class TEXT_TABLE_VALUE_PAIR
    {
    }
    partial class TEXT_VALUE_SPECIFICATION
    {
    }
    partial class TGROUP
    {
    }
    partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF mxw(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS mxv(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF
    {
    }
    partial class TIME_BASE_RESOURCE_REF_CONDITIONAL
    {
    }
    partial class TIME_RANGE_TYPE
    {
    }
    partial class TIME_SYNCHRONIZATION
    {
    }
    partial class TIME_SYNC_CLIENT_CONFIGURATION
    {
    }
    partial class TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST
    {
    }
    partial class TIME_SYNC_CORRECTION
    {
    }
    partial class TIME_SYNC_MODULE_INSTANTIATION
    {
    }
    partial class TIME_SYNC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class TIME_SYNC_MODULE_INSTANTIATIONTIME_BASES
    {
    }
    partial class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF
    {
    }
    partial class TIME_SYNC_SERVER_CONFIGURATION
    {
    }
    partial class TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TIME_SYNC_TECHNOLOGY_ENUM
    {
        internal static TIME_SYNC_TECHNOLOGY_ENUM FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class TIME_VALUE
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
    partial class TIME_VALUE_VALUE_VARIATION_POINT
    {
    }
    partial class TIMING_CONDITION
    {
    }
    partial class TIMING_CONDITIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class TIMING_CONDITION_FORMULA
    {
    }
    partial class TIMING_CONDITION_FORMULATIMING_EVENT_REF
    {
    }
    partial class TIMING_CONDITION_FORMULATIMING_MODE_REF
    {
    }
    partial class TIMING_DESCRIPTION_EVENT_CHAIN
    {
    }
    partial class TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS
    {
        internal static TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF
    {
    }
    partial class TIMING_EVENT
    {
    }
    partial class TIMING_EXTENSION_RESOURCE
    {
    }
    partial class TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS
    {
    }
    partial class TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS
    {
    }
    partial class TIMING_EXTENSION_RESOURCETIMING_MODES
    {
    }
    partial class TIMING_EXTENSION_RESOURCETIMING_VARIABLES
    {
    }
    partial class TIMING_MODE_INSTANCE
    {
    }
    partial class TIMING_MODE_INSTANCEMODE_INSTANCE
    {
    }
    partial class TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    partial class TLS_CRYPTO_CIPHER_SUITE
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF
    {
    }
    partial class TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_CRYPTO_SERVICE_MAPPING
    {
    }
    partial class TLS_CRYPTO_SERVICE_MAPPINGKEY_EXCHANGE_REFS
    {
    }
    partial class TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_DEPLOYMENT
    {
    }
    partial class TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS
    {
    }
    partial class TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_DEPLOYMENTTLS_JOB_MAPPINGS
    {
    }
    partial class TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS
    {
    }
    partial class TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF
    {
    }
    partial class TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS
    {
    }
    partial class TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_JOB_MAPPING
    {
    }
    partial class TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_SECURE_COM_PROPS
    {
    }
    partial class TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS
    {
    }
    partial class TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class TLS_SECURE_COM_PROPSTLS_CIPHER_SUITES
    {
    }
    partial class TLS_VERSION_ENUM
    {
        internal static TLS_VERSION_ENUM ohb(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class TLV_DATA_ID_DEFINITION
    {
    }
    partial class TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF
    {
    }
    partial class TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF
    {
    }
    partial class TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS
    {
        internal static TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    partial class TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS
    {
    }
    partial class TOPIC_1
    {
    }
    partial class TOPIC_1SHORT_NAME_FRAGMENTS
    {
    }
    partial class TOPIC_CONTENT
    {
    }
    partial class TP_ACK_TYPE
    {
        internal static TP_ACK_TYPE ohc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class TP_ADDRESS
    {
    }
    partial class TP_ADDRESSSHORT_NAME_FRAGMENTS
    {
    }
    partial class TP_CONNECTION_IDENT
    {
    }
    partial class TP_PORT
    {
    }
    partial class TRACEABLE_TABLE
    {
    }
    partial class TRACEABLE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static TRACEABLE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ndf(s, out b);
    }
    partial class TRACEABLE_TABLETRACE_REFS
    {
    }
    partial class TRACEABLE_TEXT
    {
    }
    partial class TRANSFER_PROPERTY_ENUM
    {
    }
    partial class TRANSFORMATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class TRANSFORMATION_PROPS_SETTRANSFORMATION_PROPSS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGFIELD_REFS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS
    {
        internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTRANSFORMATION_PROPS_REF
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETMAPPINGS
    {
    }
    partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class TRANSFORMATION_TECHNOLOGY
    {
    }
    partial class TRANSFORMER_CLASS_ENUM
    {
    }
    partial class TRANSFORMER_HARD_ERROR_EVENT
    {
    }
    partial class TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
    }
    partial class TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS
    {
    }
    partial class TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => nfb(s, out b);
    }
    partial class TRANSIENT_FAULT
    {
    }
    partial class TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS
    {
    }
    partial class TRANSIENT_FAULTSHORT_NAME_FRAGMENTS
    {
    }
    partial class TRANSMISSION_ACKNOWLEDGEMENT_REQUEST
    {
    }
    partial class TRANSMISSION_COM_SPEC_PROPS
    {
    }
    partial class TRANSMISSION_MODE_CONDITION
    {
    }
    partial class TRANSMISSION_MODE_DECLARATION
    {
    }
    partial class TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS
    {
    }
    partial class TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS
    {
    }
    partial class TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS
    {
    }
    partial class TRANSMISSION_MODE_DEFINITION_ENUM
    {
    }
    partial class TRANSMISSION_MODE_TIMING
    {
    }
    partial class TRANSPORT_LAYER_PROTOCOL_ENUM
    {
    }
    partial class TRIGGER
    {
    }
    partial class TRIGGER_INTERFACEBLUEPRINT_POLICYS
    {
    }
    partial class TRIGGER_INTERFACENAMESPACES
    {
    }
    partial class TRIGGER_INTERFACESHORT_NAME_FRAGMENTS
    {
    }
    partial class TRIGGER_INTERFACETRIGGERS
    {
    }
    partial class TRIGGER_INTERFACE_MAPPING
    {
    }
    partial class TRIGGER_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngc(s, out b);
    }
    partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngb(s, out b);
    }
    partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TRIGGER_I_PDU_SEND_CONDITION
    {
        internal static TRIGGER_I_PDU_SEND_CONDITION FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TRIGGER_MAPPING
    {
    }
    partial class TRIGGER_MODE
    {
    }
    partial class TRIGGER_PORT_ANNOTATION
    {
    }
    partial class TRIGGER_REF_CONDITIONAL
    {
    }
    partial class TRIGGER_TO_SIGNAL_MAPPING
    {
    }
    partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
    }
    partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS nhi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
    }
    partial class TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM
    {
    }
    partial class TT
    {
    }
    partial class TTCAN_ABSOLUTELY_SCHEDULED_TIMING
    {
    }
    partial class TTCAN_CLUSTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS
    {
    }
    partial class TTCAN_CLUSTER_CONDITIONAL
    {
    }
    partial class TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class TTCAN_COMMUNICATION_CONNECTOR
    {
    }
    partial class TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
    }
    partial class TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
    }
    partial class TTCAN_COMMUNICATION_CONTROLLERTTCAN_COMMUNICATION_CONTROLLER_VARIANTS
    {
    }
    partial class TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
    }
    partial class TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES
    {
    }
    partial class TTCAN_PHYSICAL_CHANNEL
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
    }
    partial class TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class TTCAN_TRIGGER_TYPE
    {
    }
    partial class UCM_DESCRIPTION
    {
    }
    partial class UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF
    {
    }
    partial class UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
    }
    partial class UCM_STEP
    {
    }
    partial class UCM_STEPSHORT_NAME_FRAGMENTS
    {
    }
    partial class UCM_STEPSOFTWARE_PACKAGE_STEPS
    {
    }
    partial class UCM_STEPUCM_REF
    {
        internal static UCM_STEPUCM_REF ScanUCM_STEPUCM_REF(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class UDP_CHECKSUM_CALCULATION_ENUM
    {
    }
    partial class UDP_COLLECTION_TRIGGER_ENUM
    {
    }
    partial class UDP_NM_CLUSTER
    {
    }
    partial class UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXmlUDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    partial class UDP_NM_CLUSTERNM_NODES
    {
    }
    partial class UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXmlUDP_NM_CLUSTERSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    partial class UDP_NM_CLUSTERVLAN_REF
    {
    }
    partial class UDP_NM_CLUSTER_COUPLING
    {
    }
    partial class UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
    {
    }
    partial class UDP_NM_ECU
    {
    }
    partial class UDP_NM_NETWORK_CONFIGURATION
    {
    }
    partial class UDP_NM_NODE
    {
    }
    partial class UDP_NM_NODECOMMUNICATION_CONNECTOR_REF
    {
        internal static UDP_NM_NODECOMMUNICATION_CONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkm(s, out b);
    }
    partial class UDP_NM_NODECONTROLLER_REF
    {
    }
    partial class UDP_NM_NODEMACHINE_REF
    {
    }
    partial class UDP_NM_NODENM_IF_ECU_REF
    {
    }
    partial class UDP_NM_NODERX_NM_PDU_REFS
    {
    }
    partial class UDP_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF
    {
    }
    partial class UDP_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_NODESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => UDP_NM_NODESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    partial class UDP_NM_NODETX_NM_PDU_REFS
    {
    }
    partial class UDP_PROPS
    {
    }
    partial class UDP_TP
    {
    }
    partial class UNASSIGN_FRAME_ID
    {
    }
    partial class UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkq(s, out b);
    }
    partial class UNITPHYSICAL_DIMENSION_REF
    {
    }
    partial class UNITSHORT_NAME_FRAGMENTS
    {
    }
    partial class UNIT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static UNIT_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nkz(s, out b);
    }
    partial class UNIT_GROUPUNIT_REFS
    {
        internal static UNIT_GROUPUNIT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nlc(s, out b);
    }
    partial class UNLIMITED_INTEGER
    {
    }
    partial class UNLIMITED_INTEGER_VALUE_VARIATION_POINT
    {
    }
    partial class UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY
    {
    }
    partial class URI_STRING
    {
    }
    partial class URL
    {
    }
    partial class USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    partial class USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS
    {
    }
    partial class USER_DEFINED_CLUSTER_CONDITIONAL
    {
    }
    partial class USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
    }
    partial class USER_DEFINED_COMMUNICATION_CONNECTOR
    {
    }
    partial class USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
    }
    partial class USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    partial class USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS
    {
    }
    partial class USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL
    {
    }
    partial class USER_DEFINED_EVENT_DEPLOYMENT
    {
    }
    partial class USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF
    {
    }
    partial class USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_FIELD_DEPLOYMENT
    {
    }
    partial class USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF
    {
    }
    partial class USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_MASTER
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_SLAVE
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF
    {
    }
    partial class USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class USER_DEFINED_METHOD_DEPLOYMENT
    {
    }
    partial class USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF
    {
    }
    partial class USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS nna(global::Native.XmlStreamScanner s, out bool b) => ______InitFromScanner(s, out b);
    }
    partial class USER_DEFINED_PHYSICAL_CHANNEL
    {
    }
    partial class USER_DEFINED_PHYSICAL_CHANNELCOMM_CONNECTORS
    {
    }
    partial class USER_DEFINED_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
    }
    partial class USER_DEFINED_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
    }
    partial class USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Unsigned(s, out b);
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => m_FromXml(s, out b);
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
    {
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
    {
    }
    partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS
    {
    }
    partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS
    {
    }
    partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_DESCRIPTION
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_PROPS
    {
    }
    partial class USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
    }
    partial class VALUE_GROUP
    {
    }
    partial class VALUE_LIST
    {
    }
    partial class VALUE_RESTRICTION_WITH_SEVERITY
    {
    }
    partial class VARIABLE_ACCESS
    {
    }
    partial class VARIABLE_ACCESSSHORT_NAME_FRAGMENTS
    {
    }
    partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REF
    {
    }
    partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF
    {
    }
    partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
    {
    }
    partial class VARIABLE_ACCESS_SCOPE_ENUM
    {
    }
    partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPING
    {
    }
    partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGBLUEPRINT_POLICYS
    {
    }
    partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGDATA_MAPPINGS
    {
    }
    partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nql(s, out b);
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nqk(s, out b);
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
    }
    partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
    }
    partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
    }
    partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
    }
    partial class VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF
    {
    }
    partial class VARIATION_POINT
    {
    }
    partial class VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS
    {
    }
    partial class VARIATION_POINT_PROXY
    {
    }
    partial class VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF
    {
    }
    partial class VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS
    {
    }
    partial class VARIATION_POINT_PROXYVALUE_ACCESS
    {
    }
    partial class VARIATION_RESTRICTION_WITH_SEVERITY
    {
    }
    partial class VEHICLE_DRIVER_NOTIFICATION_ENUM
    {
    }
    partial class VEHICLE_PACKAGEDRIVER_NOTIFICATIONS
    {
    }
    partial class VEHICLE_PACKAGEPACKAGER_SIGNATURE_REF
    {
    }
    partial class VEHICLE_PACKAGEROLLOUT_QUALIFICATIONS
    {
    }
    partial class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class VEHICLE_PACKAGEUCMS
    {
    }
    partial class VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS
    {
    }
    partial class VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF
    {
    }
    partial class VEHICLE_ROLLOUT_STEP
    {
    }
    partial class VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS
    {
    }
    partial class VEHICLE_ROLLOUT_STEPUCM_PROCESSINGS
    {
    }
    partial class VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    partial class VERBATIM_STRING
    {
    }
    partial class VFB_TIMINGCOMPONENT_REF
    {
    }
    partial class VFB_TIMINGSHORT_NAME_FRAGMENTS
    {
    }
    partial class VFB_TIMINGTIMING_DESCRIPTIONS
    {
    }
    partial class VFB_TIMINGTIMING_GUARANTEES
    {
    }
    partial class VFB_TIMINGTIMING_REQUIREMENTS
    {
    }
    partial class VIEW_MAP
    {
    }
    partial class VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS
    {
    }
    partial class VIEW_MAPFIRST_ELEMENT_REFS
    {
    }
    partial class VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS
    {
    }
    partial class VIEW_MAPSECOND_ELEMENT_REFS
    {
    }
    partial class VIEW_MAPSHORT_NAME_FRAGMENTS
    {
        internal static VIEW_MAPSHORT_NAME_FRAGMENTS ntf(global::Native.XmlStreamScanner s, out bool b) => FromXml_VIEW_MAPSHORT_NAME_FRAGMENTS(s, out b);
    }
    partial class VIEW_MAP_SETSHORT_NAME_FRAGMENTS
    {
    }
    partial class VIEW_MAP_SETVIEW_MAPS
    {
    }
    partial class VLAN_CONFIG
    {
    }
    partial class VLAN_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static VLAN_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    partial class VLAN_MEMBERSHIP
    {
    }
    partial class VLAN_MEMBERSHIPVLAN_REF
    {
    }
    partial class V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => npi(s, out b);
    }
    partial class V_2_X_SUPPORT_ENUM
    {
    }
    partial class WAIT_POINT
    {
    }
    partial class WAIT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static WAIT_POINTSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    partial class WAIT_POINTTRIGGER_REF
    {
    }
    partial class WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES
    {
    }
    partial class WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS
    {
    }
    partial class WORST_CASE_HEAP_USAGE
    {
    }
    partial class WORST_CASE_HEAP_USAGEHW_ELEMENT_REF
    {
    }
    partial class WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    partial class WORST_CASE_STACK_USAGE
    {
    }
    partial class WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF
    {
    }
    partial class WORST_CASE_STACK_USAGEHW_ELEMENT_REF
    {
    }
    partial class WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS
    {
    }
    partial class XCP_PDUSHORT_NAME_FRAGMENTS
    {
    }
    partial class XDOC
    {
    }
    partial class XDOCSHORT_NAME_FRAGMENTS
    {
    }
    partial class XFILE
    {
    }
    partial class XFILESHORT_NAME_FRAGMENTS
    {
    }
    partial class XREF
    {
    }
    partial class XREFREFERRABLE_REF
    {
    }
    partial class XREF_TARGET
    {
    }
}
