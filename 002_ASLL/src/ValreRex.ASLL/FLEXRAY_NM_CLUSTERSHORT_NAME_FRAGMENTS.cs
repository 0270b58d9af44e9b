/*
 * Writes and parses a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. WriteXml emits the start tag and a CRLF, passes each non-null entry to its own ToXml
 * and closes the tag. The string FromXml wraps the text in a scanner for the scanner-based
 * FromXml. That parser raises the scanner depth, reads consecutive child elements, checks each
 * child's closing tag when the child leaves it open, and lowers the depth again before returning.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a child is parsed or the list is set; a null list and an empty list both
        /// write an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; /* minOccurs: 0, maxOccurs: Unbounded */
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT // minOccurs: 0, maxOccurs: Unbounded
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r','\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the opening tag: for SHORT-NAME-FRAGMENTS (20 characters) the
            // estimate is 25, and the children are not counted.
            int allocationSize = 5 + sTag.Length;
            sbXml.StreamWriterPreAlloc((uint)allocationSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT xNode in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (xNode != null)
                    {
                        xNode.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.XmlTagClose(sTag);
        }
        public static FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(XmlHelper s = new XmlHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(XmlHelper s, out bool bScanEndTag)
        {
            FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS x = new FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            unsafe
            {
                char* pn = s.pn;
                uint p = s.p;
                // A start tag that ends immediately is skipped; otherwise ElementContent decides
                // whether child content follows.
                if (*(ushort*)(pn + p) == (ushort)62)
                {
                   s.p = p+1;
                }
                else
                {
                    bScanEndTag = s.ElementContent();
                }
            }
            if (bScanEndTag)
            {
                // The depth is raised and the expected child name recorded at that level while the
                // children are read; the depth is lowered after the loop.
                s.depth++;
                unsafe
                {
                    s.current[s.depth] = "SHORT-NAME-FRAGMENT";
                    for ( ; true; )
                    {
                        s.BypassSpaces();
                        s.PreScan(21 /* prescanval */);
                        char* pn = s.pn;
                        uint p = s.p;
                        // The opening-tag test checks 20 characters from p before calling Open,
                        // which runs only on a character match; a match advances the cursor by
                        // exactly those 20.
                        if (
                            *(ushort*)(pn + p) == 60 && /*<*/
                            *(ushort*)(pn + p + 1) == 83 && /*S*/
                            (*(long*)(pn + p + 1) - 23081287397408851L | *(long*)(pn + p + 5) - 18296208496590932L | *(long*)(pn + p + 9) - 19703441647796301L | *(long*)(pn + p + 13) - 21673878153658450L | (long)(ulong)(*(uint*)(pn + p + 17) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(pn + p + 19) - 84)) == 0L && /*<SHORT-NAME-FRAGMENT*/
                            s.Open(20u)
                        )
                        {
                            s.p += 20;
                            // The list is created lazily, so a container with no children parses
                            // to a null list.
                            if (x.m_SHORT_NAME_FRAGMENT == null)
                            {
                                x.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                            }
                            // bDummy1 reports whether the child left its closing tag for this loop
                            // to consume.
                            x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bDummy1));
                            if (bDummy1)
                            {
                                s.PreScan(22 /* prescanval */);
                                pn = s.pn;
                                p = s.p;
                                if (
                                    ((long)(ulong)(*(uint*)(pn + p) - 3080252u) /* </ */ | *(long*)(pn + p + 2) - 23081287397408851L | *(long*)(pn + p + 6) - 18296208496590932L | *(long*)(pn + p + 10) - 19703441647796301L | *(long*)(pn + p + 14) - 21673878153658450L | (long)(ulong)(*(uint*)(pn + p + 18) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(pn + p + 20) - 84)) != 0L /*</SHORT-NAME-FRAGMENT*/
                                ) // 22 not 21 due to closing tag
                                {s.EndTagError("SHORT-NAME-FRAGMENT");}
                                // The closing-tag test spans 21 characters, and the cursor skips
                                // them before looking for the end of the tag.
                                s.p += 21;
                                pn = s.pn;
                                // A tag end right after the name is skipped by one character;
                                // anything else goes to EndTagHit.
                                if (*(ushort*)(pn + (p = s.p)) == 62)
                                {
                                    s.p = p+1;
                                }
                                else
                                {
                                    s.EndTagHit();
                                }
                            }
                        }
                        else
                        {
                            // Any content other than another child start tag ends the loop and
                            // leaves the cursor there.
                            break;
                        }
                    }
                    if (x.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Drops spare list capacity once every child has been read.
                        x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.depth--;
                    s.BypassSpaces();
                }
            }
            else
            {
                s.BypassSpaces();
            }
            // The container's own closing tag is left for the caller, which learns through
            // bScanEndTag whether it must consume it.
            return x;
        }
    }
}
