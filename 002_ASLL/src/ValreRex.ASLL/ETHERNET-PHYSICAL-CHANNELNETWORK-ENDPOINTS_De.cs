/*
 * Converts a wrapper element to and from XML text, where the element holds a list of
 * NETWORK_ENDPOINT children. ToXml writes the opening tag, then each non-null child through that
 * child's own ToXml, then the closing tag. Reading works on a shared XmlStreamScanner: the string
 * overload creates the scanner and calls the scanner overload. That overload moves the scanner's
 * character index forward as it matches each child's start and end tags. It also pushes the
 * expected child name onto the scanner's tag list and pops it again, so the two must stay
 * balanced.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS_De;
using System.Collections.Generic;

namespace ValreRex.ASLL
    {
    public partial class ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS
        {
        /// <summary>
        /// Stays null until a child is parsed or the property is set. A null list and an empty list
        /// both produce an element with no children.
        /// </summary>
        protected List<NETWORK_ENDPOINT> m_NETWORK_ENDPOINT;
        public List<NETWORK_ENDPOINT> NETWORK_ENDPOINT { get => m_NETWORK_ENDPOINT; set => m_NETWORK_ENDPOINT = value; }

        /// <summary>
        /// Stores the data from the member class 'ETHERNET-PHYSICAL-CHANNELNETWORK-ENDPOINTS' in XML.
        /// </summary>
        /// <param name="sbXml">Stored XML</param>
        /// <param name="sTag">Tag in XML</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
            // ToXmlInner does not write a line break, so only this public entry point ends the
            // output with CR LF.
            ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
            }

        /// <summary>
        /// Stores the element 'ETHERNET-PHYSICAL-CHANNELNETWORK-ENDPOINTS' with its children in XML.
        /// </summary>
        /// <param name="sbXml">Stored XML</param>
        /// <param name="sTag">Tag in XML</param>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
            // Reserves space for '<', the tag, '>' and CR LF. For example, a 17-character tag
            // reserves 22 characters.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r', '\n');
            // Null entries are skipped, so the written child count can be smaller than the list
            // count.
            if (m_NETWORK_ENDPOINT != null)
                foreach (NETWORK_ENDPOINT item in m_NETWORK_ENDPOINT)
                    if (item != null)
                        item.ToXml(sbXml, "NETWORK-ENDPOINT", "NETWORK-ENDPOINT");

            sbXml.Append("</" + sTag + ">");
            }

        /// <summary>
        /// Creates data from the member variable 'ETHERNET-PHYSICAL-CHANNELNETWORK-ENDPOINTS' from XML represented as string.
        /// </summary>
        /// <param name="sXml">Extended markup language as string</param>
        /// <returns>New object</returns>
        public static ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS FromXml(string sXml)
            {
            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "NETWORK-ENDPOINTS", false))
                {
                // The end-tag flag is discarded here because the string overload only returns the
                // parsed object.
                return FromXml(sr, out bool bScanEndTag);
                }
            }

        /// <summary>
        /// Creates data from the member variable 'ETHERNET-PHYSICAL-CHANNELNETWORK-ENDPOINTS' from XML (XML).
        /// </summary>
        /// <param name="sr">Xml reader</param>
        /// <param name="bScanEndTag">Flag whether closing tag must be scanned explicitly or not</param>
        /// <returns>New object</returns>
        internal static unsafe ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS FromXml(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
            {
            ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS rz = new ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELNETWORK_ENDPOINTS();
            bScanEndTag = true;
            // A '>' here means the opening tag ended and children may follow. Otherwise
            // ReadToFirstCharacterNewTag decides this, and when it returns false no children are
            // read.
            if (*(sr.m_pTagString + sr.m_nTagStringIndex) == '>')
                sr.m_nTagStringIndex += 1;
            else
                bScanEndTag = sr.ReadToFirstCharacterNewTag();

            if (bScanEndTag)
                {
                sr.m_nTagListIndex += 1;
                sr.m_sTagList[sr.m_nTagListIndex] = "NETWORK-ENDPOINT";

                while (true)
                    {
                    sr.SkipWhiteSpace();
                    // Makes at least 18 characters available before the raw pointer reads below.
                    sr.EnsureCapacity(18U);
                    // After '<', the name is compared in 64-bit blocks of four UTF-16 characters
                    // against fixed constants, then CheckInputSequence(17U) runs. Any other tag
                    // ends the loop.
                    if (*(sr.m_pTagString + sr.m_nTagStringIndex) == '<' && *(sr.m_pTagString + sr.m_nTagStringIndex + 1UL) == 'N' && *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 1UL) == 0x005700540045004EUL && *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 5UL) == 0x002D004B0052004FUL && *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 9UL) == 0x00500044004E0045UL && *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 13UL) == 0x0054004E0049004FUL && sr.CheckInputSequence(17U))
                        {
                        // Moves past '<' and the matched name, so the child parser starts at the
                        // rest of its opening tag.
                        sr.m_nTagStringIndex += 17;
                        rz.m_NETWORK_ENDPOINT = rz.m_NETWORK_ENDPOINT ?? new List<NETWORK_ENDPOINT>();
                        rz.m_NETWORK_ENDPOINT.Add(ValreRex.ASLL.NETWORK_ENDPOINT.FromXml(sr, out bool bScanSubEndTag));
                        // The child reports whether its closing tag is left for this loop to
                        // consume.
                        if (bScanSubEndTag)
                            {
                            sr.EnsureCapacity(19U);
                            // Checks the '</' pair plus the name in 64-bit blocks. A mismatch is
                            // reported using the expected name, and the index still advances by
                            // 18.
                            if (*(uint*)(sr.m_pTagString + sr.m_nTagStringIndex + 0UL) != 0x002F003CU || *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 2UL) != 0x005700540045004EUL || *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 6UL) != 0x002D004B0052004FUL || *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 10UL) != 0x00500044004E0045UL || *(ulong*)(sr.m_pTagString + sr.m_nTagStringIndex + 14UL) != 0x0054004E0049004FUL)
                                sr.ReportCurrentEndTagMismatch("NETWORK-ENDPOINT");

                            sr.m_nTagStringIndex += 18;
                            if (*(sr.m_pTagString + sr.m_nTagStringIndex) == '>')
                                sr.m_nTagStringIndex += 1;
                            else
                                sr.ThrowOnTagStringMismatch();
                            }
                        }
                    else
                        break;
                    }

                // Shrinks the list's capacity to its count once parsing ends.
                if (rz.m_NETWORK_ENDPOINT != null)
                    rz.m_NETWORK_ENDPOINT.TrimExcess();

                sr.m_nTagListIndex -= 1;
                sr.SkipWhiteSpace();
                }
            else
                sr.SkipWhiteSpace();

            // Returned even when no children matched, in which case the list stays null.
            return rz;
            }
        }
    }
