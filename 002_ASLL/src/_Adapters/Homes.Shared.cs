// Homes for names that several generated files use and that no file declares.
// Each member does what its callers' code implies; nothing beyond what they call.

// The obfuscated namespace that files import by name (using X = __ne1bf3cb5cc3d292e69c859c8;). Its scanner type
// (__n6045912dfca806d1449910ff) is the 013 scanner, named per file by a using alias; its enum-name tables stand in
// the class ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8.
namespace __ne1bf3cb5cc3d292e69c859c8 { }

namespace ValreRex
{
    // Raw reads from the scanner's UTF-16 character buffer: a file compares them against the tag names' UTF-16 codes.
    internal static unsafe class Unsafe
    {
        internal static char GetAsciiAt(char* p, uint i) => p[i];
        internal static char GetAsciiAt(char* p, uint i, uint offset) => p[i + offset];
        internal static char ShortAt(char* p, uint i) => p[i];
        internal static uint UintAt(char* p, uint i) => *(uint*)(p + i);
        internal static long DwordAt(char* p, uint i) => *(long*)(p + i);

        internal static class LIB
        {
            internal static class NET
            {
                internal static bool CheckNotNull(object o) => o != null;
            }
        }
    }
}

namespace ValreRex.ASLL
{
    // Character codes the writers and readers of some files name (UTF-16 units, compared with the scanner's buffer).
    internal static class Chars
    {
        internal const char LESS = '<', GREATER = '>', QUOTE = '"', CARRIAGE_RETURN = '\r', LINE_FEED = '\n';
    }
    internal static class TokenReader
    {
        internal const char cCR = '\r', cLF = '\n', cTagEnd = '>';
    }
    internal static class Chr
    {
        internal const char LESS_THAN_SIGN = '<', GREATER_THAN_SIGN = '>', SLASH = '/', A_UPPERCASE = 'A', C_UPPERCASE = 'C', S_UPPERCASE = 'S';
    }
    internal static class AsciiCh
    {
        internal const char LessThan = '<', GreaterThan = '>', CapitalY = 'Y';
    }

    // Check.PreConditions(n) / PostConditions(n) open and close the public and parse entries: the licence guard.
    internal static partial class Check
    {
        internal static void PreConditions(int site) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PostConditions(int site) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    internal static partial class Preconditions
    {
        // argument check: the named string argument must hold text
        internal static void CheckNotNullOrEmpty(string value, string name)
        {
            if (string.IsNullOrEmpty(value)) throw new global::System.ArgumentException(name + " must not be null or empty", name);
        }
    }

    // DebugTools.Assert / AssertEquals open the public ToXml / FromXml entries (the guard's place): licence guard,
    // then the debug assertion the call names.
    internal static class DebugTools
    {
        internal static readonly bool bCheckAssertions = true;
        internal static void Assert(bool condition)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            global::System.Diagnostics.Debug.Assert(condition);
        }
        internal static void AssertEquals(string expected, string actual)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            global::System.Diagnostics.Debug.Assert(expected == actual);
        }
    }
}

namespace ValreRex.ASLL
{
    // Packed reads of the UTF-16 buffer: uTag = four characters, u1Tag = two, compared with the tag names' codes.
    internal static unsafe class Str
    {
        internal static ulong uTag(char* p) => *(ulong*)p;
        internal static uint u1Tag(char* p) => *(uint*)p;
    }

    // One UTF-16 unit of the scanner's buffer, under the names the readers compare it with.
    internal enum XmlChar : ushort
    {
        w_TagStartOpen = '<', w_TagEnd = '>', wFw = '/',
        wlA = 'A', wlE = 'E', wlF = 'F', wlL = 'L', wlN = 'N', wlS = 'S',
    }
}

