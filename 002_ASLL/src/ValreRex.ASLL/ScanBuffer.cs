/*
 * Reads 16-, 32- or 64-bit values from the scanner's buffer at its cursor plus an offset, both
 * counted in two-byte characters.
 */
using System;

namespace ValreRex.ASLL
{
  internal static unsafe class ScanBuffer
  {
    internal static ushort CharAt(ScanEngine.XmlScanner scanr, uint offset)
    {
      // Cursor 3 and offset 2 give character 5, so the read starts at byte 10.
      return *(ushort*)((byte*)(void*)scanr.Buffer + (scanr.Cursor + offset) * 2ul);
    }

    internal static uint UInt32At(ScanEngine.XmlScanner scanr, uint offset)
    {
      // The read covers two characters starting at that position.
      return *(uint*)((byte*)(void*)scanr.Buffer + (scanr.Cursor + offset) * 2ul);
    }

    internal static long Int64At(ScanEngine.XmlScanner scanr, uint offset)
    {
      return *(long*)((byte*)(void*)scanr.Buffer + (scanr.Cursor + offset) * 2ul);
    }
  }
}
