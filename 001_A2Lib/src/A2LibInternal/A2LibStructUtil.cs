/*
 * Rounds a memory address up to the alignment that a data type needs, using per-type alignments
 * fixed at construction; the caller's address is adjusted in place through a ref parameter.
 */
using System;

namespace A2LibInternal
{
    /// <summary>
    /// Holds one alignment in bytes per size class of data type; signed and unsigned variants share
    /// one slot.
    /// </summary>
    internal struct AlignmentTable
    {
        internal ushort AlignByte;
        internal ushort AlignWord;
        internal ushort AlignLong;
        internal ushort AlignInt64;
        internal ushort AlignFloat16;
        internal ushort AlignFloat32;
        internal ushort AlignFloat64;

        internal AlignmentTable(ushort wAlignByte, ushort wAlignWord, ushort wAlignLong, ushort wAlignInt64, ushort wAlignFloat16, ushort wAlignFloat32, ushort wAlignFloat64)
        {
            this.AlignByte = wAlignByte;
            this.AlignWord = wAlignWord;
            this.AlignLong = wAlignLong;
            this.AlignInt64 = wAlignInt64;
            this.AlignFloat16 = wAlignFloat16;
            this.AlignFloat32 = wAlignFloat32;
            this.AlignFloat64 = wAlignFloat64;
        }

        internal void AlignAddress(ref uint dwFinalAddress, DataType eDT)
        {

            // Data types not matched below keep this alignment of 1, which leaves the address
            // unchanged.
            ushort wAlign = 1;
			switch (eDT)
			{
				case DataType.UBYTE:
				case DataType.SBYTE:
					wAlign = AlignByte;
					break;
				case DataType.UWORD:
				case DataType.SWORD:
					wAlign = AlignWord;
					break;
				case DataType.ULONG:
				case DataType.SLONG:
					wAlign = AlignLong;
					break;
				case DataType.A_FLOAT16_IEEE:
					wAlign = AlignFloat16;
					break;
				case DataType.A_FLOAT32_IEEE:
					wAlign = AlignFloat32;
					break;
				case DataType.A_FLOAT64_IEEE:
					wAlign = AlignFloat64;
					break;
				case DataType.A_UINT64:
				case DataType.A_INT64:
					wAlign = AlignInt64;
					break;
				default:
					break;
			}
			// Integer division truncates, so adding alignment minus one first rounds up: address 5
			// with alignment 4 gives (5+3)/4*4 = 8, while 8 stays 8.
			dwFinalAddress = ((dwFinalAddress + (UInt32)(wAlign - 1)) / wAlign) * wAlign;
        }
    }
}
