/*
 * Writes and parses a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. Each
 * child's own ToXml and __FromXml do the work for that child. Parsing pushes the child tag name
 * one level deeper on the scanner's tag stack and reads children while the next tag is an opening
 * SHORT-NAME-FRAGMENT. After each child that reports a pending end tag, it requires the matching
 * close tag. The list is created only when a first child is found.
 */
using XmlScanText = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ApiGuard.Check();
            __ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            const int i_ = 5;
            // Only the wrapper's own markup is counted; for a 20-char tag such as
            // SHORT-NAME-FRAGMENTS the figure is 25. Each child accounts for its own size.
            uint ui_ = (uint)(i_ + sTag.Length);
            sbXml.AddMem(ui_);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");
            // A null list or null entries produce no children, so the wrapper is then written as
            // an empty element.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
                    if (e != null)
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ApiGuard.Check();
            using (XmlScanText scan_ = new XmlScanText(sXml, "SHORT-NAME-FRAGMENTS", false))
                return __FromXml(scan_, out bool bScanEndTag);
        }
        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS ai = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(char*)((nint)s.Buffer + (s.Pos * 2u)) == '>')
                s.Pos++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Depth and the TagStack entry are set before the loop and Depth is decremented
                // after it; the two must stay paired or later nesting levels read the wrong slot.
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    s.AddMem(21u);
                    // The loop ends at the first tag that is not exactly the 20-char opening
                    // "<SHORT-NAME-FRAGMENT" followed by a tag end. Any other element is left
                    // unread at Pos for the caller.
                    if (*(char*)((nint)s.Buffer + (s.Pos * 2u)) != '<' || *(char*)((nint)s.Buffer + ((s.Pos + 1u) * 2u)) != 'S' || (*(long*)((nint)s.Buffer + ((s.Pos + 1u) * 2u)) - 23081287397408851L | *(long*)((nint)s.Buffer + ((s.Pos + 5u) * 2u)) - 18296208496590932L | *(long*)((nint)s.Buffer + ((s.Pos + 9u) * 2u)) - 19703441647796301L | *(long*)((nint)s.Buffer + ((s.Pos + 13u) * 2u)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.Buffer + ((s.Pos + 17u) * 2u)) - 5111877u) | (long)(ulong)(uint)(*(char*)((nint)s.Buffer + ((s.Pos + 19u) * 2u)) - 84)) != 0L || !s.IsTagEnd(20u))
                        break;
                    s.Pos += 20u;
                    // With no fragments the list stays null rather than empty, and writing then
                    // gives the same empty wrapper as an empty list would.
                    if (ai.m_SHORT_NAME_FRAGMENT == null)
                        ai.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    ai.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bool t_));
                    // t_ is true when the child left its closing tag to be matched here. A
                    // mismatch throws through ThrowMissingEndTag, and a match moves 21 chars past
                    // "</" and the name before finishing the tag.
                    if (t_)
                    {
                        s.AddMem(22u);
                        if (((long)(ulong)(*(uint*)((nint)s.Buffer + (s.Pos * 2u)) - 3080252u) | *(long*)((nint)s.Buffer + ((s.Pos + 2u) * 2u)) - 23081287397408851L | *(long*)((nint)s.Buffer + ((s.Pos + 6u) * 2u)) - 18296208496590932L | *(long*)((nint)s.Buffer + ((s.Pos + 10u) * 2u)) - 19703441647796301L | *(long*)((nint)s.Buffer + ((s.Pos + 14u) * 2u)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)s.Buffer + ((s.Pos + 18u) * 2u)) - 5111877u) | (long)(ulong)(uint)(*(char*)((nint)s.Buffer + ((s.Pos + 20u) * 2u)) - 84)) != 0L)
                            s.ThrowMissingEndTag("SHORT-NAME-FRAGMENT");
                        s.Pos += 21u;
                        if (*(char*)((nint)s.Buffer + (s.Pos * 2u)) == '>')
                            s.Pos++;
                        else
                            s.ScanEndTagClose();
                    }
                }
                // Unused list capacity is released once parsing is finished.
                if (ai.m_SHORT_NAME_FRAGMENT != null)
                    ai.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return ai;
        }
    }
}
