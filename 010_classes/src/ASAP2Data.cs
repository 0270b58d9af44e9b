/*
 * Declares fixed-size value types. Each type's byte count comes from StructLayout Size rather than
 * from its single private field, so it takes up an exact number of bytes when marshaled or used
 * through pointers. None of them exposes any member to managed code. The types fall into three
 * namespaces, and none holds behavior or refers to another.
 */
#pragma warning disable 1591
using System.Runtime.InteropServices;

namespace NativeStructs
{
    /// <summary>
    /// Size 40 with one 8-byte long gives 8 field bytes followed by 32 bytes of trailing padding,
    /// and Marshal.SizeOf reports 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct OpaqueRecord46
    {
        private long data;

    }
    /// <summary>
    /// The 2-byte short fills Size exactly here, so no padding is added.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 2)]
    internal struct OpaqueRecord47
    {
        private short data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct OpaqueRecord48
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OpaqueRecord40
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OpaqueRecord41
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct OpaqueRecord42
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct OpaqueRecord43
    {
        private long data;

    }
    /// <summary>
    /// The 4-byte int matches Size 4 exactly, with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord44
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueRecord45
    {
        private int data;



    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord49
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord50
    {
        private long data;

    }
}

namespace NativeHandles
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord51
    {
        private long data;

    }
}

namespace NativeBuffers
{
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct OpaqueRecord52
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct OpaqueRecord53
    {
        private long data;

    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueRecord54
    {
        private long data;

    }
}
