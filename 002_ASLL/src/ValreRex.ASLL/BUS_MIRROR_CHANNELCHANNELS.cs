/*
 * Wraps a repeated PHYSICAL-CHANNEL-REF-CONDITIONAL child inside a CHANNELS element, as a list.
 * Writing emits the start tag, each non-null list item, and the end tag. An empty or null list
 * still yields an empty element. Reading consumes consecutive matching children in document order,
 * creating the list only when the first one is found. So an element with no items reads back as a
 * null list, not an empty one.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNELCHANNELS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BUS_MIRROR_CHANNELCHANNELS
    {
        /// <summary>
        /// The list may be null. The writer treats null and empty alike, and null entries are
        /// skipped when writing.
        /// </summary>
        public List<PHYSICAL_CHANNEL_REF_CONDITIONAL> PHYSICAL_CHANNEL_REF_CONDITIONAL { get { return m_PHYSICAL_CHANNEL_REF_CONDITIONAL; } set { m_PHYSICAL_CHANNEL_REF_CONDITIONAL = value; } }

        protected List<PHYSICAL_CHANNEL_REF_CONDITIONAL> m_PHYSICAL_CHANNEL_REF_CONDITIONAL;

        /// <summary>
        /// Runs the toolbox requirement check, writes the element, and adds CR LF. The internal bth
        /// writes the same element without the trailing line end.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            bth(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void bth(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag itself is reserved here. For "CHANNELS" that is 5 + 8 = 13, and each
            // item reserves its own space.
            int iLength = 5 + sTag.Length;
            sbXml.IncreaseCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_PHYSICAL_CHANNEL_REF_CONDITIONAL != null)
            {
                foreach (PHYSICAL_CHANNEL_REF_CONDITIONAL item in m_PHYSICAL_CHANNEL_REF_CONDITIONAL)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "PHYSICAL-CHANNEL-REF-CONDITIONAL", "PHYSICAL-CHANNEL-REF-CONDITIONAL" );
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is CHANNELS and discards the end-tag flag.
        /// </summary>
        public static BUS_MIRROR_CHANNELCHANNELS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner oXmlScanner = new global::Native.XmlStreamScanner(sXml, "CHANNELS", false))
            {
                return (bti(oXmlScanner, out bool _));
            }
        }

        /// <summary>
        /// Starts just after the tag name with no attribute scan, so the next character decides at
        /// once whether content follows.
        /// </summary>
        internal unsafe static BUS_MIRROR_CHANNELCHANNELS bti(global::Native.XmlStreamScanner oXmlScanner, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNELCHANNELS oValue = new BUS_MIRROR_CHANNELCHANNELS();
            // Defaults to true for the '>' case. Otherwise ScanTagEnd_order_not_setup decides
            // whether items are read.
            bScanEndTag = true;
            if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>')
            {
                oXmlScanner.iXmlOffset += 1;
            }
            else
            {
                bScanEndTag = oXmlScanner.ScanTagEnd_order_not_setup();
            }
            if (bScanEndTag)
            {
                oXmlScanner.iActive++;
                // The active-tag entry is set once for the whole loop, since every item has the
                // same name.
                oXmlScanner.dActTags[oXmlScanner.iActive] = "PHYSICAL-CHANNEL-REF-CONDITIONAL";
                // Reads items until the next element is not a PHYSICAL-CHANNEL-REF-CONDITIONAL.
                // Only a run of consecutive items is collected.
                while (true)
                {
                    oXmlScanner.SkipWhitespaces();
                    // Child element PHYSICAL-CHANNEL-REF-CONDITIONAL
                    oXmlScanner.CheckSufficientLength(34);
                    // Matches '<' and the 32-character name in four-character chunks. The OR of
                    // all XORs is zero only on a full match, after which CheckForTag(33) must also
                    // pass.
                    if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '<'
                         && *(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] == 'P'
                         && ((*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] ^ 0x0053005900480050)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 5] ^ 0x004C004100430049)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 9] ^ 0x004100480043002D)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 13] ^ 0x004C0045004E004E)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 17] ^ 0x004600450052002D)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 21] ^ 0x004E004F0043002D)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 25] ^ 0x0049005400490044)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 29] ^ 0x004C0041004E004F))
                         == 0
                         && oXmlScanner.CheckForTag(33))
                    {
                        // 33 is '<' plus the 32-character name.
                        oXmlScanner.iXmlOffset += 33;
                        // Created lazily, so the list stays null when no item is present.
                        if (oValue.m_PHYSICAL_CHANNEL_REF_CONDITIONAL == null)
                            oValue.m_PHYSICAL_CHANNEL_REF_CONDITIONAL = new List<PHYSICAL_CHANNEL_REF_CONDITIONAL>();
                        // The item parser reports whether it needs its closing tag matched here.
                        oValue.m_PHYSICAL_CHANNEL_REF_CONDITIONAL.Add(ValreRex.ASLL.PHYSICAL_CHANNEL_REF_CONDITIONAL.jmz(oXmlScanner, out bool bItemEndTag));
                        if (bItemEndTag)
                        {
                            oXmlScanner.CheckSufficientLength(35);
                            if (((*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] ^ 0x002F003CU) | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 2] ^ 0x0053005900480050)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 6] ^ 0x004C004100430049)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 10] ^ 0x004100480043002D)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 14] ^ 0x004C0045004E004E)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 18] ^ 0x004600450052002D)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 22] ^ 0x004E004F0043002D)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 26] ^ 0x0049005400490044)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 30] ^ 0x004C0041004E004F))
                                != 0)
                            {
                                oXmlScanner.ParseError("PHYSICAL-CHANNEL-REF-CONDITIONAL");
                            }
                            // 34 skips "</" plus the 32-character name. The check for 35 above
                            // also covered one more character.
                            oXmlScanner.iXmlOffset += 34;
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
                    else
                        break;
                }
                // Drops spare capacity after the list has grown by repeated Add calls.
                if (oValue.m_PHYSICAL_CHANNEL_REF_CONDITIONAL != null)
                    oValue.m_PHYSICAL_CHANNEL_REF_CONDITIONAL.TrimExcess();
                // Pops the item name, then skips whitespace so the caller sees this element's
                // closing tag next.
                oXmlScanner.iActive--;
                oXmlScanner.SkipWhitespaces();
            }
            else
            {
                oXmlScanner.SkipWhitespaces();
            }
            return oValue;
        }
    }
}
