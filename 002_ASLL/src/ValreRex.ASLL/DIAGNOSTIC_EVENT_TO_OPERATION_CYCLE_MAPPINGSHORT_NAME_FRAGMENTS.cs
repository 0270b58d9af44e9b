/*
 * Serializes and parses a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * child elements, with each child written and read by SHORT_NAME_FRAGMENT. Writing emits the start
 * tag, a CRLF, every non-null item and the end tag. Reading accepts no attributes, collects
 * consecutive fragment children, and stops at the first content that is not a fragment start tag.
 * The list stays null when no fragment is found.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml,string sTag)
        {
            // Only the start tag is reserved: with tag "SHORT-NAME-FRAGMENTS" this is 5 + 20 = 25.
            // Each child reserves its own space.
            int iDepth = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iDepth);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and null entries are both skipped, so an empty or null list writes just
            // the start tag, the CRLF and the end tag.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.End(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            bool dummy;
            using (XmlScanState s = new XmlScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out dummy);
            }
        }

        internal static unsafe DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(XmlScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS result = new DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Any other character at this point goes to ScanEndOfAttribute, whose result says
            // whether children follow ('>') or the element was self-closed.
            if (*((char*)s.pucBegin + s.iPos) == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfAttribute();
            }
            if (bScanEndTag)
            {
                // The child tag name is recorded at a new depth level for the duration of the
                // loop, and the depth is lowered again once the loop ends.
                s.iDepth++;
                s.sbTagSave[s.iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanTextWhiteSpaceAll();
                    // Requests room for the 21 characters that the start-tag comparison reads.
                    s.DataHasSpace(21);
                    char* p = (char*)s.pucBegin + s.iPos;
                    // Checks for '<' and the child name with packed compares, then requires
                    // MatchWord at offset 20. A failure on any of these ends the list without
                    // error and leaves the position at that content.
                    if (p[0] != '<' || p[1] != 'S'
                        || ((*(long*)(p + 1) - 23081287397408851L)
                            | (*(long*)(p + 5) - 18296208496590932L)
                            | (*(long*)(p + 9) - 19703441647796301L)
                            | (*(long*)(p + 13) - 21673878153658450L)
                            | (long)(*(uint*)(p + 17) - 5111877u)
                            | (long)(uint)(p[19] - 'T')) != 0L
                        || !s.MatchWord(20u))
                    {
                        break;
                    }
                    s.iPos += 20;
                    // The list is created lazily, so an element with no fragments keeps a null
                    // list rather than an empty one.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bFragmentEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bFragmentEndTag));
                    // The child reports whether it had a body; only then is a closing tag present
                    // to consume here.
                    if (bFragmentEndTag)
                    {
                        s.DataHasSpace(22);
                        p = (char*)s.pucBegin + s.iPos;
                        // A fast packed comparison against the expected closing tag; when it does
                        // not match, ScanEndTag is called with the child name before the position
                        // is advanced by 21.
                        if (((long)(*(uint*)p - 3080252u)
                            | (*(long*)(p + 2) - 23081287397408851L)
                            | (*(long*)(p + 6) - 18296208496590932L)
                            | (*(long*)(p + 10) - 19703441647796301L)
                            | (*(long*)(p + 14) - 21673878153658450L)
                            | (long)(*(uint*)(p + 18) - 5111877u)
                            | (long)(uint)(p[20] - 'T')) != 0L)
                        {
                            s.ScanEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.iPos += 21;
                        // The closing '>' is consumed directly when it comes right after the name;
                        // otherwise ScanEndOfTag handles what follows.
                        if (*((char*)s.pucBegin + s.iPos) == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.ScanEndOfTag();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops the spare list capacity left by the Add calls once parsing has
                    // finished.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iDepth--;
                s.ScanTextWhiteSpaceAll();
            }
            else
            {
                s.ScanTextWhiteSpaceAll();
            }
            return result;
        }
    }
}
