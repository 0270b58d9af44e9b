/*
 * Writes and reads an XML container element whose only children are SHORT-NAME-FRAGMENT elements,
 * kept as a list of SHORT_NAME_FRAGMENT objects. ToXml delegates to WriteXml, which writes the
 * start tag with the caller's tag name, then each non-null child, then the end tag.
 * FromXml(string) opens a scanner on the text and hands it to the scanner overload. That overload
 * reads one child start tag after another and passes each child's body to
 * SHORT_NAME_FRAGMENT.FromXml. It consumes each child's end tag itself and stops at the first
 * content that is not a child start tag.
 */
using ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Property for Xml child element SHORT-NAME-FRAGMENT
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// A null list means the element has no children. The setter stores the given list
        /// reference as it is.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
        }
        /// <summary>
        /// Calls RuntimeGuard.Check before writing, and adds a CR LF after the end tag that
        /// WriteXml produces.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
        {
            // The 5 covers '<', '>', CR and LF plus one spare character, added to the length of
            // the tag name.
            int iLen = 5+sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list gives an element with only start and end tags. Null entries inside the
            // list are skipped, so they are not written out.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oContent in m_SHORT_NAME_FRAGMENT)
                {
                    if (oContent != null)
                    {
                        oContent.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                } // foreach
            }
            sbXml.WriteEndTag(sTag);
        }
        public static BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when the using block ends. The expected root tag name is
            // passed to it.
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) 
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to sit just after the element's tag name. The out flag is false when
        /// the start tag leaves no content, and in that case the child loop is skipped.
        /// </summary>
        internal static unsafe BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
        {
            BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m = new BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (scan.m__pcin[scan.m_iIndex] == '>')
                scan.m_iIndex += 1;
            else 
            {
                bScanEndTag = scan.m_bScanTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's element stack for the length
                // of the loop. It is popped again further down.
                scan.m_iElementStack += 1;
                scan.m_aElementStack[scan.m_iElementStack] = "SHORT-NAME-FRAGMENT";
                while (true) 
                {
                    scan.SkipWhiteSpace();
                    // Makes sure enough characters are buffered for the fixed-offset 64-bit and
                    // 32-bit reads below.
                    scan.EnsureCapacity(21);

                    // A child is accepted only when '<' and the characters after it equal the
                    // fixed constants and m_Skip(20) succeeds. Anything else ends the loop and
                    // leaves the cursor on that content.
                    if ( (scan.m__pcin[scan.m_iIndex] == '<')
                        && (scan.m__pcin[scan.m_iIndex+1] == 'S')
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 1) == 23081287397408851L)
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 5) == 18296208496590932L)
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 9) == 19703441647796301L)
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 13) == 21673878153658450L)
                        && (*(uint*)(scan.m__pcin + scan.m_iIndex + 17) == 5111877u)
                        && (scan.m__pcin[scan.m_iIndex+19] == 'T')
                        && scan.m_Skip(20))
                    {
                        // Moves past '<' and the tag name, 20 characters in all, which leaves the
                        // cursor where the child parser looks for '>' or attributes.
                        scan.m_iIndex += 20;
                        // The list is created only when the first child appears, so an element
                        // with no children keeps the null list that WriteXml expects.
                        if (m.m_SHORT_NAME_FRAGMENT == null)
                            m.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        bool bScanAfterAttributes;
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scan, out bScanAfterAttributes)); 
                        // True means the child had content and its end tag still has to be
                        // consumed here. False means nothing more is left for that child.
                        if (bScanAfterAttributes)
                        {
                            // The end tag is checked by one 32-bit read at the start and then the
                            // same name constants. A mismatch is reported through
                            // ScanEndTagFailed.
                            scan.EnsureCapacity(22);
                            // Is it correct end tag?
                            if ( (*(uint*)(scan.m__pcin + scan.m_iIndex) != 3080252u)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 2) != 23081287397408851L)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 6) != 18296208496590932L)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 10) != 19703441647796301L)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 14) != 21673878153658450L)
                                || (*(uint*)(scan.m__pcin + scan.m_iIndex + 18) != 5111877u)
                                || (scan.m__pcin[scan.m_iIndex+20] != 'T'))
                                scan.ScanEndTagFailed("SHORT-NAME-FRAGMENT");
                            // Skips 21 characters, the two-character opening of the end tag plus
                            // the 19-character name. Then it takes either '>' at once or, when
                            // something else comes first, SkipWhiteSpaceAndForward.
                            scan.m_iIndex += 21;
                            if (scan.m__pcin[scan.m_iIndex] == '>')
                                scan.m_iIndex += 1;
                            else 
                            {
                                scan.SkipWhiteSpaceAndForward();
                            }
                        }
                    }
                    else
                        break;
                }
                // Drops unused list capacity now that no more children will be added.
                if (m.m_SHORT_NAME_FRAGMENT != null)
                    m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                scan.m_iElementStack -= 1;
                scan.SkipWhiteSpace();
            }
            else
            {
                // No content follows, so the result keeps a null child list.
                scan.SkipWhiteSpace();
            }
            // This element's own end tag is not consumed here. The out flag tells the caller
            // whether it still has to read it.
            return m; 
        }
    }
}
