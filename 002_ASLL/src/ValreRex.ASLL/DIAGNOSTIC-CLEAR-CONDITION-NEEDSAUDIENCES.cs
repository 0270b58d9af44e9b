/*
 * Reads and writes an element whose only children are repeated AUDIENCE elements, each kept as a
 * DIAGNOSTIC_AUDIENCE_ENUM in a list. ToXml and FromXml are the public entry points. They call
 * Heap.Check once and then hand over to the _NoHeapCheck variants, which enclosing types can call
 * directly on a shared writer or scanner. Parsing reads the scanner's character buffer in place:
 * Count is the read position, and Level with LevelTags records the child tag in use while children
 * are read.
 */
using DDT_fixed = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES
    {
        /// <summary>
        /// Stays null until a first child is parsed or a list is assigned; a null list is written
        /// as an element with no children.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE = null;

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get { return m_AUDIENCE; }
            set { m_AUDIENCE = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Heap.Check();
            ToXml_NoHeapCheck(sbXml, sTag);
            // Only the public form ends with a line break, so nested output keeps its line breaks
            // under the enclosing writer's control.
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_NoHeapCheck(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nSize = 5 + sTag.Length;
            sbXml.InitializeStartTag((uint)nSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
			if (m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM d in m_AUDIENCE)
                {
                    // Null entries are skipped, so a list holding only nulls serializes the same
                    // as an empty one.
                    if (d != null)
                    {
                        d.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.InitializeEndTag(sTag);
        }

        public static DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES FromXml(string sXml)
        {
            Heap.Check();
            using ( DDT_fixed s = new DDT_fixed( sXml, "AUDIENCES", false ) )
            {
                bool bScanEndTag;
                return FromXml_NoHeapCheck(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Count to sit just past the element's tag name. A '&gt;' there is consumed
        /// directly; otherwise ScanEndTag decides. When it returns false, no children are read and
        /// only whitespace is skipped. bScanEndTag is passed back so the caller knows whether to
        /// look for a closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES FromXml_NoHeapCheck(DDT_fixed s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES ddt = new DIAGNOSTIC_CLEAR_CONDITION_NEEDSAUDIENCES();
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
                s.LevelTags[s.Level] = "AUDIENCE";
                for (;;)
                {
                    s.SkipWhitespace();
                    // Ten characters are needed: nine for "<AUDIENCE" and one at offset 9 for
                    // IsTagNameEnd, which keeps a longer tag name beginning with AUDIENCE from
                    // matching.
                    s.AssertMinStringLength(10);

                    if (MatchesAt(s, 0u, "<AUDIENCE") && s.IsTagNameEnd(9u))
                    {

                        s.Count += 9u;
                        if (ddt.m_AUDIENCE == null) ddt.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                        bool bScanEndTag_DIAGNOSTIC_AUDIENCE_ENUM;
                        ddt.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXml_NoHeapCheck(s, out bScanEndTag_DIAGNOSTIC_AUDIENCE_ENUM));
                        if (bScanEndTag_DIAGNOSTIC_AUDIENCE_ENUM)
                        {
                            // Eleven covers the ten characters of "</AUDIENCE" plus the '>' tested
                            // right after them.
                            s.AssertMinStringLength(11);

                            if (!MatchesAt(s, 0u, "</AUDIENCE"))
                            {
                                s.UnexpectedEndTag("AUDIENCE");
                            }
                            s.Count += 10u;
                            if (MatchesAt(s, 0u, ">"))
                            {
                                s.Count++;
                            }
                            else
                            {
                                s.ScanTillEndTag();
                            }
                        }
                    }
                    else
                    {
                        // Any other content ends the child list and is left at Count for the
                        // caller.
                        break;
                    }
                }

                if (ddt.m_AUDIENCE != null)
                {
                    ddt.m_AUDIENCE.TrimExcess();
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
            // Casting pBuffer to char* makes Count and nOffset count UTF-16 characters. No bound
            // is checked here, so the longer matches rely on the AssertMinStringLength calls made
            // before them.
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