namespace ValreRex.ASLL
{
    // The Contract spellings beside System.Diagnostics.Contracts.Contract.Requires: argument checks at the entries,
    // and Enter*/EnsuresSerializing, which stand where the generated classes call the licence guard.
    internal static class ContractChecks
    {
        extension(global::System.Diagnostics.Contracts.Contract)
        {
            internal static void RequiresNotNull(object value) { if (value == null) throw new global::System.ArgumentNullException(); }
            internal static void CheckNotNull(object value) { if (value == null) throw new global::System.ArgumentNullException(); }
            internal static void IsNotNull(object value) { if (value == null) throw new global::System.ArgumentNullException(); }
            internal static void CheckNotNullNotEmpty(string value) { if (string.IsNullOrEmpty(value)) throw new global::System.ArgumentException("null or empty"); }
            internal static void IsNotNullOrWhitespace(string value) { if (string.IsNullOrWhiteSpace(value)) throw new global::System.ArgumentException("null or white space"); }
            internal static void ReadsNotNull(bool condition) { if (!condition) throw new global::System.ArgumentNullException(); }
            internal static void ArgumentIsNotNull(object value, string name) { if (value == null) throw new global::System.ArgumentNullException(name); }
            internal static void ArgumentIsValidXmlTag(string value, string name)
            {
                try { global::System.Xml.XmlConvert.VerifyName(value); }
                catch (global::System.Exception e) { throw new global::System.ArgumentException(e.Message, name, e); }
            }
            internal static void ArgumentIsValidXmlType(string value, string name)
            {
                try { global::System.Xml.XmlConvert.VerifyName(value); }
                catch (global::System.Exception e) { throw new global::System.ArgumentException(e.Message, name, e); }
            }
            internal static void EnterConstructor(global::System.Type type, string tag) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void EnterStaticMethod(global::System.Type type) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void EnsuresSerializing(object value) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}

namespace ValreRex.ASLL
{
    // Packed UTF-16 pairs that the readers of some ARObjectBase classes compare with two buffer characters
    // (first character in the low half).
    public partial class ARObjectBase
    {
        protected static uint X2(char c0, char c1) => c0 | (uint)c1 << 16;
        protected static class sTag_S { internal const uint u = 'S' | '=' << 16; }
        protected static class sTag_T { internal const uint u = 'T' | '=' << 16; }
    }
}

namespace ValreRex.ASLL
{
    // line ends the writers append after an element
    internal static partial class AR { internal const string CRLF = "\r\n"; }
    internal static partial class XmlConst { internal const string CRLF = "\r\n"; }
}
namespace ValreRex.Xml.Helper
{
    internal static partial class Utils { internal const char CR = '\r', LF = '\n'; }
}
namespace d.h
{
    // d.h.oop.h2(site): the licence guard at the public entries, with a site number
    internal partial class oop
    {
        internal static void h2(int site) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.ASLL
{
    // XML names of the literals, under the table names these enum classes read and write (index = enum value)
    public partial class DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM { internal static readonly string[] Values = { "BLINK-MODE", "BLINK-OR-CONTINUOUS-ON-MODE", "CONTINUOUS-ON-MODE", "FAST-FLASHING-MODE", "SLOW-FLASHING-MODE" }; } // DIAGNOSTIC_CONNECTED_INDICATOR_BEHAVIOR_ENUM__SIMPLE
    public partial class DIAGNOSTIC_DATA_CAPTURE_ENUM { internal static readonly string[] Values = { "CAPTURE-ASYNCHRONOUSLY-TO-REPORTING", "CAPTURE-SYNCHRONOUSLY-TO-REPORTING" }; } // DIAGNOSTIC_DATA_CAPTURE_ENUM__SIMPLE
    public partial class DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM { internal static readonly string[] Values = { "FREEZE", "RESET" }; } // DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM__SIMPLE
    public partial class DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM { internal static readonly string[] Values = { "500-MILES", "COLDSTART", "EVAP", "INDIVIDUAL", "OBD" }; } // DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM__SIMPLE
    public partial class SOFTWARE_PACKAGE_ACTIVATION_ACTION_ENUM { internal static readonly string[] _aXmlValues = { "REBOOT", "RESTART-APPLICATION", "WAIT-FOR-REBOOT" }; } // SOFTWARE_PACKAGE_ACTIVATION_ACTION_ENUM__SIMPLE
    public partial class SOFTWARE_PACKAGE_STORING_ENUM { internal static readonly string[] _aXmlValues = { "NONE", "UCM", "UCM-MASTER" }; } // SOFTWARE_PACKAGE_STORING_ENUM__SIMPLE
    public partial class SOMEIP_MESSAGE_TYPE_ENUM { internal static readonly string[] _aXmlValues = { "ERROR", "NOTIFICATION", "REQUEST", "REQUEST-NO-RETURN", "RESPONSE" }; } // SOMEIP_MESSAGE_TYPE_ENUM__SIMPLE
    public partial class SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM { internal static readonly string[] _aXmlValues = { "SESSION-HANDLING-ACTIVE", "SESSION-HANDLING-INACTIVE" }; } // SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM__SIMPLE
}

namespace ValreRex.ASLL
{
    // PreConditions.PostCondition(INITIALIZATION_LEVEL.XML_FI) opens the public ToXml / FromXml entries: the licence guard.
    internal enum INITIALIZATION_LEVEL { XML_FI }
    internal static class PreConditions
    {
        internal static void PostCondition(INITIALIZATION_LEVEL level) { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }

    public partial class ARObjectBase
    {
        // AssureValid() follows the argument check at the public ToXml entries: the licence guard.
        protected static void AssureValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}

namespace ValreRex.ASLL
{
    // Justification__.Require(cond): argument check at the entries; the validation mode switches it off when Disabled.
    internal enum ValidationMode { Enabled, Disabled }
    internal static class ValidationSettings
    {
        internal static ValidationMode Mode = ValidationMode.Enabled;
    }
    internal static class Justification__
    {
        internal static void Require(bool condition) { if (!condition) throw new global::System.ArgumentException("argument check failed"); }
    }
}
