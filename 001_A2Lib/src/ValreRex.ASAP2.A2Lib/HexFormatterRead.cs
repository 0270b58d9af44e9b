using System;
using System.Collections.Generic;
using System.IO;

namespace ValreRex.ASAP2.A2Lib
{
    // The Read halves of the two hex formatters (their Write halves are in A2Lib.cs):
    // consecutive data records become one MemoryBlock; a checksum error ends the read with sMsg set
    // unless IgnoreCheckSum is set.
    public partial class IntelHexFormatter
    {
        public override unsafe CalibData Read(StreamReader sr, out String sMsg)
        {
            sMsg = null;
            CalibData data = new CalibData();
            HexBlockCollector blocks = new HexBlockCollector(data);
            uint dwSegmentBase = 0;   // record 02: segment * 16
            uint dwLinearBase = 0;    // record 04: upper 16 bits
            bool bSegment = false, bLinear = false;
            uint dwLine = 0;
            int nMaxBytes = 0;        // longest data record: written back the same way
            String sLine;
            while ((sLine = sr.ReadLine()) != null)
            {
                dwLine++;
                sLine = sLine.Trim();
                if (sLine.Length == 0)
                    continue;
                if (sLine[0] != ':' || sLine.Length < 11 || (sLine.Length % 2) == 0)
                    throw new InvalidHexFileFormatException("Invalid Intel HEX record in line " + dwLine);
                fixed (char* psz = sLine)
                {
                    byte byCount = ParseByte(psz + 1);
                    if (sLine.Length != 11 + 2 * byCount)
                        throw new InvalidHexFileFormatException("Invalid record length in line " + dwLine);
                    ushort wAddress = ParseWord(psz + 3);
                    byte byType = ParseByte(psz + 7);
                    byte[] abyData = new byte[byCount];
                    byte byCheckSum = (byte)(byCount + (wAddress >> 8) + wAddress + byType);
                    for (int i = 0; i < byCount; i++)
                    {
                        abyData[i] = ParseByte(psz + 9 + 2 * i);
                        byCheckSum += abyData[i];
                    }
                    byCheckSum += ParseByte(psz + 9 + 2 * byCount);
                    if (!IgnoreCheckSum && !ValidateChecksum(byCheckSum, dwLine, out sMsg))
                        return null;
                    switch (byType)
                    {
                        case 0x00:
                            blocks.Add(dwLinearBase + dwSegmentBase + wAddress, abyData);
                            nMaxBytes = Math.Max(nMaxBytes, (int)byCount);
                            break;
                        case 0x01:
                            blocks.Flush();
            if (nMaxBytes > 0)
                MaxDataBytesPerLine = nMaxBytes;
                            SetFormat(bSegment, bLinear);
                            return data;
                        case 0x02:
                            dwSegmentBase = (uint)((abyData[0] << 8) + abyData[1]) << 4;
                            bSegment = true;
                            break;
                        case 0x04:
                            dwLinearBase = (uint)((abyData[0] << 8) + abyData[1]) << 16;
                            bLinear = true;
                            break;
                        case 0x03:
                        case 0x05:
                            break;  // start addresses carry no calibration data
                        default:
                            throw new InvalidHexFileFormatException("Unknown record type in line " + dwLine);
                    }
                }
            }
            blocks.Flush();
            if (nMaxBytes > 0)
                MaxDataBytesPerLine = nMaxBytes;
            SetFormat(bSegment, bLinear);
            return data;
        }

        // the records seen tell the format Write produces them for
        private void SetFormat(bool bSegment, bool bLinear)
        {
            if (bLinear && !bSegment)
                m_HexFormat = IntelHexFormat.INTELHEX_H86;
            else if (bSegment && !bLinear)
                m_HexFormat = IntelHexFormat.INTELHEX_88;
            else
                m_HexFormat = IntelHexFormat.INTELHEX_99;
        }
    }

