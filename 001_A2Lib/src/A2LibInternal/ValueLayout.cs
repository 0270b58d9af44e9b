/*
 * Holds the shape, addressing and encoding of a set of calibration values, and turns one stored
 * value into a double and back. Dim* give the element count per axis, and BaseAddress with Step*
 * lets callers compute each element's address. ReadValueFromMemory and WriteValueToMemory then
 * move ByteSize bytes at that address through the CalibDataHierarchy. On the way they reorder
 * bytes by ByteOrder and, for integers, apply BitMask and BitShift so a value can sit in a bit
 * field. A write into a bit field first reads the stored word with the same reordering as a read
 * and keeps the bits outside the mask.
 */
using System;
using ValreRex.ASAP2.A2Lib;

namespace A2LibInternal
{
    internal class ValueLayout
    {
        /// <summary>
        /// Element counts along the first to fifth axis; A2LibDataRaw loops each index from 0 up
        /// to, but not including, these counts.
        /// </summary>
        internal int DimX;
        internal int DimY;
        internal int DimZ;
        internal int DimW;
        internal int DimV;
        /// <summary>
        /// Address of element 0; A2LibDataRaw adds, for each axis, the index times that axis's
        /// Step* to it.
        /// </summary>
        internal uint BaseAddress;
        /// <summary>
        /// Byte distances between neighbouring elements along each axis; being int, they may be
        /// negative.
        /// </summary>
        internal int StepX;
        internal int StepY;
        internal int StepZ;
        internal int StepW;
        internal int StepV;
        internal uint ReservedOffsetA;
        internal uint ReservedOffsetB;
        internal uint ReservedOffsetC;
        /// <summary>
        /// Passed together with the running address to the characteristic's Stepper when ASCII
        /// bytes are walked element by element.
        /// </summary>
        internal DataType Increment;
        /// <summary>
        /// Width of one stored value in bytes. Floats accept 4 or 8 and integers 1, 2 or 4. 8-byte
        /// integers throw NotImplementedException and any other size throws ApplicationException.
        /// </summary>
        internal int ByteSize;
        internal bool IsFloat;
        internal uint NoValueMarker = 0xffffffff;
        internal bool IsSigned;
        /// <summary>
        /// Byte order code. The float paths and the 4-byte integer path handle 2, 3, 4 and 5 and
        /// throw NotImplementedException for any other code. The 2-byte integer path swaps for 3
        /// and 4 and takes every other code as stored.
        /// </summary>
        internal uint ByteOrder;
        /// <summary>
        /// Selects a bit field inside an integer value. Only the low ByteSize*8 bits are compared
        /// with all ones, and any other pattern, including the default 0, switches masking on.
        /// </summary>
        internal ulong BitMask;
        /// <summary>
        /// On read, the masked value is shifted right by this amount. On write, the new value is
        /// shifted left by it before masking.
        /// </summary>
        internal int BitShift;
        internal bool IsEnabled = true;
        /// <summary>
        /// Raw-to-physical conversion used by A2LibDataRaw.ClampValue; when null, limits are
        /// compared with raw values.
        /// </summary>
        internal A2Conversion Conversion;
        /// <summary>
        /// Limits checked by A2LibDataRaw.ClampValue. They are in raw units when Conversion is null
        /// or IsFormulaConversion holds, and in physical units otherwise.
        /// </summary>
        internal double LowerLimit;
        internal double UpperLimit;
        internal string Identifier;
        internal string Comment;
        internal int SpareIntA;
        internal int SpareIntB;

        /// <summary>
        /// True only for a non-null Conversion whose ConversionTypeValue is 2; ClampValue then
        /// compares raw values with the limits instead of converting them.
        /// </summary>
        internal bool IsFormulaConversion { get { return Conversion != null && Conversion.ConversionTypeValue == 2; } }

