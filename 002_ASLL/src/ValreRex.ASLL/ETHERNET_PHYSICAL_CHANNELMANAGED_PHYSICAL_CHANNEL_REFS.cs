/*
 * Holds an ordered list of reference entries and converts it to and from XML. ToXml writes the
 * start tag, then hands each non-null entry to the entry type's own writer, then closes the tag.
 * FromXml reads the start tag and then loops: it recognises a child start tag, passes the shared
 * scanner to the entry type's reader, and consumes the child's end tag itself. Each reader leaves
 * the scanner just past what it consumed. Through bScanEndTag it reports whether the caller still
 * has to read an end tag.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary />
    public partial class ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
        /// <summary />
        protected List<ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;

        /// <summary />
        public List<ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF
        {
            // Stays null when no child element was read; the writer treats null as an empty list.
            get { return m_MANAGED_PHYSICAL_CHANNEL_REF; }
            set { m_MANAGED_PHYSICAL_CHANNEL_REF = value; }
        }

        /// <summary />
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Unlike ToXmlImpl, the public entry point adds a line break after the element. Nested
            // callers use ToXmlImpl so that they control line breaks themselves.
            LibraryState.EnsureInitialized();
            ToXmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only the tag markup: a fixed 5 plus the tag length, e.g. 34 for a
            // 29-character tag. Each child reserves its own space when it is written.
            int nTotalLength =
                  5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null items are skipped, so an empty container is written as a start
            // tag, a line break and an end tag.
            if (m_MANAGED_PHYSICAL_CHANNEL_REF != null)
            {
                foreach (ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF item in m_MANAGED_PHYSICAL_CHANNEL_REF)
                {
                    if (item != null)
                        item.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "ETHERNET-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary />
        public static ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            LibraryState.EnsureInitialized();
            // The end-tag flag is discarded because nothing follows the root element; the scanner
            // is disposed once parsing returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false))
                return FromXml(s, out _);
        }
        /// <summary>
        /// Precondition: the scanner sits just after this element's start tag name. Returns with
        /// this element's own end tag still unread when bScanEndTag is true.
        /// </summary>
        unsafe internal static ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS var = new ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();
            bScanEndTag = true;
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            // When false, no children are scanned and the list stays null.
            if (bScanEndTag)
            {
                // Pushes the expected child tag onto the scanner's end-tag stack. It must be
                // popped after the loop, as happens below, so the stack stays balanced.
                s.posMinEndTag++;
                s.arrEndTag[s.posMinEndTag] = "MANAGED-PHYSICAL-CHANNEL-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // The widest read starts at nPos + 25 and covers four characters, and
                    // IsNameEnd looks at offset 29, so 30 characters must be buffered.
                    s.EnsureCapacity(30);
                    // Each 64-bit read is compared by subtracting a constant and OR-ing the
                    // differences, so the whole test is zero only if every word matches. The two
                    // single-character checks short-circuit the common mismatch. IsNameEnd rejects
                    // longer names that share this prefix. Any other element, including the
                    // parent's end tag, ends the loop without being consumed.
                    if (s.pBuffer[s.nPos] != '<' || s.pBuffer[s.nPos + 1] != 'M'
                        || ((*(long*)(s.pBuffer + s.nPos + 1) - 0x0041004E0041004DL) | (*(long*)(s.pBuffer + s.nPos + 5) - 0x002D004400450047L) | (*(long*)(s.pBuffer + s.nPos + 9) - 0x0053005900480050L)
                            | (*(long*)(s.pBuffer + s.nPos + 13) - 0x004C004100430049L) | (*(long*)(s.pBuffer + s.nPos + 17) - 0x004100480043002DL) | (*(long*)(s.pBuffer + s.nPos + 21) - 0x004C0045004E004EL)
                            | (*(long*)(s.pBuffer + s.nPos + 25) - 0x004600450052002DL)) != 0
                        || !s.IsNameEnd(29u))
                    {
                        break;
                    }
                    // Steps past the 29 matched characters, so the child reader starts at its
                    // attributes.
                    s.nPos += 29;

                    // Creates the list lazily, so an element without children leaves it null.
                    if (var.m_MANAGED_PHYSICAL_CHANNEL_REF == null)
                        var.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
                    var.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.FromXml(s, out bool __bTmp_2));
                    
                    // The child's own closing tag is still pending. Reading a uint at nPos and
                    // longs up to nPos + 26, plus the check at nPos + 30, needs 31 buffered
                    // characters.
                    if (__bTmp_2)
                    {
                        s.EnsureCapacity(31);
                        if (((long)(*(uint*)(s.pBuffer + s.nPos) - 0x002F003Cu) | (*(long*)(s.pBuffer + s.nPos + 2) - 0x0041004E0041004DL) | (*(long*)(s.pBuffer + s.nPos + 6) - 0x002D004400450047L) | (*(long*)(s.pBuffer + s.nPos + 10) - 0x0053005900480050L)
                            | (*(long*)(s.pBuffer + s.nPos + 14) - 0x004C004100430049L) | (*(long*)(s.pBuffer + s.nPos + 18) - 0x004100480043002DL) | (*(long*)(s.pBuffer + s.nPos + 22) - 0x004C0045004E004EL) | (*(long*)(s.pBuffer + s.nPos + 26) - 0x004600450052002DL)) != 0)
                        {
                            s.ThrowException_EndTagExpected("MANAGED-PHYSICAL-CHANNEL-REF");
                        }
                        // After the 30-character close-tag name, a '>' is consumed directly;
                        // otherwise ScanEndTagPost finishes the end tag.
                        s.nPos += 30;
                        if (s.pBuffer[s.nPos] == '>')
                            s.nPos++;
                        else
                            s.ScanEndTagPost();
                    }
                }
                // Releases the spare capacity left from growing the list during parsing.
                if (var.m_MANAGED_PHYSICAL_CHANNEL_REF != null)
                    var.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
                s.posMinEndTag--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return var;
        }
    }
}
