// Helper s1: names that single files use under their own dialect namespaces.
namespace ValreRex.Xml.Dialects.F525
{
    /// <summary>The XML-string check that ECUC_DEFINITION.cs asserts under the name XmlHelper.</summary>
    internal static class XmlHelper
    {
        internal static bool IsValidXmlString(string value)
        {
            if (value == null) return false;
            try { global::System.Xml.XmlConvert.VerifyXmlChars(value); return true; }
            catch (global::System.Xml.XmlException) { return false; }
        }
    }
}

namespace ValreRex.Xml.Dialects.F1830
{
    /// <summary>The tag-name check that ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES.cs asserts under the name XmlHelper.</summary>
    internal static class XmlHelper
    {
        internal static bool ValidXmlTag(string tag)
        {
            if (string.IsNullOrEmpty(tag)) return false;
            try { global::System.Xml.XmlConvert.VerifyName(tag); return true; }
            catch (global::System.Xml.XmlException) { return false; }
        }
    }
}

namespace ValreRex.Xml.Dialects.F1742
{
    /// <summary>XML names of LIN_SLAVE_CONFIG_IDENT__SUBTYPES_ENUM (index = enum value), for the alias c of
    /// ValreRex.ASLL.ASSIGN-NADASSIGNED-LIN-SLAVE-CONFIG-REF.cs.</summary>
    internal static class LinSlaveConfigIdentNames
    {
        internal static readonly string[] cs_aStringValues = { "LIN-SLAVE-CONFIG-IDENT" };
    }
}

namespace ValreRex.Xml.Dialects.F465
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>ACL_ROLE.cs: skips an attribute the class does not know (name up to '=', then its value).</summary>
            internal void EndAttribute() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.F802
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>COMPOSITE-INTERFACECOMMANDS.cs: the '>' of an end tag after optional white space.</summary>
            internal void SkipElementTail() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.F3392
{
    /// <summary>ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS.cs: the element count of an optional list (0 when absent).</summary>
    internal static class ListCounts_s1
    {
        internal static int SafeCountForLoop<T>(this global::System.Collections.Generic.List<T> list) => list == null ? 0 : list.Count;
    }
}

namespace ValreRex.Xml.Dialects.F2452
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF.cs: an enum attribute value (after "NAME="), as its label index.</summary>
            internal int Scan(string[] labels) => s.ReadAttributeEnumIndex(labels);
        }
    }
}

namespace ValreRex.Xml.Dialects.F5434
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>ndds_asll_blacklisted_versions.cs: the '>' of an end tag after optional white space.</summary>
            internal void ReadOpeningTagUp() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.F3780
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>BUS_MIRROR_CHANNEL_MAPPING_IP.cs: skips an attribute the class does not know (name up to '=', then its value).</summary>
            internal void Skip() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.F2212
{
    internal static unsafe class D_s1
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.cs: whether the tag name ends at offset o (white space, '>' or "/>").</summary>
            internal bool CheckNsTag(long o) => s.IsTagEnd((uint)o);
        }
    }
}

namespace ValreRex.Xml.Dialects.F4206
{
    /// <summary>MODE_DECLARATION_GROUP__TREFS.cs: XML names of MODE_DECLARATION_GROUP__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class XmlHelper
    {
        internal static readonly string[] MODE_DECLARATION_GROUP__SUBTYPES_ENUM = { "MODE-DECLARATION-GROUP" };
    }
}

