/*
 * Reads and writes two XML wrapper elements, each holding a repeated list of one child element
 * type. ToXml writes the open tag and each non-null list item through that item's own ToXml, then
 * passes the close to the writer's Complete. __gen__FromXml moves a shared scanner cursor past the
 * open tag and matches child open tags by comparing raw UTF-16 characters in the buffer. It hands
 * each child's body to that child type's __gen__FromXml, then consumes the child's close tag. Both
 * parse methods keep the scanner's nIndex, nLevel and Tags in step across these nested calls, so
 * each nLevel increment is undone before returning.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child or a caller assigns a list, so code
        /// reading it must handle null as well as empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Writes only the opening tag and the children; the closing tag comes from Complete, and
        /// the trailing line break comes from the public ToXml wrapper.
        /// </summary>
        internal void __gen__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The open tag needs '<', the tag, '>', CR and LF, which is four characters plus the
            // tag; for a tag "ABC" this reserves 8 characters for the 7 written.
            uint nTagSzie = (uint)(5 + sTag.Length);

            sbXml.GrowSize(nTagSzie);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // With a null or empty list the result is just the open tag followed by whatever
            // Complete writes, so an element parsed with no children is written back without
            // children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT __item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list containing nulls does not survive a
                    // write-then-parse round trip with the same count.
                    if (__item != null)
                    {
                        __item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.Complete(sTag);
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __gen__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Expects nIndex to sit just after the element name, where attributes or '&gt;' follow.
        /// bScanEndTag tells the caller whether a body and close tag must still be consumed.
        /// </summary>
        unsafe static internal SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS __gen__FromXml(XmlScan s, out bool bScanEndTag)
        {
            SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS __item = new SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' directly after the name means no attributes, so the cursor simply steps over
            // it; otherwise MoveToTagEnd decides whether a body follows.
            if (*(s.pchBuffer + s.nIndex) == '>')
            {
                ++s.nIndex;
            }
            else
            {
                bScanEndTag = s.MoveToTagEnd();
            }

            // When bScanEndTag is false, no children are read and the list stays null.
            if (bScanEndTag)
            {
                ++s.nLevel;
                // Records the expected child name for the new nesting depth; nLevel is lowered
                // again before the method returns.
                s.Tags[s.nLevel] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.SkipSpace();
                    // 21 characters covers '<', the 19-character child name and the one character
                    // that IsNameEnd(20) inspects after it.
                    s.CheckBuffer(21);
                    // Each ulong read compares four UTF-16 characters at once and each uint read
                    // compares two. Because || short-circuits, the single-character tests reject
                    // most non-matching tags before any wide read. The loop ends at the first tag
                    // that is not this child, usually the parent's own close tag, which is left
                    // for the caller.
                    if (*(s.pchBuffer + s.nIndex) != '<' || *(s.pchBuffer + s.nIndex + 1) != 'S' ||
                        *(ulong*)(s.pchBuffer + s.nIndex + 1) != 0x0052004f00480053ul || // "SHOR"
                        *(ulong*)(s.pchBuffer + s.nIndex + 5) != 0x0041004e002d0054ul || // "T-NA"
                        *(ulong*)(s.pchBuffer + s.nIndex + 9) != 0x0046002d0045004dul || // "ME-F"
                        *(ulong*)(s.pchBuffer + s.nIndex + 13) != 0x004d004700410052ul || // "RAGM"
                        *(uint*)(s.pchBuffer + s.nIndex + 17) != 0x004e0045u || // "EN"
                        *(s.pchBuffer + s.nIndex + 19) != 'T' ||
                        !s.IsNameEnd(20))
                    {
                        break;
                    }

                    // Moves past '<' and the 19-character name so the child parser starts where
                    // attributes or '>' begin, as its own precondition requires.
                    s.nIndex += 20;
                    if (__item.m_SHORT_NAME_FRAGMENT == null)
                    {
                        __item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // The child parser advances the same scanner, so after this call nIndex sits
                    // at the child's close tag when it reports a body.
                    __item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__gen__FromXml(s, out bool __gen__bScanEndTag));
                    if (__gen__bScanEndTag)
                    {
                        // 22 characters covers "</", the 19-character name and the following
                        // character tested against '>'.
                        s.CheckBuffer(22);
                        if (*(uint*)(s.pchBuffer + s.nIndex) != 0x002f003cu || // "</"
                            *(ulong*)(s.pchBuffer + s.nIndex + 2) != 0x0052004f00480053ul || // "SHOR"
                            *(ulong*)(s.pchBuffer + s.nIndex + 6) != 0x0041004e002d0054ul || // "T-NA"
                            *(ulong*)(s.pchBuffer + s.nIndex + 10) != 0x0046002d0045004dul || // "ME-F"
                            *(ulong*)(s.pchBuffer + s.nIndex + 14) != 0x004d004700410052ul || // "RAGM"
                            *(uint*)(s.pchBuffer + s.nIndex + 18) != 0x004e0045u || // "EN"
                            *(s.pchBuffer + s.nIndex + 20) != 'T')
                        {
                            // On a mismatch NoEndTag is called with the child name; parsing then
                            // continues from the same position.
                            s.NoEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.nIndex += 21;
                        // Steps over '>' directly when it follows the name; otherwise SkipToTagEnd
                        // handles anything before it.
                        if (*(s.pchBuffer + s.nIndex) == '>')
                        {
                            ++s.nIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                if (__item.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its final count once no more children can be
                    // added.
                    __item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Restores the depth raised before the loop, so the caller's Tags entry at its own
                // level is again current.
                --s.nLevel;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }

            return __item;
        }
        /// <summary>
        /// Parses a standalone XML string; the using block disposes the scanner on return, and the
        /// end-tag flag is discarded.
        /// </summary>
        static public SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            bool bScanEndTag = false;
            // The scanner is given the wrapper tag name, which the class otherwise never names
            // itself when parsing.
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return __gen__FromXml(s, out bScanEndTag);
            }
        }
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS
    {
        protected List<SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS> m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS;
        public List<SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS> SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS
        {
            get { return m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS; }
            set { m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS = value; }
        }

        internal void __gen__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            uint nTagSzie = (uint)(5 + sTag.Length);

            sbXml.GrowSize(nTagSzie);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS != null)
            {
                foreach (SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS __item in m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS)
                {
                    if (__item != null)
                    {
                        // Passes the same fixed child tag name twice, matching the name the parser
                        // below expects.
                        __item.ToXml(sbXml, "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS", "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS");
                    }
                }
            }

            sbXml.Complete(sTag);
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __gen__ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        unsafe static internal SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS __gen__FromXml(XmlScan s, out bool bScanEndTag)
        {
            SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS __item = new SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS();
            bScanEndTag = true;

            if (*(s.pchBuffer + s.nIndex) == '>')
            {
                ++s.nIndex;
            }
            else
            {
                bScanEndTag = s.MoveToTagEnd();
            }

            if (bScanEndTag)
            {
                ++s.nLevel;
                s.Tags[s.nLevel] = "SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS";

                for (; ; )
                {
                    s.SkipSpace();
                    // 42 characters covers '<', the 40-character child name and the one character
                    // IsNameEnd(41) inspects.
                    s.CheckBuffer(42);
                    if (*(s.pchBuffer + s.nIndex) != '<' || *(s.pchBuffer + s.nIndex + 1) != 'S' ||
                        *(ulong*)(s.pchBuffer + s.nIndex + 1) != 0x004e004700490053ul || // "SIGN"
                        *(ulong*)(s.pchBuffer + s.nIndex + 5) != 0x0053002d004c0041ul || // "AL-S"
                        *(ulong*)(s.pchBuffer + s.nIndex + 9) != 0x0049005600520045ul || // "ERVI"
                        *(ulong*)(s.pchBuffer + s.nIndex + 13) != 0x0054002d00450043ul || // "CE-T"
                        *(ulong*)(s.pchBuffer + s.nIndex + 17) != 0x0053004e00410052ul || // "RANS"
                        *(ulong*)(s.pchBuffer + s.nIndex + 21) != 0x004900540041004cul || // "LATI"
                        *(ulong*)(s.pchBuffer + s.nIndex + 25) != 0x0045002d004e004ful || // "ON-E"
                        *(ulong*)(s.pchBuffer + s.nIndex + 29) != 0x0045004d0045004cul || // "LEME"
                        *(ulong*)(s.pchBuffer + s.nIndex + 33) != 0x0050002d0054004eul || // "NT-P"
                        *(ulong*)(s.pchBuffer + s.nIndex + 37) != 0x00530050004f0052ul || // "ROPS"
                        !s.IsNameEnd(41))
                    {
                        break;
                    }

                    // Moves past '<' and the 40-character name, leaving the cursor where the
                    // child's attributes or '>' begin.
                    s.nIndex += 41;
                    if (__item.m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS == null)
                    {
                        __item.m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS = new List<SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS>();
                    }
                    __item.m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.Add(ValreRex.ASLL.SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.__gen__FromXml(s, out bool __gen__bScanEndTag));
                    if (__gen__bScanEndTag)
                    {
                        // 43 characters covers "</", the 40-character name and the following
                        // character tested against '>'.
                        s.CheckBuffer(43);
                        if (*(uint*)(s.pchBuffer + s.nIndex) != 0x002f003cu || // "</"
                            *(ulong*)(s.pchBuffer + s.nIndex + 2) != 0x004e004700490053ul || // "SIGN"
                            *(ulong*)(s.pchBuffer + s.nIndex + 6) != 0x0053002d004c0041ul || // "AL-S"
                            *(ulong*)(s.pchBuffer + s.nIndex + 10) != 0x0049005600520045ul || // "ERVI"
                            *(ulong*)(s.pchBuffer + s.nIndex + 14) != 0x0054002d00450043ul || // "CE-T"
                            *(ulong*)(s.pchBuffer + s.nIndex + 18) != 0x0053004e00410052ul || // "RANS"
                            *(ulong*)(s.pchBuffer + s.nIndex + 22) != 0x004900540041004cul || // "LATI"
                            *(ulong*)(s.pchBuffer + s.nIndex + 26) != 0x0045002d004e004ful || // "ON-E"
                            *(ulong*)(s.pchBuffer + s.nIndex + 30) != 0x0045004d0045004cul || // "LEME"
                            *(ulong*)(s.pchBuffer + s.nIndex + 34) != 0x0050002d0054004eul || // "NT-P"
                            *(ulong*)(s.pchBuffer + s.nIndex + 38) != 0x00530050004f0052ul) // "ROPS"
                        {
                            s.NoEndTag("SIGNAL-SERVICE-TRANSLATION-ELEMENT-PROPS");
                        }
                        // Skips "</" plus the 40-character name; for example, a nIndex of 100
                        // becomes 142, which should hold '>'.
                        s.nIndex += 42;
                        if (*(s.pchBuffer + s.nIndex) == '>')
                        {
                            ++s.nIndex;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                if (__item.m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS != null)
                {
                    __item.m_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.TrimExcess();
                }

                --s.nLevel;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }

            return __item;
        }
        static public SIGNAL_SERVICE_TRANSLATION_EVENT_PROPSELEMENT_PROPSS FromXml(string sXml)
        {
            bool bScanEndTag = false;
            // As in the class above, the scanner receives the wrapper name, and the nested child
            // name is recorded only inside __gen__FromXml.
            using (XmlScan s = new XmlScan(sXml, "ELEMENT-PROPSS", false))
            {
                return __gen__FromXml(s, out bScanEndTag);
            }
        }
    }
}
