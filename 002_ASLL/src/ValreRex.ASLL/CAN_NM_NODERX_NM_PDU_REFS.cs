/*
 * Writes and reads an XML container element whose children are RX-NM-PDU-REF references, and hands
 * each child to CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF. Writing emits the start tag, then every
 * non-null list entry, then the end tag. Reading runs on a shared XmlStreamScanner. FromXml2 reads
 * the rest of the container's start tag, then collects consecutive child elements while the child
 * name sits on the scanner's name stack. The child parser reports whether its closing tag is still
 * unread, and this parser consumes that tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODERX_NM_PDU_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CAN_NM_NODERX_NM_PDU_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed; a null list is written as an element with no
        /// children.
        /// </summary>
        protected List<CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF> m_RX_NM_PDU_REF;
        public List<CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF> RX_NM_PDU_REF
        {
            get { return m_RX_NM_PDU_REF; }
            set { m_RX_NM_PDU_REF = value; }
        }

        /// <summary>
        /// Public entry point that runs the runtime check, writes the element and ends it with
        /// CRLF; nested writers call ToXml2 directly and skip both.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // Calculate the total length of the string and ensure space in
            // one go; minimizes the number of buffer reallocation and
            // maximize processing speed
            int iLen1 = 5;
            // For example, a 14-character tag makes iLen1 19.
            iLen1 += sTag.Length;

            sbXml.EnsureCapacity((uint)iLen1);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries in the list are skipped rather than written.
            if (m_RX_NM_PDU_REF != null) {
                foreach(CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF el1 in m_RX_NM_PDU_REF) {
                    if (el1 != null) {
                        // The type name passed equals the child's own type name, so the child
                        // writes no xsi:type attribute.
                        el1.ToXml(sbXml, "RX-NM-PDU-REF", "CAN-NM-NODERX-NM-PDU-REFSRX-NM-PDU-REF");
                    }
                }
            }
            // Ok to use no validation in end tag, has been checked with start tag
            sbXml.Append("</", sTag, ">");
        }

        /// <summary>
        /// Parses a standalone string whose root element is RX-NM-PDU-REFS; the end-tag flag is
        /// discarded.
        /// </summary>
        public static CAN_NM_NODERX_NM_PDU_REFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(XmlScan s = new XmlScan(sXml, "RX-NM-PDU-REFS", false))
            {
                return FromXml2(s, bScanEndTag: out bool _);
            }
        }

        /// <summary>
        /// Expects the scanner just after the container's tag name; bScanEndTag comes back true
        /// when children were scanned.
        /// </summary>
        internal unsafe static CAN_NM_NODERX_NM_PDU_REFS FromXml2(XmlScan s,
                                                                  out bool bScanEndTag)
        {
            CAN_NM_NODERX_NM_PDU_REFS Obj = new CAN_NM_NODERX_NM_PDU_REFS();

            bScanEndTag = true;
            // A plain '>' means children may follow; otherwise EndTagChildren decides whether to
            // scan them.
            if (s.pXml[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.EndTagChildren();
            }

            if (bScanEndTag)
            {
                // The level is raised before the loop and lowered after it, so it stays balanced
                // when the loop exits normally.
                s.stackLevel++;
                s.stackNames[s.stackLevel] = "RX-NM-PDU-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // Reserves 15 characters, one more than the 14 compared below; the match XORs
                    // the name in 64-bit chunks of four UTF-16 characters and ORs the results, so
                    // zero means every character matched, and ReadEmptyTag(14) must also succeed.
                    s.EnsureCapacity(15);

                    // "<RX-NM-PDU-REF"
                    if (s.pXml[s.pos] == '<' &&
                        s.pXml[s.pos + 1] == 'R' &&
                        ((*((ulong*)(s.pXml + s.pos + 1)) ^ 0x004E002D00580052ul)
                          |
                         (*((ulong*)(s.pXml + s.pos + 5)) ^ 0x00440050002D004Dul)
                          |
                         (*((ulong*)(s.pXml + s.pos + 9)) ^ 0x00450052002D0055ul)
                          |
                         (uint)(s.pXml[s.pos + 13] ^ 'F')
                         ) == 0 &&
                        s.ReadEmptyTag(14))
                    {
                        // Skips '<' and the name, so the child parser starts at its attributes.
                        s.pos += 14;

                        if (Obj.m_RX_NM_PDU_REF == null)
                        {
                            Obj.m_RX_NM_PDU_REF = new List<CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF>();
                        }

                        Obj.m_RX_NM_PDU_REF.Add(
                            CAN_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF.FromXml2(s,
                                                                            out bool bElementEndTag));

                        // True when the child had content, which leaves its closing tag unread at
                        // this point.
                        if (bElementEndTag)
                        {
                            // 16 covers the 15 characters of '</' plus the name, and the '>'
                            // checked after them.
                            s.EnsureCapacity(16);
                            // "</RX-NM-PDU-REF"
                            if (((*((uint*)(s.pXml + s.pos)) ^ 0x002F003Cu)
                                  |
                                 (*((ulong*)(s.pXml + s.pos + 2)) ^ 0x004E002D00580052ul)
                                  |
                                 (*((ulong*)(s.pXml + s.pos + 6)) ^ 0x00440050002D004Dul)
                                  |
                                 (*((ulong*)(s.pXml + s.pos + 10)) ^ 0x00450052002D0055ul)
                                  |
                                 (uint)(s.pXml[s.pos + 14] ^ 'F')
                                 ) != 0)
                            {
                                s.ErrorAtEndTag("RX-NM-PDU-REF");
                            }

                            // After the name only '>' is accepted; anything else goes to
                            // EndTagGreaterThanMissing.
                            s.pos += 15;
                            if (s.pXml[s.pos] == '>')
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.EndTagGreaterThanMissing();
                            }
                        }

                        continue;
                    }
                    // Any other text ends the list, and the container's closing tag is left for
                    // the caller.
                    break;
                }

                if (Obj.m_RX_NM_PDU_REF != null)
                {
                    // Releases spare list capacity once no more children can be added.
                    Obj.m_RX_NM_PDU_REF.TrimExcess();
                }
                s.stackLevel--;

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return Obj;
        }   //  End of function FromXml2

    }   // End of class CAN_NM_NODERX_NM_PDU_REFS
}   // End of namespace ValreRex.ASLL
