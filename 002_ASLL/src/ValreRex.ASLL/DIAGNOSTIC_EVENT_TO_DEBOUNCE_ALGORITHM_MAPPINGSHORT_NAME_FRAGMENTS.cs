/*
 * Writes and parses a wrapper element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the caller's tag, then each non-null child under a fixed child tag, then the closing tag.
 * FromXml opens a scanner on the string, and __FromXml reads children one at a time, handing each
 * to SHORT_NAME_FRAGMENT.__FromXml until the next element is not a child. The scanner's position,
 * buffer and tag stack are shared across these calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or the setter is used; ToXml then writes no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            InternalLog.oop.Check();
            __ToXml(sbXml, sTag);
            // Only the outermost element gets this line break; nested writers call __ToXml
            // directly.
            sbXml.Append('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            uint preview = (uint)(3 + 2 + sTag.Length);
            sbXml.PreAllocate(preview);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list [a, null, b] writes two children.
                    if (item == null) continue;
                    item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        public static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            InternalLog.oop.Check();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return __FromXml(s, out bool _);
        }
        internal static unsafe DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var __objonew = new DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS();
            // Tells the caller whether content and a separate closing tag follow, rather than a
            // self-closed start tag.
            bScanEndTag = true;
            if (s.p[s.at] == '>')
                s.at++;
            else bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Paired with __PopTag after the loop; both must run together.
                s.__SaveTagInfo("SHORT-NAME-FRAGMENT");
                for (; ; )
                {
                    s.SkipSpaceAndIncreaseLine();
                    // Buffers enough characters for the unchecked pointer reads below.
                    s.PreScan(21);
                    // Checks '<' and the child name with raw 8- and 4-byte reads, then
                    // scanEndTag(20) confirms the name ends there; any other element breaks the
                    // loop.
                    if (s.p[s.at + 0] == '<' && s.p[s.at + 1] == 'S' && *(long*)(s.p + s.at + 1) == 0x0052004F00480053L && *(long*)(s.p + s.at + 5) == 0x0041004E002D0054L && *(long*)(s.p + s.at + 9) == 0x0046002D0045004DL && *(long*)(s.p + s.at + 13) == 0x004D004700410052L && *(uint*)(s.p + s.at + 17) == 0x004E0045u && s.p[s.at + 19] == 'T' && s.scanEndTag(20))
                    {
                        s.at += 20;
                        if (__objonew.m_SHORT_NAME_FRAGMENT == null) __objonew.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // bItemScanEndTag reports whether the child still has a closing tag to
                        // consume.
                        __objonew.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bool bItemScanEndTag));
                        if (bItemScanEndTag)
                        {
                            s.PreScan(22);                 //SHORT-NAME-FRAGMENT
                            // Inline check for the child's closing tag; JustScanEndTag is called
                            // when it does not match.
                            if (*(uint*)(s.p + s.at) != 0x002F003Cu || *(long*)(s.p + s.at + 2) != 0x0052004F00480053L || *(long*)(s.p + s.at + 6) != 0x0041004E002D0054L || *(long*)(s.p + s.at + 10) != 0x0046002D0045004DL || *(long*)(s.p + s.at + 14) != 0x004D004700410052L || *(uint*)(s.p + s.at + 18) != 0x004E0045u || s.p[s.at + 20] != 'T')
                                s.JustScanEndTag("SHORT-NAME-FRAGMENT");
                            // Advances past '</' and the 19-character name.
                            s.at += 21;
                            if (s.p[s.at] == '>') s.at++;
                            else s.TryJustScanEndTag();
                        }
                    }
                    else break;
                }
                if (__objonew.m_SHORT_NAME_FRAGMENT != null) __objonew.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__PopTag();
                s.SkipSpaceAndIncreaseLine();
            }
            else s.SkipSpaceAndIncreaseLine();
            return __objonew;
        }
    }
}