    public partial class MotorolaSFormatter
    {
        public override unsafe CalibData Read(StreamReader sr, out String sMsg)
        {
            sMsg = null;
            CalibData data = new CalibData();
            HexBlockCollector blocks = new HexBlockCollector(data);
            uint dwLine = 0;
            int nMaxBytes = 0;        // longest data record: written back the same way
            String sLine;
            while ((sLine = sr.ReadLine()) != null)
            {
                dwLine++;
                sLine = sLine.Trim();
                if (sLine.Length == 0)
                    continue;
                if (sLine[0] != 'S' || sLine.Length < 10 || (sLine.Length % 2) != 0 || !char.IsDigit(sLine[1]))
                    throw new InvalidHexFileFormatException("Invalid S-record in line " + dwLine);
                char chType = sLine[1];
                fixed (char* psz = sLine)
                {
                    byte byCount = ParseByte(psz + 2);
                    if (sLine.Length != 4 + 2 * byCount)
                        throw new InvalidHexFileFormatException("Invalid record length in line " + dwLine);
                    byte[] abyRecord = new byte[byCount];
                    byte byCheckSum = byCount;
                    for (int i = 0; i < byCount; i++)
                    {
                        abyRecord[i] = ParseByte(psz + 4 + 2 * i);
                        byCheckSum += abyRecord[i];
                    }
                    // all bytes from the count to the checksum add up to 0xFF
                    if (!IgnoreCheckSum && !ValidateChecksum((byte)(byCheckSum + 1), dwLine, out sMsg))
                        return null;
                    int nAddrBytes;
                    switch (chType)
                    {
                        case '0':
                        case '1':
                        case '5':
                        case '9':
                            nAddrBytes = 2;
                            break;
                        case '2':
                        case '6':
                        case '8':
                            nAddrBytes = 3;
                            break;
                        case '3':
                        case '7':
                            nAddrBytes = 4;
                            break;
                        default:
                            throw new InvalidHexFileFormatException("Unknown record type in line " + dwLine);
                    }
                    if (byCount < nAddrBytes + 1)
                        throw new InvalidHexFileFormatException("Invalid record length in line " + dwLine);
                    uint dwAddress = 0;
                    for (int i = 0; i < nAddrBytes; i++)
                        dwAddress = (dwAddress << 8) + abyRecord[i];
                    byte[] abyData = new byte[byCount - nAddrBytes - 1];
                    Array.Copy(abyRecord, nAddrBytes, abyData, 0, abyData.Length);
                    switch (chType)
                    {
                        case '0':
                            data.AddHeaderMemoryBlock(new MemoryBlock(dwAddress, abyData, (uint)abyData.Length));
                            break;
                        case '1':
                        case '2':
                        case '3':
                            m_HexFormat = chType == '1' ? MotorolaSFormat.MOTOROLA_S1 : chType == '2' ? MotorolaSFormat.MOTOROLA_S2 : MotorolaSFormat.MOTOROLA_S3;
                            blocks.Add(dwAddress, abyData);
                            nMaxBytes = Math.Max(nMaxBytes, abyData.Length);
                            break;
                        case '5':
                        case '6':
                            m_bWriteS5Record = true;
                            break;
                        default:
                            blocks.Flush();
            if (nMaxBytes > 0)
                MaxDataBytesPerLine = nMaxBytes;
                            return data;
                    }
                }
            }
            blocks.Flush();
            if (nMaxBytes > 0)
                MaxDataBytesPerLine = nMaxBytes;
            return data;
        }
    }

    // Joins consecutive data records into memory blocks of a CalibData
    internal class HexBlockCollector
    {
        private readonly CalibData m_data;
        private readonly List<byte> m_bytes = new List<byte>();
        private uint m_dwStart;

        internal HexBlockCollector(CalibData data)
        {
            m_data = data;
        }

        internal void Add(uint dwAddress, byte[] abyData)
        {
            if (m_bytes.Count > 0 && dwAddress != m_dwStart + (uint)m_bytes.Count)
                Flush();
            if (m_bytes.Count == 0)
                m_dwStart = dwAddress;
            m_bytes.AddRange(abyData);
        }

        internal void Flush()
        {
            if (m_bytes.Count == 0)
                return;
            m_data.AddMemoryBlock(new MemoryBlock(m_dwStart, m_bytes.ToArray(), (uint)m_bytes.Count));
            m_bytes.Clear();
        }
    }
}
