/*
 * Writes and reads an XML container element that holds a list of J-1939-SHARED-ADDRESS-CLUSTER
 * items. moi writes the opening tag, then each non-null item through the item's ToXml, then the
 * closing tag, and ToXml adds a line break after it. moj parses from a scanner positioned after
 * the element name. It collects children through J_1939_SHARED_ADDRESS_CLUSTER.hxr in a loop that
 * shares the scanner's position and tag stack, and it consumes each child's end tag itself.
 */
using DevToolsTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
    public partial class SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS
    {
        /// <summary>
        /// Created lazily by moj on the first child, so an element with no children yields null,
        /// not an empty list.
        /// </summary>
        protected List<J_1939_SHARED_ADDRESS_CLUSTER> m_J_1939_SHARED_ADDRESS_CLUSTER;
        public List<J_1939_SHARED_ADDRESS_CLUSTER> J_1939_SHARED_ADDRESS_CLUSTER
        {
            get
            {
                return m_J_1939_SHARED_ADDRESS_CLUSTER;
            }
            set
            {
                m_J_1939_SHARED_ADDRESS_CLUSTER = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            CallGuard.AssertCall();
            moi(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// An empty or null list still produces an opening tag and a closing tag; only the item
        /// loop is skipped.
        /// </summary>
        internal void moi(XmlStreamWriter sbXml, string sTag)
        {
            int indent = 5 + sTag.Length;
            sbXml.Reserve((uint)indent);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_J_1939_SHARED_ADDRESS_CLUSTER != null)
            {
                foreach (J_1939_SHARED_ADDRESS_CLUSTER item in this.m_J_1939_SHARED_ADDRESS_CLUSTER)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "J-1939-SHARED-ADDRESS-CLUSTER", "J-1939-SHARED-ADDRESS-CLUSTER");
                    }
                }
            }
            sbXml.EndNodeTag(sTag);
        }
        public static SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS FromXml(String sXml)
        {
            CallGuard.AssertCall();
            // The scanner starts on the string with the container tag name; moj's end-tag flag is
            // ignored, so the container's closing tag is not consumed here.
            using (DevToolsTagScanner scanner = new DevToolsTagScanner(sXml, "J-1939-SHARED-ADDRESS-CLUSTERS", false))
            {
                bool bScanEndTag;
                return SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS.moj(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Sets bScanEndTag to true when the element has a body, meaning the caller still owes a
        /// matching end tag. A false value from ScanTagBody means no children are read.
        /// </summary>
        internal static unsafe SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS moj(DevToolsTagScanner s, out bool bScanEndTag)
        {
            SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS sstmp = new SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS();
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagBody();
            }
            if (bScanEndTag)
            {
                // The child name pushed here sits at the new NodeDepth while hxr runs and is
                // removed by the decrement after the loop.
                s.NodeTags[++s.NodeDepth] = "J-1939-SHARED-ADDRESS-CLUSTER";
                for (;;)
                {
                    s.SkipSpaces();
                    // Reserve(31) precedes reads up to p[29] and the IsNameEnd(30) check.
                    s.Reserve(31);
                    char* p = s.Buffer + s.Position;
                    // p[0] must be '<' and p[1] 'J'; the packed 64-bit words from p+1 to p+25,
                    // plus p[29], must equal fixed constants. Their differences are ORed so one
                    // zero test decides the match. Failing this, the loop ends without consuming
                    // anything.
                    if (p[0] != '<' || p[1] != 'J' || (*(long*)(p + 1) - 16044284128854090L | *(long*)(p + 5) - 23362616344248371L | *(long*)(p + 9) - 19422125584613448L | *(long*)(p + 13) - 19140577592148036L | *(long*)(p + 17) - 23362719425101892L | *(long*)(p + 21) - 21392385995767891L | *(long*)(p + 25) - 19422134175727701L | (long)(ulong)(uint)(p[29] - 'R')) != 0L || !s.IsNameEnd(30u))
                    {
                        break;
                    }
                    // 30 is '<' plus the 29-character child name.
                    s.Position += 30u;
                    if (sstmp.m_J_1939_SHARED_ADDRESS_CLUSTER == null)
                    {
                        sstmp.m_J_1939_SHARED_ADDRESS_CLUSTER = new List<J_1939_SHARED_ADDRESS_CLUSTER>();
                    }
                    bool bItemEndTag;
                    sstmp.m_J_1939_SHARED_ADDRESS_CLUSTER.Add(ValreRex.ASLL.J_1939_SHARED_ADDRESS_CLUSTER.hxr(s, out bItemEndTag));
                    // When hxr reports a body, the child's end tag is matched: first by the packed
                    // compare, and on a mismatch by ScanNameEndTag with the expected name.
                    if (bItemEndTag)
                    {
                        s.Reserve(32);
                        p = s.Buffer + s.Position;
                        if (((long)(ulong)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 16044284128854090L | *(long*)(p + 6) - 23362616344248371L | *(long*)(p + 10) - 19422125584613448L | *(long*)(p + 14) - 19140577592148036L | *(long*)(p + 18) - 23362719425101892L | *(long*)(p + 22) - 21392385995767891L | *(long*)(p + 26) - 19422134175727701L | (long)(ulong)(uint)(p[30] - 'R')) != 0L)
                        {
                            s.ScanNameEndTag("J-1939-SHARED-ADDRESS-CLUSTER");
                        }
                        // Advances by 31, which is the two-char end-tag opener plus the
                        // 29-character name.
                        s.Position += 31u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanSTag();
                        }
                    }
                }
                // Capacity is trimmed only when the list was created; otherwise it stays null.
                if (sstmp.m_J_1939_SHARED_ADDRESS_CLUSTER != null)
                {
                    sstmp.m_J_1939_SHARED_ADDRESS_CLUSTER.TrimExcess();
                }
                // Restores the tag stack depth before returning to the caller, which owns the
                // container's end tag.
                s.NodeDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            return sstmp;
        }
    }
}
