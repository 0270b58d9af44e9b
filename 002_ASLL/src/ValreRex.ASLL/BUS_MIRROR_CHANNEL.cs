/*
 * Reads and writes one BUS-MIRROR-CHANNEL element: the optional S and T attributes, then an
 * optional BUS-MIRROR-NETWORK-ID child followed by an optional CHANNELS child, in that order.
 * ToXml checks requirements and then uses the internal writer, which reserves buffer space, writes
 * the start tag and attributes, and hands each non-null child to that child's own writer. FromXml
 * opens a scanner on the string and calls btj. btj scans the attributes, then the children, and
 * reports through bScanEndTag whether the caller must still match this element's closing tag.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_CHANNEL : ARObjectBase
    {
        public POSITIVE_INTEGER BUS_MIRROR_NETWORK_ID { get { return m_BUS_MIRROR_NETWORK_ID; } set { m_BUS_MIRROR_NETWORK_ID = value; } }

        public BUS_MIRROR_CHANNELCHANNELS CHANNELS { get { return m_CHANNELS; } set { m_CHANNELS = value; } }

        /// <summary>
        /// A null value means the child is absent. The writer then skips it, and the reader leaves
        /// it null when the next element does not match.
        /// </summary>
        protected POSITIVE_INTEGER m_BUS_MIRROR_NETWORK_ID;
        protected BUS_MIRROR_CHANNELCHANNELS m_CHANNELS;

        /// <summary>
        /// Public entry point: runs the requirement check, writes the element, then ends the line
        /// with CR LF. The internal writer does not add that line end, so nested calls go straight
        /// to it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLHelper<string>.CheckRequirements();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate. Each attribute value gets eight units per character to leave room
            // for its quoted form. For example, with sTag "BUS-MIRROR-CHANNEL" (18 characters) and
            // no attributes, this gives 5+18+5+0+5+0+18+12 = 63.
            int iLength = 5 + sTag.Length
                        + 5 + (m_S != null ? m_S.Length * 8 : 0)
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)
                        + 18 + 12;
            sbXml.IncreaseCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so a
            // caller passing "BUS-MIRROR-CHANNEL" gets a plain tag.
            if (sType != "BUS-MIRROR-CHANNEL")
                sbXml.Append(" xsi:type=\"BUS-MIRROR-CHANNEL\"");
            // Null attributes are left out entirely rather than written empty.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendQuotedXmlString(m_S); ;
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendQuotedXmlString(m_T); ;
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Child order here matches the fixed order that btj expects when reading.
            if (m_BUS_MIRROR_NETWORK_ID != null)
            {
                m_BUS_MIRROR_NETWORK_ID.ToXml(sbXml, "BUS-MIRROR-NETWORK-ID", "POSITIVE-INTEGER");
            }
            if (m_CHANNELS != null)
            {
                m_CHANNELS.ToXml(sbXml, "CHANNELS");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Scans a whole string whose root is BUS-MIRROR-CHANNEL. The scanner is disposed when
        /// parsing ends or throws, and the end-tag flag from btj is discarded.
        /// </summary>
        public static BUS_MIRROR_CHANNEL FromXml(string sXml)
        {
            ASLLHelper<string>.CheckRequirements();
            using (global::Native.XmlStreamScanner oXmlScanner = new global::Native.XmlStreamScanner(sXml, "BUS-MIRROR-CHANNEL", false))
            {
                return (BUS_MIRROR_CHANNEL.btj(oXmlScanner, out _));
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name. It returns a new object even
        /// when the element has no content, and sets bScanEndTag so the caller knows whether a
        /// closing tag follows.
        /// </summary>
        internal unsafe static BUS_MIRROR_CHANNEL btj(global::Native.XmlStreamScanner oXmlScanner, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNEL oValue = new BUS_MIRROR_CHANNEL();
            bool bS = false;
            bool bT = false;
            // Loops over attributes in any order until '>' or "/>" is found. Attributes other than
            // S and T are consumed by ScanAnyAttribute and discarded.
            while (true)
            {
                oXmlScanner.SkipWhitespaces();
                // Attribute S
                oXmlScanner.CheckSufficientLength(2);
                oXmlScanner.ActiveTag = "S";
                // Compares two characters in one read. A match moves past both before the value is
                // scanned.
                if (*(uint *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == 0x003D0053U)
                {
                    oXmlScanner.iXmlOffset += 2;
                    // A repeated S, or below a repeated T, throws instead of overwriting the first
                    // value.
                    if (bS) throw new XmlScanException(Error.ErrDuplAtt, "S", oXmlScanner.sXml);
                    oValue.m_S = oXmlScanner.ScanMLString();
                    bS = true;
                }
                else
                {
                    // Attribute T
                    oXmlScanner.ActiveTag = "T";
                    if (*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == 0x003D0054U)
                    {
                        oXmlScanner.iXmlOffset += 2;
                        if (bT) throw new XmlScanException(Error.ErrDuplAtt, "T", oXmlScanner.sXml);
                        oValue.m_T = oXmlScanner.ScanMLString();
                        bT = true;
                    }
                    // End of attribute list
                    else if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>'
                             ||
                             (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '/'
                              && *(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] == '>'))
                    {
                        break;
                    }
                    else
                        oXmlScanner.ScanAnyAttribute();
                }
            }
            oXmlScanner.ActiveTag = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Any other ending goes to
            // ScanTagEnd_order_ns_allowed, whose result decides whether children are read.
            if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>')
            {
                oXmlScanner.iXmlOffset += 1;
            }
            else
            {
                bScanEndTag = oXmlScanner.ScanTagEnd_order_ns_allowed();
            }
            // Only when content follows are the children scanned, in fixed order. Each child is
            // optional, and one that does not match is simply skipped.
            if (bScanEndTag)
            {
                oXmlScanner.SkipWhitespaces();
                // Pushes the expected child name on the scanner's active-tag stack while that
                // child is tried. It is popped again right after, whether or not the child
                // matched.
                oXmlScanner.iActive++;
                oXmlScanner.dActTags[oXmlScanner.iActive] = "BUS-MIRROR-NETWORK-ID";
                // Child element BUS-MIRROR-NETWORK-ID
                oXmlScanner.CheckSufficientLength(23);
                // Checks '<' and the first letter, then ORs the XOR of several multi-character
                // reads against the expected name. The total is zero only when every chunk
                // matches, and CheckForTag(22) must also accept what follows the name.
                if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '<'
                         && *(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] == 'B'
                         && ((*(long *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] ^ 0x002D005300550042)
                         | (*(long *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 5] ^ 0x005200520049004D)
                         | (*(long *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 9] ^ 0x004E002D0052004F)
                         | (*(long *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 13] ^ 0x004F005700540045)
                         | (*(long *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 17] ^ 0x0049002D004B0052)
                         | (*(ushort *)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 21] ^ 0x0044))
                         == 0
                         && oXmlScanner.CheckForTag(22))
                {
                    // Skips '<' plus the 21 characters of "BUS-MIRROR-NETWORK-ID", so 22 in all.
                    oXmlScanner.iXmlOffset += 22;
                    oValue.m_BUS_MIRROR_NETWORK_ID = POSITIVE_INTEGER.odk(oXmlScanner, out bool bNetworkIdEndTag);
                    // The closing tag is checked here only if the child reported one. A mismatch
                    // goes to ParseError.
                    if (bNetworkIdEndTag)
                    {
                        oXmlScanner.CheckSufficientLength(24);
                        if (((*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] ^ 0x002F003CU) | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 2] ^ 0x002D005300550042)
                            | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 6] ^ 0x005200520049004D)
                            | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 10] ^ 0x004E002D0052004F)
                            | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 14] ^ 0x004F005700540045)
                            | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 18] ^ 0x0049002D004B0052)
                            | (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 22] ^ 0x0044))
                            != 0)
                        {
                            oXmlScanner.ParseError("BUS-MIRROR-NETWORK-ID");
                        }
                        // Skips "</" plus the 21-character name, 23 in all. The length check of 24
                        // above also left room for one more character.
                        oXmlScanner.iXmlOffset += 23;
                        if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>')
                        {
                            oXmlScanner.iXmlOffset += 1;
                        }
                        else
                        {
                            oXmlScanner.ScanTagEnd_order_ns_not_allowed();
                        }
                    }
                }
                // Pops the network-id entry and pushes CHANNELS. Reading CHANNELS first therefore
                // means a network-id that appears after it is not read here.
                oXmlScanner.iActive--;
                oXmlScanner.SkipWhitespaces();
                oXmlScanner.iActive++;
                oXmlScanner.dActTags[oXmlScanner.iActive] = "CHANNELS";
                // Child element CHANNELS
                oXmlScanner.CheckSufficientLength(10);
                // Same chunked comparison for the eight-character name CHANNELS. CheckForTag(9)
                // covers the position just after the name.
                if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '<'
                         && *(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] == 'C'
                         && ((*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] ^ 0x004E004100480043)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 5] ^ 0x0053004C0045004E))
                         == 0
                         && oXmlScanner.CheckForTag(9))
                {
                    // 9 is '<' plus the eight name characters. The closing tag below needs 10 for
                    // "</" plus the name.
                    oXmlScanner.iXmlOffset += 9;
                    oValue.m_CHANNELS = ValreRex.ASLL.BUS_MIRROR_CHANNELCHANNELS.bti(oXmlScanner, out bool bChannelsEndTag);
                    if (bChannelsEndTag)
                    {
                        oXmlScanner.CheckSufficientLength(11);
                        if (((*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] ^ 0x002F003CU) | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 2] ^ 0x004E004100480043)
                            | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 6] ^ 0x0053004C0045004E))
                            != 0)
                        {
                            oXmlScanner.ParseError("CHANNELS");
                        }
                        oXmlScanner.iXmlOffset += 10;
                        if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>')
                        {
                            oXmlScanner.iXmlOffset += 1;
                        }
                        else
                        {
                            oXmlScanner.ScanTagEnd_order_ns_not_allowed();
                        }
                    }
                }
                oXmlScanner.iActive--;
                oXmlScanner.SkipWhitespaces();
            }
            else
            {
                // Without content there are no children to read, so the object returns with both
                // children null.
                oXmlScanner.SkipWhitespaces();
            }
            // This element's own closing tag is left for the caller, which checks it when
            // bScanEndTag is true.
            return oValue;
        }
    }
}
