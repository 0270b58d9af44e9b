// Helper tb3: names that single files use under their own dialect namespaces.
namespace ValreRex.Xml.Dialects.F3041
{
    internal static unsafe class D_tb3
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>An attribute GeneratedCode/ASLL.cs does not know: skip it (its name and value).</summary>
            internal void ErrorOnUnexpectedTag(string[] allowed) => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.F4365
{
    internal static class D_tb3
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            /// <summary>The raw char stream DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF-61TARGET-DATA-PROTOTYPE-REF.cs
            /// writes through: the writer itself (Write(char), Write(string) are its raw writes).</summary>
            internal global::ValreRex.Xml.Helper.XmlStreamWriter cStream => w;

            /// <summary>The line end after an element: the writer's own line end.</summary>
            internal void WriteLF() => w.WriteLine(string.Empty);
        }
    }
}

// 002_ASLL/src/ASLL/machine.cs: Test(literal) compares the literal at the read position and keeps the outcome;
// Seen(n) answers it and, when it matched, steps n chars on.
namespace ValreRex.Xml.Dialects.F1899
{
    internal static unsafe class D_tb3
    {
        [global::System.ThreadStatic] static bool s_lastMatched;

        internal static void TestAt(global::Native.XmlStreamScanner s, string literal)
        {
            s.EnsureChars(literal.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            bool matched = true;
            for (int i = 0; i < literal.Length && matched; i++)
                matched = p[i] == literal[i];
            // a start tag must end where the literal ends (<SHORT-NAME is no match for <SHORT-NAME-FRAGMENTS)
            if (matched && literal.Length > 1 && literal[0] == '<' && literal[1] != '/')
                matched = s.IsTagEnd((uint)literal.Length);
            s_lastMatched = matched;
        }

        internal static bool SeenLast(global::Native.XmlStreamScanner s, long advance)
        {
            if (!s_lastMatched) return false;
            s.ReadPosition += (uint)advance;
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal void Test(char c) => TestAt(s, c.ToString());
            /// <summary>The rest of an end tag after its name: blanks, then '>'.</summary>
            internal void ScanCompatibilitySpace() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ASLL_cs/CLIENT_SERVER_RECORD_ELEMENT_MAPPING.cs writes through sbXml.m_sbXml: the writer itself.
namespace ValreRex.Xml.Dialects.F2132
{
    internal static class D_tb3
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter m_sbXml => w;
        }
    }
}

// 002_ASLL/src/Serializer/ASLL/DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF.cs
// writes through sbXml.Sxml (the writer itself) and names the DEST labels under its own bare name.
namespace ValreRex.Xml.Dialects.F3635
{
    internal static class D_tb3
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter Sxml => w;
        }
    }

    internal static class T_tb3
    {
        internal static readonly string[] DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Labels = global::ValreRex.ASLL.EnumNames.DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM_Values;
    }
}

// 002_ASLL/src/com/valmenex/ASLL/BUS_MIRROR_CHANNEL.cs
namespace ValreRex.Xml.Dialects.F5070
{
    internal static unsafe class D_tb3
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>An attribute the class does not know: skip its name and value.</summary>
            internal void ScanAnyAttribute() => s.ExpectEqualSign();
            /// <summary>The rest of an end tag after its name: blanks, then '>'.</summary>
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/com/valmenex/ASLL/BUS_MIRROR_CHANNELCHANNELS.cs
namespace ValreRex.Xml.Dialects.F5071
{
    internal static unsafe class D_tb3
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/com/valmenex/ASLL/BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS.cs
namespace ValreRex.Xml.Dialects.F5072
{
    internal static unsafe class D_tb3
    {
        extension(global::Native.XmlStreamScanner s)
        {
            internal void ScanTagEnd_order_ns_not_allowed() => s.ReadEndTagClose();
        }
    }
}

// 002_ASLL/src/ASLL/AUTOSAR_RTE_PluginProps.cs: s.tA is the scanner's tag area (tA.Tag_ the top index, tA.Stack the
// pending end tags) and, handed to an XmlScanException, the line for the error context; RESERVED names the
// markup characters it writes.
namespace ValreRex.Xml.Dialects.F699
{
    internal static class D_tb3
    {
        internal sealed class TagArea
        {
            readonly global::Native.XmlStreamScanner s;
            internal TagArea(global::Native.XmlStreamScanner scanner) { s = scanner; }
            internal int Tag_ { get => s.TagDepth; set => s.TagDepth = value; }
            internal string[] Stack => s.TagStack;
            public static implicit operator uint(TagArea a) => a.s.LineNumber;
        }
    }

