/*
 * Declares opaque value types in NativeStructs. Each holds one private int or long, while
 * StructLayout Size fixes its total byte count. This lets each type be embedded, passed by pointer
 * or marshaled with an exact width without exposing any field. For most of them the field fills
 * Size exactly; a few add trailing padding past the field.
 */
#pragma warning disable 1591
using System.Runtime.InteropServices;

namespace NativeStructs
{
    /// <summary>
    /// Size 8 equals the long's width, so this record and the other 8-byte long records have no
    /// padding. Changing Size changes the number of bytes marshaled for the type and its stride in
    /// arrays.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord01
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord02
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord03
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord04
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord05
    {
        private long data;

    }
    /// <summary>
    /// Size 48 with one long gives 8 field bytes followed by 40 bytes of padding, so only the first
    /// 8 bytes map to the field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct OpaqueRecord38
    {
        private long data;

    }
    /// <summary>
    /// At 16 bytes, the long occupies bytes 0 to 7 and bytes 8 to 15 are padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OpaqueRecord06
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord07
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord08
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord09
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord10
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord11
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord12
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord13
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord14
    {
        private long data;

    }
    /// <summary>
    /// Unlike the other int-backed records, this one is padded to 8 bytes. Bytes 0 to 3 hold the
    /// int and bytes 4 to 7 are padding, so its width matches the long-backed records rather than
    /// its field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord15
    {
        private int data;



    }
    /// <summary>
    /// At 24 bytes, 8 are for the long and 16 are padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct OpaqueRecord16
    {
        private long data;

    }
    /// <summary>
    /// Size 4 equals the int's width exactly, and the same holds for the run of 4-byte records that
    /// follows.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord17
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord18
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord19
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord20
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord21
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord22
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord23
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord24
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord25
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord26
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord27
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord28
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord29
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord30
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord31
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord32
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord33
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord34
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord35
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord36
    {
        private int data;



    }
    /// <summary>
    /// This is an 8-byte long that fills Size with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord37
    {
        private long data;

    }
}
