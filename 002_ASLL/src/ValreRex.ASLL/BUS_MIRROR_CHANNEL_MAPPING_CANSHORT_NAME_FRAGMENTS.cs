/*
 * Holds the SHORT-NAME-FRAGMENTS children of a bus-mirror CAN channel mapping as a list of
 * SHORT-NAME-FRAGMENT items. Writing emits the start tag, each non-null fragment, and the end tag.
 * Reading collects consecutive SHORT-NAME-FRAGMENT elements until something else appears. The list
 * is created only on the first match, so an element without fragments reads back as a null list.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty lists both produce an element with no children when written.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Runs CheckRequirements first, then writes through btk and ends with CR LF. Nested
        /// writers call btk directly.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ASLLHelper<string>.CheckRequirements();
            btk(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void btk(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only the tag. For "SHORT-NAME-FRAGMENTS", that is 5 + 20 = 25.
            int iLength = 5 + sTag.Length;
            sbXml.IncreaseCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        // Each fragment is written with the same name as tag and type, so no
                        // xsi:type should be needed.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string with SHORT-NAME-FRAGMENTS as root and disposes the scanner afterwards.
        /// </summary>
        public static BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ASLLHelper<string>.CheckRequirements();
            using (global::Native.XmlStreamScanner oXmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return (btl(oXmlScanner, out bool _));
            }
        }

        /// <summary>
        /// The scanner must sit just after the element name. No attributes are scanned before
        /// checking for '&gt;'.
        /// </summary>
        internal unsafe static BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS btl(global::Native.XmlStreamScanner oXmlScanner, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS oValue = new BUS_MIRROR_CHANNEL_MAPPING_CANSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '>')
            {
                oXmlScanner.iXmlOffset += 1;
            }
            else
            {
                // When the start tag does not end with a plain '>', this call's result decides
                // whether fragments are read.
                bScanEndTag = oXmlScanner.ScanTagEnd_order_not_setup();
            }
            if (bScanEndTag)
            {
                oXmlScanner.iActive++;
                oXmlScanner.dActTags[oXmlScanner.iActive] = "SHORT-NAME-FRAGMENT";
                // Each pass skips whitespace and tries one more fragment. A non-match breaks out,
                // leaving that element for the caller.
                while (true)
                {
                    oXmlScanner.SkipWhitespaces();
                    // Child element SHORT-NAME-FRAGMENT
                    oXmlScanner.CheckSufficientLength(21);
                    // Tests '<' and the 19-character name in four-, two- and one-character reads
                    // ORed together, then CheckForTag(20) on the position after the name.
                    if (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] == '<'
                         && *(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] == 'S'
                         && ((*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 1] ^ 0x0052004F00480053)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 5] ^ 0x0041004E002D0054)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 9] ^ 0x0046002D0045004D)
                         | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 13] ^ 0x004D004700410052)
                         | (*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 17] ^ 0x004E0045)
                         | (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 19] ^ 0x0054))
                         == 0
                         && oXmlScanner.CheckForTag(20))
                    {
                        // 20 is '<' plus the 19 name characters.
                        oXmlScanner.iXmlOffset += 20;
                        if (oValue.m_SHORT_NAME_FRAGMENT == null)
                            oValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The fragment parser returns the item and whether its closing tag is
                        // still to be matched here.
                        oValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(oXmlScanner, out bool bItemEndTag));
                        if (bItemEndTag)
                        {
                            oXmlScanner.CheckSufficientLength(22);
                            if (((*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset] ^ 0x002F003CU) | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 2] ^ 0x0052004F00480053)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 6] ^ 0x0041004E002D0054)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 10] ^ 0x0046002D0045004D)
                                | (*(long*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 14] ^ 0x004D004700410052)
                                | (*(uint*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 18] ^ 0x004E0045)
                                | (*(ushort*)&oXmlScanner.dXmlbCursor[oXmlScanner.iXmlOffset + 20] ^ 0x0054))
                                != 0)
                            {
                                oXmlScanner.ParseError("SHORT-NAME-FRAGMENT");
                            }
                            // 21 skips "</" plus the name. The earlier length check of 22 also
                            // covered one more character.
                            oXmlScanner.iXmlOffset += 21;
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
                // Trims capacity once all fragments are read. A null list means none were found.
                if (oValue.m_SHORT_NAME_FRAGMENT != null)
                    oValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
                oXmlScanner.iActive--;
                oXmlScanner.SkipWhitespaces();
            }
            else
            {
                // With no content there is nothing to collect, and the list stays null.
                oXmlScanner.SkipWhitespaces();
            }
            return oValue;
        }
    }
}