    internal static class RESERVED
    {
        internal const char LT = '<';
        internal const char GT = '>';
        internal const char QUOT = '"';
        internal const char CR = '\r';
        internal const char LF = '\n';
    }
}

// 002_ASLL/src/DATAMODEL/20_Pkg/RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS.cs: calls the licence guard as SeDevTools.Timestamp(), keeps its time stamp in
// SeTrace._zRes1 and appends to the writer with sbXml.m_cXml += char / string.
namespace ValreRex.Xml.Dialects.F2615
{
    internal static class SeTrace
    {
        internal static long _zRes1;
    }

    /// <summary>SeDevTools.Timestamp(): the spelling under which the file calls the library's licence guard at the
    /// start of ToXml / FromXml (see Guards.g.cs); it answers the time of the call.</summary>
    internal static class SeDevTools
    {
        internal static long Timestamp()
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            return global::System.DateTime.UtcNow.Ticks;
        }
    }

    internal static class D_tb3
    {
        internal readonly struct CharSink
        {
            readonly global::ValreRex.Xml.Helper.XmlStreamWriter w;
            internal CharSink(global::ValreRex.Xml.Helper.XmlStreamWriter writer) { w = writer; }
            public static CharSink operator +(CharSink a, char c) { a.w.Append(c); return a; }
            public static CharSink operator +(CharSink a, string s) { a.w.Append(s); return a; }
        }

        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal CharSink m_cXml { get => new CharSink(w); set { } }
        }
    }
}

// 002_ASLL/src/ASLL/Sub/RUNNABLE_ENTITYSub1.cs: Word0.X is the start of the child's start tag ("<X"), Word1a.X of its
// end tag ("</X"); Back(word) says the next child is not that start tag (the list ends), Is(word) that the end tag is there.
namespace ValreRex.Xml.Dialects.F1645
{
    internal static class Word0
    {
        internal const string VARIABLE_ACCESS = "<VARIABLE-ACCESS";
        internal const string EXTERNAL_TRIGGERING_POINT = "<EXTERNAL-TRIGGERING-POINT";
    }

    internal static class Word1a
    {
        internal const string VARIABLE_ACCESS = "</VARIABLE-ACCESS";
        internal const string EXTERNAL_TRIGGERING_POINT = "</EXTERNAL-TRIGGERING-POINT";
    }

    internal static unsafe class D_tb3
    {
        static bool At(global::Native.XmlStreamScanner s, string word)
        {
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < word.Length; i++)
                if (p[i] != word[i]) return false;
            return true;
        }

        extension(global::Native.XmlStreamScanner s)
        {
            internal bool Back(string startTag) => !(At(s, startTag) && s.IsTagEnd((uint)startTag.Length));
            internal bool Is(string endTag) => At(s, endTag);
        }
    }
}

