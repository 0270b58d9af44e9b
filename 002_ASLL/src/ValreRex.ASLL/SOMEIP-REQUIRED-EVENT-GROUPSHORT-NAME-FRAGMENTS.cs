/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. ToXml_Core writes
 * the start tag, then each non-null child through that child's own ToXml with tag
 * SHORT-NAME-FRAGMENT, then the end tag. _FromXml accepts the start tag, collects consecutive
 * SHORT-NAME-FRAGMENT children through SHORT_NAME_FRAGMENT._FromXml, and consumes a child's
 * closing tag whenever the child leaves it. It stops at the first other content. The scanner's
 * sequence depth is raised for the child loop and lowered after it.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// The list stays null until the first child is parsed, so a container without children
        /// parses to null rather than to an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT >  m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT >  SHORT_NAME_FRAGMENT  { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT  = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Core(sbXml, sTag);

            sbXml.Write('\r', '\n');
        }
        internal void ToXml_Core(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The 5 counts the characters "<>\r\n" plus one, so a 20-char tag gives 25.
            uint uiSize = (uint)(5 /* <>\r\n + 1 */  + sTag.Length);

            sbXml.UpdateStreamLength(uiSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // A null list and null entries are skipped, so in those cases only the start and end
            // tags are written.
            if (null != m_SHORT_NAME_FRAGMENT )
            {
                foreach (SHORT_NAME_FRAGMENT vSHORT_NAME_FRAGMENT  in m_SHORT_NAME_FRAGMENT ) {
                    if (null == vSHORT_NAME_FRAGMENT ) continue;
                    vSHORT_NAME_FRAGMENT .ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner vScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag_Ignored;
                return _FromXml(vScanner, out bScanEndTag_Ignored);
            }
        }
        internal unsafe static SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS vASLL_2_ = new SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // Any attributes on this element go to _Scan_AttributesAndClose and are not stored.
            if (s.pChars[s.pos] == '>')
                s.pos++;
            else
                bScanEndTag = s._Scan_AttributesAndClose();

            if (bScanEndTag)
            {
                // The depth is raised and the expected child name is recorded at that level. The
                // matching decrement after the loop keeps the two paired.
                s.iSequenceDepth++;
                s.aSequenceNames[s.iSequenceDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // skip whitespace (CR/LF/Space/Tab) and comments
                    s._Scan_IgnorableStuff();

                    // The test below reads chars up to pos+19 and passes offset 20 to
                    // _Check_NameEnd.
                    s.__ExtendMemIfNeeded(21);
                    // A match requires '<', then the 'S' quick filter, then all packed differences
                    // being zero, then acceptance by _Check_NameEnd(20u).
                    if ((s.pChars[s.pos] == '<')
                    &&  (s.pChars[s.pos + 1] == 'S')
                    &&  ((*(long*)(s.pChars + s.pos + 1) - 23081287397408851L
                        | *(long*)(s.pChars + s.pos + 5) - 18296208496590932L
                        | *(long*)(s.pChars + s.pos + 9) - 19703441647796301L
                        | *(long*)(s.pChars + s.pos + 13) - 21673878153658450L
                        | (long)(*(uint*)(s.pChars + s.pos + 17) - 5111877u)
                        | (long)(s.pChars[s.pos + 19] - 'T')) == 0)
                    &&  s._Check_NameEnd(20u))
                    {
                        s.pos += 20; // "<SHORT-NAME-FRAGMENT"

                        // push found element to list
                        if (null == vASLL_2_.m_SHORT_NAME_FRAGMENT ) vASLL_2_.m_SHORT_NAME_FRAGMENT  = new List<SHORT_NAME_FRAGMENT >();
                        bool bScanEndTag_1_;
                        // The child parser starts right after the tag name and reports whether its
                        // closing tag still needs reading.
                        vASLL_2_.m_SHORT_NAME_FRAGMENT .Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bScanEndTag_1_));
                        if (bScanEndTag_1_)
                        {
                            s.__ExtendMemIfNeeded(22);
                            // A uint at pos, followed by longs, a uint and a char, covers the 21
                            // chars of the closing tag name. Any mismatch calls
                            // ScanError_ClosingTagExpected.
                            if (((long)(*(uint*)(s.pChars + s.pos) - 3080252u)
                            |   *(long*)(s.pChars + s.pos + 2) - 23081287397408851L
                            |   *(long*)(s.pChars + s.pos + 6) - 18296208496590932L
                            |   *(long*)(s.pChars + s.pos + 10) - 19703441647796301L
                            |   *(long*)(s.pChars + s.pos + 14) - 21673878153658450L
                            |   (long)(*(uint*)(s.pChars + s.pos + 18) - 5111877u)
                            |   (long)(s.pChars[s.pos + 20] - 'T')) != 0)
                                s.ScanError_ClosingTagExpected("SHORT-NAME-FRAGMENT");
                            s.pos += 21; // "</SHORT-NAME-FRAGMENT"
                            // A '>' right after the name is consumed directly; otherwise,
                            // _Scan_EndTagClose reads the rest.
                            if (s.pChars[s.pos] == '>')
                                s.pos++;
                            else
                                s._Scan_EndTagClose();
                        }
                    }
                    else
                        break;
                }
                // Drops unused list capacity once the child count is final.
                if (null != vASLL_2_.m_SHORT_NAME_FRAGMENT ) vASLL_2_.m_SHORT_NAME_FRAGMENT .TrimExcess();
                s.iSequenceDepth--;

                s._Scan_IgnorableStuff();
            }
            else
                // EndTag already completely scanned in tag 'SHORT-NAME-FRAGMENTS'
                s._Scan_IgnorableStuff();
            return vASLL_2_;
        }
    }
}
