/*
 * Writes the contents of an AR_PACKAGEELEMENTS object into an XmlStreamWriter as one XML element
 * whose name the caller supplies. The single method aqu first hands the writer a number derived
 * from the tag length. It then writes the opening tag and a CR LF line break. Next it walks
 * m_Choice, an untyped list whose entries can be any of several hundred model classes. Each entry
 * is matched by a chain of independent as-casts, and the matching object's own ToXml writes it
 * into the same writer under its hyphenated tag, so children appear in list order. Finally the tag
 * is passed to a second writer call.
 */
using System.Xml;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class AR_PACKAGEELEMENTS
    {
        /// <summary>
        /// Writes this object's children wrapped in an element named sTag. The opening text, each
        /// child's ToXml output and the final call all go into sbXml in that sequence, and the
        /// method returns nothing; its only effect is on the writer. A null sTag fails at the
        /// length step before anything is written. A null m_Choice gives just the opening and the
        /// final call, with no children between them.
        /// </summary>
        internal void aqu(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The number handed to the writer is the tag length plus five. For example, sTag
            // "ELEMENTS" has 8 characters, so length is 13. Reading sTag.Length is also where a
            // null tag throws NullReferenceException, so a missing tag fails before any text goes
            // out.
            int length = (5 + sTag.Length);
            // The number is passed before any character of the opening tag and is cast to uint. A
            // string length is never negative, so the cast keeps the value for any realistic tag:
            // 13 stays 13.
            sbXml.__n25847212264bcb4a2fbc2383(((uint)length));
            // The opening tag is built in pieces rather than from one formatted string: a lone '<'
            // here, the name next, then '>' and the line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            // sTag is placed between '<' and '>' exactly as given, with nothing added or checked
            // here. The caller's string alone decides the element name, so it has to be a legal
            // XML name for the result to parse.
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // These three characters close the opening tag and end the line. For "ELEMENTS" the
            // text so far is "<ELEMENTS>" followed by CR LF, so the first child's output starts on
            // a new line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // When the list is null the whole dispatch is skipped, and the output is only the
            // opening line and the final call, an element with no children. An empty list gives
            // the same result through a loop that runs zero times.
            if ((m_Choice != null))
            {
                // Entries are visited in list order, and each is fully written before the next is
                // looked at. So the XML children come out in m_Choice order, whatever the order of
                // the type tests below. The loop variable is typed object, which is why each entry
                // has to be sorted by its runtime type.
                foreach (object choice in m_Choice)
                {
                    // This dispatch pattern is repeated for each class below. The as operator
                    // returns null instead of throwing when choice is some other class, so a
                    // failed test moves straight on to the next one. A null entry in the list also
                    // yields null for every test and is skipped without output.
                    ACL_OBJECT_SET aclObjectSet = (choice as ACL_OBJECT_SET);
                    // The null test selects the branch. There is no else anywhere in the chain, so
                    // after this block runs, the remaining tests are still evaluated for the same
                    // entry.
                    if ((aclObjectSet != null))
                    {
                        // Each branch passes the writer to the entry's own ToXml, together with
                        // its tag string given twice. The tag is the class name with underscores
                        // turned into hyphens: ACL_OBJECT_SET becomes "ACL-OBJECT-SET".
                        aclObjectSet.ToXml(sbXml, "ACL-OBJECT-SET", "ACL-OBJECT-SET");
                    }
                    // Because the tests are not chained with else, an entry whose runtime type
                    // satisfied two of these as-casts would be written once per matching test, in
                    // the order the tests appear. Inheritance between listed classes is one way
                    // this could happen.
                    ACL_OPERATION aclOperation = (choice as ACL_OPERATION);
                    if ((aclOperation != null))
                    {
                        aclOperation.ToXml(sbXml, "ACL-OPERATION", "ACL-OPERATION");
                    }
                    ACL_PERMISSION aclPermission = (choice as ACL_PERMISSION);
                    if ((aclPermission != null))
                    {
                        aclPermission.ToXml(sbXml, "ACL-PERMISSION", "ACL-PERMISSION");
                    }
                    ACL_ROLE aclRole = (choice as ACL_ROLE);
                    if ((aclRole != null))
                    {
                        aclRole.ToXml(sbXml, "ACL-ROLE", "ACL-ROLE");
                    }
                    // The camelCase local variable plays no part in the output; only the class in
                    // the as-cast and the string literal matter.
                    // ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE is therefore written as
                    // "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE", whatever the variable is called.
                    ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE adaptiveApplicationSwComponentType = (choice as ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE);
                    if ((adaptiveApplicationSwComponentType != null))
                    {
                        adaptiveApplicationSwComponentType.ToXml(sbXml, "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE", "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE");
                    }
                    ALIAS_NAME_SET aliasNameSet = (choice as ALIAS_NAME_SET);
                    if ((aliasNameSet != null))
                    {
                        aliasNameSet.ToXml(sbXml, "ALIAS-NAME-SET", "ALIAS-NAME-SET");
                    }
                    // A one-word class name maps to itself: an ALLOCATOR entry is written under
                    // "ALLOCATOR".
                    ALLOCATOR allocator = (choice as ALLOCATOR);
                    if ((allocator != null))
                    {
                        allocator.ToXml(sbXml, "ALLOCATOR", "ALLOCATOR");
                    }
                    // AP_APPLICATION_ERROR, AP_APPLICATION_ERROR_DOMAIN and
                    // AP_APPLICATION_ERROR_SET are three separate tests on class type, not on name
                    // prefix. A domain object is not caught by the error test just because its
                    // class name starts the same way.
                    AP_APPLICATION_ERROR apApplicationError = (choice as AP_APPLICATION_ERROR);
                    if ((apApplicationError != null))
                    {
                        apApplicationError.ToXml(sbXml, "AP-APPLICATION-ERROR", "AP-APPLICATION-ERROR");
                    }
                    AP_APPLICATION_ERROR_DOMAIN apApplicationErrorDomain = (choice as AP_APPLICATION_ERROR_DOMAIN);
                    if ((apApplicationErrorDomain != null))
                    {
                        apApplicationErrorDomain.ToXml(sbXml, "AP-APPLICATION-ERROR-DOMAIN", "AP-APPLICATION-ERROR-DOMAIN");
                    }
                    AP_APPLICATION_ERROR_SET apApplicationErrorSet = (choice as AP_APPLICATION_ERROR_SET);
                    if ((apApplicationErrorSet != null))
                    {
                        apApplicationErrorSet.ToXml(sbXml, "AP-APPLICATION-ERROR-SET", "AP-APPLICATION-ERROR-SET");
                    }
                    // The APPLICATION_..._DATA_TYPE classes that follow each have their own test.
                    // An APPLICATION_RECORD_DATA_TYPE entry, for instance, is first run through
                    // the array, assoc-map, deferred, partition and primitive tests before its own
                    // branch writes it.
                    APPLICATION_ARRAY_DATA_TYPE applicationArrayDataType = (choice as APPLICATION_ARRAY_DATA_TYPE);
                    if ((applicationArrayDataType != null))
                    {
                        applicationArrayDataType.ToXml(sbXml, "APPLICATION-ARRAY-DATA-TYPE", "APPLICATION-ARRAY-DATA-TYPE");
                    }
                    APPLICATION_ASSOC_MAP_DATA_TYPE applicationAssocMapDataType = (choice as APPLICATION_ASSOC_MAP_DATA_TYPE);
                    if ((applicationAssocMapDataType != null))
                    {
                        applicationAssocMapDataType.ToXml(sbXml, "APPLICATION-ASSOC-MAP-DATA-TYPE", "APPLICATION-ASSOC-MAP-DATA-TYPE");
                    }
                    APPLICATION_DEFERRED_DATA_TYPE applicationDeferredDataType = (choice as APPLICATION_DEFERRED_DATA_TYPE);
                    if ((applicationDeferredDataType != null))
                    {
                        applicationDeferredDataType.ToXml(sbXml, "APPLICATION-DEFERRED-DATA-TYPE", "APPLICATION-DEFERRED-DATA-TYPE");
                    }
                    APPLICATION_PARTITION applicationPartition = (choice as APPLICATION_PARTITION);
                    if ((applicationPartition != null))
                    {
                        applicationPartition.ToXml(sbXml, "APPLICATION-PARTITION", "APPLICATION-PARTITION");
                    }
                    APPLICATION_PRIMITIVE_DATA_TYPE applicationPrimitiveDataType = (choice as APPLICATION_PRIMITIVE_DATA_TYPE);
                    if ((applicationPrimitiveDataType != null))
                    {
                        applicationPrimitiveDataType.ToXml(sbXml, "APPLICATION-PRIMITIVE-DATA-TYPE", "APPLICATION-PRIMITIVE-DATA-TYPE");
                    }
                    APPLICATION_RECORD_DATA_TYPE applicationRecordDataType = (choice as APPLICATION_RECORD_DATA_TYPE);
                    if ((applicationRecordDataType != null))
                    {
                        applicationRecordDataType.ToXml(sbXml, "APPLICATION-RECORD-DATA-TYPE", "APPLICATION-RECORD-DATA-TYPE");
                    }
                    APPLICATION_SW_COMPONENT_TYPE applicationSwComponentType = (choice as APPLICATION_SW_COMPONENT_TYPE);
                    if ((applicationSwComponentType != null))
                    {
                        applicationSwComponentType.ToXml(sbXml, "APPLICATION-SW-COMPONENT-TYPE", "APPLICATION-SW-COMPONENT-TYPE");
                    }
                    BLUEPRINT_MAPPING_SET blueprintMappingSet = (choice as BLUEPRINT_MAPPING_SET);
                    if ((blueprintMappingSet != null))
                    {
                        blueprintMappingSet.ToXml(sbXml, "BLUEPRINT-MAPPING-SET", "BLUEPRINT-MAPPING-SET");
                    }
                    // The chain is ordered alphabetically by class name, as this run of BSW_
                    // classes shows. The ordering helps in finding a branch, but it does not
                    // change which entries are written or the order of distinct list entries in
                    // the output.
                    BSW_COMPOSITION_TIMING bswCompositionTiming = (choice as BSW_COMPOSITION_TIMING);
                    if ((bswCompositionTiming != null))
                    {
                        bswCompositionTiming.ToXml(sbXml, "BSW-COMPOSITION-TIMING", "BSW-COMPOSITION-TIMING");
                    }
                    BSW_ENTRY_RELATIONSHIP_SET bswEntryRelationshipSet = (choice as BSW_ENTRY_RELATIONSHIP_SET);
                    if ((bswEntryRelationshipSet != null))
                    {
                        bswEntryRelationshipSet.ToXml(sbXml, "BSW-ENTRY-RELATIONSHIP-SET", "BSW-ENTRY-RELATIONSHIP-SET");
                    }
                    BSW_IMPLEMENTATION bswImplementation = (choice as BSW_IMPLEMENTATION);
                    if ((bswImplementation != null))
                    {
                        bswImplementation.ToXml(sbXml, "BSW-IMPLEMENTATION", "BSW-IMPLEMENTATION");
                    }
                    BSW_MODULE_DESCRIPTION bswModuleDescription = (choice as BSW_MODULE_DESCRIPTION);
                    if ((bswModuleDescription != null))
                    {
                        bswModuleDescription.ToXml(sbXml, "BSW-MODULE-DESCRIPTION", "BSW-MODULE-DESCRIPTION");
                    }
                    BSW_MODULE_ENTRY bswModuleEntry = (choice as BSW_MODULE_ENTRY);
                    if ((bswModuleEntry != null))
                    {
                        bswModuleEntry.ToXml(sbXml, "BSW-MODULE-ENTRY", "BSW-MODULE-ENTRY");
                    }
                    BSW_MODULE_TIMING bswModuleTiming = (choice as BSW_MODULE_TIMING);
                    if ((bswModuleTiming != null))
                    {
                        bswModuleTiming.ToXml(sbXml, "BSW-MODULE-TIMING", "BSW-MODULE-TIMING");
                    }
                    BUILD_ACTION_MANIFEST buildActionManifest = (choice as BUILD_ACTION_MANIFEST);
                    if ((buildActionManifest != null))
                    {
                        buildActionManifest.ToXml(sbXml, "BUILD-ACTION-MANIFEST", "BUILD-ACTION-MANIFEST");
                    }
                    // The four bus mirror channel mapping variants, CAN, FLEXRAY, IP and
                    // USER_DEFINED, are separate classes. Each has its own branch and a tag that
                    // differs only in its last segment, such as "BUS-MIRROR-CHANNEL-MAPPING-IP".
                    BUS_MIRROR_CHANNEL_MAPPING_CAN busMirrorChannelMappingCan = (choice as BUS_MIRROR_CHANNEL_MAPPING_CAN);
                    if ((busMirrorChannelMappingCan != null))
                    {
                        busMirrorChannelMappingCan.ToXml(sbXml, "BUS-MIRROR-CHANNEL-MAPPING-CAN", "BUS-MIRROR-CHANNEL-MAPPING-CAN");
                    }
                    BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY busMirrorChannelMappingFlexray = (choice as BUS_MIRROR_CHANNEL_MAPPING_FLEXRAY);
                    if ((busMirrorChannelMappingFlexray != null))
                    {
                        busMirrorChannelMappingFlexray.ToXml(sbXml, "BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY", "BUS-MIRROR-CHANNEL-MAPPING-FLEXRAY");
                    }
                    BUS_MIRROR_CHANNEL_MAPPING_IP busMirrorChannelMappingIp = (choice as BUS_MIRROR_CHANNEL_MAPPING_IP);
                    if ((busMirrorChannelMappingIp != null))
                    {
                        busMirrorChannelMappingIp.ToXml(sbXml, "BUS-MIRROR-CHANNEL-MAPPING-IP", "BUS-MIRROR-CHANNEL-MAPPING-IP");
                    }
                    BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED busMirrorChannelMappingUserDefined = (choice as BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINED);
                    if ((busMirrorChannelMappingUserDefined != null))
                    {
                        busMirrorChannelMappingUserDefined.ToXml(sbXml, "BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED", "BUS-MIRROR-CHANNEL-MAPPING-USER-DEFINED");
                    }
                    CALIBRATION_PARAMETER_VALUE_SET calibrationParameterValueSet = (choice as CALIBRATION_PARAMETER_VALUE_SET);
                    if ((calibrationParameterValueSet != null))
                    {
                        calibrationParameterValueSet.ToXml(sbXml, "CALIBRATION-PARAMETER-VALUE-SET", "CALIBRATION-PARAMETER-VALUE-SET");
                    }
                    // CAN_CLUSTER, CAN_FRAME and CAN_TP_CONFIG are distinct branches. An entry of
                    // one of these classes produces one child element under its own tag, unless
                    // more than one of the casts succeeds for its runtime class.
                    CAN_CLUSTER canCluster = (choice as CAN_CLUSTER);
                    if ((canCluster != null))
                    {
                        canCluster.ToXml(sbXml, "CAN-CLUSTER", "CAN-CLUSTER");
                    }
                    CAN_FRAME canFrame = (choice as CAN_FRAME);
                    if ((canFrame != null))
                    {
                        canFrame.ToXml(sbXml, "CAN-FRAME", "CAN-FRAME");
                    }
                    CAN_TP_CONFIG canTpConfig = (choice as CAN_TP_CONFIG);
                    if ((canTpConfig != null))
                    {
                        canTpConfig.ToXml(sbXml, "CAN-TP-CONFIG", "CAN-TP-CONFIG");
                    }
                    CLIENT_ID_DEFINITION_SET clientIdDefinitionSet = (choice as CLIENT_ID_DEFINITION_SET);
                    if ((clientIdDefinitionSet != null))
                    {
                        clientIdDefinitionSet.ToXml(sbXml, "CLIENT-ID-DEFINITION-SET", "CLIENT-ID-DEFINITION-SET");
                    }
                    CLIENT_SERVER_INTERFACE clientServerInterface = (choice as CLIENT_SERVER_INTERFACE);
                    if ((clientServerInterface != null))
                    {
                        clientServerInterface.ToXml(sbXml, "CLIENT-SERVER-INTERFACE", "CLIENT-SERVER-INTERFACE");
                    }
                    // Long class names are copied in full into the tag string, with no shortening
                    // step. This entry's tag is the whole
                    // "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING".
                    CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING clientServerInterfaceToBswModuleEntryBlueprintMapping = (choice as CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPING);
                    if ((clientServerInterfaceToBswModuleEntryBlueprintMapping != null))
                    {
                        clientServerInterfaceToBswModuleEntryBlueprintMapping.ToXml(sbXml, "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING", "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPING");
                    }
                    COLLECTION collection = (choice as COLLECTION);
                    if ((collection != null))
                    {
                        collection.ToXml(sbXml, "COLLECTION", "COLLECTION");
                    }
                    COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING comCertificateToCryptoCertificateMapping = (choice as COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPING);
                    if ((comCertificateToCryptoCertificateMapping != null))
                    {
                        comCertificateToCryptoCertificateMapping.ToXml(sbXml, "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING", "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING");
                    }
                    // The grant classes come in pairs, a plain form and a _DESIGN form, such as
                    // COM_EVENT_GRANT and COM_EVENT_GRANT_DESIGN here. Each member of a pair has
                    // its own test and its own tag: "COM-EVENT-GRANT" versus
                    // "COM-EVENT-GRANT-DESIGN".
                    COM_EVENT_GRANT comEventGrant = (choice as COM_EVENT_GRANT);
                    if ((comEventGrant != null))
                    {
                        comEventGrant.ToXml(sbXml, "COM-EVENT-GRANT", "COM-EVENT-GRANT");
                    }
                    COM_EVENT_GRANT_DESIGN comEventGrantDesign = (choice as COM_EVENT_GRANT_DESIGN);
                    if ((comEventGrantDesign != null))
                    {
                        comEventGrantDesign.ToXml(sbXml, "COM-EVENT-GRANT-DESIGN", "COM-EVENT-GRANT-DESIGN");
                    }
                    COM_FIELD_GRANT comFieldGrant = (choice as COM_FIELD_GRANT);
                    if ((comFieldGrant != null))
                    {
                        comFieldGrant.ToXml(sbXml, "COM-FIELD-GRANT", "COM-FIELD-GRANT");
                    }
                    COM_FIELD_GRANT_DESIGN comFieldGrantDesign = (choice as COM_FIELD_GRANT_DESIGN);
                    if ((comFieldGrantDesign != null))
                    {
                        comFieldGrantDesign.ToXml(sbXml, "COM-FIELD-GRANT-DESIGN", "COM-FIELD-GRANT-DESIGN");
                    }
                    COM_FIND_SERVICE_GRANT comFindServiceGrant = (choice as COM_FIND_SERVICE_GRANT);
                    if ((comFindServiceGrant != null))
                    {
                        comFindServiceGrant.ToXml(sbXml, "COM-FIND-SERVICE-GRANT", "COM-FIND-SERVICE-GRANT");
                    }
                    COM_FIND_SERVICE_GRANT_DESIGN comFindServiceGrantDesign = (choice as COM_FIND_SERVICE_GRANT_DESIGN);
                    if ((comFindServiceGrantDesign != null))
                    {
                        comFindServiceGrantDesign.ToXml(sbXml, "COM-FIND-SERVICE-GRANT-DESIGN", "COM-FIND-SERVICE-GRANT-DESIGN");
                    }
                    COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING comKeyToCryptoKeySlotMapping = (choice as COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPING);
                    if ((comKeyToCryptoKeySlotMapping != null))
                    {
                        comKeyToCryptoKeySlotMapping.ToXml(sbXml, "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING", "COM-KEY-TO-CRYPTO-KEY-SLOT-MAPPING");
                    }
                    COM_METHOD_GRANT comMethodGrant = (choice as COM_METHOD_GRANT);
                    if ((comMethodGrant != null))
                    {
                        comMethodGrant.ToXml(sbXml, "COM-METHOD-GRANT", "COM-METHOD-GRANT");
                    }
                    COM_METHOD_GRANT_DESIGN comMethodGrantDesign = (choice as COM_METHOD_GRANT_DESIGN);
                    if ((comMethodGrantDesign != null))
                    {
                        comMethodGrantDesign.ToXml(sbXml, "COM-METHOD-GRANT-DESIGN", "COM-METHOD-GRANT-DESIGN");
                    }
                    COM_OFFER_SERVICE_GRANT comOfferServiceGrant = (choice as COM_OFFER_SERVICE_GRANT);
                    if ((comOfferServiceGrant != null))
                    {
                        comOfferServiceGrant.ToXml(sbXml, "COM-OFFER-SERVICE-GRANT", "COM-OFFER-SERVICE-GRANT");
                    }
                    COM_OFFER_SERVICE_GRANT_DESIGN comOfferServiceGrantDesign = (choice as COM_OFFER_SERVICE_GRANT_DESIGN);
                    if ((comOfferServiceGrantDesign != null))
                    {
                        comOfferServiceGrantDesign.ToXml(sbXml, "COM-OFFER-SERVICE-GRANT-DESIGN", "COM-OFFER-SERVICE-GRANT-DESIGN");
                    }
                    // Abbreviated segments are hyphenated like any other word:
                    // COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING gives
                    // "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPING".
                    COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING comSecOcToCryptoKeySlotMapping = (choice as COM_SEC_OC_TO_CRYPTO_KEY_SLOT_MAPPING);
                    if ((comSecOcToCryptoKeySlotMapping != null))
                    {
                        comSecOcToCryptoKeySlotMapping.ToXml(sbXml, "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPING", "COM-SEC-OC-TO-CRYPTO-KEY-SLOT-MAPPING");
                    }
                    COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE complexDeviceDriverSwComponentType = (choice as COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE);
                    if ((complexDeviceDriverSwComponentType != null))
                    {
                        complexDeviceDriverSwComponentType.ToXml(sbXml, "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE", "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE");
                    }
                    COMPOSITE_INTERFACE compositeInterface = (choice as COMPOSITE_INTERFACE);
                    if ((compositeInterface != null))
                    {
                        compositeInterface.ToXml(sbXml, "COMPOSITE-INTERFACE", "COMPOSITE-INTERFACE");
                    }
                    // Single-letter segments stay separate in the tag, giving
                    // "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING", while the local variable
                    // folds the letter into compositionPPort. The R_PORT branch that follows works
                    // the same way.
                    COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING compositionPPortToExecutablePPortMapping = (choice as COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPING);
                    if ((compositionPPortToExecutablePPortMapping != null))
                    {
                        compositionPPortToExecutablePPortMapping.ToXml(sbXml, "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING", "COMPOSITION-P-PORT-TO-EXECUTABLE-P-PORT-MAPPING");
                    }
                    COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING compositionRPortToExecutableRPortMapping = (choice as COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING);
                    if ((compositionRPortToExecutableRPortMapping != null))
                    {
                        compositionRPortToExecutableRPortMapping.ToXml(sbXml, "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING", "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING");
                    }
                    COMPOSITION_SW_COMPONENT_TYPE compositionSwComponentType = (choice as COMPOSITION_SW_COMPONENT_TYPE);
                    if ((compositionSwComponentType != null))
                    {
                        compositionSwComponentType.ToXml(sbXml, "COMPOSITION-SW-COMPONENT-TYPE", "COMPOSITION-SW-COMPONENT-TYPE");
                    }
                    COMPU_METHOD compuMethod = (choice as COMPU_METHOD);
                    if ((compuMethod != null))
                    {
                        compuMethod.ToXml(sbXml, "COMPU-METHOD", "COMPU-METHOD");
                    }
                    CONSISTENCY_NEEDS_BLUEPRINT_SET consistencyNeedsBlueprintSet = (choice as CONSISTENCY_NEEDS_BLUEPRINT_SET);
                    if ((consistencyNeedsBlueprintSet != null))
                    {
                        consistencyNeedsBlueprintSet.ToXml(sbXml, "CONSISTENCY-NEEDS-BLUEPRINT-SET", "CONSISTENCY-NEEDS-BLUEPRINT-SET");
                    }
                    CONSTANT_SPECIFICATION constantSpecification = (choice as CONSTANT_SPECIFICATION);
                    if ((constantSpecification != null))
                    {
                        constantSpecification.ToXml(sbXml, "CONSTANT-SPECIFICATION", "CONSTANT-SPECIFICATION");
                    }
                    CONSTANT_SPECIFICATION_MAPPING_SET constantSpecificationMappingSet = (choice as CONSTANT_SPECIFICATION_MAPPING_SET);
                    if ((constantSpecificationMappingSet != null))
                    {
                        constantSpecificationMappingSet.ToXml(sbXml, "CONSTANT-SPECIFICATION-MAPPING-SET", "CONSTANT-SPECIFICATION-MAPPING-SET");
                    }
                    CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP consumedProvidedServiceInstanceGroup = (choice as CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP);
                    if ((consumedProvidedServiceInstanceGroup != null))
                    {
                        consumedProvidedServiceInstanceGroup.ToXml(sbXml, "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP", "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP");
                    }
                    CONTAINER_I_PDU containerIPdu = (choice as CONTAINER_I_PDU);
                    if ((containerIPdu != null))
                    {
                        containerIPdu.ToXml(sbXml, "CONTAINER-I-PDU", "CONTAINER-I-PDU");
                    }
                    COUPLING_ELEMENT couplingElement = (choice as COUPLING_ELEMENT);
                    if ((couplingElement != null))
                    {
                        couplingElement.ToXml(sbXml, "COUPLING-ELEMENT", "COUPLING-ELEMENT");
                    }
                    // The four CP_SOFTWARE_CLUSTER classes (the cluster itself, its binary
                    // manifest descriptor, its mapping set and its resource pool) are tested one
                    // after another. Each is written under its own "CP-SOFTWARE-CLUSTER-" tag.
                    CP_SOFTWARE_CLUSTER cpSoftwareCluster = (choice as CP_SOFTWARE_CLUSTER);
                    if ((cpSoftwareCluster != null))
                    {
                        cpSoftwareCluster.ToXml(sbXml, "CP-SOFTWARE-CLUSTER", "CP-SOFTWARE-CLUSTER");
                    }
                    CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR cpSoftwareClusterBinaryManifestDescriptor = (choice as CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTOR);
                    if ((cpSoftwareClusterBinaryManifestDescriptor != null))
                    {
                        cpSoftwareClusterBinaryManifestDescriptor.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR", "CP-SOFTWARE-CLUSTER-BINARY-MANIFEST-DESCRIPTOR");
                    }
                    CP_SOFTWARE_CLUSTER_MAPPING_SET cpSoftwareClusterMappingSet = (choice as CP_SOFTWARE_CLUSTER_MAPPING_SET);
                    if ((cpSoftwareClusterMappingSet != null))
                    {
                        cpSoftwareClusterMappingSet.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-MAPPING-SET", "CP-SOFTWARE-CLUSTER-MAPPING-SET");
                    }
                    CP_SOFTWARE_CLUSTER_RESOURCE_POOL cpSoftwareClusterResourcePool = (choice as CP_SOFTWARE_CLUSTER_RESOURCE_POOL);
                    if ((cpSoftwareClusterResourcePool != null))
                    {
                        cpSoftwareClusterResourcePool.ToXml(sbXml, "CP-SOFTWARE-CLUSTER-RESOURCE-POOL", "CP-SOFTWARE-CLUSTER-RESOURCE-POOL");
                    }
                    // Each crypto class is tested on its own. A CRYPTO_SERVICE_KEY entry passes
                    // through the interface and mapping tests above it before it reaches its own
                    // branch.
                    CRYPTO_CERTIFICATE_INTERFACE cryptoCertificateInterface = (choice as CRYPTO_CERTIFICATE_INTERFACE);
                    if ((cryptoCertificateInterface != null))
                    {
                        cryptoCertificateInterface.ToXml(sbXml, "CRYPTO-CERTIFICATE-INTERFACE", "CRYPTO-CERTIFICATE-INTERFACE");
                    }
                    CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING cryptoCertificateToPortPrototypeMapping = (choice as CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPING);
                    if ((cryptoCertificateToPortPrototypeMapping != null))
                    {
                        cryptoCertificateToPortPrototypeMapping.ToXml(sbXml, "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING", "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING");
                    }
                    CRYPTO_KEY_SLOT_INTERFACE cryptoKeySlotInterface = (choice as CRYPTO_KEY_SLOT_INTERFACE);
                    if ((cryptoKeySlotInterface != null))
                    {
                        cryptoKeySlotInterface.ToXml(sbXml, "CRYPTO-KEY-SLOT-INTERFACE", "CRYPTO-KEY-SLOT-INTERFACE");
                    }
                    CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING cryptoKeySlotToPortPrototypeMapping = (choice as CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPING);
                    if ((cryptoKeySlotToPortPrototypeMapping != null))
                    {
                        cryptoKeySlotToPortPrototypeMapping.ToXml(sbXml, "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPING", "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPING");
                    }
                    CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING cryptoNeedToPortPrototypeMapping = (choice as CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING);
                    if ((cryptoNeedToPortPrototypeMapping != null))
                    {
                        cryptoNeedToPortPrototypeMapping.ToXml(sbXml, "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPING", "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPING");
                    }
                    CRYPTO_PROVIDER_INTERFACE cryptoProviderInterface = (choice as CRYPTO_PROVIDER_INTERFACE);
                    if ((cryptoProviderInterface != null))
                    {
                        cryptoProviderInterface.ToXml(sbXml, "CRYPTO-PROVIDER-INTERFACE", "CRYPTO-PROVIDER-INTERFACE");
                    }
                    CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING cryptoProviderToPortPrototypeMapping = (choice as CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING);
                    if ((cryptoProviderToPortPrototypeMapping != null))
                    {
                        cryptoProviderToPortPrototypeMapping.ToXml(sbXml, "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING", "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING");
                    }
                    CRYPTO_SERVICE_CERTIFICATE cryptoServiceCertificate = (choice as CRYPTO_SERVICE_CERTIFICATE);
                    if ((cryptoServiceCertificate != null))
                    {
                        cryptoServiceCertificate.ToXml(sbXml, "CRYPTO-SERVICE-CERTIFICATE", "CRYPTO-SERVICE-CERTIFICATE");
                    }
                    CRYPTO_SERVICE_KEY cryptoServiceKey = (choice as CRYPTO_SERVICE_KEY);
                    if ((cryptoServiceKey != null))
                    {
                        cryptoServiceKey.ToXml(sbXml, "CRYPTO-SERVICE-KEY", "CRYPTO-SERVICE-KEY");
                    }
                    CRYPTO_SERVICE_PRIMITIVE cryptoServicePrimitive = (choice as CRYPTO_SERVICE_PRIMITIVE);
                    if ((cryptoServicePrimitive != null))
                    {
                        cryptoServicePrimitive.ToXml(sbXml, "CRYPTO-SERVICE-PRIMITIVE", "CRYPTO-SERVICE-PRIMITIVE");
                    }
                    CRYPTO_SERVICE_QUEUE cryptoServiceQueue = (choice as CRYPTO_SERVICE_QUEUE);
                    if ((cryptoServiceQueue != null))
                    {
                        cryptoServiceQueue.ToXml(sbXml, "CRYPTO-SERVICE-QUEUE", "CRYPTO-SERVICE-QUEUE");
                    }
                    CRYPTO_TRUST_MASTER_INTERFACE cryptoTrustMasterInterface = (choice as CRYPTO_TRUST_MASTER_INTERFACE);
                    if ((cryptoTrustMasterInterface != null))
                    {
                        cryptoTrustMasterInterface.ToXml(sbXml, "CRYPTO-TRUST-MASTER-INTERFACE", "CRYPTO-TRUST-MASTER-INTERFACE");
                    }
                    // CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE, and later
                    // STD_CPP_IMPLEMENTATION_DATA_TYPE and IMPLEMENTATION_DATA_TYPE, are separate
                    // branches. Where they sit in the chain matters only for the write order of an
                    // entry that more than one of them matches.
                    CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE customCppImplementationDataType = (choice as CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE);
                    if ((customCppImplementationDataType != null))
                    {
                        customCppImplementationDataType.ToXml(sbXml, "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE", "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE");
                    }
                    DATA_CONSTR dataConstr = (choice as DATA_CONSTR);
                    if ((dataConstr != null))
                    {
                        dataConstr.ToXml(sbXml, "DATA-CONSTR", "DATA-CONSTR");
                    }
                    DATA_EXCHANGE_POINT dataExchangePoint = (choice as DATA_EXCHANGE_POINT);
                    if ((dataExchangePoint != null))
                    {
                        dataExchangePoint.ToXml(sbXml, "DATA-EXCHANGE-POINT", "DATA-EXCHANGE-POINT");
                    }
                    DATA_TRANSFORMATION_SET dataTransformationSet = (choice as DATA_TRANSFORMATION_SET);
                    if ((dataTransformationSet != null))
                    {
                        dataTransformationSet.ToXml(sbXml, "DATA-TRANSFORMATION-SET", "DATA-TRANSFORMATION-SET");
                    }
                    DATA_TYPE_MAPPING_SET dataTypeMappingSet = (choice as DATA_TYPE_MAPPING_SET);
                    if ((dataTypeMappingSet != null))
                    {
                        dataTypeMappingSet.ToXml(sbXml, "DATA-TYPE-MAPPING-SET", "DATA-TYPE-MAPPING-SET");
                    }
                    DCM_I_PDU dcmIPdu = (choice as DCM_I_PDU);
                    if ((dcmIPdu != null))
                    {
                        dcmIPdu.ToXml(sbXml, "DCM-I-PDU", "DCM-I-PDU");
                    }
                    // The four DDS_ branches cover provided and required service instances, the
                    // instance-to-machine mapping and the interface deployment. Each one is
                    // matched purely by class type.
                    DDS_PROVIDED_SERVICE_INSTANCE ddsProvidedServiceInstance = (choice as DDS_PROVIDED_SERVICE_INSTANCE);
                    if ((ddsProvidedServiceInstance != null))
                    {
                        ddsProvidedServiceInstance.ToXml(sbXml, "DDS-PROVIDED-SERVICE-INSTANCE", "DDS-PROVIDED-SERVICE-INSTANCE");
                    }
                    DDS_REQUIRED_SERVICE_INSTANCE ddsRequiredServiceInstance = (choice as DDS_REQUIRED_SERVICE_INSTANCE);
                    if ((ddsRequiredServiceInstance != null))
                    {
                        ddsRequiredServiceInstance.ToXml(sbXml, "DDS-REQUIRED-SERVICE-INSTANCE", "DDS-REQUIRED-SERVICE-INSTANCE");
                    }
                    DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING ddsServiceInstanceToMachineMapping = (choice as DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPING);
                    if ((ddsServiceInstanceToMachineMapping != null))
                    {
                        ddsServiceInstanceToMachineMapping.ToXml(sbXml, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPING");
                    }
                    DDS_SERVICE_INTERFACE_DEPLOYMENT ddsServiceInterfaceDeployment = (choice as DDS_SERVICE_INTERFACE_DEPLOYMENT);
                    if ((ddsServiceInterfaceDeployment != null))
                    {
                        ddsServiceInterfaceDeployment.ToXml(sbXml, "DDS-SERVICE-INTERFACE-DEPLOYMENT", "DDS-SERVICE-INTERFACE-DEPLOYMENT");
                    }
                    DETERMINISTIC_CLIENT deterministicClient = (choice as DETERMINISTIC_CLIENT);
                    if ((deterministicClient != null))
                    {
                        deterministicClient.ToXml(sbXml, "DETERMINISTIC-CLIENT", "DETERMINISTIC-CLIENT");
                    }
                    // This starts the largest run of branches, all with classes prefixed
                    // DIAGNOSTIC_. Each still costs one as-cast per entry, so an entry near the
                    // end of the chain, such as XCP_PDU, passes through all of these tests before
                    // reaching its own.
                    DIAGNOSTIC_ACCESS_PERMISSION diagnosticAccessPermission = (choice as DIAGNOSTIC_ACCESS_PERMISSION);
                    if ((diagnosticAccessPermission != null))
                    {
                        diagnosticAccessPermission.ToXml(sbXml, "DIAGNOSTIC-ACCESS-PERMISSION", "DIAGNOSTIC-ACCESS-PERMISSION");
                    }
                    DIAGNOSTIC_AGING diagnosticAging = (choice as DIAGNOSTIC_AGING);
                    if ((diagnosticAging != null))
                    {
                        diagnosticAging.ToXml(sbXml, "DIAGNOSTIC-AGING", "DIAGNOSTIC-AGING");
                    }
                    DIAGNOSTIC_CLEAR_CONDITION diagnosticClearCondition = (choice as DIAGNOSTIC_CLEAR_CONDITION);
                    if ((diagnosticClearCondition != null))
                    {
                        diagnosticClearCondition.ToXml(sbXml, "DIAGNOSTIC-CLEAR-CONDITION", "DIAGNOSTIC-CLEAR-CONDITION");
                    }
                    DIAGNOSTIC_CLEAR_CONDITION_GROUP diagnosticClearConditionGroup = (choice as DIAGNOSTIC_CLEAR_CONDITION_GROUP);
                    if ((diagnosticClearConditionGroup != null))
                    {
                        diagnosticClearConditionGroup.ToXml(sbXml, "DIAGNOSTIC-CLEAR-CONDITION-GROUP", "DIAGNOSTIC-CLEAR-CONDITION-GROUP");
                    }
                    DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING diagnosticClearConditionPortMapping = (choice as DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPING);
                    if ((diagnosticClearConditionPortMapping != null))
                    {
                        diagnosticClearConditionPortMapping.ToXml(sbXml, "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING", "DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPING");
                    }
                    DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION diagnosticClearDiagnosticInformation = (choice as DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION);
                    if ((diagnosticClearDiagnosticInformation != null))
                    {
                        diagnosticClearDiagnosticInformation.ToXml(sbXml, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION");
                    }
                    // Many diagnostic service classes have a _CLASS companion, such as
                    // CLEAR_DIAGNOSTIC_INFORMATION and CLEAR_DIAGNOSTIC_INFORMATION_CLASS here.
                    // The two are matched by separate tests, and their tags differ only by the
                    // trailing "-CLASS".
                    DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS diagnosticClearDiagnosticInformationClass = (choice as DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASS);
                    if ((diagnosticClearDiagnosticInformationClass != null))
                    {
                        diagnosticClearDiagnosticInformationClass.ToXml(sbXml, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASS");
                    }
                    DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO diagnosticClearResetEmissionRelatedInfo = (choice as DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO);
                    if ((diagnosticClearResetEmissionRelatedInfo != null))
                    {
                        diagnosticClearResetEmissionRelatedInfo.ToXml(sbXml, "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO", "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO");
                    }
                    DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS diagnosticClearResetEmissionRelatedInfoClass = (choice as DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASS);
                    if ((diagnosticClearResetEmissionRelatedInfoClass != null))
                    {
                        diagnosticClearResetEmissionRelatedInfoClass.ToXml(sbXml, "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS", "DIAGNOSTIC-CLEAR-RESET-EMISSION-RELATED-INFO-CLASS");
                    }
                    DIAGNOSTIC_COM_CONTROL diagnosticComControl = (choice as DIAGNOSTIC_COM_CONTROL);
                    if ((diagnosticComControl != null))
                    {
                        diagnosticComControl.ToXml(sbXml, "DIAGNOSTIC-COM-CONTROL", "DIAGNOSTIC-COM-CONTROL");
                    }
                    DIAGNOSTIC_COM_CONTROL_CLASS diagnosticComControlClass = (choice as DIAGNOSTIC_COM_CONTROL_CLASS);
                    if ((diagnosticComControlClass != null))
                    {
                        diagnosticComControlClass.ToXml(sbXml, "DIAGNOSTIC-COM-CONTROL-CLASS", "DIAGNOSTIC-COM-CONTROL-CLASS");
                    }
                    DIAGNOSTIC_CONDITION_INTERFACE diagnosticConditionInterface = (choice as DIAGNOSTIC_CONDITION_INTERFACE);
                    if ((diagnosticConditionInterface != null))
                    {
                        diagnosticConditionInterface.ToXml(sbXml, "DIAGNOSTIC-CONDITION-INTERFACE", "DIAGNOSTIC-CONDITION-INTERFACE");
                    }
                    DIAGNOSTIC_CONNECTION diagnosticConnection = (choice as DIAGNOSTIC_CONNECTION);
                    if ((diagnosticConnection != null))
                    {
                        diagnosticConnection.ToXml(sbXml, "DIAGNOSTIC-CONNECTION", "DIAGNOSTIC-CONNECTION");
                    }
                    DIAGNOSTIC_CONTRIBUTION_SET diagnosticContributionSet = (choice as DIAGNOSTIC_CONTRIBUTION_SET);
                    if ((diagnosticContributionSet != null))
                    {
                        diagnosticContributionSet.ToXml(sbXml, "DIAGNOSTIC-CONTRIBUTION-SET", "DIAGNOSTIC-CONTRIBUTION-SET");
                    }
                    DIAGNOSTIC_CONTROL_DTC_SETTING diagnosticControlDtcSetting = (choice as DIAGNOSTIC_CONTROL_DTC_SETTING);
                    if ((diagnosticControlDtcSetting != null))
                    {
                        diagnosticControlDtcSetting.ToXml(sbXml, "DIAGNOSTIC-CONTROL-DTC-SETTING", "DIAGNOSTIC-CONTROL-DTC-SETTING");
                    }
                    DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS diagnosticControlDtcSettingClass = (choice as DIAGNOSTIC_CONTROL_DTC_SETTING_CLASS);
                    if ((diagnosticControlDtcSettingClass != null))
                    {
                        diagnosticControlDtcSettingClass.ToXml(sbXml, "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS", "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASS");
                    }
                    DIAGNOSTIC_CUSTOM_SERVICE_CLASS diagnosticCustomServiceClass = (choice as DIAGNOSTIC_CUSTOM_SERVICE_CLASS);
                    if ((diagnosticCustomServiceClass != null))
                    {
                        diagnosticCustomServiceClass.ToXml(sbXml, "DIAGNOSTIC-CUSTOM-SERVICE-CLASS", "DIAGNOSTIC-CUSTOM-SERVICE-CLASS");
                    }
                    DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE diagnosticCustomServiceInstance = (choice as DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE);
                    if ((diagnosticCustomServiceInstance != null))
                    {
                        diagnosticCustomServiceInstance.ToXml(sbXml, "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE", "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCE");
                    }
                    DIAGNOSTIC_DATA_ELEMENT_INTERFACE diagnosticDataElementInterface = (choice as DIAGNOSTIC_DATA_ELEMENT_INTERFACE);
                    if ((diagnosticDataElementInterface != null))
                    {
                        diagnosticDataElementInterface.ToXml(sbXml, "DIAGNOSTIC-DATA-ELEMENT-INTERFACE", "DIAGNOSTIC-DATA-ELEMENT-INTERFACE");
                    }
                    DIAGNOSTIC_DATA_IDENTIFIER diagnosticDataIdentifier = (choice as DIAGNOSTIC_DATA_IDENTIFIER);
                    if ((diagnosticDataIdentifier != null))
                    {
                        diagnosticDataIdentifier.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER", "DIAGNOSTIC-DATA-IDENTIFIER");
                    }
                    DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE diagnosticDataIdentifierGenericInterface = (choice as DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE);
                    if ((diagnosticDataIdentifierGenericInterface != null))
                    {
                        diagnosticDataIdentifierGenericInterface.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE");
                    }
                    DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE diagnosticDataIdentifierInterface = (choice as DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE);
                    if ((diagnosticDataIdentifierInterface != null))
                    {
                        diagnosticDataIdentifierInterface.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE");
                    }
                    DIAGNOSTIC_DATA_IDENTIFIER_SET diagnosticDataIdentifierSet = (choice as DIAGNOSTIC_DATA_IDENTIFIER_SET);
                    if ((diagnosticDataIdentifierSet != null))
                    {
                        diagnosticDataIdentifierSet.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-SET", "DIAGNOSTIC-DATA-IDENTIFIER-SET");
                    }
                    DIAGNOSTIC_DATA_TRANSFER diagnosticDataTransfer = (choice as DIAGNOSTIC_DATA_TRANSFER);
                    if ((diagnosticDataTransfer != null))
                    {
                        diagnosticDataTransfer.ToXml(sbXml, "DIAGNOSTIC-DATA-TRANSFER", "DIAGNOSTIC-DATA-TRANSFER");
                    }
                    DIAGNOSTIC_DATA_TRANSFER_CLASS diagnosticDataTransferClass = (choice as DIAGNOSTIC_DATA_TRANSFER_CLASS);
                    if ((diagnosticDataTransferClass != null))
                    {
                        diagnosticDataTransferClass.ToXml(sbXml, "DIAGNOSTIC-DATA-TRANSFER-CLASS", "DIAGNOSTIC-DATA-TRANSFER-CLASS");
                    }
                    DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING diagnosticDemProvidedDataMapping = (choice as DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING);
                    if ((diagnosticDemProvidedDataMapping != null))
                    {
                        diagnosticDemProvidedDataMapping.ToXml(sbXml, "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING", "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING");
                    }
                    // DO_IP in the class name becomes "DO-IP" in the tag, two segments, while the
                    // local variable spells it DoIp. Only the tag string reaches the output.
                    DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE diagnosticDoIpActivationLineInterface = (choice as DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE);
                    if ((diagnosticDoIpActivationLineInterface != null))
                    {
                        diagnosticDoIpActivationLineInterface.ToXml(sbXml, "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE", "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE");
                    }
                    DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE diagnosticDoIpGroupIdentificationInterface = (choice as DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE);
                    if ((diagnosticDoIpGroupIdentificationInterface != null))
                    {
                        diagnosticDoIpGroupIdentificationInterface.ToXml(sbXml, "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE", "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE");
                    }
                    DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE diagnosticDoIpPowerModeInterface = (choice as DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE);
                    if ((diagnosticDoIpPowerModeInterface != null))
                    {
                        diagnosticDoIpPowerModeInterface.ToXml(sbXml, "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE", "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE");
                    }
                    DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE diagnosticDoIpTriggerVehicleAnnouncementInterface = (choice as DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE);
                    if ((diagnosticDoIpTriggerVehicleAnnouncementInterface != null))
                    {
                        diagnosticDoIpTriggerVehicleAnnouncementInterface.ToXml(sbXml, "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE", "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE");
                    }
                    DIAGNOSTIC_DOWNLOAD_INTERFACE diagnosticDownloadInterface = (choice as DIAGNOSTIC_DOWNLOAD_INTERFACE);
                    if ((diagnosticDownloadInterface != null))
                    {
                        diagnosticDownloadInterface.ToXml(sbXml, "DIAGNOSTIC-DOWNLOAD-INTERFACE", "DIAGNOSTIC-DOWNLOAD-INTERFACE");
                    }
                    DIAGNOSTIC_DTC_INFORMATION_INTERFACE diagnosticDtcInformationInterface = (choice as DIAGNOSTIC_DTC_INFORMATION_INTERFACE);
                    if ((diagnosticDtcInformationInterface != null))
                    {
                        diagnosticDtcInformationInterface.ToXml(sbXml, "DIAGNOSTIC-DTC-INFORMATION-INTERFACE", "DIAGNOSTIC-DTC-INFORMATION-INTERFACE");
                    }
                    DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER diagnosticDynamicDataIdentifier = (choice as DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER);
                    if ((diagnosticDynamicDataIdentifier != null))
                    {
                        diagnosticDynamicDataIdentifier.ToXml(sbXml, "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER", "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER");
                    }
                    DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER diagnosticDynamicallyDefineDataIdentifier = (choice as DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER);
                    if ((diagnosticDynamicallyDefineDataIdentifier != null))
                    {
                        diagnosticDynamicallyDefineDataIdentifier.ToXml(sbXml, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER");
                    }
                    DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS diagnosticDynamicallyDefineDataIdentifierClass = (choice as DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS);
                    if ((diagnosticDynamicallyDefineDataIdentifierClass != null))
                    {
                        diagnosticDynamicallyDefineDataIdentifierClass.ToXml(sbXml, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS");
                    }
                    DIAGNOSTIC_ECU_INSTANCE_PROPS diagnosticEcuInstanceProps = (choice as DIAGNOSTIC_ECU_INSTANCE_PROPS);
                    if ((diagnosticEcuInstanceProps != null))
                    {
                        diagnosticEcuInstanceProps.ToXml(sbXml, "DIAGNOSTIC-ECU-INSTANCE-PROPS", "DIAGNOSTIC-ECU-INSTANCE-PROPS");
                    }
                    DIAGNOSTIC_ECU_RESET diagnosticEcuReset = (choice as DIAGNOSTIC_ECU_RESET);
                    if ((diagnosticEcuReset != null))
                    {
                        diagnosticEcuReset.ToXml(sbXml, "DIAGNOSTIC-ECU-RESET", "DIAGNOSTIC-ECU-RESET");
                    }
                    DIAGNOSTIC_ECU_RESET_CLASS diagnosticEcuResetClass = (choice as DIAGNOSTIC_ECU_RESET_CLASS);
                    if ((diagnosticEcuResetClass != null))
                    {
                        diagnosticEcuResetClass.ToXml(sbXml, "DIAGNOSTIC-ECU-RESET-CLASS", "DIAGNOSTIC-ECU-RESET-CLASS");
                    }
                    DIAGNOSTIC_ECU_RESET_INTERFACE diagnosticEcuResetInterface = (choice as DIAGNOSTIC_ECU_RESET_INTERFACE);
                    if ((diagnosticEcuResetInterface != null))
                    {
                        diagnosticEcuResetInterface.ToXml(sbXml, "DIAGNOSTIC-ECU-RESET-INTERFACE", "DIAGNOSTIC-ECU-RESET-INTERFACE");
                    }
                    DIAGNOSTIC_ENABLE_CONDITION diagnosticEnableCondition = (choice as DIAGNOSTIC_ENABLE_CONDITION);
                    if ((diagnosticEnableCondition != null))
                    {
                        diagnosticEnableCondition.ToXml(sbXml, "DIAGNOSTIC-ENABLE-CONDITION", "DIAGNOSTIC-ENABLE-CONDITION");
                    }
                    DIAGNOSTIC_ENABLE_CONDITION_GROUP diagnosticEnableConditionGroup = (choice as DIAGNOSTIC_ENABLE_CONDITION_GROUP);
                    if ((diagnosticEnableConditionGroup != null))
                    {
                        diagnosticEnableConditionGroup.ToXml(sbXml, "DIAGNOSTIC-ENABLE-CONDITION-GROUP", "DIAGNOSTIC-ENABLE-CONDITION-GROUP");
                    }
                    DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING diagnosticEnableConditionPortMapping = (choice as DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPING);
                    if ((diagnosticEnableConditionPortMapping != null))
                    {
                        diagnosticEnableConditionPortMapping.ToXml(sbXml, "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING", "DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPING");
                    }
                    DIAGNOSTIC_ENVIRONMENTAL_CONDITION diagnosticEnvironmentalCondition = (choice as DIAGNOSTIC_ENVIRONMENTAL_CONDITION);
                    if ((diagnosticEnvironmentalCondition != null))
                    {
                        diagnosticEnvironmentalCondition.ToXml(sbXml, "DIAGNOSTIC-ENVIRONMENTAL-CONDITION", "DIAGNOSTIC-ENVIRONMENTAL-CONDITION");
                    }
                    DIAGNOSTIC_EVENT diagnosticEvent = (choice as DIAGNOSTIC_EVENT);
                    if ((diagnosticEvent != null))
                    {
                        diagnosticEvent.ToXml(sbXml, "DIAGNOSTIC-EVENT", "DIAGNOSTIC-EVENT");
                    }
                    DIAGNOSTIC_EVENT_INTERFACE diagnosticEventInterface = (choice as DIAGNOSTIC_EVENT_INTERFACE);
                    if ((diagnosticEventInterface != null))
                    {
                        diagnosticEventInterface.ToXml(sbXml, "DIAGNOSTIC-EVENT-INTERFACE", "DIAGNOSTIC-EVENT-INTERFACE");
                    }
                    DIAGNOSTIC_EVENT_PORT_MAPPING diagnosticEventPortMapping = (choice as DIAGNOSTIC_EVENT_PORT_MAPPING);
                    if ((diagnosticEventPortMapping != null))
                    {
                        diagnosticEventPortMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-PORT-MAPPING", "DIAGNOSTIC-EVENT-PORT-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING diagnosticEventToDebounceAlgorithmMapping = (choice as DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPING);
                    if ((diagnosticEventToDebounceAlgorithmMapping != null))
                    {
                        diagnosticEventToDebounceAlgorithmMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING", "DIAGNOSTIC-EVENT-TO-DEBOUNCE-ALGORITHM-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING diagnosticEventToEnableConditionGroupMapping = (choice as DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING);
                    if ((diagnosticEventToEnableConditionGroupMapping != null))
                    {
                        diagnosticEventToEnableConditionGroupMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING", "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING diagnosticEventToOperationCycleMapping = (choice as DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPING);
                    if ((diagnosticEventToOperationCycleMapping != null))
                    {
                        diagnosticEventToOperationCycleMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING", "DIAGNOSTIC-EVENT-TO-OPERATION-CYCLE-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING diagnosticEventToSecurityEventMapping = (choice as DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPING);
                    if ((diagnosticEventToSecurityEventMapping != null))
                    {
                        diagnosticEventToSecurityEventMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING", "DIAGNOSTIC-EVENT-TO-SECURITY-EVENT-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING diagnosticEventToStorageConditionGroupMapping = (choice as DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPING);
                    if ((diagnosticEventToStorageConditionGroupMapping != null))
                    {
                        diagnosticEventToStorageConditionGroupMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING", "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPING");
                    }
                    // Digit groups keep their own segment: this class is written with "J-1939"
                    // inside its tag, although the local variable runs it together as J1939.
                    DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING diagnosticEventToTroubleCodeJ1939Mapping = (choice as DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING);
                    if ((diagnosticEventToTroubleCodeJ1939Mapping != null))
                    {
                        diagnosticEventToTroubleCodeJ1939Mapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING");
                    }
                    DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING diagnosticEventToTroubleCodeUdsMapping = (choice as DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPING);
                    if ((diagnosticEventToTroubleCodeUdsMapping != null))
                    {
                        diagnosticEventToTroubleCodeUdsMapping.ToXml(sbXml, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPING");
                    }
                    DIAGNOSTIC_EXTENDED_DATA_RECORD diagnosticExtendedDataRecord = (choice as DIAGNOSTIC_EXTENDED_DATA_RECORD);
                    if ((diagnosticExtendedDataRecord != null))
                    {
                        diagnosticExtendedDataRecord.ToXml(sbXml, "DIAGNOSTIC-EXTENDED-DATA-RECORD", "DIAGNOSTIC-EXTENDED-DATA-RECORD");
                    }
                    DIAGNOSTIC_FIM_ALIAS_EVENT diagnosticFimAliasEvent = (choice as DIAGNOSTIC_FIM_ALIAS_EVENT);
                    if ((diagnosticFimAliasEvent != null))
                    {
                        diagnosticFimAliasEvent.ToXml(sbXml, "DIAGNOSTIC-FIM-ALIAS-EVENT", "DIAGNOSTIC-FIM-ALIAS-EVENT");
                    }
                    DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP diagnosticFimAliasEventGroup = (choice as DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP);
                    if ((diagnosticFimAliasEventGroup != null))
                    {
                        diagnosticFimAliasEventGroup.ToXml(sbXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP", "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP");
                    }
                    DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING diagnosticFimAliasEventGroupMapping = (choice as DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING);
                    if ((diagnosticFimAliasEventGroupMapping != null))
                    {
                        diagnosticFimAliasEventGroupMapping.ToXml(sbXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING", "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING");
                    }
                    DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING diagnosticFimAliasEventMapping = (choice as DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPING);
                    if ((diagnosticFimAliasEventMapping != null))
                    {
                        diagnosticFimAliasEventMapping.ToXml(sbXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING", "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPING");
                    }
                    DIAGNOSTIC_FIM_EVENT_GROUP diagnosticFimEventGroup = (choice as DIAGNOSTIC_FIM_EVENT_GROUP);
                    if ((diagnosticFimEventGroup != null))
                    {
                        diagnosticFimEventGroup.ToXml(sbXml, "DIAGNOSTIC-FIM-EVENT-GROUP", "DIAGNOSTIC-FIM-EVENT-GROUP");
                    }
                    DIAGNOSTIC_FIM_FUNCTION_MAPPING diagnosticFimFunctionMapping = (choice as DIAGNOSTIC_FIM_FUNCTION_MAPPING);
                    if ((diagnosticFimFunctionMapping != null))
                    {
                        diagnosticFimFunctionMapping.ToXml(sbXml, "DIAGNOSTIC-FIM-FUNCTION-MAPPING", "DIAGNOSTIC-FIM-FUNCTION-MAPPING");
                    }
                    DIAGNOSTIC_FREEZE_FRAME diagnosticFreezeFrame = (choice as DIAGNOSTIC_FREEZE_FRAME);
                    if ((diagnosticFreezeFrame != null))
                    {
                        diagnosticFreezeFrame.ToXml(sbXml, "DIAGNOSTIC-FREEZE-FRAME", "DIAGNOSTIC-FREEZE-FRAME");
                    }
                    DIAGNOSTIC_FUNCTION_IDENTIFIER diagnosticFunctionIdentifier = (choice as DIAGNOSTIC_FUNCTION_IDENTIFIER);
                    if ((diagnosticFunctionIdentifier != null))
                    {
                        diagnosticFunctionIdentifier.ToXml(sbXml, "DIAGNOSTIC-FUNCTION-IDENTIFIER", "DIAGNOSTIC-FUNCTION-IDENTIFIER");
                    }
                    DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT diagnosticFunctionIdentifierInhibit = (choice as DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT);
                    if ((diagnosticFunctionIdentifierInhibit != null))
                    {
                        diagnosticFunctionIdentifierInhibit.ToXml(sbXml, "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT", "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT");
                    }
                    DIAGNOSTIC_GENERIC_UDS_INTERFACE diagnosticGenericUdsInterface = (choice as DIAGNOSTIC_GENERIC_UDS_INTERFACE);
                    if ((diagnosticGenericUdsInterface != null))
                    {
                        diagnosticGenericUdsInterface.ToXml(sbXml, "DIAGNOSTIC-GENERIC-UDS-INTERFACE", "DIAGNOSTIC-GENERIC-UDS-INTERFACE");
                    }
                    DIAGNOSTIC_INDICATOR diagnosticIndicator = (choice as DIAGNOSTIC_INDICATOR);
                    if ((diagnosticIndicator != null))
                    {
                        diagnosticIndicator.ToXml(sbXml, "DIAGNOSTIC-INDICATOR", "DIAGNOSTIC-INDICATOR");
                    }
                    DIAGNOSTIC_INDICATOR_INTERFACE diagnosticIndicatorInterface = (choice as DIAGNOSTIC_INDICATOR_INTERFACE);
                    if ((diagnosticIndicatorInterface != null))
                    {
                        diagnosticIndicatorInterface.ToXml(sbXml, "DIAGNOSTIC-INDICATOR-INTERFACE", "DIAGNOSTIC-INDICATOR-INTERFACE");
                    }
                    DIAGNOSTIC_INDICATOR_PORT_MAPPING diagnosticIndicatorPortMapping = (choice as DIAGNOSTIC_INDICATOR_PORT_MAPPING);
                    if ((diagnosticIndicatorPortMapping != null))
                    {
                        diagnosticIndicatorPortMapping.ToXml(sbXml, "DIAGNOSTIC-INDICATOR-PORT-MAPPING", "DIAGNOSTIC-INDICATOR-PORT-MAPPING");
                    }
                    DIAGNOSTIC_INFO_TYPE diagnosticInfoType = (choice as DIAGNOSTIC_INFO_TYPE);
                    if ((diagnosticInfoType != null))
                    {
                        diagnosticInfoType.ToXml(sbXml, "DIAGNOSTIC-INFO-TYPE", "DIAGNOSTIC-INFO-TYPE");
                    }
                    DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING diagnosticInhibitSourceEventMapping = (choice as DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPING);
                    if ((diagnosticInhibitSourceEventMapping != null))
                    {
                        diagnosticInhibitSourceEventMapping.ToXml(sbXml, "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING", "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPING");
                    }
                    DIAGNOSTIC_IO_CONTROL diagnosticIoControl = (choice as DIAGNOSTIC_IO_CONTROL);
                    if ((diagnosticIoControl != null))
                    {
                        diagnosticIoControl.ToXml(sbXml, "DIAGNOSTIC-IO-CONTROL", "DIAGNOSTIC-IO-CONTROL");
                    }
                    DIAGNOSTIC_IO_CONTROL_CLASS diagnosticIoControlClass = (choice as DIAGNOSTIC_IO_CONTROL_CLASS);
                    if ((diagnosticIoControlClass != null))
                    {
                        diagnosticIoControlClass.ToXml(sbXml, "DIAGNOSTIC-IO-CONTROL-CLASS", "DIAGNOSTIC-IO-CONTROL-CLASS");
                    }
                    DIAGNOSTIC_IUMPR diagnosticIumpr = (choice as DIAGNOSTIC_IUMPR);
                    if ((diagnosticIumpr != null))
                    {
                        diagnosticIumpr.ToXml(sbXml, "DIAGNOSTIC-IUMPR", "DIAGNOSTIC-IUMPR");
                    }
                    DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP diagnosticIumprDenominatorGroup = (choice as DIAGNOSTIC_IUMPR_DENOMINATOR_GROUP);
                    if ((diagnosticIumprDenominatorGroup != null))
                    {
                        diagnosticIumprDenominatorGroup.ToXml(sbXml, "DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP", "DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP");
                    }
                    DIAGNOSTIC_IUMPR_GROUP diagnosticIumprGroup = (choice as DIAGNOSTIC_IUMPR_GROUP);
                    if ((diagnosticIumprGroup != null))
                    {
                        diagnosticIumprGroup.ToXml(sbXml, "DIAGNOSTIC-IUMPR-GROUP", "DIAGNOSTIC-IUMPR-GROUP");
                    }
                    // The J_1939 diagnostic classes (expanded freeze frame, freeze frame, node,
                    // SPN, SPN mapping and SW mapping) form a run of six branches. Each is tagged
                    // "DIAGNOSTIC-J-1939-" plus its own suffix.
                    DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME diagnosticJ1939ExpandedFreezeFrame = (choice as DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAME);
                    if ((diagnosticJ1939ExpandedFreezeFrame != null))
                    {
                        diagnosticJ1939ExpandedFreezeFrame.ToXml(sbXml, "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME", "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAME");
                    }
                    DIAGNOSTIC_J_1939_FREEZE_FRAME diagnosticJ1939FreezeFrame = (choice as DIAGNOSTIC_J_1939_FREEZE_FRAME);
                    if ((diagnosticJ1939FreezeFrame != null))
                    {
                        diagnosticJ1939FreezeFrame.ToXml(sbXml, "DIAGNOSTIC-J-1939-FREEZE-FRAME", "DIAGNOSTIC-J-1939-FREEZE-FRAME");
                    }
                    DIAGNOSTIC_J_1939_NODE diagnosticJ1939Node = (choice as DIAGNOSTIC_J_1939_NODE);
                    if ((diagnosticJ1939Node != null))
                    {
                        diagnosticJ1939Node.ToXml(sbXml, "DIAGNOSTIC-J-1939-NODE", "DIAGNOSTIC-J-1939-NODE");
                    }
                    DIAGNOSTIC_J_1939_SPN diagnosticJ1939Spn = (choice as DIAGNOSTIC_J_1939_SPN);
                    if ((diagnosticJ1939Spn != null))
                    {
                        diagnosticJ1939Spn.ToXml(sbXml, "DIAGNOSTIC-J-1939-SPN", "DIAGNOSTIC-J-1939-SPN");
                    }
                    DIAGNOSTIC_J_1939_SPN_MAPPING diagnosticJ1939SpnMapping = (choice as DIAGNOSTIC_J_1939_SPN_MAPPING);
                    if ((diagnosticJ1939SpnMapping != null))
                    {
                        diagnosticJ1939SpnMapping.ToXml(sbXml, "DIAGNOSTIC-J-1939-SPN-MAPPING", "DIAGNOSTIC-J-1939-SPN-MAPPING");
                    }
                    DIAGNOSTIC_J_1939_SW_MAPPING diagnosticJ1939SwMapping = (choice as DIAGNOSTIC_J_1939_SW_MAPPING);
                    if ((diagnosticJ1939SwMapping != null))
                    {
                        diagnosticJ1939SwMapping.ToXml(sbXml, "DIAGNOSTIC-J-1939-SW-MAPPING", "DIAGNOSTIC-J-1939-SW-MAPPING");
                    }
                    // DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING and its _SET form are separate
                    // tests, so a set entry is written once under
                    // "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET" when only its own cast
                    // succeeds.
                    DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING diagnosticMasterToSlaveEventMapping = (choice as DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING);
                    if ((diagnosticMasterToSlaveEventMapping != null))
                    {
                        diagnosticMasterToSlaveEventMapping.ToXml(sbXml, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING", "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING");
                    }
                    DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET diagnosticMasterToSlaveEventMappingSet = (choice as DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SET);
                    if ((diagnosticMasterToSlaveEventMappingSet != null))
                    {
                        diagnosticMasterToSlaveEventMappingSet.ToXml(sbXml, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET", "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING-SET");
                    }
                    DIAGNOSTIC_MEASUREMENT_IDENTIFIER diagnosticMeasurementIdentifier = (choice as DIAGNOSTIC_MEASUREMENT_IDENTIFIER);
                    if ((diagnosticMeasurementIdentifier != null))
                    {
                        diagnosticMeasurementIdentifier.ToXml(sbXml, "DIAGNOSTIC-MEASUREMENT-IDENTIFIER", "DIAGNOSTIC-MEASUREMENT-IDENTIFIER");
                    }
                    // The four memory destination classes (MIRROR, PORT_MAPPING, PRIMARY and
                    // USER_DEFINED) each get their own branch and a
                    // "DIAGNOSTIC-MEMORY-DESTINATION-" tag.
                    DIAGNOSTIC_MEMORY_DESTINATION_MIRROR diagnosticMemoryDestinationMirror = (choice as DIAGNOSTIC_MEMORY_DESTINATION_MIRROR);
                    if ((diagnosticMemoryDestinationMirror != null))
                    {
                        diagnosticMemoryDestinationMirror.ToXml(sbXml, "DIAGNOSTIC-MEMORY-DESTINATION-MIRROR", "DIAGNOSTIC-MEMORY-DESTINATION-MIRROR");
                    }
                    DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING diagnosticMemoryDestinationPortMapping = (choice as DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPING);
                    if ((diagnosticMemoryDestinationPortMapping != null))
                    {
                        diagnosticMemoryDestinationPortMapping.ToXml(sbXml, "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING", "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING");
                    }
                    DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY diagnosticMemoryDestinationPrimary = (choice as DIAGNOSTIC_MEMORY_DESTINATION_PRIMARY);
                    if ((diagnosticMemoryDestinationPrimary != null))
                    {
                        diagnosticMemoryDestinationPrimary.ToXml(sbXml, "DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY", "DIAGNOSTIC-MEMORY-DESTINATION-PRIMARY");
                    }
                    DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED diagnosticMemoryDestinationUserDefined = (choice as DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINED);
                    if ((diagnosticMemoryDestinationUserDefined != null))
                    {
                        diagnosticMemoryDestinationUserDefined.ToXml(sbXml, "DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED", "DIAGNOSTIC-MEMORY-DESTINATION-USER-DEFINED");
                    }
                    DIAGNOSTIC_MEMORY_IDENTIFIER diagnosticMemoryIdentifier = (choice as DIAGNOSTIC_MEMORY_IDENTIFIER);
                    if ((diagnosticMemoryIdentifier != null))
                    {
                        diagnosticMemoryIdentifier.ToXml(sbXml, "DIAGNOSTIC-MEMORY-IDENTIFIER", "DIAGNOSTIC-MEMORY-IDENTIFIER");
                    }
                    DIAGNOSTIC_MONITOR_INTERFACE diagnosticMonitorInterface = (choice as DIAGNOSTIC_MONITOR_INTERFACE);
                    if ((diagnosticMonitorInterface != null))
                    {
                        diagnosticMonitorInterface.ToXml(sbXml, "DIAGNOSTIC-MONITOR-INTERFACE", "DIAGNOSTIC-MONITOR-INTERFACE");
                    }
                    DIAGNOSTIC_OPERATION_CYCLE diagnosticOperationCycle = (choice as DIAGNOSTIC_OPERATION_CYCLE);
                    if ((diagnosticOperationCycle != null))
                    {
                        diagnosticOperationCycle.ToXml(sbXml, "DIAGNOSTIC-OPERATION-CYCLE", "DIAGNOSTIC-OPERATION-CYCLE");
                    }
                    DIAGNOSTIC_OPERATION_CYCLE_INTERFACE diagnosticOperationCycleInterface = (choice as DIAGNOSTIC_OPERATION_CYCLE_INTERFACE);
                    if ((diagnosticOperationCycleInterface != null))
                    {
                        diagnosticOperationCycleInterface.ToXml(sbXml, "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE", "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE");
                    }
                    DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING diagnosticOperationCyclePortMapping = (choice as DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPING);
                    if ((diagnosticOperationCyclePortMapping != null))
                    {
                        diagnosticOperationCyclePortMapping.ToXml(sbXml, "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING", "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPING");
                    }
                    DIAGNOSTIC_PARAMETER_IDENTIFIER diagnosticParameterIdentifier = (choice as DIAGNOSTIC_PARAMETER_IDENTIFIER);
                    if ((diagnosticParameterIdentifier != null))
                    {
                        diagnosticParameterIdentifier.ToXml(sbXml, "DIAGNOSTIC-PARAMETER-IDENTIFIER", "DIAGNOSTIC-PARAMETER-IDENTIFIER");
                    }
                    DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME diagnosticPowertrainFreezeFrame = (choice as DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME);
                    if ((diagnosticPowertrainFreezeFrame != null))
                    {
                        diagnosticPowertrainFreezeFrame.ToXml(sbXml, "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME", "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME");
                    }
                    DIAGNOSTIC_PROTOCOL diagnosticProtocol = (choice as DIAGNOSTIC_PROTOCOL);
                    if ((diagnosticProtocol != null))
                    {
                        diagnosticProtocol.ToXml(sbXml, "DIAGNOSTIC-PROTOCOL", "DIAGNOSTIC-PROTOCOL");
                    }
                    DIAGNOSTIC_PROVIDED_DATA_MAPPING diagnosticProvidedDataMapping = (choice as DIAGNOSTIC_PROVIDED_DATA_MAPPING);
                    if ((diagnosticProvidedDataMapping != null))
                    {
                        diagnosticProvidedDataMapping.ToXml(sbXml, "DIAGNOSTIC-PROVIDED-DATA-MAPPING", "DIAGNOSTIC-PROVIDED-DATA-MAPPING");
                    }
                    DIAGNOSTIC_READ_DATA_BY_IDENTIFIER diagnosticReadDataByIdentifier = (choice as DIAGNOSTIC_READ_DATA_BY_IDENTIFIER);
                    if ((diagnosticReadDataByIdentifier != null))
                    {
                        diagnosticReadDataByIdentifier.ToXml(sbXml, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER");
                    }
                    DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS diagnosticReadDataByIdentifierClass = (choice as DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS);
                    if ((diagnosticReadDataByIdentifierClass != null))
                    {
                        diagnosticReadDataByIdentifierClass.ToXml(sbXml, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS", "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS");
                    }
                    DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID diagnosticReadDataByPeriodicId = (choice as DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID);
                    if ((diagnosticReadDataByPeriodicId != null))
                    {
                        diagnosticReadDataByPeriodicId.ToXml(sbXml, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID");
                    }
                    DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS diagnosticReadDataByPeriodicIdClass = (choice as DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASS);
                    if ((diagnosticReadDataByPeriodicIdClass != null))
                    {
                        diagnosticReadDataByPeriodicIdClass.ToXml(sbXml, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS", "DIAGNOSTIC-READ-DATA-BY-PERIODIC-ID-CLASS");
                    }
                    DIAGNOSTIC_READ_DTC_INFORMATION diagnosticReadDtcInformation = (choice as DIAGNOSTIC_READ_DTC_INFORMATION);
                    if ((diagnosticReadDtcInformation != null))
                    {
                        diagnosticReadDtcInformation.ToXml(sbXml, "DIAGNOSTIC-READ-DTC-INFORMATION", "DIAGNOSTIC-READ-DTC-INFORMATION");
                    }
                    DIAGNOSTIC_READ_DTC_INFORMATION_CLASS diagnosticReadDtcInformationClass = (choice as DIAGNOSTIC_READ_DTC_INFORMATION_CLASS);
                    if ((diagnosticReadDtcInformationClass != null))
                    {
                        diagnosticReadDtcInformationClass.ToXml(sbXml, "DIAGNOSTIC-READ-DTC-INFORMATION-CLASS", "DIAGNOSTIC-READ-DTC-INFORMATION-CLASS");
                    }
                    DIAGNOSTIC_READ_MEMORY_BY_ADDRESS diagnosticReadMemoryByAddress = (choice as DIAGNOSTIC_READ_MEMORY_BY_ADDRESS);
                    if ((diagnosticReadMemoryByAddress != null))
                    {
                        diagnosticReadMemoryByAddress.ToXml(sbXml, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS", "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS");
                    }
                    DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS diagnosticReadMemoryByAddressClass = (choice as DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASS);
                    if ((diagnosticReadMemoryByAddressClass != null))
                    {
                        diagnosticReadMemoryByAddressClass.ToXml(sbXml, "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS", "DIAGNOSTIC-READ-MEMORY-BY-ADDRESS-CLASS");
                    }
                    DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER diagnosticReadScalingDataByIdentifier = (choice as DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER);
                    if ((diagnosticReadScalingDataByIdentifier != null))
                    {
                        diagnosticReadScalingDataByIdentifier.ToXml(sbXml, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER");
                    }
                    DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS diagnosticReadScalingDataByIdentifierClass = (choice as DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS);
                    if ((diagnosticReadScalingDataByIdentifierClass != null))
                    {
                        diagnosticReadScalingDataByIdentifierClass.ToXml(sbXml, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE diagnosticRequestControlOfOnBoardDevice = (choice as DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE);
                    if ((diagnosticRequestControlOfOnBoardDevice != null))
                    {
                        diagnosticRequestControlOfOnBoardDevice.ToXml(sbXml, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE");
                    }
                    DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS diagnosticRequestControlOfOnBoardDeviceClass = (choice as DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS);
                    if ((diagnosticRequestControlOfOnBoardDeviceClass != null))
                    {
                        diagnosticRequestControlOfOnBoardDeviceClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA diagnosticRequestCurrentPowertrainData = (choice as DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA);
                    if ((diagnosticRequestCurrentPowertrainData != null))
                    {
                        diagnosticRequestCurrentPowertrainData.ToXml(sbXml, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA");
                    }
                    DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS diagnosticRequestCurrentPowertrainDataClass = (choice as DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA_CLASS);
                    if ((diagnosticRequestCurrentPowertrainDataClass != null))
                    {
                        diagnosticRequestCurrentPowertrainDataClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_DOWNLOAD diagnosticRequestDownload = (choice as DIAGNOSTIC_REQUEST_DOWNLOAD);
                    if ((diagnosticRequestDownload != null))
                    {
                        diagnosticRequestDownload.ToXml(sbXml, "DIAGNOSTIC-REQUEST-DOWNLOAD", "DIAGNOSTIC-REQUEST-DOWNLOAD");
                    }
                    DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS diagnosticRequestDownloadClass = (choice as DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS);
                    if ((diagnosticRequestDownloadClass != null))
                    {
                        diagnosticRequestDownloadClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS", "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC diagnosticRequestEmissionRelatedDtc = (choice as DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC);
                    if ((diagnosticRequestEmissionRelatedDtc != null))
                    {
                        diagnosticRequestEmissionRelatedDtc.ToXml(sbXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC");
                    }
                    DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS diagnosticRequestEmissionRelatedDtcClass = (choice as DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASS);
                    if ((diagnosticRequestEmissionRelatedDtcClass != null))
                    {
                        diagnosticRequestEmissionRelatedDtcClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASS");
                    }
                    // Even the longest diagnostic names go through unchanged apart from
                    // hyphenation. The _DTC_PERMANENT_STATUS class and its _CLASS companion keep
                    // every word in their tags.
                    DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS diagnosticRequestEmissionRelatedDtcPermanentStatus = (choice as DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS);
                    if ((diagnosticRequestEmissionRelatedDtcPermanentStatus != null))
                    {
                        diagnosticRequestEmissionRelatedDtcPermanentStatus.ToXml(sbXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS");
                    }
                    DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS diagnosticRequestEmissionRelatedDtcPermanentStatusClass = (choice as DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS);
                    if ((diagnosticRequestEmissionRelatedDtcPermanentStatusClass != null))
                    {
                        diagnosticRequestEmissionRelatedDtcPermanentStatusClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS", "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_FILE_TRANSFER diagnosticRequestFileTransfer = (choice as DIAGNOSTIC_REQUEST_FILE_TRANSFER);
                    if ((diagnosticRequestFileTransfer != null))
                    {
                        diagnosticRequestFileTransfer.ToXml(sbXml, "DIAGNOSTIC-REQUEST-FILE-TRANSFER", "DIAGNOSTIC-REQUEST-FILE-TRANSFER");
                    }
                    DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS diagnosticRequestFileTransferClass = (choice as DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS);
                    if ((diagnosticRequestFileTransferClass != null))
                    {
                        diagnosticRequestFileTransferClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS", "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS diagnosticRequestOnBoardMonitoringTestResults = (choice as DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS);
                    if ((diagnosticRequestOnBoardMonitoringTestResults != null))
                    {
                        diagnosticRequestOnBoardMonitoringTestResults.ToXml(sbXml, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS");
                    }
                    DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS diagnosticRequestOnBoardMonitoringTestResultsClass = (choice as DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS);
                    if ((diagnosticRequestOnBoardMonitoringTestResultsClass != null))
                    {
                        diagnosticRequestOnBoardMonitoringTestResultsClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA diagnosticRequestPowertrainFreezeFrameData = (choice as DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA);
                    if ((diagnosticRequestPowertrainFreezeFrameData != null))
                    {
                        diagnosticRequestPowertrainFreezeFrameData.ToXml(sbXml, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA");
                    }
                    DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS diagnosticRequestPowertrainFreezeFrameDataClass = (choice as DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASS);
                    if ((diagnosticRequestPowertrainFreezeFrameDataClass != null))
                    {
                        diagnosticRequestPowertrainFreezeFrameDataClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_UPLOAD diagnosticRequestUpload = (choice as DIAGNOSTIC_REQUEST_UPLOAD);
                    if ((diagnosticRequestUpload != null))
                    {
                        diagnosticRequestUpload.ToXml(sbXml, "DIAGNOSTIC-REQUEST-UPLOAD", "DIAGNOSTIC-REQUEST-UPLOAD");
                    }
                    DIAGNOSTIC_REQUEST_UPLOAD_CLASS diagnosticRequestUploadClass = (choice as DIAGNOSTIC_REQUEST_UPLOAD_CLASS);
                    if ((diagnosticRequestUploadClass != null))
                    {
                        diagnosticRequestUploadClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-UPLOAD-CLASS", "DIAGNOSTIC-REQUEST-UPLOAD-CLASS");
                    }
                    DIAGNOSTIC_REQUEST_VEHICLE_INFO diagnosticRequestVehicleInfo = (choice as DIAGNOSTIC_REQUEST_VEHICLE_INFO);
                    if ((diagnosticRequestVehicleInfo != null))
                    {
                        diagnosticRequestVehicleInfo.ToXml(sbXml, "DIAGNOSTIC-REQUEST-VEHICLE-INFO", "DIAGNOSTIC-REQUEST-VEHICLE-INFO");
                    }
                    DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS diagnosticRequestVehicleInfoClass = (choice as DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS);
                    if ((diagnosticRequestVehicleInfoClass != null))
                    {
                        diagnosticRequestVehicleInfoClass.ToXml(sbXml, "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS", "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS");
                    }
                    DIAGNOSTIC_RESPONSE_ON_EVENT diagnosticResponseOnEvent = (choice as DIAGNOSTIC_RESPONSE_ON_EVENT);
                    if ((diagnosticResponseOnEvent != null))
                    {
                        diagnosticResponseOnEvent.ToXml(sbXml, "DIAGNOSTIC-RESPONSE-ON-EVENT", "DIAGNOSTIC-RESPONSE-ON-EVENT");
                    }
                    DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS diagnosticResponseOnEventClass = (choice as DIAGNOSTIC_RESPONSE_ON_EVENT_CLASS);
                    if ((diagnosticResponseOnEventClass != null))
                    {
                        diagnosticResponseOnEventClass.ToXml(sbXml, "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS", "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASS");
                    }
                    DIAGNOSTIC_ROUTINE diagnosticRoutine = (choice as DIAGNOSTIC_ROUTINE);
                    if ((diagnosticRoutine != null))
                    {
                        diagnosticRoutine.ToXml(sbXml, "DIAGNOSTIC-ROUTINE", "DIAGNOSTIC-ROUTINE");
                    }
                    DIAGNOSTIC_ROUTINE_CONTROL diagnosticRoutineControl = (choice as DIAGNOSTIC_ROUTINE_CONTROL);
                    if ((diagnosticRoutineControl != null))
                    {
                        diagnosticRoutineControl.ToXml(sbXml, "DIAGNOSTIC-ROUTINE-CONTROL", "DIAGNOSTIC-ROUTINE-CONTROL");
                    }
                    DIAGNOSTIC_ROUTINE_CONTROL_CLASS diagnosticRoutineControlClass = (choice as DIAGNOSTIC_ROUTINE_CONTROL_CLASS);
                    if ((diagnosticRoutineControlClass != null))
                    {
                        diagnosticRoutineControlClass.ToXml(sbXml, "DIAGNOSTIC-ROUTINE-CONTROL-CLASS", "DIAGNOSTIC-ROUTINE-CONTROL-CLASS");
                    }
                    DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE diagnosticRoutineGenericInterface = (choice as DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE);
                    if ((diagnosticRoutineGenericInterface != null))
                    {
                        diagnosticRoutineGenericInterface.ToXml(sbXml, "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE", "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE");
                    }
                    DIAGNOSTIC_ROUTINE_INTERFACE diagnosticRoutineInterface = (choice as DIAGNOSTIC_ROUTINE_INTERFACE);
                    if ((diagnosticRoutineInterface != null))
                    {
                        diagnosticRoutineInterface.ToXml(sbXml, "DIAGNOSTIC-ROUTINE-INTERFACE", "DIAGNOSTIC-ROUTINE-INTERFACE");
                    }
                    DIAGNOSTIC_SECURITY_ACCESS diagnosticSecurityAccess = (choice as DIAGNOSTIC_SECURITY_ACCESS);
                    if ((diagnosticSecurityAccess != null))
                    {
                        diagnosticSecurityAccess.ToXml(sbXml, "DIAGNOSTIC-SECURITY-ACCESS", "DIAGNOSTIC-SECURITY-ACCESS");
                    }
                    DIAGNOSTIC_SECURITY_ACCESS_CLASS diagnosticSecurityAccessClass = (choice as DIAGNOSTIC_SECURITY_ACCESS_CLASS);
                    if ((diagnosticSecurityAccessClass != null))
                    {
                        diagnosticSecurityAccessClass.ToXml(sbXml, "DIAGNOSTIC-SECURITY-ACCESS-CLASS", "DIAGNOSTIC-SECURITY-ACCESS-CLASS");
                    }
                    DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING diagnosticSecurityEventReportingModeMapping = (choice as DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPING);
                    if ((diagnosticSecurityEventReportingModeMapping != null))
                    {
                        diagnosticSecurityEventReportingModeMapping.ToXml(sbXml, "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING", "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPING");
                    }
                    DIAGNOSTIC_SECURITY_LEVEL diagnosticSecurityLevel = (choice as DIAGNOSTIC_SECURITY_LEVEL);
                    if ((diagnosticSecurityLevel != null))
                    {
                        diagnosticSecurityLevel.ToXml(sbXml, "DIAGNOSTIC-SECURITY-LEVEL", "DIAGNOSTIC-SECURITY-LEVEL");
                    }
                    DIAGNOSTIC_SECURITY_LEVEL_INTERFACE diagnosticSecurityLevelInterface = (choice as DIAGNOSTIC_SECURITY_LEVEL_INTERFACE);
                    if ((diagnosticSecurityLevelInterface != null))
                    {
                        diagnosticSecurityLevelInterface.ToXml(sbXml, "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE", "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE");
                    }
                    DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING diagnosticSecurityLevelPortMapping = (choice as DIAGNOSTIC_SECURITY_LEVEL_PORT_MAPPING);
                    if ((diagnosticSecurityLevelPortMapping != null))
                    {
                        diagnosticSecurityLevelPortMapping.ToXml(sbXml, "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPING", "DIAGNOSTIC-SECURITY-LEVEL-PORT-MAPPING");
                    }
                    DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING diagnosticServiceDataIdentifierPortMapping = (choice as DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING);
                    if ((diagnosticServiceDataIdentifierPortMapping != null))
                    {
                        diagnosticServiceDataIdentifierPortMapping.ToXml(sbXml, "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPING", "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPING");
                    }
                    DIAGNOSTIC_SERVICE_DATA_MAPPING diagnosticServiceDataMapping = (choice as DIAGNOSTIC_SERVICE_DATA_MAPPING);
                    if ((diagnosticServiceDataMapping != null))
                    {
                        diagnosticServiceDataMapping.ToXml(sbXml, "DIAGNOSTIC-SERVICE-DATA-MAPPING", "DIAGNOSTIC-SERVICE-DATA-MAPPING");
                    }
                    DIAGNOSTIC_SERVICE_GENERIC_MAPPING diagnosticServiceGenericMapping = (choice as DIAGNOSTIC_SERVICE_GENERIC_MAPPING);
                    if ((diagnosticServiceGenericMapping != null))
                    {
                        diagnosticServiceGenericMapping.ToXml(sbXml, "DIAGNOSTIC-SERVICE-GENERIC-MAPPING", "DIAGNOSTIC-SERVICE-GENERIC-MAPPING");
                    }
                    DIAGNOSTIC_SERVICE_SW_MAPPING diagnosticServiceSwMapping = (choice as DIAGNOSTIC_SERVICE_SW_MAPPING);
                    if ((diagnosticServiceSwMapping != null))
                    {
                        diagnosticServiceSwMapping.ToXml(sbXml, "DIAGNOSTIC-SERVICE-SW-MAPPING", "DIAGNOSTIC-SERVICE-SW-MAPPING");
                    }
                    DIAGNOSTIC_SERVICE_TABLE diagnosticServiceTable = (choice as DIAGNOSTIC_SERVICE_TABLE);
                    if ((diagnosticServiceTable != null))
                    {
                        diagnosticServiceTable.ToXml(sbXml, "DIAGNOSTIC-SERVICE-TABLE", "DIAGNOSTIC-SERVICE-TABLE");
                    }
                    DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE diagnosticServiceValidationInterface = (choice as DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE);
                    if ((diagnosticServiceValidationInterface != null))
                    {
                        diagnosticServiceValidationInterface.ToXml(sbXml, "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE", "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE");
                    }
                    DIAGNOSTIC_SESSION diagnosticSession = (choice as DIAGNOSTIC_SESSION);
                    if ((diagnosticSession != null))
                    {
                        diagnosticSession.ToXml(sbXml, "DIAGNOSTIC-SESSION", "DIAGNOSTIC-SESSION");
                    }
                    DIAGNOSTIC_SESSION_CONTROL diagnosticSessionControl = (choice as DIAGNOSTIC_SESSION_CONTROL);
                    if ((diagnosticSessionControl != null))
                    {
                        diagnosticSessionControl.ToXml(sbXml, "DIAGNOSTIC-SESSION-CONTROL", "DIAGNOSTIC-SESSION-CONTROL");
                    }
                    DIAGNOSTIC_SESSION_CONTROL_CLASS diagnosticSessionControlClass = (choice as DIAGNOSTIC_SESSION_CONTROL_CLASS);
                    if ((diagnosticSessionControlClass != null))
                    {
                        diagnosticSessionControlClass.ToXml(sbXml, "DIAGNOSTIC-SESSION-CONTROL-CLASS", "DIAGNOSTIC-SESSION-CONTROL-CLASS");
                    }
                    DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS diagnosticSoftwareClusterProps = (choice as DIAGNOSTIC_SOFTWARE_CLUSTER_PROPS);
                    if ((diagnosticSoftwareClusterProps != null))
                    {
                        diagnosticSoftwareClusterProps.ToXml(sbXml, "DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS", "DIAGNOSTIC-SOFTWARE-CLUSTER-PROPS");
                    }
                    DIAGNOSTIC_STORAGE_CONDITION diagnosticStorageCondition = (choice as DIAGNOSTIC_STORAGE_CONDITION);
                    if ((diagnosticStorageCondition != null))
                    {
                        diagnosticStorageCondition.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION", "DIAGNOSTIC-STORAGE-CONDITION");
                    }
                    DIAGNOSTIC_STORAGE_CONDITION_GROUP diagnosticStorageConditionGroup = (choice as DIAGNOSTIC_STORAGE_CONDITION_GROUP);
                    if ((diagnosticStorageConditionGroup != null))
                    {
                        diagnosticStorageConditionGroup.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION-GROUP", "DIAGNOSTIC-STORAGE-CONDITION-GROUP");
                    }
                    DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING diagnosticStorageConditionPortMapping = (choice as DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPING);
                    if ((diagnosticStorageConditionPortMapping != null))
                    {
                        diagnosticStorageConditionPortMapping.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING", "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING");
                    }
                    DIAGNOSTIC_TEST_RESULT diagnosticTestResult = (choice as DIAGNOSTIC_TEST_RESULT);
                    if ((diagnosticTestResult != null))
                    {
                        diagnosticTestResult.ToXml(sbXml, "DIAGNOSTIC-TEST-RESULT", "DIAGNOSTIC-TEST-RESULT");
                    }
                    DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER diagnosticTestRoutineIdentifier = (choice as DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER);
                    if ((diagnosticTestRoutineIdentifier != null))
                    {
                        diagnosticTestRoutineIdentifier.ToXml(sbXml, "DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER", "DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER");
                    }
                    DIAGNOSTIC_TRANSFER_EXIT diagnosticTransferExit = (choice as DIAGNOSTIC_TRANSFER_EXIT);
                    if ((diagnosticTransferExit != null))
                    {
                        diagnosticTransferExit.ToXml(sbXml, "DIAGNOSTIC-TRANSFER-EXIT", "DIAGNOSTIC-TRANSFER-EXIT");
                    }
                    DIAGNOSTIC_TRANSFER_EXIT_CLASS diagnosticTransferExitClass = (choice as DIAGNOSTIC_TRANSFER_EXIT_CLASS);
                    if ((diagnosticTransferExitClass != null))
                    {
                        diagnosticTransferExitClass.ToXml(sbXml, "DIAGNOSTIC-TRANSFER-EXIT-CLASS", "DIAGNOSTIC-TRANSFER-EXIT-CLASS");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_GROUP diagnosticTroubleCodeGroup = (choice as DIAGNOSTIC_TROUBLE_CODE_GROUP);
                    if ((diagnosticTroubleCodeGroup != null))
                    {
                        diagnosticTroubleCodeGroup.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-GROUP", "DIAGNOSTIC-TROUBLE-CODE-GROUP");
                    }
                    // The trouble code branches for J_1939, OBD, PROPS and UDS are independent. A
                    // DIAGNOSTIC_TROUBLE_CODE_UDS entry is written under
                    // "DIAGNOSTIC-TROUBLE-CODE-UDS" by this run of tests.
                    DIAGNOSTIC_TROUBLE_CODE_J_1939 diagnosticTroubleCodeJ1939 = (choice as DIAGNOSTIC_TROUBLE_CODE_J_1939);
                    if ((diagnosticTroubleCodeJ1939 != null))
                    {
                        diagnosticTroubleCodeJ1939.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-J-1939", "DIAGNOSTIC-TROUBLE-CODE-J-1939");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_OBD diagnosticTroubleCodeObd = (choice as DIAGNOSTIC_TROUBLE_CODE_OBD);
                    if ((diagnosticTroubleCodeObd != null))
                    {
                        diagnosticTroubleCodeObd.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-OBD", "DIAGNOSTIC-TROUBLE-CODE-OBD");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_PROPS diagnosticTroubleCodeProps = (choice as DIAGNOSTIC_TROUBLE_CODE_PROPS);
                    if ((diagnosticTroubleCodeProps != null))
                    {
                        diagnosticTroubleCodeProps.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-PROPS", "DIAGNOSTIC-TROUBLE-CODE-PROPS");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_UDS diagnosticTroubleCodeUds = (choice as DIAGNOSTIC_TROUBLE_CODE_UDS);
                    if ((diagnosticTroubleCodeUds != null))
                    {
                        diagnosticTroubleCodeUds.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-UDS", "DIAGNOSTIC-TROUBLE-CODE-UDS");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING diagnosticTroubleCodeUdsToClearConditionGroupMapping = (choice as DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING);
                    if ((diagnosticTroubleCodeUdsToClearConditionGroupMapping != null))
                    {
                        diagnosticTroubleCodeUdsToClearConditionGroupMapping.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING");
                    }
                    DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING diagnosticTroubleCodeUdsToTroubleCodeObdMapping = (choice as DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPING);
                    if ((diagnosticTroubleCodeUdsToTroubleCodeObdMapping != null))
                    {
                        diagnosticTroubleCodeUdsToTroubleCodeObdMapping.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-TROUBLE-CODE-OBD-MAPPING");
                    }
                    DIAGNOSTIC_UPLOAD_INTERFACE diagnosticUploadInterface = (choice as DIAGNOSTIC_UPLOAD_INTERFACE);
                    if ((diagnosticUploadInterface != null))
                    {
                        diagnosticUploadInterface.ToXml(sbXml, "DIAGNOSTIC-UPLOAD-INTERFACE", "DIAGNOSTIC-UPLOAD-INTERFACE");
                    }
                    DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER diagnosticWriteDataByIdentifier = (choice as DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER);
                    if ((diagnosticWriteDataByIdentifier != null))
                    {
                        diagnosticWriteDataByIdentifier.ToXml(sbXml, "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER", "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER");
                    }
                    DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS diagnosticWriteDataByIdentifierClass = (choice as DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS);
                    if ((diagnosticWriteDataByIdentifierClass != null))
                    {
                        diagnosticWriteDataByIdentifierClass.ToXml(sbXml, "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS", "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS");
                    }
                    DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS diagnosticWriteMemoryByAddress = (choice as DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS);
                    if ((diagnosticWriteMemoryByAddress != null))
                    {
                        diagnosticWriteMemoryByAddress.ToXml(sbXml, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS");
                    }
                    // This is the last of the DIAGNOSTIC_ branches. The chain continues with the
                    // DLT_ classes, and an entry that matched a diagnostic test is still run
                    // through all of them.
                    DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS diagnosticWriteMemoryByAddressClass = (choice as DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS);
                    if ((diagnosticWriteMemoryByAddressClass != null))
                    {
                        diagnosticWriteMemoryByAddressClass.ToXml(sbXml, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS");
                    }
                    DLT_LOG_CHANNEL_DESIGN dltLogChannelDesign = (choice as DLT_LOG_CHANNEL_DESIGN);
                    if ((dltLogChannelDesign != null))
                    {
                        dltLogChannelDesign.ToXml(sbXml, "DLT-LOG-CHANNEL-DESIGN", "DLT-LOG-CHANNEL-DESIGN");
                    }
                    DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING dltLogChannelDesignToProcessDesignMapping = (choice as DLT_LOG_CHANNEL_DESIGN_TO_PROCESS_DESIGN_MAPPING);
                    if ((dltLogChannelDesignToProcessDesignMapping != null))
                    {
                        dltLogChannelDesignToProcessDesignMapping.ToXml(sbXml, "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING", "DLT-LOG-CHANNEL-DESIGN-TO-PROCESS-DESIGN-MAPPING");
                    }
                    DLT_LOG_CHANNEL_TO_PROCESS_MAPPING dltLogChannelToProcessMapping = (choice as DLT_LOG_CHANNEL_TO_PROCESS_MAPPING);
                    if ((dltLogChannelToProcessMapping != null))
                    {
                        dltLogChannelToProcessMapping.ToXml(sbXml, "DLT-LOG-CHANNEL-TO-PROCESS-MAPPING", "DLT-LOG-CHANNEL-TO-PROCESS-MAPPING");
                    }
                    DLT_MESSAGE_COLLECTION_SET dltMessageCollectionSet = (choice as DLT_MESSAGE_COLLECTION_SET);
                    if ((dltMessageCollectionSet != null))
                    {
                        dltMessageCollectionSet.ToXml(sbXml, "DLT-MESSAGE-COLLECTION-SET", "DLT-MESSAGE-COLLECTION-SET");
                    }
                    DO_IP_TP_CONFIG doIpTpConfig = (choice as DO_IP_TP_CONFIG);
                    if ((doIpTpConfig != null))
                    {
                        doIpTpConfig.ToXml(sbXml, "DO-IP-TP-CONFIG", "DO-IP-TP-CONFIG");
                    }
                    DOCUMENTATION documentation = (choice as DOCUMENTATION);
                    if ((documentation != null))
                    {
                        documentation.ToXml(sbXml, "DOCUMENTATION", "DOCUMENTATION");
                    }
                    // The digit in E_2_E_PROFILE_COMPATIBILITY_PROPS is kept as a segment, giving
                    // "E-2-E-PROFILE-COMPATIBILITY-PROPS". The variable name
                    // e2eProfileCompatibilityProps has no bearing on the text written, and the
                    // same holds for the configuration set branch that follows.
                    E_2_E_PROFILE_COMPATIBILITY_PROPS e2eProfileCompatibilityProps = (choice as E_2_E_PROFILE_COMPATIBILITY_PROPS);
                    if ((e2eProfileCompatibilityProps != null))
                    {
                        e2eProfileCompatibilityProps.ToXml(sbXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS", "E-2-E-PROFILE-COMPATIBILITY-PROPS");
                    }
                    E_2_E_PROFILE_CONFIGURATION_SET e2eProfileConfigurationSet = (choice as E_2_E_PROFILE_CONFIGURATION_SET);
                    if ((e2eProfileConfigurationSet != null))
                    {
                        e2eProfileConfigurationSet.ToXml(sbXml, "E-2-E-PROFILE-CONFIGURATION-SET", "E-2-E-PROFILE-CONFIGURATION-SET");
                    }
                    ECU_ABSTRACTION_SW_COMPONENT_TYPE ecuAbstractionSwComponentType = (choice as ECU_ABSTRACTION_SW_COMPONENT_TYPE);
                    if ((ecuAbstractionSwComponentType != null))
                    {
                        ecuAbstractionSwComponentType.ToXml(sbXml, "ECU-ABSTRACTION-SW-COMPONENT-TYPE", "ECU-ABSTRACTION-SW-COMPONENT-TYPE");
                    }
                    ECU_INSTANCE ecuInstance = (choice as ECU_INSTANCE);
                    if ((ecuInstance != null))
                    {
                        ecuInstance.ToXml(sbXml, "ECU-INSTANCE", "ECU-INSTANCE");
                    }
                    ECU_TIMING ecuTiming = (choice as ECU_TIMING);
                    if ((ecuTiming != null))
                    {
                        ecuTiming.ToXml(sbXml, "ECU-TIMING", "ECU-TIMING");
                    }
                    // The five ECUC_ classes (definition collection, destination URI def set,
                    // module configuration values, module def and value collection) are each
                    // matched and written separately.
                    ECUC_DEFINITION_COLLECTION ecucDefinitionCollection = (choice as ECUC_DEFINITION_COLLECTION);
                    if ((ecucDefinitionCollection != null))
                    {
                        ecucDefinitionCollection.ToXml(sbXml, "ECUC-DEFINITION-COLLECTION", "ECUC-DEFINITION-COLLECTION");
                    }
                    ECUC_DESTINATION_URI_DEF_SET ecucDestinationUriDefSet = (choice as ECUC_DESTINATION_URI_DEF_SET);
                    if ((ecucDestinationUriDefSet != null))
                    {
                        ecucDestinationUriDefSet.ToXml(sbXml, "ECUC-DESTINATION-URI-DEF-SET", "ECUC-DESTINATION-URI-DEF-SET");
                    }
                    ECUC_MODULE_CONFIGURATION_VALUES ecucModuleConfigurationValues = (choice as ECUC_MODULE_CONFIGURATION_VALUES);
                    if ((ecucModuleConfigurationValues != null))
                    {
                        ecucModuleConfigurationValues.ToXml(sbXml, "ECUC-MODULE-CONFIGURATION-VALUES", "ECUC-MODULE-CONFIGURATION-VALUES");
                    }
                    ECUC_MODULE_DEF ecucModuleDef = (choice as ECUC_MODULE_DEF);
                    if ((ecucModuleDef != null))
                    {
                        ecucModuleDef.ToXml(sbXml, "ECUC-MODULE-DEF", "ECUC-MODULE-DEF");
                    }
                    ECUC_VALUE_COLLECTION ecucValueCollection = (choice as ECUC_VALUE_COLLECTION);
                    if ((ecucValueCollection != null))
                    {
                        ecucValueCollection.ToXml(sbXml, "ECUC-VALUE-COLLECTION", "ECUC-VALUE-COLLECTION");
                    }
                    END_TO_END_PROTECTION_SET endToEndProtectionSet = (choice as END_TO_END_PROTECTION_SET);
                    if ((endToEndProtectionSet != null))
                    {
                        endToEndProtectionSet.ToXml(sbXml, "END-TO-END-PROTECTION-SET", "END-TO-END-PROTECTION-SET");
                    }
                    ENUMERATION_MAPPING_TABLE enumerationMappingTable = (choice as ENUMERATION_MAPPING_TABLE);
                    if ((enumerationMappingTable != null))
                    {
                        enumerationMappingTable.ToXml(sbXml, "ENUMERATION-MAPPING-TABLE", "ENUMERATION-MAPPING-TABLE");
                    }
                    ETH_IP_PROPS ethIpProps = (choice as ETH_IP_PROPS);
                    if ((ethIpProps != null))
                    {
                        ethIpProps.ToXml(sbXml, "ETH-IP-PROPS", "ETH-IP-PROPS");
                    }
                    ETH_TCP_IP_ICMP_PROPS ethTcpIpIcmpProps = (choice as ETH_TCP_IP_ICMP_PROPS);
                    if ((ethTcpIpIcmpProps != null))
                    {
                        ethTcpIpIcmpProps.ToXml(sbXml, "ETH-TCP-IP-ICMP-PROPS", "ETH-TCP-IP-ICMP-PROPS");
                    }
                    ETH_TCP_IP_PROPS ethTcpIpProps = (choice as ETH_TCP_IP_PROPS);
                    if ((ethTcpIpProps != null))
                    {
                        ethTcpIpProps.ToXml(sbXml, "ETH-TCP-IP-PROPS", "ETH-TCP-IP-PROPS");
                    }
                    ETH_TP_CONFIG ethTpConfig = (choice as ETH_TP_CONFIG);
                    if ((ethTpConfig != null))
                    {
                        ethTpConfig.ToXml(sbXml, "ETH-TP-CONFIG", "ETH-TP-CONFIG");
                    }
                    ETHERNET_CLUSTER ethernetCluster = (choice as ETHERNET_CLUSTER);
                    if ((ethernetCluster != null))
                    {
                        ethernetCluster.ToXml(sbXml, "ETHERNET-CLUSTER", "ETHERNET-CLUSTER");
                    }
                    ETHERNET_FRAME ethernetFrame = (choice as ETHERNET_FRAME);
                    if ((ethernetFrame != null))
                    {
                        ethernetFrame.ToXml(sbXml, "ETHERNET-FRAME", "ETHERNET-FRAME");
                    }
                    ETHERNET_RAW_DATA_STREAM_GRANT ethernetRawDataStreamGrant = (choice as ETHERNET_RAW_DATA_STREAM_GRANT);
                    if ((ethernetRawDataStreamGrant != null))
                    {
                        ethernetRawDataStreamGrant.ToXml(sbXml, "ETHERNET-RAW-DATA-STREAM-GRANT", "ETHERNET-RAW-DATA-STREAM-GRANT");
                    }
                    ETHERNET_RAW_DATA_STREAM_MAPPING ethernetRawDataStreamMapping = (choice as ETHERNET_RAW_DATA_STREAM_MAPPING);
                    if ((ethernetRawDataStreamMapping != null))
                    {
                        ethernetRawDataStreamMapping.ToXml(sbXml, "ETHERNET-RAW-DATA-STREAM-MAPPING", "ETHERNET-RAW-DATA-STREAM-MAPPING");
                    }
                    ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET ethernetWakeupSleepOnDatalineConfigSet = (choice as ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG_SET);
                    if ((ethernetWakeupSleepOnDatalineConfigSet != null))
                    {
                        ethernetWakeupSleepOnDatalineConfigSet.ToXml(sbXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET", "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET");
                    }
                    EVALUATED_VARIANT_SET evaluatedVariantSet = (choice as EVALUATED_VARIANT_SET);
                    if ((evaluatedVariantSet != null))
                    {
                        evaluatedVariantSet.ToXml(sbXml, "EVALUATED-VARIANT-SET", "EVALUATED-VARIANT-SET");
                    }
                    // EXECUTABLE and EXECUTABLE_TIMING are tested separately. An EXECUTABLE_TIMING
                    // entry is written by the EXECUTABLE branch only if that cast also succeeds
                    // for its runtime class.
                    EXECUTABLE executable = (choice as EXECUTABLE);
                    if ((executable != null))
                    {
                        executable.ToXml(sbXml, "EXECUTABLE", "EXECUTABLE");
                    }
                    EXECUTABLE_TIMING executableTiming = (choice as EXECUTABLE_TIMING);
                    if ((executableTiming != null))
                    {
                        executableTiming.ToXml(sbXml, "EXECUTABLE-TIMING", "EXECUTABLE-TIMING");
                    }
                    FLAT_MAP flatMap = (choice as FLAT_MAP);
                    if ((flatMap != null))
                    {
                        flatMap.ToXml(sbXml, "FLAT-MAP", "FLAT-MAP");
                    }
                    FLEXRAY_AR_TP_CONFIG flexrayArTpConfig = (choice as FLEXRAY_AR_TP_CONFIG);
                    if ((flexrayArTpConfig != null))
                    {
                        flexrayArTpConfig.ToXml(sbXml, "FLEXRAY-AR-TP-CONFIG", "FLEXRAY-AR-TP-CONFIG");
                    }
                    FLEXRAY_CLUSTER flexrayCluster = (choice as FLEXRAY_CLUSTER);
                    if ((flexrayCluster != null))
                    {
                        flexrayCluster.ToXml(sbXml, "FLEXRAY-CLUSTER", "FLEXRAY-CLUSTER");
                    }
                    FLEXRAY_FRAME flexrayFrame = (choice as FLEXRAY_FRAME);
                    if ((flexrayFrame != null))
                    {
                        flexrayFrame.ToXml(sbXml, "FLEXRAY-FRAME", "FLEXRAY-FRAME");
                    }
                    FLEXRAY_TP_CONFIG flexrayTpConfig = (choice as FLEXRAY_TP_CONFIG);
                    if ((flexrayTpConfig != null))
                    {
                        flexrayTpConfig.ToXml(sbXml, "FLEXRAY-TP-CONFIG", "FLEXRAY-TP-CONFIG");
                    }
                    // The four FM_FEATURE classes (feature, map, model and selection set) are
                    // separate branches with tags beginning "FM-FEATURE".
                    FM_FEATURE fmFeature = (choice as FM_FEATURE);
                    if ((fmFeature != null))
                    {
                        fmFeature.ToXml(sbXml, "FM-FEATURE", "FM-FEATURE");
                    }
                    FM_FEATURE_MAP fmFeatureMap = (choice as FM_FEATURE_MAP);
                    if ((fmFeatureMap != null))
                    {
                        fmFeatureMap.ToXml(sbXml, "FM-FEATURE-MAP", "FM-FEATURE-MAP");
                    }
                    FM_FEATURE_MODEL fmFeatureModel = (choice as FM_FEATURE_MODEL);
                    if ((fmFeatureModel != null))
                    {
                        fmFeatureModel.ToXml(sbXml, "FM-FEATURE-MODEL", "FM-FEATURE-MODEL");
                    }
                    FM_FEATURE_SELECTION_SET fmFeatureSelectionSet = (choice as FM_FEATURE_SELECTION_SET);
                    if ((fmFeatureSelectionSet != null))
                    {
                        fmFeatureSelectionSet.ToXml(sbXml, "FM-FEATURE-SELECTION-SET", "FM-FEATURE-SELECTION-SET");
                    }
                    FUNCTION_GROUP_SET functionGroupSet = (choice as FUNCTION_GROUP_SET);
                    if ((functionGroupSet != null))
                    {
                        functionGroupSet.ToXml(sbXml, "FUNCTION-GROUP-SET", "FUNCTION-GROUP-SET");
                    }
                    GATEWAY gateway = (choice as GATEWAY);
                    if ((gateway != null))
                    {
                        gateway.ToXml(sbXml, "GATEWAY", "GATEWAY");
                    }
                    GENERAL_PURPOSE_CONNECTION generalPurposeConnection = (choice as GENERAL_PURPOSE_CONNECTION);
                    if ((generalPurposeConnection != null))
                    {
                        generalPurposeConnection.ToXml(sbXml, "GENERAL-PURPOSE-CONNECTION", "GENERAL-PURPOSE-CONNECTION");
                    }
                    GENERAL_PURPOSE_I_PDU generalPurposeIPdu = (choice as GENERAL_PURPOSE_I_PDU);
                    if ((generalPurposeIPdu != null))
                    {
                        generalPurposeIPdu.ToXml(sbXml, "GENERAL-PURPOSE-I-PDU", "GENERAL-PURPOSE-I-PDU");
                    }
                    GENERAL_PURPOSE_PDU generalPurposePdu = (choice as GENERAL_PURPOSE_PDU);
                    if ((generalPurposePdu != null))
                    {
                        generalPurposePdu.ToXml(sbXml, "GENERAL-PURPOSE-PDU", "GENERAL-PURPOSE-PDU");
                    }
                    GENERIC_ETHERNET_FRAME genericEthernetFrame = (choice as GENERIC_ETHERNET_FRAME);
                    if ((genericEthernetFrame != null))
                    {
                        genericEthernetFrame.ToXml(sbXml, "GENERIC-ETHERNET-FRAME", "GENERIC-ETHERNET-FRAME");
                    }
                    GLOBAL_TIME_DOMAIN globalTimeDomain = (choice as GLOBAL_TIME_DOMAIN);
                    if ((globalTimeDomain != null))
                    {
                        globalTimeDomain.ToXml(sbXml, "GLOBAL-TIME-DOMAIN", "GLOBAL-TIME-DOMAIN");
                    }
                    HW_CATEGORY hwCategory = (choice as HW_CATEGORY);
                    if ((hwCategory != null))
                    {
                        hwCategory.ToXml(sbXml, "HW-CATEGORY", "HW-CATEGORY");
                    }
                    HW_ELEMENT hwElement = (choice as HW_ELEMENT);
                    if ((hwElement != null))
                    {
                        hwElement.ToXml(sbXml, "HW-ELEMENT", "HW-ELEMENT");
                    }
                    HW_TYPE hwType = (choice as HW_TYPE);
                    if ((hwType != null))
                    {
                        hwType.ToXml(sbXml, "HW-TYPE", "HW-TYPE");
                    }
                    // I_PV_6 splits into three tag segments, "I-PV-6", so the whole tag reads
                    // "I-PV-6-EXT-HEADER-FILTER-SET".
                    I_PV_6_EXT_HEADER_FILTER_SET iPv6ExtHeaderFilterSet = (choice as I_PV_6_EXT_HEADER_FILTER_SET);
                    if ((iPv6ExtHeaderFilterSet != null))
                    {
                        iPv6ExtHeaderFilterSet.ToXml(sbXml, "I-PV-6-EXT-HEADER-FILTER-SET", "I-PV-6-EXT-HEADER-FILTER-SET");
                    }
                    // I_SIGNAL, I_SIGNAL_GROUP, I_SIGNAL_I_PDU and I_SIGNAL_I_PDU_GROUP are four
                    // separate tests. An I_SIGNAL_I_PDU_GROUP entry is written under
                    // "I-SIGNAL-I-PDU-GROUP" by its own branch.
                    I_SIGNAL iSignal = (choice as I_SIGNAL);
                    if ((iSignal != null))
                    {
                        iSignal.ToXml(sbXml, "I-SIGNAL", "I-SIGNAL");
                    }
                    I_SIGNAL_GROUP iSignalGroup = (choice as I_SIGNAL_GROUP);
                    if ((iSignalGroup != null))
                    {
                        iSignalGroup.ToXml(sbXml, "I-SIGNAL-GROUP", "I-SIGNAL-GROUP");
                    }
                    I_SIGNAL_I_PDU iSignalIPdu = (choice as I_SIGNAL_I_PDU);
                    if ((iSignalIPdu != null))
                    {
                        iSignalIPdu.ToXml(sbXml, "I-SIGNAL-I-PDU", "I-SIGNAL-I-PDU");
                    }
                    I_SIGNAL_I_PDU_GROUP iSignalIPduGroup = (choice as I_SIGNAL_I_PDU_GROUP);
                    if ((iSignalIPduGroup != null))
                    {
                        iSignalIPduGroup.ToXml(sbXml, "I-SIGNAL-I-PDU-GROUP", "I-SIGNAL-I-PDU-GROUP");
                    }
                    IDS_DESIGN idsDesign = (choice as IDS_DESIGN);
                    if ((idsDesign != null))
                    {
                        idsDesign.ToXml(sbXml, "IDS-DESIGN", "IDS-DESIGN");
                    }
                    IDSM_INSTANCE idsmInstance = (choice as IDSM_INSTANCE);
                    if ((idsmInstance != null))
                    {
                        idsmInstance.ToXml(sbXml, "IDSM-INSTANCE", "IDSM-INSTANCE");
                    }
                    IDSM_PROPERTIES idsmProperties = (choice as IDSM_PROPERTIES);
                    if ((idsmProperties != null))
                    {
                        idsmProperties.ToXml(sbXml, "IDSM-PROPERTIES", "IDSM-PROPERTIES");
                    }
                    // The number stays as its own segment after IEEE, giving
                    // "IEEE-1722-TP-ETHERNET-FRAME".
                    IEEE_1722_TP_ETHERNET_FRAME ieee1722TpEthernetFrame = (choice as IEEE_1722_TP_ETHERNET_FRAME);
                    if ((ieee1722TpEthernetFrame != null))
                    {
                        ieee1722TpEthernetFrame.ToXml(sbXml, "IEEE-1722-TP-ETHERNET-FRAME", "IEEE-1722-TP-ETHERNET-FRAME");
                    }
                    IMPLEMENTATION_DATA_TYPE implementationDataType = (choice as IMPLEMENTATION_DATA_TYPE);
                    if ((implementationDataType != null))
                    {
                        implementationDataType.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE", "IMPLEMENTATION-DATA-TYPE");
                    }
                    INTERFACE_MAPPING_SET interfaceMappingSet = (choice as INTERFACE_MAPPING_SET);
                    if ((interfaceMappingSet != null))
                    {
                        interfaceMappingSet.ToXml(sbXml, "INTERFACE-MAPPING-SET", "INTERFACE-MAPPING-SET");
                    }
                    INTERPOLATION_ROUTINE_MAPPING_SET interpolationRoutineMappingSet = (choice as INTERPOLATION_ROUTINE_MAPPING_SET);
                    if ((interpolationRoutineMappingSet != null))
                    {
                        interpolationRoutineMappingSet.ToXml(sbXml, "INTERPOLATION-ROUTINE-MAPPING-SET", "INTERPOLATION-ROUTINE-MAPPING-SET");
                    }
                    IP_IAM_REMOTE_SUBJECT ipIamRemoteSubject = (choice as IP_IAM_REMOTE_SUBJECT);
                    if ((ipIamRemoteSubject != null))
                    {
                        ipIamRemoteSubject.ToXml(sbXml, "IP-IAM-REMOTE-SUBJECT", "IP-IAM-REMOTE-SUBJECT");
                    }
                    IP_SEC_CONFIG_PROPS ipSecConfigProps = (choice as IP_SEC_CONFIG_PROPS);
                    if ((ipSecConfigProps != null))
                    {
                        ipSecConfigProps.ToXml(sbXml, "IP-SEC-CONFIG-PROPS", "IP-SEC-CONFIG-PROPS");
                    }
                    IP_SEC_IAM_REMOTE_SUBJECT ipSecIamRemoteSubject = (choice as IP_SEC_IAM_REMOTE_SUBJECT);
                    if ((ipSecIamRemoteSubject != null))
                    {
                        ipSecIamRemoteSubject.ToXml(sbXml, "IP-SEC-IAM-REMOTE-SUBJECT", "IP-SEC-IAM-REMOTE-SUBJECT");
                    }
                    // The four J_1939_ classes (cluster, controller application, DCM I PDU and TP
                    // config) use the same "J-1939" segment in their tags as the diagnostic J_1939
                    // classes earlier.
                    J_1939_CLUSTER j1939Cluster = (choice as J_1939_CLUSTER);
                    if ((j1939Cluster != null))
                    {
                        j1939Cluster.ToXml(sbXml, "J-1939-CLUSTER", "J-1939-CLUSTER");
                    }
                    J_1939_CONTROLLER_APPLICATION j1939ControllerApplication = (choice as J_1939_CONTROLLER_APPLICATION);
                    if ((j1939ControllerApplication != null))
                    {
                        j1939ControllerApplication.ToXml(sbXml, "J-1939-CONTROLLER-APPLICATION", "J-1939-CONTROLLER-APPLICATION");
                    }
                    J_1939_DCM_I_PDU j1939DcmIPdu = (choice as J_1939_DCM_I_PDU);
                    if ((j1939DcmIPdu != null))
                    {
                        j1939DcmIPdu.ToXml(sbXml, "J-1939-DCM-I-PDU", "J-1939-DCM-I-PDU");
                    }
                    J_1939_TP_CONFIG j1939TpConfig = (choice as J_1939_TP_CONFIG);
                    if ((j1939TpConfig != null))
                    {
                        j1939TpConfig.ToXml(sbXml, "J-1939-TP-CONFIG", "J-1939-TP-CONFIG");
                    }
                    KEYWORD_SET keywordSet = (choice as KEYWORD_SET);
                    if ((keywordSet != null))
                    {
                        keywordSet.ToXml(sbXml, "KEYWORD-SET", "KEYWORD-SET");
                    }
                    LIFE_CYCLE_INFO_SET lifeCycleInfoSet = (choice as LIFE_CYCLE_INFO_SET);
                    if ((lifeCycleInfoSet != null))
                    {
                        lifeCycleInfoSet.ToXml(sbXml, "LIFE-CYCLE-INFO-SET", "LIFE-CYCLE-INFO-SET");
                    }
                    LIFE_CYCLE_STATE_DEFINITION_GROUP lifeCycleStateDefinitionGroup = (choice as LIFE_CYCLE_STATE_DEFINITION_GROUP);
                    if ((lifeCycleStateDefinitionGroup != null))
                    {
                        lifeCycleStateDefinitionGroup.ToXml(sbXml, "LIFE-CYCLE-STATE-DEFINITION-GROUP", "LIFE-CYCLE-STATE-DEFINITION-GROUP");
                    }
                    LIN_CLUSTER linCluster = (choice as LIN_CLUSTER);
                    if ((linCluster != null))
                    {
                        linCluster.ToXml(sbXml, "LIN-CLUSTER", "LIN-CLUSTER");
                    }
                    LIN_EVENT_TRIGGERED_FRAME linEventTriggeredFrame = (choice as LIN_EVENT_TRIGGERED_FRAME);
                    if ((linEventTriggeredFrame != null))
                    {
                        linEventTriggeredFrame.ToXml(sbXml, "LIN-EVENT-TRIGGERED-FRAME", "LIN-EVENT-TRIGGERED-FRAME");
                    }
                    LIN_SPORADIC_FRAME linSporadicFrame = (choice as LIN_SPORADIC_FRAME);
                    if ((linSporadicFrame != null))
                    {
                        linSporadicFrame.ToXml(sbXml, "LIN-SPORADIC-FRAME", "LIN-SPORADIC-FRAME");
                    }
                    LIN_TP_CONFIG linTpConfig = (choice as LIN_TP_CONFIG);
                    if ((linTpConfig != null))
                    {
                        linTpConfig.ToXml(sbXml, "LIN-TP-CONFIG", "LIN-TP-CONFIG");
                    }
                    LIN_UNCONDITIONAL_FRAME linUnconditionalFrame = (choice as LIN_UNCONDITIONAL_FRAME);
                    if ((linUnconditionalFrame != null))
                    {
                        linUnconditionalFrame.ToXml(sbXml, "LIN-UNCONDITIONAL-FRAME", "LIN-UNCONDITIONAL-FRAME");
                    }
                    // MACHINE, MACHINE_DESIGN and MACHINE_TIMING are matched by class type, not by
                    // name prefix. Each entry is written under exactly the tag of the branch whose
                    // cast succeeds.
                    MACHINE machine = (choice as MACHINE);
                    if ((machine != null))
                    {
                        machine.ToXml(sbXml, "MACHINE", "MACHINE");
                    }
                    MACHINE_DESIGN machineDesign = (choice as MACHINE_DESIGN);
                    if ((machineDesign != null))
                    {
                        machineDesign.ToXml(sbXml, "MACHINE-DESIGN", "MACHINE-DESIGN");
                    }
                    MACHINE_TIMING machineTiming = (choice as MACHINE_TIMING);
                    if ((machineTiming != null))
                    {
                        machineTiming.ToXml(sbXml, "MACHINE-TIMING", "MACHINE-TIMING");
                    }
                    MC_FUNCTION mcFunction = (choice as MC_FUNCTION);
                    if ((mcFunction != null))
                    {
                        mcFunction.ToXml(sbXml, "MC-FUNCTION", "MC-FUNCTION");
                    }
                    MC_GROUP mcGroup = (choice as MC_GROUP);
                    if ((mcGroup != null))
                    {
                        mcGroup.ToXml(sbXml, "MC-GROUP", "MC-GROUP");
                    }
                    MODE_DECLARATION_GROUP modeDeclarationGroup = (choice as MODE_DECLARATION_GROUP);
                    if ((modeDeclarationGroup != null))
                    {
                        modeDeclarationGroup.ToXml(sbXml, "MODE-DECLARATION-GROUP", "MODE-DECLARATION-GROUP");
                    }
                    MODE_DECLARATION_MAPPING_SET modeDeclarationMappingSet = (choice as MODE_DECLARATION_MAPPING_SET);
                    if ((modeDeclarationMappingSet != null))
                    {
                        modeDeclarationMappingSet.ToXml(sbXml, "MODE-DECLARATION-MAPPING-SET", "MODE-DECLARATION-MAPPING-SET");
                    }
                    MODE_SWITCH_INTERFACE modeSwitchInterface = (choice as MODE_SWITCH_INTERFACE);
                    if ((modeSwitchInterface != null))
                    {
                        modeSwitchInterface.ToXml(sbXml, "MODE-SWITCH-INTERFACE", "MODE-SWITCH-INTERFACE");
                    }
                    MULTIPLEXED_I_PDU multiplexedIPdu = (choice as MULTIPLEXED_I_PDU);
                    if ((multiplexedIPdu != null))
                    {
                        multiplexedIPdu.ToXml(sbXml, "MULTIPLEXED-I-PDU", "MULTIPLEXED-I-PDU");
                    }
                    // N_PDU is written as "N-PDU"; the one-letter prefix is not merged into the
                    // following word.
                    N_PDU nPdu = (choice as N_PDU);
                    if ((nPdu != null))
                    {
                        nPdu.ToXml(sbXml, "N-PDU", "N-PDU");
                    }
                    NM_CONFIG nmConfig = (choice as NM_CONFIG);
                    if ((nmConfig != null))
                    {
                        nmConfig.ToXml(sbXml, "NM-CONFIG", "NM-CONFIG");
                    }
                    NM_PDU nmPdu = (choice as NM_PDU);
                    if ((nmPdu != null))
                    {
                        nmPdu.ToXml(sbXml, "NM-PDU", "NM-PDU");
                    }
                    NV_BLOCK_SW_COMPONENT_TYPE nvBlockSwComponentType = (choice as NV_BLOCK_SW_COMPONENT_TYPE);
                    if ((nvBlockSwComponentType != null))
                    {
                        nvBlockSwComponentType.ToXml(sbXml, "NV-BLOCK-SW-COMPONENT-TYPE", "NV-BLOCK-SW-COMPONENT-TYPE");
                    }
                    NV_DATA_INTERFACE nvDataInterface = (choice as NV_DATA_INTERFACE);
                    if ((nvDataInterface != null))
                    {
                        nvDataInterface.ToXml(sbXml, "NV-DATA-INTERFACE", "NV-DATA-INTERFACE");
                    }
                    PARAMETER_INTERFACE parameterInterface = (choice as PARAMETER_INTERFACE);
                    if ((parameterInterface != null))
                    {
                        parameterInterface.ToXml(sbXml, "PARAMETER-INTERFACE", "PARAMETER-INTERFACE");
                    }
                    PARAMETER_SW_COMPONENT_TYPE parameterSwComponentType = (choice as PARAMETER_SW_COMPONENT_TYPE);
                    if ((parameterSwComponentType != null))
                    {
                        parameterSwComponentType.ToXml(sbXml, "PARAMETER-SW-COMPONENT-TYPE", "PARAMETER-SW-COMPONENT-TYPE");
                    }
                    PDUR_I_PDU_GROUP pdurIPduGroup = (choice as PDUR_I_PDU_GROUP);
                    if ((pdurIPduGroup != null))
                    {
                        pdurIPduGroup.ToXml(sbXml, "PDUR-I-PDU-GROUP", "PDUR-I-PDU-GROUP");
                    }
                    // The PERSISTENCY_ branches cover deployment mappings, file and key-value
                    // storages, their interfaces and the port prototype mappings. They are eight
                    // tests, each with its own "PERSISTENCY-" tag.
                    PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING persistencyDeploymentElementToCryptoKeySlotMapping = (choice as PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING);
                    if ((persistencyDeploymentElementToCryptoKeySlotMapping != null))
                    {
                        persistencyDeploymentElementToCryptoKeySlotMapping.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING", "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING");
                    }
                    PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING persistencyDeploymentToCryptoKeySlotMapping = (choice as PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING);
                    if ((persistencyDeploymentToCryptoKeySlotMapping != null))
                    {
                        persistencyDeploymentToCryptoKeySlotMapping.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING", "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING");
                    }
                    PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING persistencyDeploymentToDltLogChannelMapping = (choice as PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPING);
                    if ((persistencyDeploymentToDltLogChannelMapping != null))
                    {
                        persistencyDeploymentToDltLogChannelMapping.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING", "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPING");
                    }
                    PERSISTENCY_FILE_STORAGE persistencyFileStorage = (choice as PERSISTENCY_FILE_STORAGE);
                    if ((persistencyFileStorage != null))
                    {
                        persistencyFileStorage.ToXml(sbXml, "PERSISTENCY-FILE-STORAGE", "PERSISTENCY-FILE-STORAGE");
                    }
                    PERSISTENCY_FILE_STORAGE_INTERFACE persistencyFileStorageInterface = (choice as PERSISTENCY_FILE_STORAGE_INTERFACE);
                    if ((persistencyFileStorageInterface != null))
                    {
                        persistencyFileStorageInterface.ToXml(sbXml, "PERSISTENCY-FILE-STORAGE-INTERFACE", "PERSISTENCY-FILE-STORAGE-INTERFACE");
                    }
                    PERSISTENCY_KEY_VALUE_STORAGE persistencyKeyValueStorage = (choice as PERSISTENCY_KEY_VALUE_STORAGE);
                    if ((persistencyKeyValueStorage != null))
                    {
                        persistencyKeyValueStorage.ToXml(sbXml, "PERSISTENCY-KEY-VALUE-STORAGE", "PERSISTENCY-KEY-VALUE-STORAGE");
                    }
                    PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE persistencyKeyValueStorageInterface = (choice as PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE);
                    if ((persistencyKeyValueStorageInterface != null))
                    {
                        persistencyKeyValueStorageInterface.ToXml(sbXml, "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE", "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE");
                    }
                    PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING persistencyPortPrototypeToFileStorageMapping = (choice as PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPING);
                    if ((persistencyPortPrototypeToFileStorageMapping != null))
                    {
                        persistencyPortPrototypeToFileStorageMapping.ToXml(sbXml, "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING", "PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING");
                    }
                    PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPING persistencyPortPrototypeToKeyValueStorageMapping = (choice as PERSISTENCY_PORT_PROTOTYPE_TO_KEY_VALUE_STORAGE_MAPPING);
                    if ((persistencyPortPrototypeToKeyValueStorageMapping != null))
                    {
                        persistencyPortPrototypeToKeyValueStorageMapping.ToXml(sbXml, "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPING", "PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPING");
                    }
                    // The PHM_ classes (contribution mapping and the five interfaces) are tested
                    // here. PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION is a separate branch further
                    // down.
                    PHM_CONTRIBUTION_TO_MACHINE_MAPPING phmContributionToMachineMapping = (choice as PHM_CONTRIBUTION_TO_MACHINE_MAPPING);
                    if ((phmContributionToMachineMapping != null))
                    {
                        phmContributionToMachineMapping.ToXml(sbXml, "PHM-CONTRIBUTION-TO-MACHINE-MAPPING", "PHM-CONTRIBUTION-TO-MACHINE-MAPPING");
                    }
                    PHM_HEALTH_CHANNEL_INTERFACE phmHealthChannelInterface = (choice as PHM_HEALTH_CHANNEL_INTERFACE);
                    if ((phmHealthChannelInterface != null))
                    {
                        phmHealthChannelInterface.ToXml(sbXml, "PHM-HEALTH-CHANNEL-INTERFACE", "PHM-HEALTH-CHANNEL-INTERFACE");
                    }
                    PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE phmHealthChannelRecoveryNotificationInterface = (choice as PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE);
                    if ((phmHealthChannelRecoveryNotificationInterface != null))
                    {
                        phmHealthChannelRecoveryNotificationInterface.ToXml(sbXml, "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE", "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE");
                    }
                    PHM_RECOVERY_ACTION_INTERFACE phmRecoveryActionInterface = (choice as PHM_RECOVERY_ACTION_INTERFACE);
                    if ((phmRecoveryActionInterface != null))
                    {
                        phmRecoveryActionInterface.ToXml(sbXml, "PHM-RECOVERY-ACTION-INTERFACE", "PHM-RECOVERY-ACTION-INTERFACE");
                    }
                    PHM_SUPERVISED_ENTITY_INTERFACE phmSupervisedEntityInterface = (choice as PHM_SUPERVISED_ENTITY_INTERFACE);
                    if ((phmSupervisedEntityInterface != null))
                    {
                        phmSupervisedEntityInterface.ToXml(sbXml, "PHM-SUPERVISED-ENTITY-INTERFACE", "PHM-SUPERVISED-ENTITY-INTERFACE");
                    }
                    PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE phmSupervisionRecoveryNotificationInterface = (choice as PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE);
                    if ((phmSupervisionRecoveryNotificationInterface != null))
                    {
                        phmSupervisionRecoveryNotificationInterface.ToXml(sbXml, "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE", "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE");
                    }
                    PHYSICAL_DIMENSION physicalDimension = (choice as PHYSICAL_DIMENSION);
                    if ((physicalDimension != null))
                    {
                        physicalDimension.ToXml(sbXml, "PHYSICAL-DIMENSION", "PHYSICAL-DIMENSION");
                    }
                    PHYSICAL_DIMENSION_MAPPING_SET physicalDimensionMappingSet = (choice as PHYSICAL_DIMENSION_MAPPING_SET);
                    if ((physicalDimensionMappingSet != null))
                    {
                        physicalDimensionMappingSet.ToXml(sbXml, "PHYSICAL-DIMENSION-MAPPING-SET", "PHYSICAL-DIMENSION-MAPPING-SET");
                    }
                    PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION platformHealthManagementContribution = (choice as PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION);
                    if ((platformHealthManagementContribution != null))
                    {
                        platformHealthManagementContribution.ToXml(sbXml, "PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION", "PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION");
                    }
                    PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION platformModuleEthernetEndpointConfiguration = (choice as PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION);
                    if ((platformModuleEthernetEndpointConfiguration != null))
                    {
                        platformModuleEthernetEndpointConfiguration.ToXml(sbXml, "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION", "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION");
                    }
                    PORT_INTERFACE_MAPPING_SET portInterfaceMappingSet = (choice as PORT_INTERFACE_MAPPING_SET);
                    if ((portInterfaceMappingSet != null))
                    {
                        portInterfaceMappingSet.ToXml(sbXml, "PORT-INTERFACE-MAPPING-SET", "PORT-INTERFACE-MAPPING-SET");
                    }
                    PORT_INTERFACE_TO_DATA_TYPE_MAPPING portInterfaceToDataTypeMapping = (choice as PORT_INTERFACE_TO_DATA_TYPE_MAPPING);
                    if ((portInterfaceToDataTypeMapping != null))
                    {
                        portInterfaceToDataTypeMapping.ToXml(sbXml, "PORT-INTERFACE-TO-DATA-TYPE-MAPPING", "PORT-INTERFACE-TO-DATA-TYPE-MAPPING");
                    }
                    PORT_PROTOTYPE_BLUEPRINT portPrototypeBlueprint = (choice as PORT_PROTOTYPE_BLUEPRINT);
                    if ((portPrototypeBlueprint != null))
                    {
                        portPrototypeBlueprint.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT", "PORT-PROTOTYPE-BLUEPRINT");
                    }
                    POST_BUILD_VARIANT_CRITERION postBuildVariantCriterion = (choice as POST_BUILD_VARIANT_CRITERION);
                    if ((postBuildVariantCriterion != null))
                    {
                        postBuildVariantCriterion.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION", "POST-BUILD-VARIANT-CRITERION");
                    }
                    POST_BUILD_VARIANT_CRITERION_VALUE_SET postBuildVariantCriterionValueSet = (choice as POST_BUILD_VARIANT_CRITERION_VALUE_SET);
                    if ((postBuildVariantCriterionValueSet != null))
                    {
                        postBuildVariantCriterionValueSet.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET", "POST-BUILD-VARIANT-CRITERION-VALUE-SET");
                    }
                    PREDEFINED_VARIANT predefinedVariant = (choice as PREDEFINED_VARIANT);
                    if ((predefinedVariant != null))
                    {
                        predefinedVariant.ToXml(sbXml, "PREDEFINED-VARIANT", "PREDEFINED-VARIANT");
                    }
                    PROCESS process = (choice as PROCESS);
                    if ((process != null))
                    {
                        process.ToXml(sbXml, "PROCESS", "PROCESS");
                    }
                    PROCESS_DESIGN processDesign = (choice as PROCESS_DESIGN);
                    if ((processDesign != null))
                    {
                        processDesign.ToXml(sbXml, "PROCESS-DESIGN", "PROCESS-DESIGN");
                    }
                    PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET processDesignToMachineDesignMappingSet = (choice as PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET);
                    if ((processDesignToMachineDesignMappingSet != null))
                    {
                        processDesignToMachineDesignMappingSet.ToXml(sbXml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET", "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET");
                    }
                    PROCESS_EXECUTION_ERROR processExecutionError = (choice as PROCESS_EXECUTION_ERROR);
                    if ((processExecutionError != null))
                    {
                        processExecutionError.ToXml(sbXml, "PROCESS-EXECUTION-ERROR", "PROCESS-EXECUTION-ERROR");
                    }
                    PROCESS_TO_MACHINE_MAPPING_SET processToMachineMappingSet = (choice as PROCESS_TO_MACHINE_MAPPING_SET);
                    if ((processToMachineMappingSet != null))
                    {
                        processToMachineMappingSet.ToXml(sbXml, "PROCESS-TO-MACHINE-MAPPING-SET", "PROCESS-TO-MACHINE-MAPPING-SET");
                    }
                    // This is one of the longest tags in the chain, and the single-letter P stays
                    // a separate segment. The REQUIRED_ counterpart further down does the same
                    // with R.
                    PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING providedServiceInstanceToSwClusterDesignPPortPrototypeMapping = (choice as PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPING);
                    if ((providedServiceInstanceToSwClusterDesignPPortPrototypeMapping != null))
                    {
                        providedServiceInstanceToSwClusterDesignPPortPrototypeMapping.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING", "PROVIDED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-P-PORT-PROTOTYPE-MAPPING");
                    }
                    PROVIDED_SOMEIP_SERVICE_INSTANCE providedSomeipServiceInstance = (choice as PROVIDED_SOMEIP_SERVICE_INSTANCE);
                    if ((providedSomeipServiceInstance != null))
                    {
                        providedSomeipServiceInstance.ToXml(sbXml, "PROVIDED-SOMEIP-SERVICE-INSTANCE", "PROVIDED-SOMEIP-SERVICE-INSTANCE");
                    }
                    PROVIDED_USER_DEFINED_SERVICE_INSTANCE providedUserDefinedServiceInstance = (choice as PROVIDED_USER_DEFINED_SERVICE_INSTANCE);
                    if ((providedUserDefinedServiceInstance != null))
                    {
                        providedUserDefinedServiceInstance.ToXml(sbXml, "PROVIDED-USER-DEFINED-SERVICE-INSTANCE", "PROVIDED-USER-DEFINED-SERVICE-INSTANCE");
                    }
                    RAPID_PROTOTYPING_SCENARIO rapidPrototypingScenario = (choice as RAPID_PROTOTYPING_SCENARIO);
                    if ((rapidPrototypingScenario != null))
                    {
                        rapidPrototypingScenario.ToXml(sbXml, "RAPID-PROTOTYPING-SCENARIO", "RAPID-PROTOTYPING-SCENARIO");
                    }
                    RAW_DATA_STREAM_CLIENT_INTERFACE rawDataStreamClientInterface = (choice as RAW_DATA_STREAM_CLIENT_INTERFACE);
                    if ((rawDataStreamClientInterface != null))
                    {
                        rawDataStreamClientInterface.ToXml(sbXml, "RAW-DATA-STREAM-CLIENT-INTERFACE", "RAW-DATA-STREAM-CLIENT-INTERFACE");
                    }
                    RAW_DATA_STREAM_DEPLOYMENT rawDataStreamDeployment = (choice as RAW_DATA_STREAM_DEPLOYMENT);
                    if ((rawDataStreamDeployment != null))
                    {
                        rawDataStreamDeployment.ToXml(sbXml, "RAW-DATA-STREAM-DEPLOYMENT", "RAW-DATA-STREAM-DEPLOYMENT");
                    }
                    RAW_DATA_STREAM_GRANT_DESIGN rawDataStreamGrantDesign = (choice as RAW_DATA_STREAM_GRANT_DESIGN);
                    if ((rawDataStreamGrantDesign != null))
                    {
                        rawDataStreamGrantDesign.ToXml(sbXml, "RAW-DATA-STREAM-GRANT-DESIGN", "RAW-DATA-STREAM-GRANT-DESIGN");
                    }
                    RAW_DATA_STREAM_SERVER_INTERFACE rawDataStreamServerInterface = (choice as RAW_DATA_STREAM_SERVER_INTERFACE);
                    if ((rawDataStreamServerInterface != null))
                    {
                        rawDataStreamServerInterface.ToXml(sbXml, "RAW-DATA-STREAM-SERVER-INTERFACE", "RAW-DATA-STREAM-SERVER-INTERFACE");
                    }
                    RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING recoveryNotificationToPPortPrototypeMapping = (choice as RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING);
                    if ((recoveryNotificationToPPortPrototypeMapping != null))
                    {
                        recoveryNotificationToPPortPrototypeMapping.ToXml(sbXml, "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING", "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING");
                    }
                    REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING requiredServiceInstanceToSwClusterDesignRPortPrototypeMapping = (choice as REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPING);
                    if ((requiredServiceInstanceToSwClusterDesignRPortPrototypeMapping != null))
                    {
                        requiredServiceInstanceToSwClusterDesignRPortPrototypeMapping.ToXml(sbXml, "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING", "REQUIRED-SERVICE-INSTANCE-TO-SW-CLUSTER-DESIGN-R-PORT-PROTOTYPE-MAPPING");
                    }
                    REQUIRED_SOMEIP_SERVICE_INSTANCE requiredSomeipServiceInstance = (choice as REQUIRED_SOMEIP_SERVICE_INSTANCE);
                    if ((requiredSomeipServiceInstance != null))
                    {
                        requiredSomeipServiceInstance.ToXml(sbXml, "REQUIRED-SOMEIP-SERVICE-INSTANCE", "REQUIRED-SOMEIP-SERVICE-INSTANCE");
                    }
                    REQUIRED_USER_DEFINED_SERVICE_INSTANCE requiredUserDefinedServiceInstance = (choice as REQUIRED_USER_DEFINED_SERVICE_INSTANCE);
                    if ((requiredUserDefinedServiceInstance != null))
                    {
                        requiredUserDefinedServiceInstance.ToXml(sbXml, "REQUIRED-USER-DEFINED-SERVICE-INSTANCE", "REQUIRED-USER-DEFINED-SERVICE-INSTANCE");
                    }
                    REST_HTTP_PORT_PROTOTYPE_MAPPING restHttpPortPrototypeMapping = (choice as REST_HTTP_PORT_PROTOTYPE_MAPPING);
                    if ((restHttpPortPrototypeMapping != null))
                    {
                        restHttpPortPrototypeMapping.ToXml(sbXml, "REST-HTTP-PORT-PROTOTYPE-MAPPING", "REST-HTTP-PORT-PROTOTYPE-MAPPING");
                    }
                    REST_SERVICE_INTERFACE restServiceInterface = (choice as REST_SERVICE_INTERFACE);
                    if ((restServiceInterface != null))
                    {
                        restServiceInterface.ToXml(sbXml, "REST-SERVICE-INTERFACE", "REST-SERVICE-INTERFACE");
                    }
                    SDG_DEF sdgDef = (choice as SDG_DEF);
                    if ((sdgDef != null))
                    {
                        sdgDef.ToXml(sbXml, "SDG-DEF", "SDG-DEF");
                    }
                    // SECURE_COM_PROPS_SET and SECURE_COMMUNICATION_PROPS_SET are two classes with
                    // two tags, "SECURE-COM-PROPS-SET" and "SECURE-COMMUNICATION-PROPS-SET". In
                    // this code the shorter name does not stand for the longer one.
                    SECURE_COM_PROPS_SET secureComPropsSet = (choice as SECURE_COM_PROPS_SET);
                    if ((secureComPropsSet != null))
                    {
                        secureComPropsSet.ToXml(sbXml, "SECURE-COM-PROPS-SET", "SECURE-COM-PROPS-SET");
                    }
                    SECURE_COMMUNICATION_PROPS_SET secureCommunicationPropsSet = (choice as SECURE_COMMUNICATION_PROPS_SET);
                    if ((secureCommunicationPropsSet != null))
                    {
                        secureCommunicationPropsSet.ToXml(sbXml, "SECURE-COMMUNICATION-PROPS-SET", "SECURE-COMMUNICATION-PROPS-SET");
                    }
                    SECURED_I_PDU securedIPdu = (choice as SECURED_I_PDU);
                    if ((securedIPdu != null))
                    {
                        securedIPdu.ToXml(sbXml, "SECURED-I-PDU", "SECURED-I-PDU");
                    }
                    // The four security event context mapping classes (APPLICATION, BSW_MODULE,
                    // COMM_CONNECTOR and FUNCTIONAL_CLUSTER) each have their own branch.
                    SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION securityEventContextMappingApplication = (choice as SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION);
                    if ((securityEventContextMappingApplication != null))
                    {
                        securityEventContextMappingApplication.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION", "SECURITY-EVENT-CONTEXT-MAPPING-APPLICATION");
                    }
                    SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE securityEventContextMappingBswModule = (choice as SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE);
                    if ((securityEventContextMappingBswModule != null))
                    {
                        securityEventContextMappingBswModule.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE", "SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE");
                    }
                    SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR securityEventContextMappingCommConnector = (choice as SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR);
                    if ((securityEventContextMappingCommConnector != null))
                    {
                        securityEventContextMappingCommConnector.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR", "SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR");
                    }
                    SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER securityEventContextMappingFunctionalCluster = (choice as SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER);
                    if ((securityEventContextMappingFunctionalCluster != null))
                    {
                        securityEventContextMappingFunctionalCluster.ToXml(sbXml, "SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER", "SECURITY-EVENT-CONTEXT-MAPPING-FUNCTIONAL-CLUSTER");
                    }
                    SECURITY_EVENT_DEFINITION securityEventDefinition = (choice as SECURITY_EVENT_DEFINITION);
                    if ((securityEventDefinition != null))
                    {
                        securityEventDefinition.ToXml(sbXml, "SECURITY-EVENT-DEFINITION", "SECURITY-EVENT-DEFINITION");
                    }
                    SECURITY_EVENT_FILTER_CHAIN securityEventFilterChain = (choice as SECURITY_EVENT_FILTER_CHAIN);
                    if ((securityEventFilterChain != null))
                    {
                        securityEventFilterChain.ToXml(sbXml, "SECURITY-EVENT-FILTER-CHAIN", "SECURITY-EVENT-FILTER-CHAIN");
                    }
                    SECURITY_EVENT_MAPPING securityEventMapping = (choice as SECURITY_EVENT_MAPPING);
                    if ((securityEventMapping != null))
                    {
                        securityEventMapping.ToXml(sbXml, "SECURITY-EVENT-MAPPING", "SECURITY-EVENT-MAPPING");
                    }
                    SECURITY_EVENT_REPORT_INTERFACE securityEventReportInterface = (choice as SECURITY_EVENT_REPORT_INTERFACE);
                    if ((securityEventReportInterface != null))
                    {
                        securityEventReportInterface.ToXml(sbXml, "SECURITY-EVENT-REPORT-INTERFACE", "SECURITY-EVENT-REPORT-INTERFACE");
                    }
                    SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING securityEventReportToSecurityEventDefinitionMapping = (choice as SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPING);
                    if ((securityEventReportToSecurityEventDefinitionMapping != null))
                    {
                        securityEventReportToSecurityEventDefinitionMapping.ToXml(sbXml, "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING", "SECURITY-EVENT-REPORT-TO-SECURITY-EVENT-DEFINITION-MAPPING");
                    }
                    SENDER_RECEIVER_INTERFACE senderReceiverInterface = (choice as SENDER_RECEIVER_INTERFACE);
                    if ((senderReceiverInterface != null))
                    {
                        senderReceiverInterface.ToXml(sbXml, "SENDER-RECEIVER-INTERFACE", "SENDER-RECEIVER-INTERFACE");
                    }
                    SENSOR_ACTUATOR_SW_COMPONENT_TYPE sensorActuatorSwComponentType = (choice as SENSOR_ACTUATOR_SW_COMPONENT_TYPE);
                    if ((sensorActuatorSwComponentType != null))
                    {
                        sensorActuatorSwComponentType.ToXml(sbXml, "SENSOR-ACTUATOR-SW-COMPONENT-TYPE", "SENSOR-ACTUATOR-SW-COMPONENT-TYPE");
                    }
                    SERIALIZATION_TECHNOLOGY serializationTechnology = (choice as SERIALIZATION_TECHNOLOGY);
                    if ((serializationTechnology != null))
                    {
                        serializationTechnology.ToXml(sbXml, "SERIALIZATION-TECHNOLOGY", "SERIALIZATION-TECHNOLOGY");
                    }
                    SERVICE_INSTANCE_COLLECTION_SET serviceInstanceCollectionSet = (choice as SERVICE_INSTANCE_COLLECTION_SET);
                    if ((serviceInstanceCollectionSet != null))
                    {
                        serviceInstanceCollectionSet.ToXml(sbXml, "SERVICE-INSTANCE-COLLECTION-SET", "SERVICE-INSTANCE-COLLECTION-SET");
                    }
                    SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING serviceInstanceToPortPrototypeMapping = (choice as SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING);
                    if ((serviceInstanceToPortPrototypeMapping != null))
                    {
                        serviceInstanceToPortPrototypeMapping.ToXml(sbXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING", "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING");
                    }
                    SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET serviceInstanceToSignalMappingSet = (choice as SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SET);
                    if ((serviceInstanceToSignalMappingSet != null))
                    {
                        serviceInstanceToSignalMappingSet.ToXml(sbXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPING-SET", "SERVICE-INSTANCE-TO-SIGNAL-MAPPING-SET");
                    }
                    SERVICE_INTERFACE serviceInterface = (choice as SERVICE_INTERFACE);
                    if ((serviceInterface != null))
                    {
                        serviceInterface.ToXml(sbXml, "SERVICE-INTERFACE", "SERVICE-INTERFACE");
                    }
                    SERVICE_INTERFACE_MAPPING_SET serviceInterfaceMappingSet = (choice as SERVICE_INTERFACE_MAPPING_SET);
                    if ((serviceInterfaceMappingSet != null))
                    {
                        serviceInterfaceMappingSet.ToXml(sbXml, "SERVICE-INTERFACE-MAPPING-SET", "SERVICE-INTERFACE-MAPPING-SET");
                    }
                    SERVICE_INTERFACE_PEDIGREE serviceInterfacePedigree = (choice as SERVICE_INTERFACE_PEDIGREE);
                    if ((serviceInterfacePedigree != null))
                    {
                        serviceInterfacePedigree.ToXml(sbXml, "SERVICE-INTERFACE-PEDIGREE", "SERVICE-INTERFACE-PEDIGREE");
                    }
                    SERVICE_PROXY_SW_COMPONENT_TYPE serviceProxySwComponentType = (choice as SERVICE_PROXY_SW_COMPONENT_TYPE);
                    if ((serviceProxySwComponentType != null))
                    {
                        serviceProxySwComponentType.ToXml(sbXml, "SERVICE-PROXY-SW-COMPONENT-TYPE", "SERVICE-PROXY-SW-COMPONENT-TYPE");
                    }
                    SERVICE_SW_COMPONENT_TYPE serviceSwComponentType = (choice as SERVICE_SW_COMPONENT_TYPE);
                    if ((serviceSwComponentType != null))
                    {
                        serviceSwComponentType.ToXml(sbXml, "SERVICE-SW-COMPONENT-TYPE", "SERVICE-SW-COMPONENT-TYPE");
                    }
                    SERVICE_TIMING serviceTiming = (choice as SERVICE_TIMING);
                    if ((serviceTiming != null))
                    {
                        serviceTiming.ToXml(sbXml, "SERVICE-TIMING", "SERVICE-TIMING");
                    }
                    SIGNAL_SERVICE_TRANSLATION_PROPS_SET signalServiceTranslationPropsSet = (choice as SIGNAL_SERVICE_TRANSLATION_PROPS_SET);
                    if ((signalServiceTranslationPropsSet != null))
                    {
                        signalServiceTranslationPropsSet.ToXml(sbXml, "SIGNAL-SERVICE-TRANSLATION-PROPS-SET", "SIGNAL-SERVICE-TRANSLATION-PROPS-SET");
                    }
                    // SO_AD_ROUTING_GROUP becomes "SO-AD-ROUTING-GROUP", with each two-letter
                    // piece kept as its own segment.
                    SO_AD_ROUTING_GROUP soAdRoutingGroup = (choice as SO_AD_ROUTING_GROUP);
                    if ((soAdRoutingGroup != null))
                    {
                        soAdRoutingGroup.ToXml(sbXml, "SO-AD-ROUTING-GROUP", "SO-AD-ROUTING-GROUP");
                    }
                    SOCKET_CONNECTION_IPDU_IDENTIFIER_SET socketConnectionIpduIdentifierSet = (choice as SOCKET_CONNECTION_IPDU_IDENTIFIER_SET);
                    if ((socketConnectionIpduIdentifierSet != null))
                    {
                        socketConnectionIpduIdentifierSet.ToXml(sbXml, "SOCKET-CONNECTION-IPDU-IDENTIFIER-SET", "SOCKET-CONNECTION-IPDU-IDENTIFIER-SET");
                    }
                    SOFTWARE_CLUSTER softwareCluster = (choice as SOFTWARE_CLUSTER);
                    if ((softwareCluster != null))
                    {
                        softwareCluster.ToXml(sbXml, "SOFTWARE-CLUSTER", "SOFTWARE-CLUSTER");
                    }
                    SOFTWARE_CLUSTER_DESIGN softwareClusterDesign = (choice as SOFTWARE_CLUSTER_DESIGN);
                    if ((softwareClusterDesign != null))
                    {
                        softwareClusterDesign.ToXml(sbXml, "SOFTWARE-CLUSTER-DESIGN", "SOFTWARE-CLUSTER-DESIGN");
                    }
                    SOFTWARE_PACKAGE softwarePackage = (choice as SOFTWARE_PACKAGE);
                    if ((softwarePackage != null))
                    {
                        softwarePackage.ToXml(sbXml, "SOFTWARE-PACKAGE", "SOFTWARE-PACKAGE");
                    }
                    // The SOMEIP_ branches cover transformation props, four service discovery
                    // timing and instance configs, the instance-to-machine mapping, the interface
                    // deployment and the TP config. Each writes under a "SOMEIP-" tag.
                    SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS someipDataPrototypeTransformationProps = (choice as SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPS);
                    if ((someipDataPrototypeTransformationProps != null))
                    {
                        someipDataPrototypeTransformationProps.ToXml(sbXml, "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS", "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS");
                    }
                    SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG someipSdClientEventGroupTimingConfig = (choice as SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG);
                    if ((someipSdClientEventGroupTimingConfig != null))
                    {
                        someipSdClientEventGroupTimingConfig.ToXml(sbXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG", "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG");
                    }
                    SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG someipSdClientServiceInstanceConfig = (choice as SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG);
                    if ((someipSdClientServiceInstanceConfig != null))
                    {
                        someipSdClientServiceInstanceConfig.ToXml(sbXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG", "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG");
                    }
                    SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG someipSdServerEventGroupTimingConfig = (choice as SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG);
                    if ((someipSdServerEventGroupTimingConfig != null))
                    {
                        someipSdServerEventGroupTimingConfig.ToXml(sbXml, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG", "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG");
                    }
                    SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG someipSdServerServiceInstanceConfig = (choice as SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG);
                    if ((someipSdServerServiceInstanceConfig != null))
                    {
                        someipSdServerServiceInstanceConfig.ToXml(sbXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG", "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG");
                    }
                    SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING someipServiceInstanceToMachineMapping = (choice as SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING);
                    if ((someipServiceInstanceToMachineMapping != null))
                    {
                        someipServiceInstanceToMachineMapping.ToXml(sbXml, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING");
                    }
                    SOMEIP_SERVICE_INTERFACE_DEPLOYMENT someipServiceInterfaceDeployment = (choice as SOMEIP_SERVICE_INTERFACE_DEPLOYMENT);
                    if ((someipServiceInterfaceDeployment != null))
                    {
                        someipServiceInterfaceDeployment.ToXml(sbXml, "SOMEIP-SERVICE-INTERFACE-DEPLOYMENT", "SOMEIP-SERVICE-INTERFACE-DEPLOYMENT");
                    }
                    SOMEIP_TP_CONFIG someipTpConfig = (choice as SOMEIP_TP_CONFIG);
                    if ((someipTpConfig != null))
                    {
                        someipTpConfig.ToXml(sbXml, "SOMEIP-TP-CONFIG", "SOMEIP-TP-CONFIG");
                    }
                    STARTUP_CONFIG_SET startupConfigSet = (choice as STARTUP_CONFIG_SET);
                    if ((startupConfigSet != null))
                    {
                        startupConfigSet.ToXml(sbXml, "STARTUP-CONFIG-SET", "STARTUP-CONFIG-SET");
                    }
                    STD_CPP_IMPLEMENTATION_DATA_TYPE stdCppImplementationDataType = (choice as STD_CPP_IMPLEMENTATION_DATA_TYPE);
                    if ((stdCppImplementationDataType != null))
                    {
                        stdCppImplementationDataType.ToXml(sbXml, "STD-CPP-IMPLEMENTATION-DATA-TYPE", "STD-CPP-IMPLEMENTATION-DATA-TYPE");
                    }
                    SW_ADDR_METHOD swAddrMethod = (choice as SW_ADDR_METHOD);
                    if ((swAddrMethod != null))
                    {
                        swAddrMethod.ToXml(sbXml, "SW-ADDR-METHOD", "SW-ADDR-METHOD");
                    }
                    SW_AXIS_TYPE swAxisType = (choice as SW_AXIS_TYPE);
                    if ((swAxisType != null))
                    {
                        swAxisType.ToXml(sbXml, "SW-AXIS-TYPE", "SW-AXIS-TYPE");
                    }
                    SW_BASE_TYPE swBaseType = (choice as SW_BASE_TYPE);
                    if ((swBaseType != null))
                    {
                        swBaseType.ToXml(sbXml, "SW-BASE-TYPE", "SW-BASE-TYPE");
                    }
                    SW_RECORD_LAYOUT swRecordLayout = (choice as SW_RECORD_LAYOUT);
                    if ((swRecordLayout != null))
                    {
                        swRecordLayout.ToXml(sbXml, "SW-RECORD-LAYOUT", "SW-RECORD-LAYOUT");
                    }
                    // SW_SYSTEMCONST is tagged "SW-SYSTEMCONST" with no hyphen inside SYSTEMCONST,
                    // because only underscores become hyphens. The next branch's
                    // SW_SYSTEMCONSTANT_VALUE_SET likewise keeps SYSTEMCONSTANT whole.
                    SW_SYSTEMCONST swSystemconst = (choice as SW_SYSTEMCONST);
                    if ((swSystemconst != null))
                    {
                        swSystemconst.ToXml(sbXml, "SW-SYSTEMCONST", "SW-SYSTEMCONST");
                    }
                    SW_SYSTEMCONSTANT_VALUE_SET swSystemconstantValueSet = (choice as SW_SYSTEMCONSTANT_VALUE_SET);
                    if ((swSystemconstantValueSet != null))
                    {
                        swSystemconstantValueSet.ToXml(sbXml, "SW-SYSTEMCONSTANT-VALUE-SET", "SW-SYSTEMCONSTANT-VALUE-SET");
                    }
                    SWC_BSW_MAPPING swcBswMapping = (choice as SWC_BSW_MAPPING);
                    if ((swcBswMapping != null))
                    {
                        swcBswMapping.ToXml(sbXml, "SWC-BSW-MAPPING", "SWC-BSW-MAPPING");
                    }
                    SWC_IMPLEMENTATION swcImplementation = (choice as SWC_IMPLEMENTATION);
                    if ((swcImplementation != null))
                    {
                        swcImplementation.ToXml(sbXml, "SWC-IMPLEMENTATION", "SWC-IMPLEMENTATION");
                    }
                    SWC_TIMING swcTiming = (choice as SWC_TIMING);
                    if ((swcTiming != null))
                    {
                        swcTiming.ToXml(sbXml, "SWC-TIMING", "SWC-TIMING");
                    }
                    SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE synchronizedTimeBaseConsumerInterface = (choice as SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE);
                    if ((synchronizedTimeBaseConsumerInterface != null))
                    {
                        synchronizedTimeBaseConsumerInterface.ToXml(sbXml, "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE", "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE");
                    }
                    SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE synchronizedTimeBaseProviderInterface = (choice as SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE);
                    if ((synchronizedTimeBaseProviderInterface != null))
                    {
                        synchronizedTimeBaseProviderInterface.ToXml(sbXml, "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE", "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE");
                    }
                    // system is an ordinary local name here. C# identifiers are case-sensitive, so
                    // it does not clash with the System namespace named in the using directive at
                    // the top.
                    SYSTEM system = (choice as SYSTEM);
                    if ((system != null))
                    {
                        system.ToXml(sbXml, "SYSTEM", "SYSTEM");
                    }
                    SYSTEM_SIGNAL systemSignal = (choice as SYSTEM_SIGNAL);
                    if ((systemSignal != null))
                    {
                        systemSignal.ToXml(sbXml, "SYSTEM-SIGNAL", "SYSTEM-SIGNAL");
                    }
                    SYSTEM_SIGNAL_GROUP systemSignalGroup = (choice as SYSTEM_SIGNAL_GROUP);
                    if ((systemSignalGroup != null))
                    {
                        systemSignalGroup.ToXml(sbXml, "SYSTEM-SIGNAL-GROUP", "SYSTEM-SIGNAL-GROUP");
                    }
                    SYSTEM_TIMING systemTiming = (choice as SYSTEM_TIMING);
                    if ((systemTiming != null))
                    {
                        systemTiming.ToXml(sbXml, "SYSTEM-TIMING", "SYSTEM-TIMING");
                    }
                    TCP_OPTION_FILTER_SET tcpOptionFilterSet = (choice as TCP_OPTION_FILTER_SET);
                    if ((tcpOptionFilterSet != null))
                    {
                        tcpOptionFilterSet.ToXml(sbXml, "TCP-OPTION-FILTER-SET", "TCP-OPTION-FILTER-SET");
                    }
                    // TD_CP_SOFTWARE_CLUSTER_MAPPING_SET is a different class from
                    // CP_SOFTWARE_CLUSTER_MAPPING_SET earlier in the chain. The two are written
                    // under different tags.
                    TD_CP_SOFTWARE_CLUSTER_MAPPING_SET tdCpSoftwareClusterMappingSet = (choice as TD_CP_SOFTWARE_CLUSTER_MAPPING_SET);
                    if ((tdCpSoftwareClusterMappingSet != null))
                    {
                        tdCpSoftwareClusterMappingSet.ToXml(sbXml, "TD-CP-SOFTWARE-CLUSTER-MAPPING-SET", "TD-CP-SOFTWARE-CLUSTER-MAPPING-SET");
                    }
                    TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING timeBaseProviderToPersistencyMapping = (choice as TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPING);
                    if ((timeBaseProviderToPersistencyMapping != null))
                    {
                        timeBaseProviderToPersistencyMapping.ToXml(sbXml, "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING", "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPING");
                    }
                    TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING timeSyncPortPrototypeToTimeBaseMapping = (choice as TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING);
                    if ((timeSyncPortPrototypeToTimeBaseMapping != null))
                    {
                        timeSyncPortPrototypeToTimeBaseMapping.ToXml(sbXml, "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING", "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING");
                    }
                    TLS_IAM_REMOTE_SUBJECT tlsIamRemoteSubject = (choice as TLS_IAM_REMOTE_SUBJECT);
                    if ((tlsIamRemoteSubject != null))
                    {
                        tlsIamRemoteSubject.ToXml(sbXml, "TLS-IAM-REMOTE-SUBJECT", "TLS-IAM-REMOTE-SUBJECT");
                    }
                    TLV_DATA_ID_DEFINITION_SET tlvDataIdDefinitionSet = (choice as TLV_DATA_ID_DEFINITION_SET);
                    if ((tlvDataIdDefinitionSet != null))
                    {
                        tlvDataIdDefinitionSet.ToXml(sbXml, "TLV-DATA-ID-DEFINITION-SET", "TLV-DATA-ID-DEFINITION-SET");
                    }
                    TRANSFORMATION_PROPS_SET transformationPropsSet = (choice as TRANSFORMATION_PROPS_SET);
                    if ((transformationPropsSet != null))
                    {
                        transformationPropsSet.ToXml(sbXml, "TRANSFORMATION-PROPS-SET", "TRANSFORMATION-PROPS-SET");
                    }
                    // The tag here is the full
                    // "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET", derived by
                    // the same underscore-to-hyphen rule as the short tags.
                    TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET transformationPropsToServiceInterfaceElementMappingSet = (choice as TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPING_SET);
                    if ((transformationPropsToServiceInterfaceElementMappingSet != null))
                    {
                        transformationPropsToServiceInterfaceElementMappingSet.ToXml(sbXml, "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPING-SET");
                    }
                    TRIGGER_INTERFACE triggerInterface = (choice as TRIGGER_INTERFACE);
                    if ((triggerInterface != null))
                    {
                        triggerInterface.ToXml(sbXml, "TRIGGER-INTERFACE", "TRIGGER-INTERFACE");
                    }
                    TTCAN_CLUSTER ttcanCluster = (choice as TTCAN_CLUSTER);
                    if ((ttcanCluster != null))
                    {
                        ttcanCluster.ToXml(sbXml, "TTCAN-CLUSTER", "TTCAN-CLUSTER");
                    }
                    UNIT unit = (choice as UNIT);
                    if ((unit != null))
                    {
                        unit.ToXml(sbXml, "UNIT", "UNIT");
                    }
                    UNIT_GROUP unitGroup = (choice as UNIT_GROUP);
                    if ((unitGroup != null))
                    {
                        unitGroup.ToXml(sbXml, "UNIT-GROUP", "UNIT-GROUP");
                    }
                    USER_DEFINED_CLUSTER userDefinedCluster = (choice as USER_DEFINED_CLUSTER);
                    if ((userDefinedCluster != null))
                    {
                        userDefinedCluster.ToXml(sbXml, "USER-DEFINED-CLUSTER", "USER-DEFINED-CLUSTER");
                    }
                    USER_DEFINED_ETHERNET_FRAME userDefinedEthernetFrame = (choice as USER_DEFINED_ETHERNET_FRAME);
                    if ((userDefinedEthernetFrame != null))
                    {
                        userDefinedEthernetFrame.ToXml(sbXml, "USER-DEFINED-ETHERNET-FRAME", "USER-DEFINED-ETHERNET-FRAME");
                    }
                    USER_DEFINED_I_PDU userDefinedIPdu = (choice as USER_DEFINED_I_PDU);
                    if ((userDefinedIPdu != null))
                    {
                        userDefinedIPdu.ToXml(sbXml, "USER-DEFINED-I-PDU", "USER-DEFINED-I-PDU");
                    }
                    USER_DEFINED_PDU userDefinedPdu = (choice as USER_DEFINED_PDU);
                    if ((userDefinedPdu != null))
                    {
                        userDefinedPdu.ToXml(sbXml, "USER-DEFINED-PDU", "USER-DEFINED-PDU");
                    }
                    USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING userDefinedServiceInstanceToMachineMapping = (choice as USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPING);
                    if ((userDefinedServiceInstanceToMachineMapping != null))
                    {
                        userDefinedServiceInstanceToMachineMapping.ToXml(sbXml, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING");
                    }
                    USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT userDefinedServiceInterfaceDeployment = (choice as USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT);
                    if ((userDefinedServiceInterfaceDeployment != null))
                    {
                        userDefinedServiceInterfaceDeployment.ToXml(sbXml, "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT", "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENT");
                    }
                    VEHICLE_PACKAGE vehiclePackage = (choice as VEHICLE_PACKAGE);
                    if ((vehiclePackage != null))
                    {
                        vehiclePackage.ToXml(sbXml, "VEHICLE-PACKAGE", "VEHICLE-PACKAGE");
                    }
                    VFB_TIMING vfbTiming = (choice as VFB_TIMING);
                    if ((vfbTiming != null))
                    {
                        vfbTiming.ToXml(sbXml, "VFB-TIMING", "VFB-TIMING");
                    }
                    VIEW_MAP_SET viewMapSet = (choice as VIEW_MAP_SET);
                    if ((viewMapSet != null))
                    {
                        viewMapSet.ToXml(sbXml, "VIEW-MAP-SET", "VIEW-MAP-SET");
                    }
                    // This is the final test in the chain. An entry of a class not named in any
                    // branch, or a null entry, falls through every test and produces no output and
                    // no error. A new element class therefore needs a branch like this one, or its
                    // entries are dropped.
                    XCP_PDU xcpPdu = (choice as XCP_PDU);
                    if ((xcpPdu != null))
                    {
                        xcpPdu.ToXml(sbXml, "XCP-PDU", "XCP-PDU");
                    }
                }
            }
            // This call runs after the loop, whatever the list held, and receives the same sTag
            // used for the opening, so the opening text and this call bracket all child output. If
            // a child's ToXml throws, the exception leaves the method before this line. The writer
            // then holds the opening text and whichever children were already written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
    }
}
