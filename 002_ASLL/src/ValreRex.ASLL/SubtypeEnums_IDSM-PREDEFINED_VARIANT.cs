/*
 * Declares the value sets used across the ASLL namespace as plain enums. Enums ending in
 * __SUBTYPES_ENUM list a type name, and each one contains a member spelled like its own prefix;
 * some also list further names. Enums ending in __SIMPLE list a fixed set of choices. No member
 * has an explicit value, so C# numbers each enum's members 0, 1, 2 and so on in declaration order,
 * the underlying type is int, and default(T) is the first member. Many names recur across enums
 * under different numbers, so an int taken from one enum does not carry its meaning into another.
 */
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A one-member enum has only the value 0, which is also its default. The same name
    /// IDSM_INSTANCE is 2 in IDS_COMMON_ELEMENT__SUBTYPES_ENUM below, so casting
    /// (int)IDSM_INSTANCE__SUBTYPES_ENUM.IDSM_INSTANCE into that enum yields IDS_COMMON_ELEMENT,
    /// not IDSM_INSTANCE.
    /// </summary>
    public enum IDSM_INSTANCE__SUBTYPES_ENUM
    {
        IDSM_INSTANCE,
    }

    public enum IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM
    {
        IDSM_MODULE_INSTANTIATION,
    }

    public enum IDSM_RATE_LIMITATION__SUBTYPES_ENUM
    {
        IDSM_RATE_LIMITATION,
    }

    public enum IDSM_TRAFFIC_LIMITATION__SUBTYPES_ENUM
    {
        IDSM_TRAFFIC_LIMITATION,
    }

    /// <summary>
    /// Eleven members numbered 0 to 10: IDS_COMMON_ELEMENT is 0, IDS_MAPPING 1, IDSM_INSTANCE 2,
    /// and SECURITY_EVENT_FILTER_CHAIN 10. Adding a name in the middle renumbers every member after
    /// it, which changes any int that was stored earlier.
    /// </summary>
    public enum IDS_COMMON_ELEMENT__SUBTYPES_ENUM
    {
        IDS_COMMON_ELEMENT,
        IDS_MAPPING,
        IDSM_INSTANCE,
        IDSM_PROPERTIES,
        SECURITY_EVENT_CONTEXT_MAPPING,
        SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION,
        SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE,
        SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR,
        SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER,
        SECURITY_EVENT_DEFINITION,
        SECURITY_EVENT_FILTER_CHAIN,
    }

    /// <summary>
    /// With no explicit values, an unset field of this type reads as DSA (0), not PSK.
    /// </summary>
    public enum IKE_AUTHENTICATION_METHOD_ENUM__SIMPLE
    {
        DSA,
        PSK,
    }

    public enum IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM
    {
        IMPLEMENTATION_DATA_TYPE_ELEMENT,
    }

    public enum IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM
    {
        IMPLEMENTATION_DATA_TYPE,
    }

    public enum INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM
    {
        INTERNAL_TRIGGERING_POINT,
    }

    public enum INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM
    {
        INTERPOLATION_ROUTINE_MAPPING_SET,
    }

    /// <summary>
    /// default(INTERVAL_TYPE_ENUM__SIMPLE) is CLOSED, because it is listed first.
    /// </summary>
    public enum INTERVAL_TYPE_ENUM__SIMPLE
    {
        CLOSED,
        INFINITE,
        OPEN,
    }

    /// <summary>
    /// FIXED is 4 here but 1 in IPV_6_ADDRESS_SOURCE_ENUM__SIMPLE. Equal names in the two
    /// address-source enums do not share numbers, so convert by name rather than through int.
    /// </summary>
    public enum IPV_4_ADDRESS_SOURCE_ENUM__SIMPLE
    {
        AUTO_IP,
        AUTO_IP__DOIP,
        AUTO_IPDHCPV_4,
        DHCPV_4,
        FIXED,
    }

    public enum IPV_6_ADDRESS_SOURCE_ENUM__SIMPLE
    {
        DHCPV_6,
        FIXED,
        LINK_LOCAL,
        LINK_LOCAL__DOIP,
        ROUTER_ADVERTISEMENT,
    }

    /// <summary>
    /// An unset value of this type is FORGET (0).
    /// </summary>
    public enum IP_ADDRESS_KEEP_ENUM__SIMPLE
    {
        FORGET,
        STORE_PERSISTENTLY,
    }

    public enum IP_SEC_CONFIG_PROPS__SUBTYPES_ENUM
    {
        IP_SEC_CONFIG_PROPS,
    }

    public enum IP_SEC_RULE__SUBTYPES_ENUM
    {
        IP_SEC_RULE,
    }

    /// <summary>
    /// TCP is 0 and UDP 1 here, while in I_PSEC_IP_PROTOCOL_ENUM__SIMPLE TCP is 2 and UDP 3.
    /// Casting between the two through int gives the wrong protocol name.
    /// </summary>
    public enum IP_TRANSPORT_PROTOCOL_ENUM__SIMPLE
    {
        TCP,
        UDP,
    }

    public enum ITEM_LABEL_POS_ENUM__SIMPLE
    {
        NEWLINE,
        NEWLINE_IF_NECESSARY,
        NO_NEWLINE,
    }

    public enum I_PDU_PORT__SUBTYPES_ENUM
    {
        I_PDU_PORT,
    }

    public enum I_PDU_SIGNAL_PROCESSING_ENUM__SIMPLE
    {
        DEFERRED,
        IMMEDIATE,
    }

    /// <summary>
    /// Every name here also appears in PDU__SUBTYPES_ENUM, which has 15 members against these 11,
    /// but the numbers drift apart. For example, I_PDU is 3 here and 4 there, and XCP_PDU is 10
    /// here and 14 there.
    /// </summary>
    public enum I_PDU__SUBTYPES_ENUM
    {
        CONTAINER_I_PDU,
        DCM_I_PDU,
        GENERAL_PURPOSE_I_PDU,
        I_PDU,
        I_SIGNAL_I_PDU,
        J_1939_DCM_I_PDU,
        MULTIPLEXED_I_PDU,
        N_PDU,
        SECURED_I_PDU,
        USER_DEFINED_I_PDU,
        XCP_PDU,
    }

    public enum I_PSEC_DPD_ACTION_ENUM__SIMPLE
    {
        CLEAR,
        RESTART,
        TRAP,
    }

    /// <summary>
    /// NONE is 2 here, 1 in MAX_COMM_MODE_ENUM__SIMPLE and PNC_GATEWAY_TYPE_ENUM__SIMPLE, and 0 in
    /// PERSISTENCY_REDUNDANCY_ENUM__SIMPLE. Only here is NONE not the default.
    /// </summary>
    public enum I_PSEC_HEADER_TYPE_ENUM__SIMPLE
    {
        AH,
        ESP,
        NONE,
    }

    public enum I_PSEC_IP_PROTOCOL_ENUM__SIMPLE
    {
        ANY,
        ICMP,
        TCP,
        UDP,
    }

    public enum I_PSEC_MODE_ENUM__SIMPLE
    {
        TRANSPORT,
        TUNNEL,
    }

    /// <summary>
    /// The first member, DROP (0), is what an unset field of this type holds.
    /// </summary>
    public enum I_PSEC_POLICY_ENUM__SIMPLE
    {
        DROP,
        IPSEC,
        PASSTHROUGH,
        REJECT,
    }

    public enum I_PV_6_EXT_HEADER_FILTER_LIST__SUBTYPES_ENUM
    {
        I_PV_6_EXT_HEADER_FILTER_LIST,
    }

    public enum I_SIGNAL_GROUP__SUBTYPES_ENUM
    {
        I_SIGNAL_GROUP,
    }

    public enum I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM
    {
        I_SIGNAL_I_PDU_GROUP,
    }

    public enum I_SIGNAL_I_PDU__SUBTYPES_ENUM
    {
        I_SIGNAL_I_PDU,
    }

    public enum I_SIGNAL_PORT__SUBTYPES_ENUM
    {
        I_SIGNAL_PORT,
    }

    public enum I_SIGNAL_TO_I_PDU_MAPPING__SUBTYPES_ENUM
    {
        I_SIGNAL_TO_I_PDU_MAPPING,
    }

    public enum I_SIGNAL_TRIGGERING__SUBTYPES_ENUM
    {
        I_SIGNAL_TRIGGERING,
    }

    public enum I_SIGNAL_TYPE_ENUM__SIMPLE
    {
        ARRAY,
        PRIMITIVE,
    }

    public enum I_SIGNAL__SUBTYPES_ENUM
    {
        I_SIGNAL,
    }

    public enum J_1939_CLUSTER__SUBTYPES_ENUM
    {
        J_1939_CLUSTER,
    }

    public enum J_1939_CONTROLLER_APPLICATION__SUBTYPES_ENUM
    {
        J_1939_CONTROLLER_APPLICATION,
    }

    public enum J_1939_NM_NODE__SUBTYPES_ENUM
    {
        J_1939_NM_NODE,
    }

    public enum J_1939_TP_NODE__SUBTYPES_ENUM
    {
        J_1939_TP_NODE,
    }

    public enum KEEP_WITH_PREVIOUS_ENUM__SIMPLE
    {
        KEEP,
        NO_KEEP,
    }

    public enum KEY_USAGE_RESTRICTION_ENUM__SIMPLE
    {
        GENERATE,
        GENERATE_AND_VERIFY,
        VERIFY,
    }

    public enum LATENCY_CONSTRAINT_TYPE_ENUM__SIMPLE
    {
        AGE,
        REACTION,
    }

    public enum LIFE_CYCLE_STATE_DEFINITION_GROUP__SUBTYPES_ENUM
    {
        LIFE_CYCLE_STATE_DEFINITION_GROUP,
    }

    public enum LIFE_CYCLE_STATE__SUBTYPES_ENUM
    {
        LIFE_CYCLE_STATE,
    }

    public enum LIN_CHECKSUM_TYPE__SIMPLE
    {
        CLASSIC,
        ENHANCED,
    }

    public enum LIN_FRAME_TRIGGERING__SUBTYPES_ENUM
    {
        LIN_FRAME_TRIGGERING,
    }

    /// <summary>
    /// LIN_UNCONDITIONAL_FRAME is 3 in this enum but 0 in LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM
    /// further down.
    /// </summary>
    public enum LIN_FRAME__SUBTYPES_ENUM
    {
        LIN_EVENT_TRIGGERED_FRAME,
        LIN_FRAME,
        LIN_SPORADIC_FRAME,
        LIN_UNCONDITIONAL_FRAME,
    }

    public enum LIN_SCHEDULE_TABLE__SUBTYPES_ENUM
    {
        LIN_SCHEDULE_TABLE,
    }

    public enum LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM
    {
        LIN_SLAVE_CONFIG_IDENT,
    }

    public enum LIN_SLAVE__SUBTYPES_ENUM
    {
        LIN_SLAVE,
    }

    public enum LIN_TP_NODE__SUBTYPES_ENUM
    {
        LIN_TP_NODE,
    }

    public enum LIN_UNCONDITIONAL_FRAME__SUBTYPES_ENUM
    {
        LIN_UNCONDITIONAL_FRAME,
    }

    public enum LIST_ENUM__SIMPLE
    {
        NUMBER,
        UNNUMBER,
    }

    public enum LOCAL_SUPERVISION__SUBTYPES_ENUM
    {
        LOCAL_SUPERVISION,
    }

    public enum LOGGING_BEHAVIOR_ENUM__SIMPLE
    {
        DOES_NOT_USE_LOGGING,
        USES_LOGGING,
    }

    public enum LOGIC_ADDRESS__SUBTYPES_ENUM
    {
        LOGIC_ADDRESS,
    }

    /// <summary>
    /// The numbers follow the listed order: DEBUG 0, ERROR 1, FATAL 2, INFO 3, VERBOSE 4, WARN 5. A
    /// numeric comparison such as level &gt;= WARN therefore ranks by this order and matches only
    /// WARN. The default is DEBUG.
    /// </summary>
    public enum LOG_TRACE_DEFAULT_LOG_LEVEL_ENUM__SIMPLE
    {
        DEBUG,
        ERROR,
        FATAL,
        INFO,
        VERBOSE,
        WARN,
    }

    public enum LOG_TRACE_LOG_MODE_ENUM__SIMPLE
    {
        CONSOLE,
        FILE,
        NETWORK,
    }

    /// <summary>
    /// The enum has 137 members, numbered 0 to 136. Every member is two letters except FOR_ALL,
    /// which sits among them at 33, so FR is 34 and ZU is 136. Inserting any name shifts all later
    /// numbers. The default is AA.
    /// </summary>
    public enum L_ENUM__SIMPLE
    {
        AA,
        AB,
        AF,
        AM,
        AR,
        AS,
        AY,
        AZ,
        BA,
        BE,
        BG,
        BH,
        BI,
        BN,
        BO,
        BR,
        CA,
        CO,
        CS,
        CY,
        DA,
        DE,
        DZ,
        EL,
        EN,
        EO,
        ES,
        ET,
        EU,
        FA,
        FI,
        FJ,
        FO,
        FOR_ALL,
        FR,
        FY,
        GA,
        GD,
        GL,
        GN,
        GU,
        HA,
        HI,
        HR,
        HU,
        HY,
        IA,
        IE,
        IK,
        IN,
        IS,
        IT,
        IW,
        JA,
        JI,
        JW,
        KA,
        KK,
        KL,
        KM,
        KN,
        KO,
        KS,
        KU,
        KY,
        LA,
        LN,
        LO,
        LT,
        LV,
        MG,
        MI,
        MK,
        ML,
        MN,
        MO,
        MR,
        MS,
        MT,
        MY,
        NA,
        NE,
        NL,
        NO,
        OC,
        OM,
        OR,
        PA,
        PL,
        PS,
        PT,
        QU,
        RM,
        RN,
        RO,
        RU,
        RW,
        SA,
        SD,
        SG,
        SH,
        SI,
        SK,
        SL,
        SM,
        SN,
        SO,
        SQ,
        SR,
        SS,
        ST,
        SU,
        SV,
        SW,
        TA,
        TE,
        TG,
        TH,
        TI,
        TK,
        TL,
        TN,
        TO,
        TR,
        TS,
        TT,
        TW,
        UK,
        UR,
        UZ,
        VI,
        VO,
        WO,
        XH,
        YO,
        ZH,
        ZU,
    }

    public enum MACHINE_DESIGN__SUBTYPES_ENUM
    {
        MACHINE_DESIGN,
    }

    public enum MACHINE__SUBTYPES_ENUM
    {
        MACHINE,
    }

    public enum MAC_MULTICAST_GROUP__SUBTYPES_ENUM
    {
        MAC_MULTICAST_GROUP,
    }

    public enum MAPPING_DIRECTION_ENUM__SIMPLE
    {
        BIDIRECTIONAL,
        FIRST_TO_SECOND,
        SECOND_TO_FIRST,
    }

    /// <summary>
    /// default(MAPPING_SCOPE_ENUM__SIMPLE) is MAPPING_SCOPE_CORE (0).
    /// </summary>
    public enum MAPPING_SCOPE_ENUM__SIMPLE
    {
        MAPPING_SCOPE_CORE,
        MAPPING_SCOPE_ECU,
        MAPPING_SCOPE_PARTITION,
    }

    public enum MAXIMUM_MESSAGE_LENGTH_TYPE__SIMPLE
    {
        I_4_G,
        ISO,
        ISO_6,
    }

    public enum MAX_COMM_MODE_ENUM__SIMPLE
    {
        FULL,
        NONE,
        SILENT,
    }

    public enum MC_DATA_INSTANCE__SUBTYPES_ENUM
    {
        MC_DATA_INSTANCE,
    }

    public enum MC_FUNCTION__SUBTYPES_ENUM
    {
        MC_FUNCTION,
    }

    public enum MC_GROUP__SUBTYPES_ENUM
    {
        MC_GROUP,
    }

    public enum MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE__SIMPLE
    {
        ADDR_METHOD_SHORT_NAME,
        ADDR_METHOD_SHORT_NAME_AND_ALIGNMENT,
    }

    /// <summary>
    /// Thirteen members numbered 0 to 12, from CALIBRATION_OFFLINE (0) to VAR_POWER_ON_INIT (12).
    /// CODE is 4 and VAR 9, and the default is CALIBRATION_OFFLINE.
    /// </summary>
    public enum MEMORY_SECTION_TYPE__SIMPLE
    {
        CALIBRATION_OFFLINE,
        CALIBRATION_ONLINE,
        CALIBRATION_VARIABLES,
        CALPRM,
        CODE,
        CONFIG_DATA,
        CONST,
        EXCLUDE_FROM_FLASH,
        USER_DEFINED,
        VAR,
        VAR_FAST,
        VAR_NO_INIT,
        VAR_POWER_ON_INIT,
    }

    public enum MEMORY_SECTION__SUBTYPES_ENUM
    {
        MEMORY_SECTION,
    }

    public enum MODE_ACTIVATION_KIND__SIMPLE
    {
        ON_ENTRY,
        ON_EXIT,
        ON_TRANSITION,
    }

    public enum MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM
    {
        MODE_DECLARATION_GROUP_PROTOTYPE,
    }

    public enum MODE_DECLARATION_GROUP__SUBTYPES_ENUM
    {
        MODE_DECLARATION_GROUP,
    }

    public enum MODE_DECLARATION_MAPPING_SET__SUBTYPES_ENUM
    {
        MODE_DECLARATION_MAPPING_SET,
    }

    public enum MODE_DECLARATION__SUBTYPES_ENUM
    {
        MODE_DECLARATION,
    }

    public enum MODE_ERROR_REACTION_POLICY_ENUM__SIMPLE
    {
        DEFAULT_MODE,
        LAST_MODE,
    }

    public enum MODE_SWITCH_POINT__SUBTYPES_ENUM
    {
        MODE_SWITCH_POINT,
    }

    public enum MODIFICATION_TYPE_ENUM__SIMPLE
    {
        CONTENT_RELATED,
        DOC_RELATED,
    }

    /// <summary>
    /// Seven members in listed order, so an unset value reads as DECREASING (0) and NO_MONOTONY is
    /// 3. The numbers do not group the strict and non-strict kinds together.
    /// </summary>
    public enum MONOTONY_ENUM__SIMPLE
    {
        DECREASING,
        INCREASING,
        MONOTONOUS,
        NO_MONOTONY,
        STRICT_MONOTONOUS,
        STRICTLY_DECREASING,
        STRICTLY_INCREASING,
    }

    public enum NETWORK_ENDPOINT__SUBTYPES_ENUM
    {
        NETWORK_ENDPOINT,
    }

    public enum NETWORK_TARGET_ADDRESS_TYPE__SIMPLE
    {
        FUNCTIONAL,
        FUNCTIONAL_CAN_FD,
        PHYSICAL,
        PHYSICAL_CAN_FD,
    }

    public enum NM_COORDINATOR_ROLE_ENUM__SIMPLE
    {
        ACTIVE,
        PASSIVE,
    }

    public enum NM_ECU__SUBTYPES_ENUM
    {
        NM_ECU,
    }

    /// <summary>
    /// J_1939_NM_NODE is 2 here and 0 in J_1939_NM_NODE__SUBTYPES_ENUM, and NM_NODE itself is 3.
    /// </summary>
    public enum NM_NODE__SUBTYPES_ENUM
    {
        CAN_NM_NODE,
        FLEXRAY_NM_NODE,
        J_1939_NM_NODE,
        NM_NODE,
        UDP_NM_NODE,
    }

    public enum NM_PDU__SUBTYPES_ENUM
    {
        NM_PDU,
    }

    /// <summary>
    /// IDSM_MODULE_INSTANTIATION is 5 here but 0 in its own single-member enum.
    /// NON_OS_MODULE_INSTANTIATION is 8 of 0 to 10.
    /// </summary>
    public enum NON_OS_MODULE_INSTANTIATION__SUBTYPES_ENUM
    {
        CRYPTO_MODULE_INSTANTIATION,
        DO_IP_INSTANTIATION,
        GENERIC_MODULE_INSTANTIATION,
        IAM_MODULE_INSTANTIATION,
        IDS_PLATFORM_INSTANTIATION,
        IDSM_MODULE_INSTANTIATION,
        LOG_AND_TRACE_INSTANTIATION,
        NM_INSTANTIATION,
        NON_OS_MODULE_INSTANTIATION,
        TIME_SYNC_MODULE_INSTANTIATION,
        UCM_MODULE_INSTANTIATION,
    }

    public enum NOTE_TYPE_ENUM__SIMPLE
    {
        CAUTION,
        EXAMPLE,
        EXERCISE,
        HINT,
        INSTRUCTION,
        OTHER,
        TIP,
    }

    public enum NV_BLOCK_NEEDS_RELIABILITY_ENUM__SIMPLE
    {
        ERROR_CORRECTION,
        ERROR_DETECTION,
        NO_PROTECTION,
    }

    /// <summary>
    /// Numbers follow the listed order: HIGH 0, LOW 1, MEDIUM 2. Sorting or comparing by value
    /// therefore puts MEDIUM above LOW, and an unset value is HIGH.
    /// </summary>
    public enum NV_BLOCK_NEEDS_WRITING_PRIORITY_ENUM__SIMPLE
    {
        HIGH,
        LOW,
        MEDIUM,
    }

    public enum N_PDU__SUBTYPES_ENUM
    {
        N_PDU,
    }

    public enum OBD_RATIO_CONNECTION_KIND_ENUM__SIMPLE
    {
        API_USE,
        OBSERVER,
    }

    public enum OPERATION_CYCLE_TYPE_ENUM__SIMPLE
    {
        IGNITION,
        OBD_DCY,
        OTHER,
        POWER,
        TIME,
        WARMUP,
    }

    public enum ORIENT_ENUM__SIMPLE
    {
        LAND,
        PORT,
    }

    public enum PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM
    {
        PARAMETER_DATA_PROTOTYPE,
    }

    public enum PDUR_I_PDU_GROUP__SUBTYPES_ENUM
    {
        PDUR_I_PDU_GROUP,
    }

    public enum PDU_COLLECTION_SEMANTICS_ENUM__SIMPLE
    {
        LAST_IS_BEST,
        QUEUED,
    }

    /// <summary>
    /// An unset trigger reads as ALWAYS (0).
    /// </summary>
    public enum PDU_COLLECTION_TRIGGER_ENUM__SIMPLE
    {
        ALWAYS,
        NEVER,
    }

    public enum PDU_TRIGGERING__SUBTYPES_ENUM
    {
        PDU_TRIGGERING,
    }

    /// <summary>
    /// Fifteen members numbered 0 to 14, with PDU itself at 10. N_PDU is 8 here, 7 in
    /// I_PDU__SUBTYPES_ENUM and 0 in N_PDU__SUBTYPES_ENUM.
    /// </summary>
    public enum PDU__SUBTYPES_ENUM
    {
        CONTAINER_I_PDU,
        DCM_I_PDU,
        GENERAL_PURPOSE_I_PDU,
        GENERAL_PURPOSE_PDU,
        I_PDU,
        I_SIGNAL_I_PDU,
        J_1939_DCM_I_PDU,
        MULTIPLEXED_I_PDU,
        N_PDU,
        NM_PDU,
        PDU,
        SECURED_I_PDU,
        USER_DEFINED_I_PDU,
        USER_DEFINED_PDU,
        XCP_PDU,
    }

    public enum PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM__SIMPLE
    {
        DELETE,
        KEEP_EXISTING,
    }

    public enum PERSISTENCY_DATA_ELEMENT__SUBTYPES_ENUM
    {
        PERSISTENCY_DATA_ELEMENT,
    }

    /// <summary>
    /// PERSISTENCY_FILE (1) and PERSISTENCY_KEY_VALUE_PAIR (2) follow the base name at 0.
    /// </summary>
    public enum PERSISTENCY_DEPLOYMENT_ELEMENT__SUBTYPES_ENUM
    {
        PERSISTENCY_DEPLOYMENT_ELEMENT,
        PERSISTENCY_FILE,
        PERSISTENCY_KEY_VALUE_PAIR,
    }

    /// <summary>
    /// PERSISTENCY_FILE_STORAGE is 1 and PERSISTENCY_KEY_VALUE_STORAGE 2 here, yet each is 0 in its
    /// own single-member enum below.
    /// </summary>
    public enum PERSISTENCY_DEPLOYMENT__SUBTYPES_ENUM
    {
        PERSISTENCY_DEPLOYMENT,
        PERSISTENCY_FILE_STORAGE,
        PERSISTENCY_KEY_VALUE_STORAGE,
    }

    /// <summary>
    /// DELETE (0) and KEEP_EXISTING (1) carry the same numbers as in
    /// PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM__SIMPLE. An int cast between the two keeps
    /// those names, but OVERWRITE (2) cast into the collection-level enum gives a value for which
    /// Enum.IsDefined is false.
    /// </summary>
    public enum PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM__SIMPLE
    {
        DELETE,
        KEEP_EXISTING,
        OVERWRITE,
    }

    public enum PERSISTENCY_FILE_STORAGE__SUBTYPES_ENUM
    {
        PERSISTENCY_FILE_STORAGE,
    }

    public enum PERSISTENCY_KEY_VALUE_STORAGE__SUBTYPES_ENUM
    {
        PERSISTENCY_KEY_VALUE_STORAGE,
    }

    /// <summary>
    /// The default here is NONE (0), and REDUNDANT_PER_ELEMENT is 2.
    /// </summary>
    public enum PERSISTENCY_REDUNDANCY_ENUM__SIMPLE
    {
        NONE,
        REDUNDANT,
        REDUNDANT_PER_ELEMENT,
    }

    public enum PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM__SIMPLE
    {
        PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ELEMENT,
        PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_STORAGE,
    }

    public enum PER_INSTANCE_MEMORY__SUBTYPES_ENUM
    {
        PER_INSTANCE_MEMORY,
    }

    public enum PGWIDE_ENUM__SIMPLE
    {
        NO_PGWIDE,
        PGWIDE,
    }

    public enum PHM_CHECKPOINT__SUBTYPES_ENUM
    {
        PHM_CHECKPOINT,
    }

    public enum PHM_HEALTH_CHANNEL_INTERFACE__SUBTYPES_ENUM
    {
        PHM_HEALTH_CHANNEL_INTERFACE,
    }

    public enum PHM_HEALTH_CHANNEL_STATUS__SUBTYPES_ENUM
    {
        PHM_HEALTH_CHANNEL_STATUS,
    }

    /// <summary>
    /// Eight members numbered 0 to 7, with PHYSICAL_CHANNEL at 5 and ABSTRACT_CAN_PHYSICAL_CHANNEL
    /// at 0 as the default.
    /// </summary>
    public enum PHYSICAL_CHANNEL__SUBTYPES_ENUM
    {
        ABSTRACT_CAN_PHYSICAL_CHANNEL,
        CAN_PHYSICAL_CHANNEL,
        ETHERNET_PHYSICAL_CHANNEL,
        FLEXRAY_PHYSICAL_CHANNEL,
        LIN_PHYSICAL_CHANNEL,
        PHYSICAL_CHANNEL,
        TTCAN_PHYSICAL_CHANNEL,
        USER_DEFINED_PHYSICAL_CHANNEL,
    }

    public enum PHYSICAL_DIMENSION__SUBTYPES_ENUM
    {
        PHYSICAL_DIMENSION,
    }

    public enum PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION__SUBTYPES_ENUM
    {
        PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION,
    }

    public enum PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM
    {
        PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION,
    }

    /// <summary>
    /// ACTIVE is 0 and PASSIVE 2 here, while in NM_COORDINATOR_ROLE_ENUM__SIMPLE PASSIVE is 1.
    /// Casting PASSIVE from that enum through int lands on NONE here.
    /// </summary>
    public enum PNC_GATEWAY_TYPE_ENUM__SIMPLE
    {
        ACTIVE,
        NONE,
        PASSIVE,
    }

    public enum PNC_MAPPING_IDENT__SUBTYPES_ENUM
    {
        PNC_MAPPING_IDENT,
    }

    public enum PORT_GROUP__SUBTYPES_ENUM
    {
        PORT_GROUP,
    }

    public enum PORT_INTERFACE_MAPPING__SUBTYPES_ENUM
    {
        CLIENT_SERVER_INTERFACE_MAPPING,
        MODE_INTERFACE_MAPPING,
        PORT_INTERFACE_MAPPING,
        TRIGGER_INTERFACE_MAPPING,
        VARIABLE_AND_PARAMETER_INTERFACE_MAPPING,
    }

    /// <summary>
    /// Fifty-seven members numbered 0 to 56: PORT_INTERFACE is 47 and TRIGGER_INTERFACE 56.
    /// PHM_HEALTH_CHANNEL_INTERFACE is 41 here but 0 in its own enum above.
    /// </summary>
    public enum PORT_INTERFACE__SUBTYPES_ENUM
    {
        ABSTRACT_RAW_DATA_STREAM_INTERFACE,
        ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE,
        CLIENT_SERVER_INTERFACE,
        COMPOSITE_INTERFACE,
        CRYPTO_CERTIFICATE_INTERFACE,
        CRYPTO_INTERFACE,
        CRYPTO_KEY_SLOT_INTERFACE,
        CRYPTO_PROVIDER_INTERFACE,
        CRYPTO_TRUST_MASTER_INTERFACE,
        DATA_INTERFACE,
        DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE,
        DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE,
        DIAGNOSTIC_CONDITION_INTERFACE,
        DIAGNOSTIC_DATA_ELEMENT_INTERFACE,
        DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE,
        DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE,
        DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE,
        DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE,
        DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE,
        DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE,
        DIAGNOSTIC_DOWNLOAD_INTERFACE,
        DIAGNOSTIC_DTC_INFORMATION_INTERFACE,
        DIAGNOSTIC_ECU_RESET_INTERFACE,
        DIAGNOSTIC_EVENT_INTERFACE,
        DIAGNOSTIC_GENERIC_UDS_INTERFACE,
        DIAGNOSTIC_INDICATOR_INTERFACE,
        DIAGNOSTIC_MONITOR_INTERFACE,
        DIAGNOSTIC_OPERATION_CYCLE_INTERFACE,
        DIAGNOSTIC_PORT_INTERFACE,
        DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE,
        DIAGNOSTIC_ROUTINE_INTERFACE,
        DIAGNOSTIC_SECURITY_LEVEL_INTERFACE,
        DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE,
        DIAGNOSTIC_UPLOAD_INTERFACE,
        MODE_SWITCH_INTERFACE,
        NV_DATA_INTERFACE,
        PARAMETER_INTERFACE,
        PERSISTENCY_FILE_STORAGE_INTERFACE,
        PERSISTENCY_INTERFACE,
        PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE,
        PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE,
        PHM_HEALTH_CHANNEL_INTERFACE,
        PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE,
        PHM_RECOVERY_ACTION_INTERFACE,
        PHM_SUPERVISED_ENTITY_INTERFACE,
        PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE,
        PLATFORM_HEALTH_MANAGEMENT_INTERFACE,
        PORT_INTERFACE,
        RAW_DATA_STREAM_CLIENT_INTERFACE,
        RAW_DATA_STREAM_SERVER_INTERFACE,
        REST_SERVICE_INTERFACE,
        SECURITY_EVENT_REPORT_INTERFACE,
        SENDER_RECEIVER_INTERFACE,
        SERVICE_INTERFACE,
        SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE,
        SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE,
        TRIGGER_INTERFACE,
    }

    public enum PORT_PROTOTYPE_BLUEPRINT__SUBTYPES_ENUM
    {
        PORT_PROTOTYPE_BLUEPRINT,
    }

    /// <summary>
    /// Six members numbered 0 to 5, with PORT_PROTOTYPE at 3. The default is
    /// ABSTRACT_PROVIDED_PORT_PROTOTYPE.
    /// </summary>
    public enum PORT_PROTOTYPE__SUBTYPES_ENUM
    {
        ABSTRACT_PROVIDED_PORT_PROTOTYPE,
        ABSTRACT_REQUIRED_PORT_PROTOTYPE,
        P_PORT_PROTOTYPE,
        PORT_PROTOTYPE,
        PR_PORT_PROTOTYPE,
        R_PORT_PROTOTYPE,
    }

    public enum POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM
    {
        POST_BUILD_VARIANT_CRITERION_VALUE_SET,
    }

    public enum POST_BUILD_VARIANT_CRITERION__SUBTYPES_ENUM
    {
        POST_BUILD_VARIANT_CRITERION,
    }

    /// <summary>
    /// Like the other single-member enums, this type has only the value 0, so every unset or
    /// defaulted variable of it already equals PREDEFINED_VARIANT.
    /// </summary>
    public enum PREDEFINED_VARIANT__SUBTYPES_ENUM
    {
        PREDEFINED_VARIANT,
    }
}
