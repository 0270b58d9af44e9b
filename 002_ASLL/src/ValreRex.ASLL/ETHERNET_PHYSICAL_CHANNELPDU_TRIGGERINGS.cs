/*
 * Holds an ordered list of PDU_TRIGGERING entries and converts it to and from XML, in the same
 * pattern as the other container types. Writing emits the tag and delegates each non-null entry to
 * its own writer. Reading recognises each child start tag and hands the shared scanner to
 * PDU_TRIGGERING.FromXml. It then consumes that child's end tag, stops at the first other element,
 * and leaves this container's own end tag to the caller.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary />
    public partial class ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
        /// <summary />
        protected List<PDU_TRIGGERING> m_PDU_TRIGGERING;

        /// <summary />
        public List<PDU_TRIGGERING> PDU_TRIGGERING
        {
            get { return m_PDU_TRIGGERING; }
            set { m_PDU_TRIGGERING = value; }
        }

        /// <summary />
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryState.EnsureInitialized();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only the container's own tag markup; entries reserve their own space.
            int nTotalLength =
                  5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_PDU_TRIGGERING != null)
            {
                // Both the tag name and the type name passed are the same, so each entry's writer
                // decides whether to add a type attribute.
                foreach (PDU_TRIGGERING item in m_PDU_TRIGGERING)
                {
                    if (item != null)
                        item.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary />
        public static ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml)
        {
            LibraryState.EnsureInitialized();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERINGS", false))
                return FromXml(s, out _);
        }
        /// <summary>
        /// Precondition: the scanner sits just after the start tag name. When bScanEndTag is true,
        /// the caller must read this element's end tag.
        /// </summary>
        unsafe internal static ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS var = new ETHERNET_PHYSICAL_CHANNELPDU_TRIGGERINGS();
            bScanEndTag = true;
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Pushes the expected child tag; the matching pop follows the loop.
                s.posMinEndTag++;
                s.arrEndTag[s.posMinEndTag] = "PDU-TRIGGERING";
                while (true)
                {
                    s.SkipWhitespace();
                    // The widest read starts at nPos + 13 and covers two characters, and IsNameEnd
                    // checks offset 15, so 16 characters are enough.
                    s.EnsureCapacity(16);
                    // The test is zero only if all words match; IsNameEnd rejects longer names
                    // with the same prefix. Any other element ends the loop unconsumed.
                    if (s.pBuffer[s.nPos] != '<' || s.pBuffer[s.nPos + 1] != 'P'
                        || ((*(long*)(s.pBuffer + s.nPos + 1) - 0x002D005500440050L) | (*(long*)(s.pBuffer + s.nPos + 5) - 0x0047004900520054L) | (*(long*)(s.pBuffer + s.nPos + 9) - 0x0049005200450047L)
                            | (long)(*(uint*)(s.pBuffer + s.nPos + 13) - 0x0047004Eu)) != 0
                        || !s.IsNameEnd(15u))
                    {
                        break;
                    }
                    // Moves past the 15 matched characters to the child's attributes.
                    s.nPos += 15;

                    if (var.m_PDU_TRIGGERING == null)
                        var.m_PDU_TRIGGERING = new List<ValreRex.ASLL.PDU_TRIGGERING>();
                    var.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING.FromXml(s, out bool __bTmp_2));
                    
                    if (__bTmp_2)
                    {
                        // Reads reach nPos + 15, and the '>' test at nPos + 16 needs 17
                        // characters.
                        s.EnsureCapacity(17);
                        if (((long)(*(uint*)(s.pBuffer + s.nPos) - 0x002F003Cu) | (*(long*)(s.pBuffer + s.nPos + 2) - 0x002D005500440050L) | (*(long*)(s.pBuffer + s.nPos + 6) - 0x0047004900520054L) | (*(long*)(s.pBuffer + s.nPos + 10) - 0x0049005200450047L)
                            | (long)(*(uint*)(s.pBuffer + s.nPos + 14) - 0x0047004Eu)) != 0)
                        {
                            s.ThrowException_EndTagExpected("PDU-TRIGGERING");
                        }
                        s.nPos += 16;
                        if (s.pBuffer[s.nPos] == '>')
                            s.nPos++;
                        else
                            s.ScanEndTagPost();
                    }
                }
                // The list is null when no child was found; otherwise its spare capacity is
                // released.
                if (var.m_PDU_TRIGGERING != null)
                    var.m_PDU_TRIGGERING.TrimExcess();
                s.posMinEndTag--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // The scanner is left after trailing whitespace, positioned for the caller's end-tag
            // check.
            return var;
        }
    }
}
