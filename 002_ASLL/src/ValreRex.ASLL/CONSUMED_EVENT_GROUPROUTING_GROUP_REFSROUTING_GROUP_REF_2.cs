/*
 * Holds the ROUTING-GROUP-REF children of a ROUTING-GROUP-REFS element and converts them to and
 * from XML. Each non-null child is written under the ROUTING-GROUP-REF tag with its default type
 * name. When reading, each child is parsed by
 * CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF.__FromXml on the shared scanner, and
 * this loop then verifies the child's end tag. The list is created on the first child and stays
 * null when there is none.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF_2;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CONSUMED_EVENT_GROUPROUTING_GROUP_REFS
    {
        /// <summary>
        /// Contains ROUTING_GROUP_REF elements.
        /// </summary>
        protected List<CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF> m_ROUTING_GROUP_REF;
        /// <summary>
        /// [get/set] Property containing ROUTING_GROUP_REF elements. Image code:
        /// <para>
        /// <pre>
        /// get { return m_ROUTING_GROUP_REF; }
        /// set { m_ROUTING_GROUP_REF = value; }
        /// </pre>
        /// </para>
        /// </summary>
        public List<CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF> ROUTING_GROUP_REF
        {
            // Null unless at least one child was scanned or a list was assigned.
            get { return m_ROUTING_GROUP_REF; }
            set { m_ROUTING_GROUP_REF = value; }
        }

        /// <summary>
        /// Writes XML with TAG sTag to XmlStreamWriter sbXml. 
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter that receives the XML text.</param>
        /// <param name="sTag">Tag name of XML element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            CodeTracking.Tracker.Enter();
            __ToXml(sbXml, sTag);
            // Only this public entry appends the trailing line break.
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length; for the 18-character ROUTING-GROUP-REFS tag, that reserves
            // 23.
            uint uExpectedXmlStreamContentSize = (uint)(5 + sTag.Length);
            sbXml.Capacity(uExpectedXmlStreamContentSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Passing the default type name means each child writes no xsi:type attribute. Null
            // entries are skipped.
            if (m_ROUTING_GROUP_REF != null)
                foreach (CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF ROUTING_GROUP_REF in m_ROUTING_GROUP_REF)
                    if (ROUTING_GROUP_REF != null)
                        ROUTING_GROUP_REF.ToXml(sbXml, "ROUTING-GROUP-REF", "CONSUMED-EVENT-GROUPROUTING-GROUP-REFSROUTING-GROUP-REF");

            sbXml.PtrCompare(sTag);
        }

        /// <summary>
        /// Reads new CONSUMED_EVENT_GROUPROUTING_GROUP_REFS instance from supplied string.
        /// </summary>
        /// <param name="sXml">String containing the XML text that shall be scanned.</param>
        /// <returns>The scanned CONSUMED_EVENT_GROUPROUTING_GROUP_REFS instance.</returns>
        public static CONSUMED_EVENT_GROUPROUTING_GROUP_REFS FromXml(string sXml)
        {
            CodeTracking.Tracker.Enter();
#pragma warning disable 219
            bool bScanEndTag;
#pragma warning restore 219
            using (XmlTextScanner s = new XmlTextScanner(sXml, "ROUTING-GROUP-REFS", false))
                return __FromXml(s, out bScanEndTag);
        }

        internal static unsafe CONSUMED_EVENT_GROUPROUTING_GROUP_REFS __FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPROUTING_GROUP_REFS __o = new CONSUMED_EVENT_GROUPROUTING_GROUP_REFS();
            bScanEndTag = true;
            // Without a '>' here, ScanTagEnd decides whether content follows. A false result
            // returns an instance with a null list.
            if (*(s.pChars + s.ncByteIdx) == '>')
                s.ncByteIdx++;
            else
                bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                // Pushes the expected child tag for the loop; the pop comes after it.
                s.dxTagIdx++;
                s.dxTags[s.dxTagIdx] = "ROUTING-GROUP-REF";
                for (; ; )
                {
                    s.nlAdvanceWhiteSpaces();
                    // Room for the 18 characters matched below plus one more.
                    s.EnsureAvailableSpace(19);

                    // '<' and the 17-character name are compared as four 8-byte blocks and one
                    // final character. The ORed differences are zero only on a full match, and
                    // IsTagNameComplete stops a longer name with the same start from matching.
                    if (*(ushort*)(s.pChars + s.ncByteIdx) == '<' &&
                        *(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'R' &&
                        (*(long*)(s.pChars + (s.ncByteIdx + 1)) - 23644263121092690L |
                         *(long*)(s.pChars + (s.ncByteIdx + 5)) - 12666678899769417L |
                         *(long*)(s.pChars + (s.ncByteIdx + 9)) - 23925712328196167L |
                         *(long*)(s.pChars + (s.ncByteIdx + 13)) - 19422125583302736L |
                         (uint)(*(s.pChars + (s.ncByteIdx + 17)) - 'F')) == 0 &&
                        s.IsTagNameComplete(18u))
                    {
                        s.ncByteIdx += 18;
                        if (__o.m_ROUTING_GROUP_REF == null)
                            __o.m_ROUTING_GROUP_REF = new List<CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF>();
                        bool __bScanOwnEndTag;
                        __o.m_ROUTING_GROUP_REF.Add(CONSUMED_EVENT_GROUPROUTING_GROUP_REFSROUTING_GROUP_REF.__FromXml(s, out __bScanOwnEndTag));
                        // A true flag means the child read content and stopped at its end tag.
                        // That tag is verified next: '</' as one 32-bit value, the same blocks
                        // shifted by one, and the last character. Then 19 characters are skipped
                        // before the '>'.
                        if (__bScanOwnEndTag)
                        {
                            s.EnsureAvailableSpace(20);
                            if ((*(uint*)(s.pChars + s.ncByteIdx) - (0x2f << 16 | '<') |
                                *(long*)(s.pChars + (s.ncByteIdx + 2)) - 23644263121092690L |
                                *(long*)(s.pChars + (s.ncByteIdx + 6)) - 12666678899769417L |
                                *(long*)(s.pChars + (s.ncByteIdx + 10)) - 23925712328196167L |
                                *(long*)(s.pChars + (s.ncByteIdx + 14)) - 19422125583302736L |
                                (uint)(*(s.pChars + (s.ncByteIdx + 18)) - 'F')) != 0)
                            {
                                s.ScanTagEndException("ROUTING-GROUP-REF");
                            }
                            s.ncByteIdx += 19;
                            if (*(s.pChars + s.ncByteIdx) == '>')
                                s.ncByteIdx++;
                            else
                                s.ScanOwnEndTag();
                        }
                    }
                    else
                        break;
                }
                // Releases spare capacity once the child list is complete.
                if (__o.m_ROUTING_GROUP_REF != null)
                    __o.m_ROUTING_GROUP_REF.TrimExcess();

                // Pops the child tag and leaves the scanner at this element's own end tag, which
                // its caller checks.
                s.dxTagIdx--;
                s.nlAdvanceWhiteSpaces();
            }
            else
                s.nlAdvanceWhiteSpaces();
            return __o;
        }
    }
} // namespace ValreRex.ASLL
