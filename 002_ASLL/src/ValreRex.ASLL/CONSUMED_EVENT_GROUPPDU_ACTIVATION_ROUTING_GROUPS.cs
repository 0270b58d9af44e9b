/*
 * Holds the PDU_ACTIVATION_ROUTING_GROUP children of one XML element and converts them to and from
 * XML text. Writing emits the opening tag, lets each non-null child write itself under the fixed
 * child tag, and then calls PtrCompare with the element's own tag. Reading works on a shared
 * XmlTextScanner that is positioned just after this element's tag name. A loop parses children for
 * as long as the next tag matches the child tag. The element's own end tag is left for the caller
 * to check. The list stays null when no child is found.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS
    {
        /// <summary>
        /// Contains PDU_ACTIVATION_ROUTING_GROUP elements.
        /// </summary>
        protected List<PDU_ACTIVATION_ROUTING_GROUP> m_PDU_ACTIVATION_ROUTING_GROUP;
        /// <summary>
        /// [get/set] Property containing PDU_ACTIVATION_ROUTING_GROUP elements. Image code:
        /// <para>
        /// <pre>
        /// get { return m_PDU_ACTIVATION_ROUTING_GROUP; }
        /// set { m_PDU_ACTIVATION_ROUTING_GROUP = value; }
        /// </pre>
        /// </para>
        /// </summary>
        public List<PDU_ACTIVATION_ROUTING_GROUP> PDU_ACTIVATION_ROUTING_GROUP
        {
            // Returns the live list, which is null after scanning an element with no children, so
            // callers must check it before iterating.
            get { return m_PDU_ACTIVATION_ROUTING_GROUP; }
            set { m_PDU_ACTIVATION_ROUTING_GROUP = value; }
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
            // Only the public entry appends the trailing line break, so __ToXml alone leaves the
            // writer right after the element.
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length covers '<', the tag, '>' and the line break; for example, a
            // 26-character tag reserves 31. Children reserve their own space when they write.
            uint uExpectedXmlStreamContentSize = (uint)(5 + sTag.Length);
            sbXml.Capacity(uExpectedXmlStreamContentSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list or a null entry produces no output between the opening tag and
            // PtrCompare.
            if (m_PDU_ACTIVATION_ROUTING_GROUP != null)
                foreach (PDU_ACTIVATION_ROUTING_GROUP PDU_ACTIVATION_ROUTING_GROUP in m_PDU_ACTIVATION_ROUTING_GROUP)
                    if (PDU_ACTIVATION_ROUTING_GROUP != null)
                        PDU_ACTIVATION_ROUTING_GROUP.ToXml(sbXml, "PDU-ACTIVATION-ROUTING-GROUP", "PDU-ACTIVATION-ROUTING-GROUP");

            sbXml.PtrCompare(sTag);
        }

        /// <summary>
        /// Reads new CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS instance from supplied string.
        /// </summary>
        /// <param name="sXml">String containing the XML text that shall be scanned.</param>
        /// <returns>The scanned CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS instance.</returns>
        public static CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS FromXml(string sXml)
        {
            CodeTracking.Tracker.Enter();
#pragma warning disable 219
            bool bScanEndTag;
#pragma warning restore 219
            // The scanner gets the expected root tag name and is disposed after scanning. The
            // end-tag flag is not used at the top level.
            using (XmlTextScanner s = new XmlTextScanner(sXml, "PDU-ACTIVATION-ROUTING-GROUPS", false))
                return __FromXml(s, out bScanEndTag);
        }

        internal static unsafe CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS __FromXml(XmlTextScanner s, out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS __o = new CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS();
            bScanEndTag = true;
            // A '>' right here means content follows. Otherwise ScanTagEnd decides, and a false
            // result skips the child loop and returns an instance whose list is null.
            if (*(s.pChars + s.ncByteIdx) == '>')
                s.ncByteIdx++;
            else
                bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                // Pushes the expected child tag onto the scanner's tag stack for the duration of
                // the loop; it is popped at the end of this branch.
                s.dxTagIdx++;
                s.dxTags[s.dxTagIdx] = "PDU-ACTIVATION-ROUTING-GROUP";
                for (; ; )
                {
                    s.nlAdvanceWhiteSpaces();
                    // Makes the characters available before the unchecked pointer reads below
                    // dereference them.
                    s.EnsureAvailableSpace(30);

                    // Checks '<', then compares the following text in 8-byte blocks. Each block
                    // minus its expected constant is ORed in, so the result is zero only when
                    // every block matches. IsTagNameComplete then rejects a longer name with the
                    // same start. Any other content ends the loop.
                    if (*(ushort*)(s.pChars + s.ncByteIdx) == '<' &&
                        *(ushort*)(s.pChars + (s.ncByteIdx + 1)) == 'P' &&
                        (*(long*)(s.pChars + (s.ncByteIdx + 1)) - 12666739028656208L |
                         *(long*)(s.pChars + (s.ncByteIdx + 5)) - 20548034081521729L |
                         *(long*)(s.pChars + (s.ncByteIdx + 9)) - 20548034081390678L |
                         *(long*)(s.pChars + (s.ncByteIdx + 13)) - 23081141368913999L |
                         *(long*)(s.pChars + (s.ncByteIdx + 17)) - 20548034082701391L |
                         *(long*)(s.pChars + (s.ncByteIdx + 21)) - 19984916624638030L |
                         *(long*)(s.pChars + (s.ncByteIdx + 25)) - 22518363214250066L) == 0 &&
                        s.IsTagNameComplete(29u))
                    {
                        // Moves past the 29 characters just matched, which leaves the scanner
                        // right after the tag name, as the child's __FromXml expects.
                        s.ncByteIdx += 29;
                        // The list is created only when the first child is found.
                        if (__o.m_PDU_ACTIVATION_ROUTING_GROUP == null)
                            __o.m_PDU_ACTIVATION_ROUTING_GROUP = new List<PDU_ACTIVATION_ROUTING_GROUP>();
                        bool __bScanOwnEndTag;
                        __o.m_PDU_ACTIVATION_ROUTING_GROUP.Add(ValreRex.ASLL.PDU_ACTIVATION_ROUTING_GROUP.__FromXml(s, out __bScanOwnEndTag));
                        // A false flag means the child had no separate end tag, so nothing more is
                        // consumed for it.
                        if (__bScanOwnEndTag)
                        {
                            s.EnsureAvailableSpace(31);
                            // '<' and '/' are packed as one 32-bit value, followed by the same
                            // blocks as the start tag shifted by one. Any mismatch raises
                            // ScanTagEndException.
                            if ((*(uint*)(s.pChars + s.ncByteIdx) - (0x2f << 16 | '<') |
                                *(long*)(s.pChars + (s.ncByteIdx + 2)) - 12666739028656208L |
                                *(long*)(s.pChars + (s.ncByteIdx + 6)) - 20548034081521729L |
                                *(long*)(s.pChars + (s.ncByteIdx + 10)) - 20548034081390678L |
                                *(long*)(s.pChars + (s.ncByteIdx + 14)) - 23081141368913999L |
                                *(long*)(s.pChars + (s.ncByteIdx + 18)) - 20548034082701391L |
                                *(long*)(s.pChars + (s.ncByteIdx + 22)) - 19984916624638030L |
                                *(long*)(s.pChars + (s.ncByteIdx + 26)) - 22518363214250066L) != 0)
                            {
                                s.ScanTagEndException("PDU-ACTIVATION-ROUTING-GROUP");
                            }
                            // Skips '</' plus the 28-character name, then consumes the '>'
                            // directly or leaves the rest to ScanOwnEndTag.
                            s.ncByteIdx += 30;
                            if (*(s.pChars + s.ncByteIdx) == '>')
                                s.ncByteIdx++;
                            else
                                s.ScanOwnEndTag();
                        }
                    }
                    else
                        break;
                }
                // Drops spare capacity once no more children can be added.
                if (__o.m_PDU_ACTIVATION_ROUTING_GROUP != null)
                    __o.m_PDU_ACTIVATION_ROUTING_GROUP.TrimExcess();

                // Pops the child tag pushed before the loop and leaves the position at this
                // element's own end tag for the caller.
                s.dxTagIdx--;
                s.nlAdvanceWhiteSpaces();
            }
            else
                s.nlAdvanceWhiteSpaces();
            return __o;
        }
    }
} // namespace ValreRex.ASLL