namespace ValreRex.Xml.Dialects.F2815
{
    /// <summary>PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF.cs: XML names of PORT_INTERFACE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] Enum_DEST = { "ABSTRACT-RAW-DATA-STREAM-INTERFACE", "ABSTRACT-SYNCHRONIZED-TIME-BASE-INTERFACE", "CLIENT-SERVER-INTERFACE", "COMPOSITE-INTERFACE", "CRYPTO-CERTIFICATE-INTERFACE", "CRYPTO-INTERFACE", "CRYPTO-KEY-SLOT-INTERFACE", "CRYPTO-PROVIDER-INTERFACE", "CRYPTO-TRUST-MASTER-INTERFACE", "DATA-INTERFACE", "DIAGNOSTIC-ABSTRACT-DATA-IDENTIFIER-INTERFACE", "DIAGNOSTIC-ABSTRACT-ROUTINE-INTERFACE", "DIAGNOSTIC-CONDITION-INTERFACE", "DIAGNOSTIC-DATA-ELEMENT-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-GENERIC-INTERFACE", "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE", "DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE", "DIAGNOSTIC-DO-IP-GROUP-IDENTIFICATION-INTERFACE", "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE", "DIAGNOSTIC-DO-IP-TRIGGER-VEHICLE-ANNOUNCEMENT-INTERFACE", "DIAGNOSTIC-DOWNLOAD-INTERFACE", "DIAGNOSTIC-DTC-INFORMATION-INTERFACE", "DIAGNOSTIC-ECU-RESET-INTERFACE", "DIAGNOSTIC-EVENT-INTERFACE", "DIAGNOSTIC-GENERIC-UDS-INTERFACE", "DIAGNOSTIC-INDICATOR-INTERFACE", "DIAGNOSTIC-MONITOR-INTERFACE", "DIAGNOSTIC-OPERATION-CYCLE-INTERFACE", "DIAGNOSTIC-PORT-INTERFACE", "DIAGNOSTIC-ROUTINE-GENERIC-INTERFACE", "DIAGNOSTIC-ROUTINE-INTERFACE", "DIAGNOSTIC-SECURITY-LEVEL-INTERFACE", "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE", "DIAGNOSTIC-UPLOAD-INTERFACE", "MODE-SWITCH-INTERFACE", "NV-DATA-INTERFACE", "PARAMETER-INTERFACE", "PERSISTENCY-FILE-STORAGE-INTERFACE", "PERSISTENCY-INTERFACE", "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE", "PHM-ABSTRACT-RECOVERY-NOTIFICATION-INTERFACE", "PHM-HEALTH-CHANNEL-INTERFACE", "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE", "PHM-RECOVERY-ACTION-INTERFACE", "PHM-SUPERVISED-ENTITY-INTERFACE", "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE", "PLATFORM-HEALTH-MANAGEMENT-INTERFACE", "PORT-INTERFACE", "RAW-DATA-STREAM-CLIENT-INTERFACE", "RAW-DATA-STREAM-SERVER-INTERFACE", "REST-SERVICE-INTERFACE", "SECURITY-EVENT-REPORT-INTERFACE", "SENDER-RECEIVER-INTERFACE", "SERVICE-INTERFACE", "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE", "SYNCHRONIZED-TIME-BASE-PROVIDER-INTERFACE", "TRIGGER-INTERFACE" };
    }
}

namespace ValreRex.Xml.Dialects.F2165
{
    /// <summary>ASLL_SW_AXIS_INDIVIDUALDATA_CONSTR_REF.cs: XML names of DATA_CONSTR__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] DATA_CONSTR__SUBTYPES_ENUM_Types = { "DATA-CONSTR" };
    }
}

namespace ValreRex.Xml.Dialects.F4511
{
    /// <summary>DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.cs: XML names of ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM_ASCII = { "ROOT-SW-COMPOSITION-PROTOTYPE" };
    }
}

namespace ValreRex.Xml.Dialects.F4403
{
    /// <summary>DELEGATION-SW-CONNECTOROUTER-PORT-REF.cs: XML names of PORT_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] PORT_PROTOTYPE__SUBTYPES_ENUM__all = { "ABSTRACT-PROVIDED-PORT-PROTOTYPE", "ABSTRACT-REQUIRED-PORT-PROTOTYPE", "P-PORT-PROTOTYPE", "PORT-PROTOTYPE", "PR-PORT-PROTOTYPE", "R-PORT-PROTOTYPE" };
    }
}

namespace ValreRex.Xml.Dialects.F3750
{
    /// <summary>TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF.cs: XML names of TIME_BASE_RESOURCE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] TIME_BASE_RESOURCE__SUBTYPES_ENUM_List = { "SYNCHRONIZED-TIME-BASE-CONSUMER", "SYNCHRONIZED-TIME-BASE-PROVIDER", "TIME-BASE-RESOURCE" };
    }
}

namespace ValreRex.Xml.Dialects.F2286
{
    /// <summary>REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type.cs: XML names of R_PORT_PROTOTYPE__SUBTYPES_ENUM (index = enum value).</summary>
    internal static class EnumTables_s1
    {
        internal static readonly string[] REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF__DEST__Array = { "R-PORT-PROTOTYPE" };
    }
}

// Licence-guard spellings at the public entries of single files (they stand where the generated classes call the guard).
namespace ValreRex.Xml.Dialects.F3944
{
    internal static class Precondition
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Dialects.F2653
{
    internal static class XmlXsdSchemaTest
    {
        internal static void _checkAllDeserializers() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.Xml.Dialects.F3078
{
    internal static class L_SW1
    {
        internal static object Instance { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return global::ValreRex.ASLL.VToolbox.INSTANCE; } }
    }
}

namespace ValreRex.Xml.Dialects.F2601
{
    internal static class NS_DevTools
    {
        internal sealed class methodLog
        {
            internal methodLog() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
