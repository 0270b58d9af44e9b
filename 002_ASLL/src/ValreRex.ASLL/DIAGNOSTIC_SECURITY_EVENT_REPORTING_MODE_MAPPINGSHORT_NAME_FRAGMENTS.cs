/*
 * Maps a SHORT-NAME-FRAGMENTS wrapper element, which holds a list of SHORT-NAME-FRAGMENT children,
 * to and from XML. ToXml1 writes the wrapper start tag, then each non-null child through that
 * child's ToXml, then the end tag, and ToXml adds a CR LF. FromXml1 reads the end of the start
 * tag, then repeatedly parses child elements through SHORT_NAME_FRAGMENT.FromXml1. It consumes
 * each child's end tag itself and stops at the first content that is not such a child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // private field is assigned but its value is never used

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children leaves the
        /// property null, not an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml1(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the wrapper tags only: twice the tag length plus five, so a
            // 20-character tag gives 45.
            int iXmlLength = sTag.Length * 2 + 5;
            sbXml.Reserve((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries produce no children, but the start and end tags are
            // still written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var elFT in m_SHORT_NAME_FRAGMENT)
                {
                    if (elFT != null)
                        elFT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.EndTag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml1(scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS FromXml1(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS a = new DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // '>' means children follow; otherwise ScanAttributesEnd consumes the rest of the tag
            // and reports whether content follows.
            if (s.p[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.ScanAttributesEnd();

            if (bScanEndTag)
            {
                // Push and the Pop below bracket the child loop and are matched only on this
                // branch.
                s.Push("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    s.SkipWhiteSpace();
                    // 21 characters cover "<SHORT-NAME-FRAGMENT" (20) plus the character after it
                    // that IsTermChar checks, so a longer tag name with the same prefix is not
                    // taken as a child.
                    s.Reserve(21);

                    if (s.p[s.i] == '<' && s.p[s.i + 1] == 'S' && s.p[s.i + 2] == 'H' && s.p[s.i + 3] == 'O' && s.p[s.i + 4] == 'R' && s.p[s.i + 5] == 'T' && s.p[s.i + 6] == '-' && s.p[s.i + 7] == 'N' && s.p[s.i + 8] == 'A' && s.p[s.i + 9] == 'M' && s.p[s.i + 10] == 'E' && s.p[s.i + 11] == '-' && s.p[s.i + 12] == 'F' && s.p[s.i + 13] == 'R' && s.p[s.i + 14] == 'A' && s.p[s.i + 15] == 'G' && s.p[s.i + 16] == 'M' && s.p[s.i + 17] == 'E' && s.p[s.i + 18] == 'N' && s.p[s.i + 19] == 'T' && s.IsTermChar(20))
                    {
                        // The index moves past the tag name only, which leaves the child's
                        // attributes to the child parser.
                        s.i += 20;
                        if (a.m_SHORT_NAME_FRAGMENT == null)
                            a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bChildEndTag;
                        a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(s, out bChildEndTag));

                        // When the child's flag is true, the child has left its end tag to this
                        // loop; 22 characters cover "</SHORT-NAME-FRAGMENT" (21) and the character
                        // after it.
                        if (bChildEndTag)
                        {
                            s.Reserve(22);
                            // A mismatch is handed to ExpectEndTag with the expected name.
                            if (s.p[s.i] != '<' || s.p[s.i + 1] != '/' || s.p[s.i + 2] != 'S' || s.p[s.i + 3] != 'H' || s.p[s.i + 4] != 'O' || s.p[s.i + 5] != 'R' || s.p[s.i + 6] != 'T' || s.p[s.i + 7] != '-' || s.p[s.i + 8] != 'N' || s.p[s.i + 9] != 'A' || s.p[s.i + 10] != 'M' || s.p[s.i + 11] != 'E' || s.p[s.i + 12] != '-' || s.p[s.i + 13] != 'F' || s.p[s.i + 14] != 'R' || s.p[s.i + 15] != 'A' || s.p[s.i + 16] != 'G' || s.p[s.i + 17] != 'M' || s.p[s.i + 18] != 'E' || s.p[s.i + 19] != 'N' || s.p[s.i + 20] != 'T')
                            {
                                s.ExpectEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.i += 21;

                            // '>' closes the end tag directly; otherwise ScanEndTagEnd consumes
                            // the rest of the end tag.
                            if (s.p[s.i] == '>')
                                s.i++;
                            else
                                s.ScanEndTagEnd();
                        }
                        continue;
                    }

                    // Any other content ends the list, and the wrapper's own end tag is left to
                    // the caller.
                    break;
                }
                // TrimExcess shrinks the list's capacity to its count once parsing is done.
                if (a.m_SHORT_NAME_FRAGMENT != null)
                    a.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.Pop();
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();

            return a;
        }

    }//class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS

}
