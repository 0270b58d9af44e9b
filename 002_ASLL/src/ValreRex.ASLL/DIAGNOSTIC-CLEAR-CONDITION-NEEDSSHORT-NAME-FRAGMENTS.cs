/*
 * Serializes and parses an element whose children are repeated SHORT-NAME-FRAGMENT elements,
 * collected into a list of SHORT_NAME_FRAGMENT. The public ToXml and FromXml run Heap.Check and
 * delegate to internal _NoHeapCheck methods, which share one writer or scanner with parent
 * elements. The parser advances Count through the scanner's buffer, handing each child to
 * SHORT_NAME_FRAGMENT's own parser and then matching its closing tag. Level is raised while
 * children are read and lowered afterward.
 */
using DDT_fixed = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no child was parsed or assigned; it is created lazily on the first child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Heap.Check();
            ToXml_NoHeapCheck(sbXml, sTag);
            // The trailing CRLF is added only here; the internal writer stops right after the end
            // tag.
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_NoHeapCheck(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nSize = 5 + sTag.Length;
            sbXml.InitializeStartTag((uint)nSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT d in m_SHORT_NAME_FRAGMENT)
                {
                    // Skipping nulls means such entries vanish on a round trip instead of
                    // producing empty child elements.
                    if (d != null)
                    {
                        d.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.InitializeEndTag(sTag);
        }

        public static DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Heap.Check();
            using ( DDT_fixed s = new DDT_fixed( sXml, "SHORT-NAME-FRAGMENTS", false ) )
            {
                bool bScanEndTag;
                return FromXml_NoHeapCheck(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// On entry Count must point just after the tag name. If the next character is not '&gt;',
        /// ScanEndTag's result decides whether child elements follow. When it returns false, the
        /// method skips whitespace and returns an object whose list is still null.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS FromXml_NoHeapCheck(DDT_fixed s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS ddt = new DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            if (MatchesAt(s, 0u, ">"))
            {
                s.Count++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                s.Level++;
                s.LevelTags[s.Level] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    // The 20-character "<SHORT-NAME-FRAGMENT" plus one character at offset 20 for
                    // IsTagNameEnd gives 21.
                    s.AssertMinStringLength(21);

                    if (MatchesAt(s, 0u, "<SHORT-NAME-FRAGMENT") && s.IsTagNameEnd(20u))
                    {

                        s.Count += 20u;
                        if (ddt.m_SHORT_NAME_FRAGMENT == null) ddt.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTag_SHORT_NAME_FRAGMENT;
                        // The type is fully qualified because, inside this class, the bare name
                        // SHORT_NAME_FRAGMENT resolves to the property.
                        ddt.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_NoHeapCheck(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
                        // When the child parser reports no end tag to scan, no closing tag is
                        // looked for.
                        if (bScanEndTag_SHORT_NAME_FRAGMENT)
                        {
                            // 22 is the 21 characters of "</SHORT-NAME-FRAGMENT" plus one for the
                            // '>' check.
                            s.AssertMinStringLength(22);

                            if (!MatchesAt(s, 0u, "</SHORT-NAME-FRAGMENT"))
                            {
                                s.UnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.Count += 21u;
                            if (MatchesAt(s, 0u, ">"))
                            {
                                s.Count++;
                            }
                            else
                            {
                                // Reached when other characters stand between the closing name and
                                // '>'.
                                s.ScanTillEndTag();
                            }
                        }
                    }
                    else
                    {
                        // The first non-matching element ends the loop without being consumed.
                        break;
                    }
                }

                if (ddt.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity left by growing the list one child at a time.
                    ddt.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Level--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return ddt;
        }

        private static unsafe bool MatchesAt(DDT_fixed s, uint nOffset, string sText)
        {
            // Each character is compared in turn against the buffer, starting at Count plus
            // nOffset; the method returns false at the first mismatch.
            char* p = (char*)s.pBuffer + s.Count + nOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
