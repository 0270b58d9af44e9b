/*
 * Writes and reads an element whose content is a sequence of PROCESSOR children. ToXml calls
 * __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4, lets ihw write the opening tag, each
 * child and the closing tag, then appends CR LF. FromXml wraps the string in a
 * Native.XmlStreamScanner and hands it to ihx. ihx reads children in a loop, one PROCESSOR.jxe
 * call each, until the next element fails the prefix test.
 */
using ValreRex.Xml.Dialects.File_MACHINEPROCESSORS;
using System;
using System.Collections.Generic;

using __ne1bf3cb5cc3d292e69c859c8 = global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MACHINEPROCESSORS
    {
        /// <summary>
        /// Stays null when no child was parsed, so readers must test for null before iterating; ihw
        /// then writes only the opening and closing tags.
        /// </summary>
        protected List<PROCESSOR> m_PROCESSOR;
        public List<PROCESSOR> PROCESSOR { get => m_PROCESSOR; set => m_PROCESSOR = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4();
            ihw(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ihw(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The value handed to __n25847212264bcb4a2fbc2383 grows with the tag: for sTag
            // "PROCESSORS" (10 characters) it is 15.
            int iTagLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iTagLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and null entries are both skipped, so neither fails the write.
            if (this.m_PROCESSOR != null)
            {
                foreach (PROCESSOR processor in this.m_PROCESSOR)
                {
                    if (processor != null)
                        processor.ToXml(sbXml, "PROCESSOR", "PROCESSOR");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static MACHINEPROCESSORS FromXml(string sXml)
        {
            __na10ec76949d943149b931f50.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed by the using block once ihx returns; the end-tag flag is not
            // needed here and is discarded.
            using (var parser = new global::Native.XmlStreamScanner(sXml, "PROCESSORS", false))
            {
                bool bEndTag;
                return ihx(parser, out bEndTag);
            }
        }

        internal static unsafe MACHINEPROCESSORS ihx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MACHINEPROCESSORS __Result = new MACHINEPROCESSORS();
            bScanEndTag = true;
            // Reads the UTF-16 unit at index __nfbf985a0b409cfd823ca7453 from the buffer at
            // __nc02178d24f5ed778c06f45b1; a '>' is stepped over, otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether content follows, and when it returns
            // false the empty result is returned.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Pushes "PROCESSOR" onto the scanner's name array for the whole loop; the
                // matching decrement after the loop must stay paired with it.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PROCESSOR";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(11);
                    // Each subtraction is zero only on an exact match, so OR-ing them gives zero
                    // only when the character at offset 9 and both four-character blocks at
                    // offsets 1 and 5 all match. Any mismatch, or a false result from
                    // __nc8d19c0233e2ff22d8e08c18(10u), ends the list.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != '<' || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) != 'P' || (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)) - 18859162747404368L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)) - 22236879647866949L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)) - 82)) != 0L || !s.__nc8d19c0233e2ff22d8e08c18(10u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    if (__Result.m_PROCESSOR == null)
                    {
                        __Result.m_PROCESSOR = new List<PROCESSOR>();
                    }
                    bool bProcessorEndTag;
                    // jxe reports through the flag whether a closing tag still has to be consumed
                    // here.
                    __Result.m_PROCESSOR.Add(ValreRex.ASLL.PROCESSOR.jxe(s, out bProcessorEndTag));
                    if (bProcessorEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // Same OR-of-differences test on the closing form, starting with a 32-bit
                        // read at the cursor; a mismatch is passed to __ne0e72642323c3b9944a1ee93
                        // with the name.
                        if (((long)(ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)) - 18859162747404368L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)) - 22236879647866949L | (long)(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)) - 82)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PROCESSOR");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (__Result.m_PROCESSOR != null)
                {
                    // Drops spare list capacity once parsing is done.
                    __Result.m_PROCESSOR.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return __Result;
        }
    }
}
