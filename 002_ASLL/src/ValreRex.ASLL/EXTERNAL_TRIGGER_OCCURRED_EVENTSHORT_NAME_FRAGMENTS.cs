/*
 * Writes and reads a container element holding a list of short name fragments. The writer emits
 * the container tag, each non-null fragment under a fixed child tag, and then the end tag. The
 * reader moves past the start tag and loops while the next tag is a fragment start tag. It parses
 * each fragment through the fragment class, checks the fragment's closing tag when one is
 * reported, and stops at the first other tag.
 */
using ReadXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no fragment is parsed. A null list writes an empty container.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AccessCheck.Verify();
            ToXmlBody(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.Reserve((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries are skipped rather than written as empty elements.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT r in m_SHORT_NAME_FRAGMENT)
                    if (r != null)
                        r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.EndTag(sTag);
        }

        public static EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            AccessCheck.Verify();
            // The scanner covers the whole string, and the end-tag flag is discarded.
            using (ReadXmlStream scXml = new ReadXmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXmlStream(scXml, out _);
        }

        internal static unsafe EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXmlStream(ReadXmlStream s, out bool bScanEndTag)
        {
            EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS r = new EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS();
            // '>' means a body follows. Otherwise bScanForClosingEndTag decides whether one does.
            if (*(s.sSBase + s.iPos) == '>')
            {
                s.iPos++;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.bScanForClosingEndTag();
            if (bScanEndTag)
            {
                // The child tag name sits on the tag stack until the loop ends.
                s.iTagStackPos++;
                s.asTagStack[s.iTagStackPos] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhite();
                    // The test reads '<' and the 19-character name, and bIsTagNameEnd checks
                    // offset 20, so 21 characters are reserved.
                    s.Reserve(21);
                    // A mismatch leaves the cursor untouched and ends the list.
                    if (*(s.sSBase + s.iPos) != '<' || *(s.sSBase + s.iPos + 1) != 'S'
                        || *(long*)(s.sSBase + s.iPos + 1) != 23081287397408851L
                        || *(long*)(s.sSBase + s.iPos + 5) != 18296208496590932L
                        || *(long*)(s.sSBase + s.iPos + 9) != 19703441647796301L
                        || *(long*)(s.sSBase + s.iPos + 13) != 21673878153658450L
                        || *(uint*)(s.sSBase + s.iPos + 17) != 5111877u
                        || *(s.sSBase + s.iPos + 19) != 'T'
                        || !s.bIsTagNameEnd(20u))
                        break;
                    // Skips '<' plus the 19-character name.
                    s.iPos += 20;
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bChildEndTag));
                    // "</" plus 19 characters is 21, and the closing '>' makes 22, which is what
                    // Reserve(22) covers.
                    if (bChildEndTag)
                    {
                        s.Reserve(22);
                        if (*(uint*)(s.sSBase + s.iPos) != 3080252u
                            || *(long*)(s.sSBase + s.iPos + 2) != 23081287397408851L
                            || *(long*)(s.sSBase + s.iPos + 6) != 18296208496590932L
                            || *(long*)(s.sSBase + s.iPos + 10) != 19703441647796301L
                            || *(long*)(s.sSBase + s.iPos + 14) != 21673878153658450L
                            || *(uint*)(s.sSBase + s.iPos + 18) != 5111877u
                            || *(s.sSBase + s.iPos + 20) != 'T')
                            s.vScanErrorWithTagName("SHORT-NAME-FRAGMENT");
                        s.iPos += 21;
                        if (*(s.sSBase + s.iPos) == '>')
                            s.iPos++;
                        else
                            s.vScanErrorEndTagBracket();
                    }
                }
                // Frees unused capacity after the last fragment.
                if (r.m_SHORT_NAME_FRAGMENT != null)
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iTagStackPos--;
                s.SkipWhite();
            }
            else
                s.SkipWhite();
            return r;
        }

    }
}
