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
