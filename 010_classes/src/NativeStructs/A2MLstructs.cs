/*
 * Declares one 8-byte struct whose Int64 field is pinned at offset 0 by explicit layout.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeStructs
{

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    unsafe internal struct OpaqueRecord39
	{
		[FieldOffset(0)] private System.Int64 data;
	};

}
