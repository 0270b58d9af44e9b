/*
 * Reads and writes an XML element that wraps a list of SHORT-NAME-FRAGMENT child elements. ToXml
 * calls ekr, which writes the opening tag, every non-null child and the closing tag, and then ends
 * the line with CR LF. FromXml opens a reader on the string with the root tag SHORT-NAME-FRAGMENTS
 * and passes it to eks. eks reads child start tags in a loop, parses each child with
 * SHORT_NAME_FRAGMENT.aef, checks the child's closing text when aef reports one, and stops at the
 * first position that is not a child start tag. The list stays null when no child is read.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEASUREMENT_IDENTIFIER_SHORT_NAME_FRAGMENTS_V_49;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS // V49
    {
        /// <summary>
        /// Null stands for an element with no children, and ekr then writes only the opening and
        /// closing tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ekr(sbXml, sTag);
            sbXml.cd('\x000d', '\x000a');
        }

        internal unsafe void ekr(XmlStreamWriter sbXml, string sTag)
        {
            // For a 20-character tag such as SHORT-NAME-FRAGMENTS this gives 5 + 20 = 25.
            int iLen = 5 + sTag.Length;
            sbXml.cv((uint)iLen);
            sbXml.cd('<');
            sbXml.cd(sTag);
            sbXml.cd('>', '\x000d', '\x000a');
            // A null list and null entries are both skipped, so null entries do not survive a
            // write-then-read round trip.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.cl(sTag);
        }

        public static DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader _xr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag from eks is not used here.
                return eks(_xr, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS eks(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS();
            // When the next character is '>', the start tag is closed and the child loop runs;
            // otherwise the flag comes from s.bi(), and false skips the loop, so an empty object
            // is returned.
            bScanEndTag = true;
            if (*(s.ch + s.curPos) != '>')
            {
                bScanEndTag = s.bi();
            }
            else
            {
                s.curPos++;
            }
            if (bScanEndTag)
            {
                // The pushed name occupies a tagBuff slot until the decrement after the loop, so
                // these two steps must stay paired.
                s.curSaved++;
                s.tagBuff[s.curSaved] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.fb();
                    s.pn(21);
                    // Any mismatch in these chunked character comparisons, or s.cr(20U) returning
                    // false, ends the list, so any content after the last child stops the loop.
                    if (*(s.ch + s.curPos) != '<'
                        || *(s.ch + s.curPos + 1) != 'S'
                        || *(long*)(s.ch + s.curPos + 1) != 23081287397408851L
                        || *(long*)(s.ch + s.curPos + 5) != 18296208496590932L
                        || *(long*)(s.ch + s.curPos + 9) != 19703441647796301L
                        || *(long*)(s.ch + s.curPos + 13) != 21673878153658450L
                        || *(uint*)(s.ch + s.curPos + 17) != 5111877u
                        || *(s.ch + s.curPos + 19) != 'T'
                        || !s.cr(20U))
                    {
                        break;
                    }
                    // This moves past the 20 characters just compared.
                    s.curPos += 20U;
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // The list is created only on the first child, so a parsed element with no
                        // children leaves the field null.
                        obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    // aef sets bChildScanEndTag, which decides whether the child's closing text
                    // must be checked here.
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        s.pn(22);
                        if (*(uint*)(s.ch + s.curPos) != 3080252u
                            || *(long*)(s.ch + s.curPos + 2) != 23081287397408851L
                            || *(long*)(s.ch + s.curPos + 6) != 18296208496590932L
                            || *(long*)(s.ch + s.curPos + 10) != 19703441647796301L
                            || *(long*)(s.ch + s.curPos + 14) != 21673878153658450L
                            || *(uint*)(s.ch + s.curPos + 18) != 5111877u
                            || *(s.ch + s.curPos + 20) != 'T')
                        {
                            // On a mismatch s.ek receives the child tag name, and the 21-character
                            // skip below runs afterwards.
                            s.ek("SHORT-NAME-FRAGMENT");
                        }
                        s.curPos += 21U;
                        if (*(s.ch + s.curPos) != '>')
                        {
                            s.el();
                        }
                        else
                        {
                            s.curPos++;
                        }
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess shrinks the list's capacity to its final count once every child
                    // has been added.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.curSaved--;
                s.fb();
            }
            else
            {
                s.fb();
            }
            return obj;
        }
    }
}
