// Homes for names that several generated files use and that no file declares (branch `homes`).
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