        /// <summary>
        /// Reads ByteSize bytes at dwFinalAddress and returns them as a double. Floats are
        /// reassembled byte by byte into a float or a double, and integers are widened after any
        /// swap, mask and shift. Every supported branch overwrites result and every other branch
        /// throws, so the NaN start value is never returned unchanged.
        /// </summary>
        internal unsafe double ReadValueFromMemory(CalibDataHierarchy cdh, uint dwFinalAddress)
        {
            double result = Double.NaN;
            int ByteSize = this.ByteSize;
            if (IsFloat)   // valtype float
            {
                // The byte copies below assume a little-endian host: the first byte read lands in
                // byte 0 of temp, and byte 0 is the least significant.
                if (ByteSize == 4)
                {
                    uint temp;
                    float temp2;
                    // Reverses all four bytes, so memory bytes 11 22 33 44 become float bytes 44
                    // 33 22 11.
                    if (ByteOrder == 3)  // Alphabetical ByteOrder
                    {
                        // read in intel order as uint
                        cdh.ReadMemory(dwFinalAddress, &temp, 4);
                        // now swap bytes for correct interpretation as float
                        byte* pFloat = (byte*)&temp2;
                        byte* pTemp = (byte*)&temp;
                        *(pFloat + 3) = *pTemp;
                        *(pFloat + 2) = *(pTemp + 1);
                        *(pFloat + 1) = *(pTemp + 2);
                        *(pFloat) = *(pTemp + 3);
                    }
                    else if (ByteOrder == 2)  // Fix_LSB_First
                    {
                        // No reordering: the bytes go straight into the float in the order they
                        // were read.
                        cdh.ReadMemory(dwFinalAddress, &temp2, 4);
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        // Swaps the bytes inside each 16-bit half, so memory bytes 11 22 33 44
                        // become float bytes 22 11 44 33.
                        uint temp3;
                        cdh.ReadMemory(dwFinalAddress, &temp3, 4);
                        byte* pFloat = (byte*)&temp2;
                        byte* pTemp = (byte*)&temp3;
                        *(pFloat + 1) = *pTemp;
                        *(pFloat) = *(pTemp + 1);
                        *(pFloat + 3) = *(pTemp + 2);
                        *(pFloat + 2) = *(pTemp + 3);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        // Exchanges the two 16-bit halves and keeps the byte order inside each
                        // half, so 11 22 33 44 becomes 33 44 11 22.
                        uint temp3;
                        cdh.ReadMemory(dwFinalAddress, &temp3, 4);
                        byte* pFloat = (byte*)&temp2;
                        byte* pTemp = (byte*)&temp3;
                        *(pFloat + 2) = *pTemp;
                        *(pFloat + 3) = *(pTemp + 1);
                        *(pFloat) = *(pTemp + 2);
                        *(pFloat + 1) = *(pTemp + 3);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                    // Widening float to double is exact, so a 4-byte float is returned without
                    // further rounding.
                    result = temp2;
                }
                else if (ByteSize == 8)
                {
                    // In the 8-byte branch the bytes are assembled directly in result's storage,
                    // so no final assignment follows.
                    if (ByteOrder == 3)  // Alphabetical ByteOrder
                    {
                        // read in intel order as ulong
                        ulong temp;
                        cdh.ReadMemory(dwFinalAddress, &temp, 8);
                        // now swap bytes for correct interpretation as double
                        byte* pDbl = (byte*)&result;
                        // Full reversal: memory bytes 0 to 7 become bytes 7 to 0 of the double.
                        byte* pRaw = (byte*)&temp;
                        *(pDbl + 7) = *pRaw;
                        *(pDbl + 6) = *(pRaw + 1);
                        *(pDbl + 5) = *(pRaw + 2);
                        *(pDbl + 4) = *(pRaw + 3);
                        *(pDbl + 3) = *(pRaw + 4);
                        *(pDbl + 2) = *(pRaw + 5);
                        *(pDbl + 1) = *(pRaw + 6);
                        *(pDbl) = *(pRaw + 7);
                    }
                    else if (ByteOrder == 2)  // Fix_LSB_First
                    {
                        // Reads straight into result with no reordering.
                        cdh.ReadMemory(dwFinalAddress, &result, 8);
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        // Swaps the bytes inside each 16-bit pair, as in the 4-byte case: 11 22 33
                        // 44 55 66 77 88 becomes 22 11 44 33 66 55 88 77.
                        ulong temp2;
                        cdh.ReadMemory(dwFinalAddress, &temp2, 8);
                        byte* pDbl = (byte*)&result;
                        byte* pTemp = (byte*)&temp2;
                        *(pDbl + 1) = *pTemp;
                        *(pDbl + 0) = *(pTemp + 1);
                        *(pDbl + 3) = *(pTemp + 2);
                        *(pDbl + 2) = *(pTemp + 3);
                        *(pDbl + 5) = *(pTemp + 4);
                        *(pDbl + 4) = *(pTemp + 5);
                        *(pDbl + 7) = *(pTemp + 6);
                        *(pDbl + 6) = *(pTemp + 7);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        // Reverses the order of the four 16-bit words and keeps the bytes inside
                        // each word: 11 22 33 44 55 66 77 88 becomes 77 88 55 66 33 44 11 22.
                        ulong temp2;
                        cdh.ReadMemory(dwFinalAddress, &temp2, 8);
                        byte* pDbl = (byte*)&result;
                        byte* pTemp = (byte*)&temp2;
                        *(pDbl + 6) = *pTemp;
                        *(pDbl + 7) = *(pTemp + 1);
                        *(pDbl + 4) = *(pTemp + 2);
                        *(pDbl + 5) = *(pTemp + 3);
                        *(pDbl + 2) = *(pTemp + 4);
                        *(pDbl + 3) = *(pTemp + 5);
                        *(pDbl + 0) = *(pTemp + 6);
                        *(pDbl + 1) = *(pTemp + 7);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                }
                else
                    throw new ApplicationException("ByteSize of " + ByteSize.ToString() + " not supported!");
            }
            else    // valtype integer
            {
                // Single bytes need no reordering, so ByteOrder is not consulted here.
                if (ByteSize == 1)
                {
                    byte tmp;
                    cdh.ReadMemory(dwFinalAddress, &tmp, 1);
                    // Only the low 8 bits of BitMask are tested. Example: BitMask 0x30, BitShift 4
                    // and stored byte 0xB7 give (0xB7 & 0x30) >> 4 = 3.
                    if ((BitMask & 0x000000ff) != 0x000000ff)  // 0xff is default, bitsize = 8
                    {
                        tmp = (byte)((tmp & (byte)BitMask) >> (int)BitShift);
                    }
                    // The sign comes from bit 7 after masking and shifting, so 0xFF reads as -1
                    // when IsSigned and as 255 otherwise.
                    if (IsSigned)  // sbyte
                        result = (sbyte)tmp;
                    else
                        result = tmp;
                }
                else if (ByteSize == 2)
                {
                    ushort tmp;
                    // Within one 16-bit word, codes 3 and 4 both come down to exchanging its two
                    // bytes, and code 5 changes nothing. The read value 0x1234 becomes 0x3412.
                    cdh.ReadMemory(dwFinalAddress, &tmp, 2);   // Fix ByteOrder
                    if ((ByteOrder == 3) || (ByteOrder == 4))  // Alphabetical or Fix_MSB_First
                    {
                        ushort swt = (byte)(tmp);
                        tmp >>= 8;
                        swt = (ushort)(swt << 8);
                        tmp += swt;
                    }
                    // The mask and shift act on the word after the swap, so they always refer to
                    // the logical value.
                    if ((BitMask & 0x0000ffff) != 0x0000ffff)  // 0xffff is default, bitsize = 16
                    {
                        tmp = (ushort)((tmp & (ushort)BitMask) >> (int)BitShift);
                    }
                    if (IsSigned)  // short
                        result = (short)tmp;
                    else
                        result = tmp;
                }
                else if (ByteSize == 4)
                {
                    uint tmp;
                    // Applies the same four reorderings as the 4-byte float path, here on a uint;
                    // code 3 reverses in place by swapping byte 0 with byte 3 and byte 1 with byte
                    // 2.
                    if (ByteOrder == 3)  // Alphabetical ByteOrder
                    {
                        // read in intel order as int
                        cdh.ReadMemory(dwFinalAddress, &tmp, 4);
                        // swap bytes in order to be interpreted as big-endian order
                        byte* pInt = (byte*)&tmp;
                        byte tmp8;
                        tmp8 = *pInt;
                        *(pInt) = *(pInt + 3);
                        *(pInt + 3) = tmp8;
                        tmp8 = *(pInt + 1);
                        *(pInt + 1) = *(pInt + 2);
                        *(pInt + 2) = tmp8;
                    }
                    else if (ByteOrder == 2)  // Fix_LSB_First
                    {
                        cdh.ReadMemory(dwFinalAddress, &tmp, 4);
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        uint temp;
                        cdh.ReadMemory(dwFinalAddress, &temp, 4);
                        byte* pInt = (byte*)&tmp;
                        byte* pTemp = (byte*)&temp;
                        *(pInt + 1) = *pTemp;
                        *(pInt) = *(pTemp + 1);
                        *(pInt + 3) = *(pTemp + 2);
                        *(pInt + 2) = *(pTemp + 3);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        uint temp;
                        cdh.ReadMemory(dwFinalAddress, &temp, 4);
                        byte* pInt = (byte*)&tmp;
                        byte* pTemp = (byte*)&temp;
                        *(pInt + 2) = *pTemp;
                        *(pInt + 3) = *(pTemp + 1);
                        *(pInt) = *(pTemp + 2);
                        *(pInt + 1) = *(pTemp + 3);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                    // tmp & BitMask is computed as ulong and cut back to 32 bits after the shift.
                    if ((BitMask & 0xffffffff) != 0xffffffff)  // 0xffffffff would be default, bitsize = 32
                    {
                        tmp = (uint)((tmp & BitMask) >> (int)BitShift);
                    }
                    // In an unchecked context the cast reinterprets the 32 bits, so 0xFFFFFFFE
                    // reads as -2.
                    if (IsSigned)  // int
                        result = (int)tmp;
                    else
                        result = tmp;
                }
                else if (ByteSize == 8)
                {
                    // 64-bit integers are rejected here and in WriteValueToMemory alike.
                    throw new System.NotImplementedException("64bit Integer currently not supported");
                }
                else
                    throw new ApplicationException("ByteSize of " + ByteSize.ToString() + " not supported!");
            }
            return result;
        }

        /// <summary>
        /// Reverse of ReadValueFromMemory: turns dRawIn into stored bytes and writes them at
        /// dwFinalAddress. Each byte reordering is its own inverse, so the same mapping serves both
        /// directions. A value written and read back with the same ByteOrder is unchanged, apart
        /// from float narrowing and integer truncation. Unsupported sizes or orders throw before
        /// anything is written.
        /// </summary>
        internal unsafe void WriteValueToMemory(CalibDataHierarchy cdh, uint dwFinalAddress, double dRawIn)
        {
            int ByteSize = this.ByteSize;
            if (IsFloat)     // valtype float
            {
                if (ByteSize == 4)
                {
                    // Narrowing rounds to the nearest float, and values beyond float range become
                    // infinity.
                    float value = (float)dRawIn;
                    // Full reversal, the same mapping the read uses.
                    if (ByteOrder == 3) // Alphabetical ByteOrder
                    {
                        byte* pFloat = (byte*)&value;
                        uint temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 3) = *pFloat;
                        *(pTemp + 2) = *(pFloat + 1);
                        *(pTemp + 1) = *(pFloat + 2);
                        *(pTemp) = *(pFloat + 3);
                        // write value in intel order as uint
                        cdh.WriteMemory(dwFinalAddress, &temp, 4);
                    }
                    else if (ByteOrder == 2) // Fix_LSB_First
                    {
                        cdh.WriteMemory(dwFinalAddress, &value, 4);
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        // Swapping the bytes inside each 16-bit half undoes itself, so this
                        // matches the read exactly.
                        byte* pFloat = (byte*)&value;
                        uint temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 1) = *pFloat;
                        *(pTemp) = *(pFloat + 1);
                        *(pTemp + 3) = *(pFloat + 2);
                        *(pTemp + 2) = *(pFloat + 3);
                        cdh.WriteMemory(dwFinalAddress, &temp, 4);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        // Exchanging the two halves is self-inverse as well.
                        byte* pFloat = (byte*)&value;
                        uint temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 2) = *pFloat;
                        *(pTemp + 3) = *(pFloat + 1);
                        *(pTemp) = *(pFloat + 2);
                        *(pTemp + 1) = *(pFloat + 3);
                        cdh.WriteMemory(dwFinalAddress, &temp, 4);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                }

                else if (ByteSize == 8)
                {
                    // 8-byte writes take their bytes from dRawIn itself, so no precision is lost.
                    if (ByteOrder == 3) // Alphabetical ByteOrder
                    {
                        byte* pValue = (byte*)&dRawIn;
                        ulong temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 7) = *(pValue + 0);
                        *(pTemp + 6) = *(pValue + 1);
                        *(pTemp + 5) = *(pValue + 2);
                        *(pTemp + 4) = *(pValue + 3);
                        *(pTemp + 3) = *(pValue + 4);
                        *(pTemp + 2) = *(pValue + 5);
                        *(pTemp + 1) = *(pValue + 6);
                        *(pTemp + 0) = *(pValue + 7);
                        // write value in intel order as ulong
                        cdh.WriteMemory(dwFinalAddress, &temp, 8);
                    }
                    else if (ByteOrder == 2) // Fix_LSB_First
                    {
                        cdh.WriteMemory(dwFinalAddress, &dRawIn, 8);
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        // Swaps the bytes within each 16-bit pair, matching the 8-byte read for
                        // code 4.
                        byte* pFloat = (byte*)&dRawIn;
                        ulong temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 1) = *pFloat;
                        *(pTemp) = *(pFloat + 1);
                        *(pTemp + 3) = *(pFloat + 2);
                        *(pTemp + 2) = *(pFloat + 3);
                        *(pTemp + 5) = *(pFloat + 4);
                        *(pTemp + 4) = *(pFloat + 5);
                        *(pTemp + 7) = *(pFloat + 6);
                        *(pTemp + 6) = *(pFloat + 7);
                        cdh.WriteMemory(dwFinalAddress, &temp, 8);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        // Reverses the four 16-bit words, matching the 8-byte read for code 5.
                        byte* pFloat = (byte*)&dRawIn;
                        ulong temp;
                        byte* pTemp = (byte*)&temp;
                        *(pTemp + 6) = *pFloat;
                        *(pTemp + 7) = *(pFloat + 1);
                        *(pTemp + 4) = *(pFloat + 2);
                        *(pTemp + 5) = *(pFloat + 3);
                        *(pTemp + 2) = *(pFloat + 4);
                        *(pTemp + 3) = *(pFloat + 5);
                        *(pTemp) = *(pFloat + 6);
                        *(pTemp + 1) = *(pFloat + 7);
                        cdh.WriteMemory(dwFinalAddress, &temp, 8);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                }
                else
                    throw new ApplicationException("ByteSize of " + ByteSize.ToString() + " not supported!");
            }
            else // valtype integer
            {
                // Integer casts from double truncate toward zero, so 2.9 is stored as 2. Rounding
                // has to happen earlier, for example in ClampValue.
                if (ByteSize == 1)
                {
                    byte temp;
                    // Going through sbyte keeps a negative input as its two's-complement byte:
                    // -1.7 truncates to -1 and is stored as 0xFF.
                    if (IsSigned) // Signed values
                        temp = (byte)((sbyte)dRawIn);
                    else
                        temp = (byte)dRawIn;
                    // Read-modify-write keeps the bits outside the mask. Example: BitMask 0x30,
                    // BitShift 4, stored 0xB7 and new value 1 give 0xB7 & ~0x30 = 0x87 and (1 <<
                    // 4) & 0x30 = 0x10. So 0x97 is written, and it reads back as 1.
                    if ((BitMask & 0x000000ff) != 0x000000ff)  // 0xff is default, bitsize = 8
                    {
                        byte existingTemp;
                        cdh.ReadMemory(dwFinalAddress, &existingTemp, 1);
                        // clear the corresponding bits first
                        existingTemp = (byte)(existingTemp & ~BitMask);
                        // now OR the dVal converted back to rawValue with accordingly shifted mask
                        temp = (byte)(((byte)temp << (int)BitShift) & (byte)BitMask);
                        // The new bits were masked before this merge, so a value too wide for the
                        // field loses its upper bits instead of overwriting neighbouring bits.
                        temp |= existingTemp;
                    }
                    // write modified value back as byte
                    cdh.WriteMemory(dwFinalAddress, &temp, 1);
                }
                else if (ByteSize == 2)
                {
                    ushort temp;
                    // Going through short keeps negative inputs as two's complement, so -2 becomes
                    // 0xFFFE.
                    if (IsSigned) // Signed values
                        temp = (ushort)((short)dRawIn);
                    else
                        temp = (ushort)dRawIn;
                    // The stored word is brought to logical order before the merge, and the merged
                    // value is swapped back below. That way the mask always applies to the logical
                    // value.
                    if ((BitMask & 0x0000ffff) != 0x0000ffff)  // 0xffff is default, bitsize = 16
                    {
                        ushort existingTemp;
                        cdh.ReadMemory(dwFinalAddress, &existingTemp, 2);   // Fix ByteOrder
                        if ((ByteOrder == 3) || (ByteOrder == 4))  // Alphabetical or Fix_MSB_First
                        {
                            ushort swt = (byte)(existingTemp);
                            existingTemp >>= 8;
                            swt = (ushort)(swt << 8);
                            existingTemp += swt;
                        }
                        // clear the corresponding bits first
                        existingTemp = (ushort)(existingTemp & ~BitMask);
                        // now OR the dVal converted back to rawValue with accordingly shifted mask
                        temp = (ushort)(((ushort)temp << (int)BitShift) & (ushort)BitMask);
                        temp |= existingTemp;
                    }
                    // This swap runs for masked and unmasked writes alike; codes other than 3 and
                    // 4 write the value in host order.
                    if ((ByteOrder == 3) || (ByteOrder == 4))  // Alphabetical or Fix_MSB_First
                    {
                        ushort swt = (byte)(temp);
                        temp >>= 8;
                        swt = (ushort)(swt << 8);
                        temp += swt;
                    }
                    // write modified value back as ushort
                    cdh.WriteMemory(dwFinalAddress, &temp, 2); 
                }
                else if (ByteSize == 4)
                {
                    uint temp;
                    // Going through int keeps negative inputs as two's complement, so -2 becomes
                    // 0xFFFFFFFE.
                    if (IsSigned) // Signed values
                        temp = (uint)((int)dRawIn);
                    else
                        temp = (uint)dRawIn;
                    // The stored word is decoded with the same four reorderings as in
                    // ReadValueFromMemory, so the merge works on the logical value.
                    if ((BitMask & 0xffffffff) != 0xffffffff)  // 0xffffffff would be default, bitsize = 32
                    {
                        uint existingTemp;
                        if (ByteOrder == 3) // Alphabetical ByteOrder
                        {
                            // read in intel order as int
                            cdh.ReadMemory(dwFinalAddress, &existingTemp, 4);
                            // swap bytes in order to be interpreted as big-endian order
                            byte* pInt = (byte*)&existingTemp;
                            byte tmp;
                            tmp = *pInt;
                            *(pInt) = *(pInt + 3);
                            *(pInt + 3) = tmp;
                            tmp = *(pInt + 1);
                            *(pInt + 1) = *(pInt + 2);
                            *(pInt + 2) = tmp;
                        }
                        else if (ByteOrder == 2)  // Fix_LSB_First
                        {
                            cdh.ReadMemory(dwFinalAddress, &existingTemp, 4);
                        }
                        else if (ByteOrder == 4) // Fix_MSB_First
                        {
                            uint tmp;
                            cdh.ReadMemory(dwFinalAddress, &tmp, 4);
                            byte* pdTemp = (byte*)&existingTemp;
                            byte* pTemp = (byte*)&tmp;
                            *(pdTemp + 1) = *pTemp;
                            *(pdTemp) = *(pTemp + 1);
                            *(pdTemp + 3) = *(pTemp + 2);
                            *(pdTemp + 2) = *(pTemp + 3);
                        }
                        else if (ByteOrder == 5) // Fix_MSW_First
                        {
                            uint tmp2;
                            cdh.ReadMemory(dwFinalAddress, &tmp2, 4);
                            byte* pdTemp = (byte*)&existingTemp;
                            byte* pTemp = (byte*)&tmp2;
                            *(pdTemp + 2) = *pTemp;
                            *(pdTemp + 3) = *(pTemp + 1);
                            *(pdTemp) = *(pTemp + 2);
                            *(pdTemp + 1) = *(pTemp + 3);
                        }
                        else
                            throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");

                        // clear the corresponding bits first
                        existingTemp &= (uint)~BitMask;
                        // now OR the dVal converted back to rawValue with accordingly shifted mask
                        temp = (uint)((temp << (int)BitShift) & BitMask);
                        // Example: BitMask 0x0000FF00, BitShift 8, stored 0x12345678 and new value
                        // 0xAB give 0x12340078 | 0x0000AB00 = 0x1234AB78.
                        temp |= existingTemp;
                    }
                    // Re-encodes the logical value into stored order. Each mapping equals the one
                    // used on read, because all four are self-inverse.
                    if (ByteOrder == 3) // Alphabetical ByteOrder
                    {
                        // swap bytes in order to be written as big-endian order
                        byte* pInt = (byte*)&temp;
                        byte tmp;
                        tmp = *pInt;
                        *(pInt) = *(pInt + 3);
                        *(pInt + 3) = tmp;
                        tmp = *(pInt + 1);
                        *(pInt + 1) = *(pInt + 2);
                        *(pInt + 2) = tmp;
                        // write modified value back as uint
                    }
                    else if (ByteOrder == 2)  // Fix_LSB_First
                    {
                        // write modified value back as uint
                        // nothing to do here
                    }
                    else if (ByteOrder == 4) // Fix_MSB_First
                    {
                        // A copy is taken first because the swap writes into temp while still
                        // reading the original bytes.
                        uint tmp;
                        tmp = temp;
                        byte* pdTemp = (byte*)&temp;
                        byte* pTemp = (byte*)&tmp;
                        *(pdTemp + 1) = *pTemp;
                        *(pdTemp) = *(pTemp + 1);
                        *(pdTemp + 3) = *(pTemp + 2);
                        *(pdTemp + 2) = *(pTemp + 3);
                    }
                    else if (ByteOrder == 5) // Fix_MSW_First
                    {
                        uint tmp2;
                        tmp2 = temp;
                        byte* pdTemp = (byte*)&temp;
                        byte* pTemp = (byte*)&tmp2;
                        *(pdTemp + 2) = *pTemp;
                        *(pdTemp + 3) = *(pTemp + 1);
                        *(pdTemp) = *(pTemp + 2);
                        *(pdTemp + 1) = *(pTemp + 3);
                    }
                    else
                        throw new System.NotImplementedException("ByteOrder of " + ByteOrder.ToString() + " not supported!");
                    // All four bytes are written in one call after any merge and reordering.
                    cdh.WriteMemory(dwFinalAddress, &temp, 4);
                }
                else if (ByteSize == 8)
                {
                    throw new System.NotImplementedException("64bit Integer currently not supported");
                }
                else
                    throw new ApplicationException("ByteSize of " + ByteSize.ToString() + " not supported!");
            }
        }
    }
}
