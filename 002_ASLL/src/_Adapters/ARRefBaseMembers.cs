namespace ValreRex.ASLL
{
    /// <summary>Static helpers that reference classes call on ARRefBase: 2- and 4-char reads from the scanner's char buffer
    /// (compared against UTF-16 tag constants) and the DEST label tables of single-type references.</summary>
    internal static unsafe class ARRefBaseMembers
    {
        private static readonly string[] s_aExecutableEntityActivationReason = { "EXECUTABLE-ENTITY-ACTIVATION-REASON" };
        private static readonly string[] s_aSerializationTechnology = { "SERIALIZATION-TECHNOLOGY" };
        private static readonly string[] s_aJ1939TpNode = { "J-1939-TP-NODE" };

        extension(ARRefBase)
        {
            /// <summary>The 4 chars at char index i of the buffer as one 64-bit value (first char in the low bits).</summary>
            internal static ulong NBuf4G(global::Native.XmlStreamScanner r, uint i) => *(ulong*)(r.CharBuffer + i);

            /// <summary>The 2 chars at char index i of the buffer as one 32-bit value (first char in the low bits).</summary>
            internal static uint NBuf4(global::Native.XmlStreamScanner r, uint i) => *(uint*)(r.CharBuffer + i);

            internal static string[] XmlEntityCodeTable => s_aExecutableEntityActivationReason; // EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM
            internal static string[] SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM_ToString => s_aSerializationTechnology; // SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM
            internal static string[] c_InputDict2 => s_aJ1939TpNode; // J_1939_TP_NODE__SUBTYPES_ENUM
        }
    }
}

namespace ValreRex.ASLL
{
    /// <summary>The DEST label table that COUPLING-PORT DEFAULT-VLAN-REF reads and writes through its alias c (BASIC_STRUCTURE__TYPES).</summary>
    internal static class BASIC_STRUCTURE__TYPES
    {
        internal static class e
        {
            internal static readonly string[] go = { "ETHERNET-PHYSICAL-CHANNEL" }; // ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM
        }
    }
}