// 002_ASLL/src/ASLL/exports/types3.cs: the element-content labels of its five enums (index = enum value), under XmlHelper.
namespace ValreRex.Xml.Dialects.F1851
{
    internal static class XmlHelper
    {
        internal static readonly string[] sTRANSFER_PROPERTY_ENUM__SIMPLE_EnumStrings = { "PENDING", "TRIGGERED", "TRIGGERED-ON-CHANGE", "TRIGGERED-ON-CHANGE-WITHOUT-REPETITION", "TRIGGERED-WITHOUT-REPETITION" }; // TRANSFER_PROPERTY_ENUM__SIMPLE
        internal static readonly string[] sTRANSFORMER_CLASS_ENUM__SIMPLE_EnumStrings = { "CUSTOM", "SAFETY", "SECURITY", "SERIALIZER" }; // TRANSFORMER_CLASS_ENUM__SIMPLE
        internal static readonly string[] sTRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE_EnumStrings = { "CYCLIC", "CYCLIC-AND-ON-CHANGE", "TRIGGERED" }; // TRANSMISSION_MODE_DEFINITION_ENUM__SIMPLE
        internal static readonly string[] sTRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE_EnumStrings = { "TCP", "UDP" }; // TRANSPORT_LAYER_PROTOCOL_ENUM__SIMPLE
        internal static readonly string[] sTRIGGER_MODE__SIMPLE_EnumStrings = { "DYNAMIC-PART-TRIGGER", "NONE", "STATIC-OR-DYNAMIC-PART-TRIGGER", "STATIC-PART-TRIGGER" }; // TRIGGER_MODE__SIMPLE
    }
}

// 002_ASLL/src/ValreRex.Dev/Jupyter/AutosarSoftwareLinkageLibrary/ASLL.Code/CODECODE_FRAGMENTS/ASLL.CODECALLBACK_HEADER_REFSCALLBACK_HEADER_REF.cs:
// its markup characters and DEST labels (index = enum value) under XmlParser.
namespace ValreRex.Xml.Dialects.F4256
{
    internal static class XmlParser
    {
        internal const char CHAR_EQUAL = '=';
        internal const char CHAR_GREATER = '>';
        internal static readonly string[] SERVICE_NEEDS__SUBTYPES_ENUMascii = { "BSW-MGR-NEEDS", "COM-MGR-USER-NEEDS", "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS", "CRYPTO-KEY-MANAGEMENT-NEEDS", "CRYPTO-NEEDS", "CRYPTO-SERVICE-JOB-NEEDS", "CRYPTO-SERVICE-NEEDS", "DIAGNOSTIC-CAPABILITY-ELEMENT", "DIAGNOSTIC-CLEAR-CONDITION-NEEDS", "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", "DIAGNOSTIC-COMPONENT-NEEDS", "DIAGNOSTIC-CONTROL-NEEDS", "DIAGNOSTIC-ENABLE-CONDITION-NEEDS", "DIAGNOSTIC-EVENT-INFO-NEEDS", "DIAGNOSTIC-EVENT-MANAGER-NEEDS", "DIAGNOSTIC-EVENT-NEEDS", "DIAGNOSTIC-GENERIC-UDS-NEEDS", "DIAGNOSTIC-INDICATOR-NEEDS", "DIAGNOSTIC-IO-CONTROL-NEEDS", "DIAGNOSTIC-OPERATION-CYCLE-NEEDS", "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS", "DIAGNOSTIC-RESPONSE-ON-EVENT-NEEDS", "DIAGNOSTIC-ROUTINE-NEEDS", "DIAGNOSTIC-STORAGE-CONDITION-NEEDS", "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS", "DIAGNOSTIC-VALUE-NEEDS", "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS", "DLT-USER-NEEDS", "DO-IP-ACTIVATION-LINE-NEEDS", "DO-IP-GID-NEEDS", "DO-IP-GID-SYNCHRONIZATION-NEEDS", "DO-IP-POWER-MODE-STATUS-NEEDS", "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS", "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS", "DO-IP-SERVICE-NEEDS", "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", "ECU-STATE-MGR-USER-NEEDS", "ERROR-TRACER-NEEDS", "FUNCTION-INHIBITION-AVAILABILITY-NEEDS", "FUNCTION-INHIBITION-NEEDS", "FURTHER-ACTION-BYTE-NEEDS", "GLOBAL-SUPERVISION-NEEDS", "HARDWARE-TEST-NEEDS", "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS", "IDS-MGR-NEEDS", "INDICATOR-STATUS-NEEDS", "J-1939-DCM-DM-19-SUPPORT", "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS", "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", "NV-BLOCK-NEEDS", "OBD-CONTROL-SERVICE-NEEDS", "OBD-INFO-SERVICE-NEEDS", "OBD-MONITOR-SERVICE-NEEDS", "OBD-PID-SERVICE-NEEDS", "OBD-RATIO-DENOMINATOR-NEEDS", "OBD-RATIO-SERVICE-NEEDS", "SECURE-ON-BOARD-COMMUNICATION-NEEDS", "SERVICE-NEEDS", "SUPERVISED-ENTITY-CHECKPOINT-NEEDS", "SUPERVISED-ENTITY-NEEDS", "SYNC-TIME-BASE-MGR-USER-NEEDS", "V-2-X-FAC-USER-NEEDS", "V-2-X-M-USER-NEEDS", "VENDOR-SPECIFIC-SERVICE-NEEDS", "WARNING-INDICATOR-REQUESTED-BIT-NEEDS" }; // SERVICE_NEEDS__SUBTYPES_ENUM
    }
}

