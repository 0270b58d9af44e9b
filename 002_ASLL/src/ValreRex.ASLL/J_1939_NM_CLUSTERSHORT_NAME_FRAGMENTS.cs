/*
 * Writes and reads an XML element whose content is a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the start tag, each non-null child through the child's own ToXml, then the end tag and a
 * line break. FromXml opens a scan context on a string and passes it to ScanXml. ScanXml reads
 * consecutive child elements by calling SHORT_NAME_FRAGMENT.ScanXml, sharing the context's
 * position and node-flow depth with it. Parsing an element with no children leaves the list null,
 * not empty.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no children were read or assigned; ScanXml creates the list only when the
        /// first child is found.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer room before the start tag is written, for example 6 characters for a
            // one-letter tag.
            uint nExpectLength = (uint)(5 + sTag.Length);
            sbXml.Require(nExpectLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list writes an element with no children. Null entries are skipped, so fewer
            // children than Count may be written.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if ((item != null))
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }

        public static J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanContext s = new XmlScanContext(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        internal static unsafe J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS ScanXml(XmlScanContext s, out bool bScanEndTag)
        {
            J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS r = new J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag is already closed. Otherwise ScanStartTagEnd consumes
            // the rest of the tag and returns whether an end tag must follow; when it returns
            // false, no children are read.
            if ((s.p[s.position] == '>'))
            {
                s.position += 1u;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes one depth level and records the child name expected there; the level is
                // popped after the loop.
                s.xsd_node_flow_position += 1;
                s.expectedTags[s.xsd_node_flow_position] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Require guarantees 21 readable characters before the unaligned multi-byte
                    // reads below.
                    s.Require(21);
                    // Compares '<' and fixed-width chunks of the name against constants.
                    // IsTagNameEnd(20) rejects longer names that share the prefix. Any mismatch
                    // ends the loop, leaving the position at the unrecognized tag.
                    if ((s.p[s.position] != '<') || (s.p[(s.position + 1)] != 'S') || ((*(long*)(s.p + (s.position + 1)) != 23081287397408851) || (*(long*)(s.p + (s.position + 5)) != 18296208496590932) || (*(long*)(s.p + (s.position + 9)) != 19703441647796301) || (*(long*)(s.p + (s.position + 13)) != 21673878153658450) || (*(uint*)(s.p + (s.position + 17)) != 5111877u) || (*(ushort*)(s.p + (s.position + 19)) != 84u)) || !s.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    // Skips '<' plus the 19-character child name.
                    s.position += 20u;
                    if ((r.m_SHORT_NAME_FRAGMENT == null))
                    {
                        r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildEndTag;
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bChildEndTag));
                    // True when the child's closing tag still has to be consumed here.
                    if (bChildEndTag)
                    {
                        s.Require(22);
                        // Uses non-short-circuit '|' to check all chunks. On a mismatch the error
                        // is reported, but the position still advances by 21.
                        if ((((*(uint*)(s.p + s.position) != 3080252u) | (*(long*)(s.p + (s.position + 2)) != 23081287397408851) | (*(long*)(s.p + (s.position + 6)) != 18296208496590932) | (*(long*)(s.p + (s.position + 10)) != 19703441647796301) | (*(long*)(s.p + (s.position + 14)) != 21673878153658450) | (*(uint*)(s.p + (s.position + 18)) != 5111877u) | (*(ushort*)(s.p + (s.position + 20)) != 84u))))
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.position += 21u;
                        // A '>' ends the closing tag directly; otherwise ScanEndTagClose consumes
                        // the rest of it.
                        if ((s.p[s.position] == '>'))
                        {
                            s.position += 1u;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                if ((r.m_SHORT_NAME_FRAGMENT != null))
                {
                    // Shrinks the list's capacity to its final count.
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.xsd_node_flow_position -= 1;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return r;
        }
    }
}
