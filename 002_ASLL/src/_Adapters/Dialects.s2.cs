// Helper s2: dialect members and file-local names for files of its round-4 list.

namespace ValreRex.Xml.Dialects.F3361
{
    // PDU_TRIGGERINGI-PDU-PORT-REFSI-PDU-PORT-REFI-PDU-PORT-REF.cs calls the licence guard as h.oop.Verify()
    internal static class h
    {
        internal static class oop
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

// 002_ASLL/src/ASLL/XSD_Items/FLEXRAY-TP-CONNECTION-CONTROLSHORT-NAME-FRAGMENTS.cs: the end tag's name matched but no '>' follows
namespace ValreRex.Xml.Dialects.F1761 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal void ThrowMissingEndTag() => s.ThrowEndTagMismatch(s.TagDepth >= 0 ? s.TagStack[s.TagDepth] : null);
} } }

// 002_ASLL/src/CANCS_ASLL/13_23_UnsignedTypes_ASLL/CAN_TP_CHANNEL.cs: an unknown attribute (name="value") is skipped
namespace ValreRex.Xml.Dialects.F2402 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal void AddAttribute() => s.ExpectEqualSign();
} } }

// 002_ASLL/src/ValreRex.ASLL.cs: leading white space of the text (null when none), then the text by ScanEntityRef
namespace ValreRex.Xml.Dialects.F3935 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanText() => s.ReadOptionalText();
} } }

// 002_ASLL/src/Model/Package/ASLL/AutosarCpp/XML/DLT_LOG_CHANNEL_SHORT_NAME_FRAGMENTS.cs: s.cmp1[k] is true when the
// character at buffer position k ends a tag name (the scanner's IsTagEnd test, at an absolute position)
namespace ValreRex.Xml.Dialects.F3276
{
    internal readonly unsafe struct TagNameEnd_s2
    {
        private readonly global::Native.XmlStreamScanner _s;
        internal TagNameEnd_s2(global::Native.XmlStreamScanner s) { _s = s; }
        internal bool this[long k] => _s.IsTagEnd((uint)(k - _s.ReadPosition));
    }
    internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal TagNameEnd_s2 cmp1 => new TagNameEnd_s2(s);
    } }
}

// 002_ASLL/src/ASLL-Toolbox/ValreRex.ASLL/ValreRex.ASLL.Generated.cs: white space before the next attribute
namespace ValreRex.Xml.Dialects.F313 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal void InitNextAttribute() => s.SkipWhitespaceAndComments();
} } }

// 002_ASLL/src/WithAUTOSARPF/AP1903/AP1903.x89.cs: leading white space of the value, then ScanElementValueRemainder
namespace ValreRex.Xml.Dialects.F4659 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal string ScanElementValue() => s.ReadOptionalText();
} } }

// 002_ASLL/src/ASLL/AR4_S_PositiveUnlimitedInteger.cs: make n characters available
namespace ValreRex.Xml.Dialects.F495 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal void Retire(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/ASLL/src/ValreRex_ASLL.NOSQL.Runtime/Core/Common/AR_refs/FLEXRAY_NM_NODEMACHINE_REF.cs: DEST="..." as an enum index
namespace ValreRex.Xml.Dialects.F1949 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal int Scan(string[] l) => s.ReadAttributeEnumIndex(l);
} } }

// 002_ASLL/src/ValreRex.ASLL/DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF.cs: make n characters available
namespace ValreRex.Xml.Dialects.F4065 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal void Check(long n) => s.EnsureChars((int)n);
} } }

// 002_ASLL/src/SolveNex/files/AUTOSARTypes-49/SECURED_I_PDUAUTHENTICATION_PROPS_REF.cs reads s.Error only inside
// Contract.Ensures (compiled out): the scanner keeps no error state (it throws), so it is always "no error"
namespace ValreRex.Xml.Dialects.F3658 { internal static unsafe class D_s2 { extension(global::Native.XmlStreamScanner s) {
      internal global::ValreRex.Xml.Helper.Error Error => global::ValreRex.Xml.Helper.Error.NoError;
} } }

// 002_ASLL/src/ASLL/ASLL_Generated/XmlBuilders.cs: the XML names of MC_DATA_INSTANCE__SUBTYPES_ENUM (index = enum value)
namespace ValreRex.Xml.Dialects.F656
{
    internal static class MC_DATA_INSTANCE__SUBTYPES_ENUM_Table
    {
        private static readonly string[] s_names = { "MC-DATA-INSTANCE" };
        internal static string Get(uint i) => s_names[i];
    }
}

// 002_ASLL/src/FM-FEATUREDECOMPOSITIONS.cs (inside a Debug.Assert): the name of the method's class
namespace ValreRex.Xml.Dialects.F2900
{
    internal static class ReflectTools
    {
        internal static string GetClassName(global::System.Reflection.MethodBase m) => m?.DeclaringType?.Name;
    }
}

// 002_ASLL/src/ValreRex/Standards/AUTOSAR/4.3.0/PortInterface/RUNNABLE-ENTITY-GROUP.cs: the licence guard at its entries
namespace ValreRex.Xml.Dialects.F4535
{
    internal static class Trace
    {
        internal static void EnterMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
