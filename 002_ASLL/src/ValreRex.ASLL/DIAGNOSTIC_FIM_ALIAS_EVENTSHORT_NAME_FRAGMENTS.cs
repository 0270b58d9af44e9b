/*
 * Writes and parses an XML element whose content is a list of SHORT-NAME-FRAGMENT children.
 * WriteXml emits the start tag, then each non-null child through the child's own ToXml, then the
 * end tag. ToXml adds a CRLF after that. FromXml(string) wraps the text in a scanner and hands off
 * to the scanner overload. That overload starts just after the element's tag name and collects
 * children until the next markup is not a SHORT-NAME-FRAGMENT start tag. The scanner's position,
 * level and tag stack are shared with each child parser, which advances them in turn.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 169 // Field not used
#pragma warning disable 219 // Unused local
#pragma warning disable 162 // Unreachable code

namespace ValreRex.ASLL
{
    #region DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS

    public partial class DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; with null, WriteXml writes
        /// only the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag and its surrounding markup before the single-character
            // appends that follow.
            sbXml.EnsureSpace((uint)(5 + sTag.Length));
            sbXml.Append('<');

            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    if (x != null)
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXml
        public static DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader r = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(r, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// bScanEndTag reports to the caller whether the element has content whose end tag still
        /// has to be scanned. A false result from ScanEndTag skips child parsing entirely.
        /// </summary>
        internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader r, out bool bScanEndTag)
        {
            DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS c = new DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (((char*)(void*)r.m_pData)[r.m_iPosition] == '>') { r.m_iPosition++; }
            else { bScanEndTag = r.ScanEndTag(); }
            if (bScanEndTag)
            { // Scan and check '>' Markup of element
                r.m_iLevel++;
                // Records the expected child tag at the new nesting level; the decrement after the
                // loop restores the caller's level.
                r.m_asTagStack[r.m_iLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    r.SkipWhiteSpaces();
                    // Makes enough characters available for the 20-character start tag plus the
                    // character after it, so the block comparison below stays inside the buffer.
                    r.EnsureData(21);
                    // "<SHORT-NAME-FRAGMENT" is compared in blocks of four characters
                    char* p = (char*)(void*)r.m_pData + r.m_iPosition;
                    if (p[0] != '<' || p[1] != 'S'
                        || (*(long*)(p + 1) != 23081287397408851L
                        | *(long*)(p + 5) != 18296208496590932L
                        | *(long*)(p + 9) != 19703441647796301L
                        | *(long*)(p + 13) != 21673878153658450L
                        | *(uint*)(p + 17) != 5111877u
                        | p[19] != 'T')
                        || !r.HasData(20))
                    {
                        // Any other markup, including this element's own end tag, ends the loop;
                        // the caller checks that end tag.
                        break;
                    }
                    // Skips exactly "<SHORT-NAME-FRAGMENT", leaving the child parser at the
                    // character after the name.
                    r.m_iPosition += 20;

                    if (c.m_SHORT_NAME_FRAGMENT == null) { c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    // bTag is true when the child had content, so its closing tag must be consumed
                    // here.
                    c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(r, out bool bTag));
                    if (bTag)
                    { // Scan and check "</SHORT-NAME-FRAGMENT>" end tag of element
                        r.EnsureData(22);
                        char* e = (char*)(void*)r.m_pData + r.m_iPosition;
                        // On a fast-path mismatch, CheckEndTag validates the end tag instead.
                        // Either way, position then moves 21 characters, the length of
                        // "</SHORT-NAME-FRAGMENT".
                        if (*(uint*)e != 3080252u
                            | *(long*)(e + 2) != 23081287397408851L
                            | *(long*)(e + 6) != 18296208496590932L
                            | *(long*)(e + 10) != 19703441647796301L
                            | *(long*)(e + 14) != 21673878153658450L
                            | *(uint*)(e + 18) != 5111877u
                            | e[20] != 'T')
                        {
                            r.CheckEndTag("SHORT-NAME-FRAGMENT");
                        }
                        r.m_iPosition += 21;
                        if (((char*)(void*)r.m_pData)[r.m_iPosition] == '>')
                        {
                            r.m_iPosition++;
                        }
                        else { r.CheckEndTag(); }
                    }
                }
                // Drops spare list capacity once no more children can be added by this parse.
                if (c.m_SHORT_NAME_FRAGMENT != null) { c.m_SHORT_NAME_FRAGMENT.TrimExcess(); }

                r.m_iLevel--;
                r.SkipWhiteSpaces();
            }
            else { r.SkipWhiteSpaces(); }

            return c;
        }
        #endregion
    }
    #endregion
}