// 002_ASLL/src/Generated/ECU-INSTANCE-ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS.cs: its markup characters.
namespace ValreRex.Xml.Dialects.F2992
{
    internal static class XmlCharacter
    {
        internal const char CARRIAGE_RETURN = '\r';
        internal const char LINE_FEED = '\n';
        internal const char LESS_THAN = '<';
        internal const char GREATER_THAN = '>';
    }
}

// 002_ASLL/src/ValreRex/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.cs:
// TextUtl.StrCmp(chars, at, codes...) says the chars from index at are the given character codes.
namespace ValreRex.Xml.Dialects.F4529
{
    internal static unsafe class TextUtl
    {
        internal static bool StrCmp(char* chars, uint at, params int[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
                if (chars[at + i] != codes[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/SoftundMdl/SECURE-ON-BOARD-COMMUNICATION-NEEDSSHORT-NAME-FRAGMENTS.cs: four UTF-16 chars of the scan
// buffer read as one 64-bit value (i64) for its tag-name compares.
namespace ValreRex.Xml.Dialects.F3653
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
    internal struct LongLongUnion
    {
        [global::System.Runtime.InteropServices.FieldOffset(0)] internal long i64;
    }
}

// 002_ASLL/src/ASLL/Classes/V49/AutosarClasses.cs: asserts AutosarStartup.m_Startup at the start of ToXml / FromXml,
// its spelling of the library's licence guard (see Guards.g.cs), and names its DEST labels under its own bare name.
namespace ValreRex.Xml.Dialects.F882
{
    internal static class AutosarStartup
    {
        internal static bool m_Startup { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }

    internal static class T_tb3
    {
        internal static readonly string[] m_SYSTEM_SIGNAL_GROUP__SUBTYPES_TxTable = { "SYSTEM-SIGNAL-GROUP" }; // SYSTEM_SIGNAL_GROUP__SUBTYPES_ENUM
    }
}

// 002_ASLL/src/ValreRex.ASLL/REST_ENDPOINT_PUT.cs: VMD.ASSERT(condition, error or exception) throws when the condition
// fails; S_xmlInitialize, asserted at the start of ToXml / FromXml, is its spelling of the library's licence guard.
namespace ValreRex.Xml.Dialects.F4152
{
    internal static class VMD
    {
        internal static void ASSERT(bool condition, global::ValreRex.Xml.Helper.Error error)
        {
            if (!condition) throw new global::ValreRex.Xml.Helper.XmlScanException(error);
        }

        internal static void ASSERT(bool condition, global::System.Exception exception)
        {
            if (!condition) throw exception;
        }
    }

    internal static class Names_tb3
    {
        internal static bool S_xmlInitialize { get { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); return true; } }
    }
}

// 002_ASLL/src/source_code/ASLL/Service_instance_to_port_prototype_mapping/ServiceinstancetoportprototypemappingServiceinstanceref.cs:
// xS(writer, value) writes an attribute value escaped.
namespace ValreRex.Xml.Dialects.F5595
{
    internal static class Names_tb3
    {
        internal static void xS(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
    }
}
