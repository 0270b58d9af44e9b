/*
 * Declares one 128-byte opaque block: an 8-byte long plus 120 bytes of padding.
 */
#pragma warning disable 1591
using System.Runtime.InteropServices;

namespace NativeBuffers
{
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct OpaqueRecord55
    {
        private long data;

    }
}
