/*
 * Converts calibration memory images to and from Intel HEX and Motorola S-record text. A CalibData
 * holds MemoryBlock objects sorted by address, plus S0 header blocks. Its typed read and write
 * methods find the one block that wholly contains a range, then copy raw bytes, reversing byte
 * order when a big-endian value is requested. CalibDataHierarchy stacks several CalibData objects
 * and sends all memory access to the one at index 0. HexFile either detects the format from the
 * first character or uses a given formatter. The shared formatter base supplies hex parsing,
 * checksum testing and hex output; each subclass's Write walks every block, emits records of at
 * most MaxDataBytesPerLine data bytes and finishes with an end record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// Shared base for the record formatters. It holds the character-to-digit lookup table, the
    /// per-line byte limit and the checksum flag, and provides the two-characters-per-byte helpers
    /// that the Read and Write overrides build on.
    /// </summary>
    public abstract class HexFileFormatterBase : System.Object
    {
        /// <summary>
        /// The internal constructor limits subclassing to this assembly. The lookup table must be
        /// filled here before any ParseByte call, because a fresh byte array is all zeros and would
        /// decode every character as digit 0.
        /// </summary>
        internal HexFileFormatterBase()
        {
            InitializeHexTable();
        }

        public bool IgnoreCheckSum
        {
            get
            {
                return m_bIgnoreCheckSum;
            }
            set
            {
                m_bIgnoreCheckSum = value;
            }
        }

        /// <summary>
        /// Upper bound on data bytes in one record, 32 by default. Intel output can emit fewer
        /// bytes per record near a 64 KB boundary or at a block's end; both writers also emit a
        /// shorter last record when a block's size is not a multiple of this value.
        /// </summary>
        public int MaxDataBytesPerLine
        {
            get
            {
                return m_nMaxDataBytesPerLine;
            }
            set
            {
                m_nMaxDataBytesPerLine = value;
            }
        }

        /// <summary>
        /// Renders a character for messages. Letters, digits, punctuation and symbols come back as
        /// themselves; anything else, such as a tab, comes back as "0x" plus four lowercase hex
        /// digits, e.g. "0x0009".
        /// </summary>
        internal string FormatChar(char ch)
        {
            if (char.IsLetterOrDigit(ch) || char.IsPunctuation(ch) || char.IsSymbol(ch))
                return new string(ch, 1);
            else
                return String.Format("0x{0:x4}", (ushort)ch);
        }

        /// <summary>
        /// Each subclass parses its own record syntax from the reader and returns the assembled
        /// image; sMsg is the channel for a text such as the one ValidateChecksum produces.
        /// </summary>
        public abstract CalibData Read(StreamReader sr, out String sMsg);
        /// <summary>
        /// The caller owns the writer and disposes it, as HexFile.WriteFile does; the Intel and
        /// Motorola overrides both end with an end-of-file record.
        /// </summary>
        public abstract void Write(StreamWriter sw, CalibData data);

        /// <summary>
        /// First marks all 128 entries with the 0xff sentinel, then overwrites only '0'-'9',
        /// 'a'-'f' and 'A'-'F'. Upper and lower case therefore decode alike, and every other code
        /// stays invalid.
        /// </summary>
        internal void InitializeHexTable()
        {
            for (int i = 0; i < HexDigitValues.Length; i++)
                HexDigitValues[i] = 0xff;
            for (int i = '0'; i <= '9'; i++)
                HexDigitValues[i] = (byte)(i - '0');
            for (int i = 'a'; i <= 'f'; i++)
                HexDigitValues[i] = (byte)(i - 'a' + 10);
            for (int i = 'A'; i <= 'F'; i++)
                HexDigitValues[i] = (byte)(i - 'A' + 10);
        }

        /// <summary>
        /// Decodes the two hex characters at psz into one byte, high nibble first. For example "3F"
        /// gives 3 shifted left by 4, which is 0x30, plus 15, which is 0x3F. Either character being
        /// non-hex throws InvalidHexFileFormatException. The caller must ensure both characters are
        /// readable.
        /// </summary>
        unsafe internal byte ParseByte(char* psz)
        {
            char ch = *psz;
            // Codes of 128 or above would index past the table, so they are rejected the same way
            // as a sentinel hit.
            if (ch >= HexDigitValues.Length)
                throw new InvalidHexFileFormatException("Invalid hex char found!");
            byte byData = HexDigitValues[ch];
            if (byData == 0xff)
                throw new InvalidHexFileFormatException("Invalid hex char found!");
            // The first digit is at most 15, so shifting it by 4 fits in a byte and leaves the low
            // nibble free for the second digit.
            byData <<= 4;
            ch = *(psz + 1);
            if (ch >= HexDigitValues.Length)
                throw new InvalidHexFileFormatException("Invalid hex char found!");
            byte val = HexDigitValues[ch];
            if (val == 0xff)
                throw new InvalidHexFileFormatException("Invalid hex char found!");
            byData += val;
            return byData;
        }
        /// <summary>
        /// Reads four characters as a big-endian word. For example "1234" yields 0x12, shifted to
        /// 0x1200, plus 0x34.
        /// </summary>
        unsafe internal ushort ParseWord(char* psz)
        {
            ushort wData;
            wData = ParseByte(psz);
            wData <<= 8;
            wData += ParseByte(psz + 2);
            return wData;
        }
        /// <summary>
        /// Reads six characters as a 24-bit value: the first byte goes into bits 16-23 and the next
        /// word fills the low 16 bits. For example "01FFF0" gives 0x0001FFF0.
        /// </summary>
        unsafe internal uint ParseAddress24(char* psz)
        {
            uint i = ParseByte(psz);
            i <<= 16;
            i += ParseWord(psz + 2);
            return i;
        }
        /// <summary>
        /// Reads eight characters as two big-endian words. For example "0001FFF0" gives 0x0001
        /// shifted by 16, plus 0xFFF0.
        /// </summary>
        unsafe internal uint ParseDWord(char* psz)
        {
            uint dwData = ParseWord(psz);
            dwData <<= 16;
            dwData += ParseWord(psz + 4);
            return dwData;
        }
        /// <summary>
        /// Returns true only when the passed value is zero. The caller must therefore fold a record
        /// and its checksum into a byte that is zero when the record is intact. dwLine is used only
        /// in the error text.
        /// </summary>
        internal bool ValidateChecksum(byte u8CheckSum, uint dwLine, out String sMsg)
        {
            sMsg = null;
            if (u8CheckSum != 0)
            {
                sMsg = "Checksum error in line " + dwLine;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a byte as two uppercase hex digits, high nibble first; 0xA5 becomes "A5".
        /// </summary>
        unsafe internal void AppendByte(StringBuilder sb, byte byData)
        {
            sb.Append(HexDigits[byData >> 4]);
            sb.Append(HexDigits[byData & 0xf]);
        }
        /// <summary>
        /// Writes a word as four uppercase hex digits, most significant first; 0x1234 becomes
        /// "1234".
        /// </summary>
        unsafe internal void AppendWord(StringBuilder sb, UInt16 wData)
        {
            sb.Append(HexDigits[wData >> 12]);
            sb.Append(HexDigits[(wData >> 8) & 0xf]);
            sb.Append(HexDigits[(wData >> 4) & 0xf]);
            sb.Append(HexDigits[wData & 0xf]);
        }
        // --------------------------------------------------
        internal static String HexDigits = "0123456789ABCDEF";
        /// <summary>
        /// Maps a character code to its digit value; 0xff marks a non-hex character. This is an
        /// instance field, so each formatter fills its own copy in the constructor.
        /// </summary>
        internal byte[] HexDigitValues = new byte[128];
        protected bool m_bIgnoreCheckSum = false;
        /// <summary>
        /// Default for MaxDataBytesPerLine.
        /// </summary>
        protected int m_nMaxDataBytesPerLine = 32;
    }
    public partial class IntelHexFormatter : HexFileFormatterBase
    {
        /// <summary>
        /// Emits every block as type 00 data records. Before the first record of each block, and
        /// whenever the output crosses into another 64 KB page, it writes base-address records
        /// chosen by HexFormat. The file ends with the fixed type 01 record. The checksum is the
        /// two's complement of the byte sum of count, address, type and data.
        /// </summary>
        public override unsafe void Write(StreamWriter sw, CalibData data)
        {
            UInt16 wAddress = 0x0000;
            UInt16 wUpperAddr = 0x0000;
            Byte byCheckSum = 0x00;

            for (int i = 0; i < data.Count; i++)
            {
                MemoryBlock blk = data.GetMemoryBlock(i);
                uint dwSize = blk.Size;
                uint dwStartAddr = blk.Address;

                // Pins the block's buffer so pData can index it directly; indexes stay within 0 to
                // dwSize - 1 because cntBytes never exceeds dwSize - dwMem.
                fixed (byte* pData = blk.bytes)
                {
                    // Number of the 64 KB page that holds the block's start address; for example
                    // 0x0001FFF0 / 65536 = 1.
                    wUpperAddr = (UInt16)(dwStartAddr / (64 * 1024));
                    //Initialize so that the BASE ADDRESS record will always be written for the first block
                    UInt16 wLastBaseAddress = (ushort)(wUpperAddr + 1);

                    uint dwNumBytesForDataRecord = (uint)MaxDataBytesPerLine;
                    // Advances by the number of bytes actually written, which can be less than
                    // MaxDataBytesPerLine near a page boundary.
                    for (uint dwMem = 0; dwMem < dwSize; )
                    {
                        // Recomputed for every record. Example: a 0x20-byte block at 0x0001FFF0
                        // first gives page 1, which emits a base record. After 16 bytes, the
                        // address 0x00020000 gives page 2, which emits a new base record and
                        // resets wAddress to 0.
                        wUpperAddr = (ushort)((dwMem + dwStartAddr) / (64 * 1024));
                        if (wUpperAddr != wLastBaseAddress)
                        {
                            StringBuilder sb;
                            if (m_HexFormat == IntelHexFormat.INTELHEX_H86) // INTELHEX records are 64kb not 1mb
                            {
                                // Type 04 record: its length 0x02 plus its type 0x04 give the
                                // constant 0x06, to which the two address bytes are added. For
                                // page 0x0001, the sum 7 inverted and incremented gives 0xF9, so
                                // the line is ":020000040001F9".
                                byCheckSum = (byte)(0x06 + ((wUpperAddr & 0xFF00) >> 8) + (wUpperAddr & 0x00FF));
                                byCheckSum = (byte)(~byCheckSum);
                                byCheckSum++;
                                sb = new StringBuilder(":02000004");
                                AppendWord(sb, wUpperAddr);
                                AppendByte(sb, byCheckSum);
                                sw.WriteLine(sb.ToString());
                            }
                            else // Intel86 extended record is 1Mb not 64kb
                            {
                                if (m_HexFormat == IntelHexFormat.INTELHEX_99)
                                {
                                    // Rounds the page number down to a multiple of 16, the start
                                    // of the 1 MB region; page 0x12 gives 0x10.
                                    UInt16 wLowerExtendedAddr = (ushort)(16 * (wUpperAddr / 16));
                                    byCheckSum = (byte)(0x06 + ((wLowerExtendedAddr & 0xFF00) >> 8) + (wLowerExtendedAddr & 0x00FF));
                                    byCheckSum = (byte)(~byCheckSum);
                                    byCheckSum++;
                                    sb = new StringBuilder(":02000004");
                                    AppendWord(sb, wLowerExtendedAddr);
                                    AppendByte(sb, byCheckSum);
                                    sw.WriteLine(sb.ToString());
                                }

                                // Segment value whose value times 16 equals the offset of the page
                                // inside its 1 MB region. Page 0x12 gives 65536 * 2 / 16 = 0x2000,
                                // and 0x2000 * 16 = 0x20000. The largest case, 65536 * 15 / 16 =
                                // 0xF000, still fits in 16 bits.
                                UInt16 wInterMedExtended = (ushort)(65536 * (wUpperAddr % 16) / 16);
                                // Type 02 record: length 0x02 plus type 0x02 give the constant
                                // 0x04.
                                byCheckSum = (byte)(0x04 + ((wInterMedExtended & 0xFF00) >> 8) + (wInterMedExtended & 0x00FF));
                                byCheckSum = (byte)(~byCheckSum);
                                byCheckSum++;
                                sb = new StringBuilder(":02000002");
                                AppendWord(sb, wInterMedExtended);
                                AppendByte(sb, byCheckSum);
                                sw.WriteLine(sb.ToString());
                            }
                            // Data records after a base record carry only the low 16 bits of the
                            // address.
                            wAddress = (ushort)((dwMem + dwStartAddr) % (64 * 1024));
                            wLastBaseAddress = wUpperAddr;
                        }

                        StringBuilder sb2 = new StringBuilder();
                        // Takes the full line length unless fewer bytes remain in the block; for
                        // 40 bytes with a limit of 32, this gives 32 and then 8.
                        uint cntBytes = (dwMem + dwNumBytesForDataRecord) < dwSize ? dwNumBytesForDataRecord : (dwSize - dwMem);
                        // Bytes left before the next 64 KB boundary; at 0x0001FFF0 that is 0x10.
                        // The record is clamped to it so that no data record straddles a page and
                        // the next one gets a fresh base record.
                        uint dwToBoundary = (64 * 1024) - ((dwMem + dwStartAddr) % (64 * 1024));
                        if (cntBytes > dwToBoundary)
                            cntBytes = dwToBoundary;
                        // Start writing data record
                        sb2.Append(':');

                        // 1. Data Record Length
                        AppendByte(sb2, (byte)cntBytes);
                        // 2. Data Record Start Address
                        AppendWord(sb2, wAddress);
                        // 3. Data Record Type
                        sb2.Append("00");

                        // Seeds the sum with the count and both address bytes; the type 00 adds
                        // nothing.
                        byCheckSum = (byte)(cntBytes + ((wAddress & 0xFF00) >> 8) + (wAddress & 0x00FF));

                        for (uint i2 = 0; i2 < cntBytes; i2++)
                        {
                            byte byVal = pData[dwMem + i2];
                            AppendByte(sb2, byVal);
                            byCheckSum += byVal;
                        }
                        // On reaching a page end, the 16-bit wAddress wraps to 0. The next loop
                        // pass sees a new page number and writes a base record before this value
                        // is used.
                        wAddress += (ushort)cntBytes;

                        // Output CheckSum
                        byCheckSum = (byte)(~byCheckSum);
                        // Inverting and adding one makes the two's complement, so the sum of every
                        // byte in the record, checksum included, is zero modulo 256.
                        byCheckSum++;

                        AppendByte(sb2, byCheckSum);
                        sw.WriteLine(sb2.ToString());
                        dwMem += cntBytes;
                    }
                }
            }

            // end of file mark
            sw.WriteLine(":00000001FF");
        }

        /// <summary>
        /// Selects the base-address records: H86 writes only type 04 with the page number; 99
        /// writes type 04 with the 1 MB region and then type 02; 88 writes only the type 02 segment
        /// record.
        /// </summary>
        public enum IntelHexFormat
        {
            INTELHEX_88,
            INTELHEX_99,
            INTELHEX_H86
        }

        public IntelHexFormat HexFormat
        {
            get
            {
                return m_HexFormat;
            }
            set
            {
                m_HexFormat = value;
            }
        }

        /// <summary>
        /// Intel output defaults to the 99 variant.
        /// </summary>
        IntelHexFormat m_HexFormat = IntelHexFormat.INTELHEX_99;
    };


    public partial class MotorolaSFormatter : HexFileFormatterBase
    {
        /// <summary>
        /// Chooses the data record type and its address width: S1 has 2 address bytes, S2 has 3 and
        /// S3 has 4.
        /// </summary>
        public enum MotorolaSFormat
        {
            MOTOROLA_S1,
            MOTOROLA_S2,
            MOTOROLA_S3,
        }

        public MotorolaSFormat HexFormat
        {
            get
            {
                return m_HexFormat;
            }
            set
            {
                m_HexFormat = value;
            }
        }

        /// <summary>
        /// When set, Write adds an S5 record carrying the number of data records.
        /// </summary>
        public bool WriteS5Record
        {
            get
            {
                return m_bWriteS5Record;
            }
            set
            {
                m_bWriteS5Record = value;
            }
        }

        /// <summary>
        /// Writes S0 headers first, then each block as S1, S2 or S3 records of at most
        /// MaxDataBytesPerLine bytes. It adds an optional S5 count and ends with the matching S9,
        /// S8 or S7 record. The checksum is the ones complement of the low byte of the sum of
        /// length, address and data bytes.
        /// </summary>
        public override unsafe void Write(StreamWriter sw, CalibData data)
        {
            UInt32 dwCheckSum;
            UInt32 dwAddress = 0;
            UInt32 dwLineTotalCount = 0;
            String sLineStart = "";
            String sLineEnd = "";

            // Header records must come before any data record, so they are written first.
            WriteHeaderRecords(sw, data);

            // Each termination record has address zero; for example in "S9030000FC" the count 03
            // and a zero address sum to 3, whose ones complement is 0xFC.
            switch (HexFormat)
            {
                case MotorolaSFormat.MOTOROLA_S1:
                    {
                        sLineStart = "S1";
                        sLineEnd = "S9030000FC";
                        break;
                    }
                case MotorolaSFormat.MOTOROLA_S2:
                    {
                        sLineStart = "S2";
                        sLineEnd = "S804000000FB";
                        break;
                    }
                case MotorolaSFormat.MOTOROLA_S3:
                    {
                        sLineStart = "S3";
                        sLineEnd = "S70500000000FA";
                        break;
                    }
            }

            for (int i = 0; i < data.Count; i++)
            {
                MemoryBlock blk = data.GetMemoryBlock(i);
                uint dwSize = blk.Size;
                uint dwStartAddr = blk.Address;

                fixed (byte* pData = blk.bytes)
                {
                    uint dwNumBytesForDataRecord = (uint)MaxDataBytesPerLine;
                    // Unlike the Intel writer, this loop steps by a fixed stride and does not
                    // split records at any address boundary.
                    for (uint dwMem = 0; dwMem < dwSize; dwMem += dwNumBytesForDataRecord)
                    {
                        StringBuilder sb = new StringBuilder();

                        // Add Line Type (S1, S2, ...)
                        sb.Append(sLineStart);

                        // Output Line Length
                        uint cntBytes = (dwMem + dwNumBytesForDataRecord) < dwSize ? dwNumBytesForDataRecord : (dwSize - dwMem);

                        uint dwLineLength = 0;
                        switch (m_HexFormat)
                        {
                            case MotorolaSFormat.MOTOROLA_S1:
                                {
                                    // The length byte counts address bytes, data and the checksum
                                    // byte; 32 data bytes in an S1 record give 32 + 2 + 1 = 35
                                    // (0x23).
                                    dwLineLength = cntBytes + 2 + 1;
                                    AppendByte(sb, (byte)dwLineLength);
                                    dwAddress = (uint)((dwMem + dwStartAddr) & 0xffff);
                                    AppendWord(sb, (ushort)dwAddress);
                                    break;
                                }
                            case MotorolaSFormat.MOTOROLA_S2:
                                {
                                    dwLineLength = cntBytes + 3 + 1;
                                    AppendByte(sb, (byte)dwLineLength);
                                    dwAddress = (uint)((dwMem + dwStartAddr) & 0xffffff);
                                    AppendByte(sb, (byte)(dwAddress >> 16));
                                    AppendWord(sb, (ushort)dwAddress);
                                    break;
                                }
                            case MotorolaSFormat.MOTOROLA_S3:
                                {
                                    dwLineLength = cntBytes + 4 + 1;
                                    AppendByte(sb, (byte)dwLineLength);
                                    dwAddress = (uint)(dwMem + dwStartAddr);
                                    AppendWord(sb, (ushort)(dwAddress >> 16));
                                    AppendWord(sb, (ushort)dwAddress);
                                    break;
                                }
                        }

                        // calculate checksum (ones complement of sum of all bytes without sType)
                        dwCheckSum = dwLineLength;
                        // All four address bytes are added for every record type. Because S1 and
                        // S2 addresses were masked above, their unused upper bytes are zero, so
                        // the sum matches the address field written.
                        dwCheckSum += ((dwAddress >> 24) & 0xff);
                        dwCheckSum += ((dwAddress >> 16) & 0xff);
                        dwCheckSum += ((dwAddress >> 8) & 0xff);
                        dwCheckSum += ((dwAddress >> 0) & 0xff);

                        for (uint i2 = 0; i2 < cntBytes; i2++)
                        {
                            byte byVal = pData[dwMem + i2];
                            AppendByte(sb, byVal);
                            dwCheckSum += byVal;
                        }

                        // Output CheckSum
                        dwCheckSum = (byte)(~dwCheckSum);
                        // Example: a byte sum of 0x1A3 keeps the low byte 0xA3, whose complement
                        // 0x5C is written.
                        AppendByte(sb, (byte)dwCheckSum);
                        sw.WriteLine(sb.ToString());

                        // Count total lines
                        dwLineTotalCount++;
                    }
                }
            }

            // The count fits the S5 record's two bytes only up to 0xFFFF lines; it counts data
            // records only, not S0 headers.
            if (dwLineTotalCount <= 0xffff && WriteS5Record)
            {
                // output extra S5 record
                StringBuilder sb = new StringBuilder();
                // Length 03 covers the two count bytes plus the checksum; the address field holds
                // the count itself.
                sb.Append("S503");
                // Output total lines
                AppendWord(sb, (ushort)dwLineTotalCount);

                // The checksum starts from that length of 3 before the count bytes are added.
                dwCheckSum = 3;
                dwCheckSum += ((dwLineTotalCount) & 0xff);
                dwCheckSum += ((dwLineTotalCount >> 8) & 0xff);
                // Output CheckSum
                dwCheckSum = (byte)(~dwCheckSum);
                AppendByte(sb, (byte)dwCheckSum);
                sw.WriteLine(sb.ToString());
            }

            // end of file mark
            sw.WriteLine(sLineEnd);
        }

        /// <summary>
        /// Emits one S0 record per header block, in the order they were added. The address is
        /// always 0000, so it adds nothing to the checksum, and the block's bytes form the data
        /// field.
        /// </summary>
        unsafe internal void WriteHeaderRecords(StreamWriter sw, CalibData calibData)
        {
            for (int i = 0; i < calibData.HeaderCount; i++)
            {
                MemoryBlock headerMemory = calibData.GetHeaderMemoryBlock(i);
                StringBuilder sb = new StringBuilder();
                sb.Append("S0");
                uint len = 3 + headerMemory.Size; // Address(== 2 byte) + CheckSum(== 1 byte) + Data(== xxx)
                // Seeds the sum with the length; this value is truncated to one byte.
                byte checkSum = (byte)len;
                AppendByte(sb, (byte)len);
                AppendWord(sb, 0);
                fixed (byte* pData = headerMemory.bytes)
                {
                    for (uint i2 = 0; i2 < headerMemory.Size; i2++)
                    {
                        byte byVal = pData[i2];
                        AppendByte(sb, byVal);
                        checkSum += byVal;
                    }
                }
                // The same ones-complement rule as the data records.
                checkSum = (byte)~checkSum;
                AppendByte(sb, checkSum);
                sw.WriteLine(sb.ToString());
            }
        }

        /// <summary>
        /// Motorola output defaults to S3 records and no S5 record.
        /// </summary>
        MotorolaSFormat m_HexFormat = MotorolaSFormat.MOTOROLA_S3;
        bool m_bWriteS5Record = false;
    };

    /// <summary>
    /// One contiguous memory range: a start address, a size and a buffer of exactly that many bytes
    /// that the block owns. The formatters pin the buffer directly through the internal fields.
    /// </summary>
    public class MemoryBlock : Object
    {
        // A nees package of memory
        // these memory block could build up a Caldata object
        internal MemoryBlock(UInt32 dwAddress, byte[] abyData, UInt32 dwSize)
        {
            // Copies the first dwSize bytes of abyData into a new buffer, so later changes to the
            // caller's array do not reach the block; an array shorter than dwSize makes Array.Copy
            // throw.
            baseAddress = dwAddress;
            blockSize = dwSize;
            bytes = new byte[dwSize];
            Array.Copy(abyData, bytes, dwSize);
        }

        /// <summary>
        /// Creates a block whose every byte is byFillByte; for example 0xFF over 0x100 bytes.
        /// </summary>
        public MemoryBlock(UInt32 dwAddress, UInt32 dwSize, byte byFillByte)
        {
            baseAddress = dwAddress;
            blockSize = dwSize;
            bytes = new byte[dwSize];
            for (UInt32 i = 0; i < dwSize; ++i)
                bytes[i] = byFillByte;
        }

        public UInt32 Address
        {
            get
            {
                return baseAddress;
            }
        }
        public UInt32 Size
        {
            get
            {
                return blockSize;
            }
        }

        /// <summary>
        /// The requested range must lie wholly inside the block. With base 0x1000 and size 0x100, a
        /// read of 0x10 bytes at 0x10F0 ends exactly at 0x1100 and is allowed, but 0x11 bytes
        /// throws AddressOutOfRangeException.
        /// </summary>
        public byte[] ReadMemory(UInt32 dwAddress, UInt32 dwSize)
        {
            if ((dwAddress < baseAddress) || ((dwAddress + dwSize) > (baseAddress + blockSize)))
                throw new AddressOutOfRangeException("dwAddress and/or dwSize out of memory block limits");
            byte[] byData = new byte[dwSize];
            // Converts the absolute address into an index into bytes.
            UInt32 dwDataOffset = dwAddress - baseAddress;
            for (UInt32 i = 0; i < dwSize; i++)
                byData[i] = bytes[dwDataOffset + i];
            return byData;
        }
        /// <summary>
        /// Same bounds rule; the caller must supply at least dwSize writable bytes at pData.
        /// </summary>
        unsafe public void ReadMemory(UInt32 dwAddress, UInt32 dwSize, void* pData)
        {
            if ((dwAddress < baseAddress) || ((dwAddress + dwSize) > (baseAddress + blockSize)))
                throw new AddressOutOfRangeException("dwAddress and/or dwSize out of memory block limits");
            UInt32 dwDataOffset = dwAddress - baseAddress;
            byte* pbyDest = (byte*)pData;
            // Pins the buffer starting at the offset, so the garbage collector cannot move it
            // during the raw copy.
            fixed (byte* pbyStart = &bytes[dwDataOffset])
            {
                byte* pbyData = pbyStart;
                for (UInt32 i = 0; i < dwSize; ++i)
                {
                    *pbyDest = *pbyData;
                    pbyDest += 1;
                    pbyData += 1;
                }
            }
        }
        /// <summary>
        /// Same bounds rule; abyData must hold at least dwSize bytes, and only the first dwSize are
        /// copied.
        /// </summary>
        public void WriteMemory(UInt32 dwAddress, UInt32 dwSize, byte[] abyData)
        {
            if ((dwAddress < baseAddress) || ((dwAddress + dwSize) > (baseAddress + blockSize)))
                throw new AddressOutOfRangeException("dwAddress and/or dwSize out of memory block limits");
            UInt32 dwDataOffset = dwAddress - baseAddress;
            for (UInt32 i = 0; i < dwSize; ++i)
                bytes[dwDataOffset + i] = abyData[i];
        }

        /// <summary>
        /// Pointer counterpart of the array write; pData must point to at least dwSize readable
        /// bytes.
        /// </summary>
        unsafe public void WriteMemory(UInt32 dwAddress, UInt32 dwSize, void* pData)
        {
            if ((dwAddress < baseAddress) || ((dwAddress + dwSize) > (baseAddress + blockSize)))
                throw new AddressOutOfRangeException("dwAddress and/or dwSize out of memory block limits");
            UInt32 dwDataOffset = dwAddress - baseAddress;
            byte* pData8 = (byte*)pData;
            fixed (byte* pbyStart = &bytes[dwDataOffset])
            {
                byte* pbyData = pbyStart;
                for (UInt32 i = 0; i < dwSize; ++i)
                {
                    *pbyData = *pData8;
                    pbyData += 1;
                    pData8 += 1;
                }
            }
        }

        internal UInt32 baseAddress;
        internal UInt32 blockSize;
        internal byte[] bytes;
    };
    /// <summary>
    /// A memory image made of blocks kept in ascending address order, plus a separate list of
    /// header blocks. Access goes through a cached most-recent block, which is searched for again
    /// only when a range falls outside it.
    /// </summary>
    public class CalibData : Object
    {
        public void AddMemoryBlock(MemoryBlock blk)
        {
            // ensure that blocks are inserted in memory ascending order
            for (int i = 0; i < m_vblk.Count; i++)
            {
                MemoryBlock test = (MemoryBlock)m_vblk[i];
                // The test is strictly less-than, so a block whose address equals an existing one
                // goes after it; blocks are neither merged nor checked for overlap.
                if (blk.Address < test.Address)
                {
                    // Inserting before an existing block leaves the cache m_blk unchanged.
                    m_vblk.Insert(i, blk);
                    // Do not set last accessed memory block (m_blk)
                    return;
                }
            }
            // Reached when no existing block starts higher, including the first call on an empty
            // list, so the first added block always becomes the cache.
            m_vblk.Add(blk);
            // Remember last access memory block
            m_blk = blk;
        }

        /// <summary>
        /// Header blocks keep their insertion order and are not sorted; the Motorola writer emits
        /// them as S0 records.
        /// </summary>
        public void AddHeaderMemoryBlock(MemoryBlock blk)
        {
            m_vHeaderBlks.Add(blk);
        }

        public int Count
        {
            get
            {
                return m_vblk.Count;
            }
        }
        public int HeaderCount
        {
            get
            {
                return m_vHeaderBlks.Count;
            }
        }

        /// <summary>
        /// Index 0 is the lowest-address block, because of the sorted insertion.
        /// </summary>
        public MemoryBlock GetMemoryBlock(int nIndex)
        {
            return (MemoryBlock)m_vblk[nIndex];
        }

        public MemoryBlock GetHeaderMemoryBlock(int index)
        {
            return (MemoryBlock)m_vHeaderBlks[index];
        }

        /// <summary>
        /// Requires at least one block to have been added, since the cache m_blk is first set
        /// there. A range must fit inside a single block; a write spanning two adjacent blocks
        /// finds no match and throws.
        /// </summary>
        unsafe public void WriteMemory(UInt32 dwAddress, void* pData, UInt32 dwCntBytes)
        {
            {
                // Search if block has changed since last access
                if ((dwAddress < m_blk.Address) || ((dwAddress + dwCntBytes) > (m_blk.Address + m_blk.Size)))
                {
                    int i;
                    for (i = 0; i < m_vblk.Count; i++)
                    {
                        MemoryBlock blkCheck = (MemoryBlock)m_vblk[i];
                        // The first block that wholly contains the range becomes the new cache, so
                        // repeated accesses to the same area skip this search.
                        if ((dwAddress >= blkCheck.Address) && ((dwAddress + dwCntBytes) <= (blkCheck.Address + blkCheck.Size)))
                        {
                            m_blk = blkCheck;
                            break;
                        }
                    }
                    // i equals Count only when the loop ended without a break, meaning no block
                    // matched.
                    if (i >= m_vblk.Count)
                        throw new AddressOutOfRangeException("dwAddress and/or nCntBytes out of memory block limits");
                }
                m_blk.WriteMemory(dwAddress, dwCntBytes, pData);
            }
        }
        /// <summary>
        /// Pins the array and forwards its full length.
        /// </summary>
        unsafe public void WriteMemory(UInt32 dwAddress, byte[] abyData)
        {
            fixed (byte* p = abyData)
            {
                WriteMemory(dwAddress, p, (uint)abyData.Length);
            }
        }

        unsafe public void WriteByte(UInt32 dwAddress, byte byData)
        {
            // byData is a local on the stack, so its address can be taken without fixed.
            WriteMemory(dwAddress, &byData, 1);
        }
        /// <summary>
        /// Copies the word's raw bytes in host memory order. When bLittleEndian is false, the two
        /// bytes are swapped first, so 0x1234 is stored as if it were 0x3412.
        /// </summary>
        unsafe public void WriteWord(UInt32 dwAddress, UInt16 wData, bool bLittleEndian)
        {
            if (bLittleEndian == false)
            {
                UInt16 wTmp = (byte)wData;
                wData >>= 8;
                wTmp <<= 8;
                wData += wTmp;
            }
            WriteMemory(dwAddress, &wData, 2);
        }
        unsafe public void WriteDWord(UInt32 dwAddress, UInt32 dwData, bool bLittleEndian)
        {
            if (bLittleEndian == false)
            {
                // Reverses the four bytes by swapping 0 with 3 and 1 with 2.
                byte* pData = (byte*)&dwData;
                byte byTemp;

                byTemp = *pData;
                *pData = pData[3];
                pData[3] = byTemp;

                byTemp = pData[1];
                pData[1] = pData[2];
                pData[2] = byTemp;
            }
            WriteMemory(dwAddress, &dwData, 4);
        }
        /// <summary>
        /// Four swaps, from the outside in, reverse all eight bytes.
        /// </summary>
        unsafe public void WriteQWord(UInt32 dwAddress, UInt64 ulData, bool bLittleEndian)
        {
            if (bLittleEndian == false)
            {
                byte* pData = (byte*)&ulData;
                byte byTemp;

                byTemp = *pData;
                *pData = pData[7];
                pData[7] = byTemp;

                byTemp = pData[1];
                pData[1] = pData[6];
                pData[6] = byTemp;

                byTemp = pData[2];
                pData[2] = pData[5];
                pData[5] = byTemp;

                byTemp = pData[3];
                pData[3] = pData[4];
                pData[4] = byTemp;
            }
            WriteMemory(dwAddress, &ulData, 8);
        }
        /// <summary>
        /// A float cannot be byte-shifted, so for the big-endian case its bytes are copied in
        /// reverse into a uint scratch value, and that value is written.
        /// </summary>
        unsafe public void WriteFloat(UInt32 dwAddress, float fData, bool bLittleEndian)
        {
            if (bLittleEndian == false)
            {
                byte* pSrc = (byte*)&fData;
                UInt32 dwData;
                byte* pDst = (byte*)&dwData;
                pDst[3] = *pSrc;
                pDst[2] = pSrc[1];
                pDst[1] = pSrc[2];
                pDst[0] = pSrc[3];
                WriteMemory(dwAddress, &dwData, 4);
            }
            else
            {
                WriteMemory(dwAddress, &fData, 4);
            }
        }
        /// <summary>
        /// Same reversal as WriteFloat, done over eight bytes through a ulong scratch value.
        /// </summary>
        unsafe public void WriteDouble(UInt32 dwAddress, double dData, bool bLittleEndian)
        {
            if (bLittleEndian == false)
            {
                byte* pSrc = (byte*)&dData;
                UInt64 ulData;
                byte* pDst = (byte*)&ulData;
                pDst[7] = *pSrc;
                pDst[6] = pSrc[1];
                pDst[5] = pSrc[2];
                pDst[4] = pSrc[3];
                pDst[3] = pSrc[4];
                pDst[2] = pSrc[5];
                pDst[1] = pSrc[6];
                pDst[0] = pSrc[7];
                WriteMemory(dwAddress, &ulData, 8);
            }
            else
            {
                WriteMemory(dwAddress, &dData, 8);
            }
        }

        /// <summary>
        /// Mirrors WriteMemory: it uses the same cache and search, and throws the same exception
        /// when no single block contains the range.
        /// </summary>
        unsafe public void ReadMemory(UInt32 dwAddress, void* pData, UInt32 dwCntBytes)
        {
            {
                // Search if block has changed since last access
                if ((dwAddress < m_blk.Address) || ((dwAddress + dwCntBytes) > (m_blk.Address + m_blk.Size)))
                {
                    int i;
                    for (i = 0; i < m_vblk.Count; i++)
                    {
                        MemoryBlock blkCheck = (MemoryBlock)m_vblk[i];
                        if ((dwAddress >= blkCheck.Address) && ((dwAddress + dwCntBytes) <= (blkCheck.Address + blkCheck.Size)))
                        {
                            m_blk = blkCheck;
                            break;
                        }
                    }
                    if (i >= m_vblk.Count)
                        throw new AddressOutOfRangeException("dwAddress and/or nCntBytes out of memory block limits");
                }
                m_blk.ReadMemory(dwAddress, dwCntBytes, pData);
            }
        }
        unsafe public byte ReadByte(UInt32 dwAddress)
        {
            byte byData;
            ReadMemory(dwAddress, &byData, 1);
            return byData;
        }
        /// <summary>
        /// Reads the raw bytes first, then swaps them when big-endian is requested; the inverse of
        /// WriteWord.
        /// </summary>
        unsafe public UInt16 ReadWord(UInt32 dwAddress, bool bLittleEndian)
        {
            UInt16 wData;
            ReadMemory(dwAddress, &wData, 2);
            if (bLittleEndian == false)
            {
                UInt16 wTmp = (byte)wData;
                wData >>= 8;
                wTmp <<= 8;
                wData += wTmp;
            }
            return wData;
        }
        /// <summary>
        /// Reads four bytes and reverses them in place for big-endian values.
        /// </summary>
        unsafe public UInt32 ReadDWord(UInt32 dwAddress, bool bLittleEndian)
        {
            UInt32 dwData;
            ReadMemory(dwAddress, &dwData, 4);
            if (bLittleEndian == false)
            {
                byte* pData = (byte*)&dwData;
                byte byTemp;

                byTemp = *pData;
                *pData = pData[3];
                pData[3] = byTemp;


                byTemp = pData[1];
                pData[1] = pData[2];
                pData[2] = byTemp;
            }
            return dwData;
        }
        /// <summary>
        /// Reads eight bytes and reverses them with the same four swaps as WriteQWord.
        /// </summary>
        unsafe public UInt64 ReadQWord(UInt32 dwAddress, bool bLittleEndian)
        {
            UInt64 ulData;
            ReadMemory(dwAddress, &ulData, 8);
            if (bLittleEndian == false)
            {
                byte* pData = (byte*)&ulData;
                byte byTemp;

                byTemp = *pData;
                *pData = pData[7];
                pData[7] = byTemp;

                byTemp = pData[1];
                pData[1] = pData[6];
                pData[6] = byTemp;

                byTemp = pData[2];
                pData[2] = pData[5];
                pData[5] = byTemp;

                byTemp = pData[3];
                pData[3] = pData[4];
                pData[4] = byTemp;
            }
            return ulData;
        }
        /// <summary>
        /// For big-endian values, reads into a uint and copies its bytes in reverse order into the
        /// float.
        /// </summary>
        unsafe public float ReadFloat(UInt32 dwAddress, bool bLittleEndian)
        {
            float fData;
            if (bLittleEndian == false)
            {
                UInt32 dwData;
                ReadMemory(dwAddress, &dwData, 4);
                byte* pSrc = (byte*)&fData;
                byte* pDst = (byte*)&dwData;
                pSrc[3] = *pDst;
                pSrc[2] = pDst[1];
                pSrc[1] = pDst[2];
                pSrc[0] = pDst[3];
            }
            else
            {
                ReadMemory(dwAddress, &fData, 4);
            }
            return fData;
        }
        /// <summary>
        /// Same as ReadFloat, but over eight bytes through a ulong.
        /// </summary>
        unsafe public double ReadDouble(UInt32 dwAddress, bool bLittleEndian)
        {
            double dData;
            if (bLittleEndian == false)
            {
                UInt64 ulData;
                ReadMemory(dwAddress, &ulData, 8);
                byte* pSrc = (byte*)&dData;
                byte* pDst = (byte*)&ulData;
                pSrc[7] = *pDst;
                pSrc[6] = pDst[1];
                pSrc[5] = pDst[2];
                pSrc[4] = pDst[3];
                pSrc[3] = pDst[4];
                pSrc[2] = pDst[5];
                pSrc[1] = pDst[6];
                pSrc[0] = pDst[7];
            }
            else
            {
                ReadMemory(dwAddress, &dData, 8);
            }
            return dData;
        }
        /// <summary>
        /// Most recently used block; it is null until the first AddMemoryBlock call.
        /// </summary>
        MemoryBlock m_blk;
        // vector of memory blocks of this calibration object
        ArrayList m_vblk = new ArrayList();
        /// <summary>
        /// Header blocks, held apart from the data blocks so they never take part in address
        /// lookups.
        /// </summary>
        List<MemoryBlock> m_vHeaderBlks = new List<MemoryBlock>();
    }
    /// <summary>
    /// Ordered list of calibration images in which index 0 is the current one. The memory methods
    /// touch only that entry; the others are only stored and fetched by index.
    /// </summary>
    public class CalibDataHierarchy : Object
    {
        // first block is always the current one
        public void AddHead(CalibData data)
        {
            // Throws before inserting, so the list never holds null.
            if (data == null)
                throw new NullReferenceException("null reference not allowed for CalibData");
            m_data.Insert(0, data);
        }
        public void AddTail(CalibData data)
        {
            if (data == null)
                throw new NullReferenceException("null reference not allowed for CalibData");
            m_data.Add(data);
        }

        /// <summary>
        /// ArrayList.Insert accepts indexes from 0 up to Count; any other index throws.
        /// </summary>
        public void InsertAt(int nIndex, CalibData data)
        {
            if (data == null)
                throw new NullReferenceException("null reference not allowed for CalibData");
            m_data.Insert(nIndex, data);
        }

        public int Count
        {
            get
            {
                return m_data.Count;
            }
        }

        public CalibData GetCalibData(int nIndex)
        {
            return (CalibData)m_data[nIndex];
        }

        /// <summary>
        /// An empty hierarchy makes the ArrayList indexer throw ArgumentOutOfRangeException.
        /// </summary>
        unsafe public void WriteMemory(UInt32 dwAddress, void* pData, UInt32 dwCntBytes)
        {
            // always write the first block
            ((CalibData)m_data[0]).WriteMemory(dwAddress, pData, dwCntBytes);
        }
        unsafe public void ReadMemory(UInt32 dwAddress, void* pData, UInt32 dwCntBytes)
        {
            // always read the first block
            ((CalibData)m_data[0]).ReadMemory(dwAddress, pData, dwCntBytes);
        }
        /// <summary>
        /// Allocates a dwSize-byte array and fills it through the pointer overload, from the entry
        /// at index 0.
        /// </summary>
        unsafe public byte[] ReadMemory(UInt32 dwAddress, UInt32 dwSize)
        {
            byte[] abyData = new byte[dwSize];
            fixed (byte* p = abyData)
            {
                ReadMemory(dwAddress, p, dwSize);
            }
            return abyData;
        }
        /// <summary>
        /// Pins the array and writes all of its bytes into the entry at index 0.
        /// </summary>
        unsafe public void WriteMemory(UInt32 dwAddress, byte[] abyData)
        {
            fixed (byte* p = abyData)
            {
                WriteMemory(dwAddress, p, (uint)abyData.Length);
            }
        }
        ArrayList m_data = new ArrayList();
    }
    /// <summary>
    /// Entry points that open a file, pick or take a formatter, and delegate all parsing or writing
    /// to it.
    /// </summary>
    static public class HexFile
    {
        /// <summary>
        /// Chooses the formatter from the first character: ':' means Intel, 'S' means Motorola. For
        /// any other first character, or an empty file, it returns null and leaves formatter and
        /// sMsg null.
        /// </summary>
        static public CalibData ReadFileReturnFormatter(String sPathName, out HexFileFormatterBase formatter, out String sMsg)
        {
            CalibData calibData = null;
            formatter = null;
            sMsg = null;
            // The true argument lets StreamReader detect the encoding from a byte order mark.
            using (StreamReader sr = new StreamReader(sPathName, true))
            {
                // Peek does not consume the character, so the formatter's Read still sees the
                // complete first record; it returns -1 for an empty file, which matches neither
                // branch.
                int nData = sr.Peek();
                if (nData == ':')
                {
                    formatter = new IntelHexFormatter();
                    calibData = formatter.Read(sr, out sMsg);
                }
                else if (nData == 'S')
                {
                    formatter = new MotorolaSFormatter();
                    calibData = formatter.Read(sr, out sMsg);
                }
            }
            return calibData;
        }

        /// <summary>
        /// Skips detection and applies the caller's formatter, which must not be null.
        /// </summary>
        static public CalibData ReadFile(string sPathName, HexFileFormatterBase formatter, out String sMsg)
        {
            CalibData calibData = null;
            using (StreamReader sr = new StreamReader(sPathName, true))
            {
                calibData = formatter.Read(sr, out sMsg);
            }
            return calibData;
        }

        /// <summary>
        /// StreamWriter creates or overwrites the file, and disposing it at the end of the using
        /// block flushes the output.
        /// </summary>
        static public void WriteFile(String sPathName, CalibData data, HexFileFormatterBase formatter)
        {
            using (StreamWriter sw = new StreamWriter(sPathName))
            {
                formatter.Write(sw, data);
            }
        }
    };
}
