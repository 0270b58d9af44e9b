/*
 * Writes a container element that holds a list of SHORT-NAME-FRAGMENT children, and parses it
 * back. WriteXml writes the start tag, passes each non-null item to that item's ToXml and closes
 * the tag. ParseXml consumes the end of the start tag and then repeatedly matches a child start
 * tag. For each child it hands parsing to SHORT_NAME_FRAGMENT.ParseXml and checks the matching end
 * tag. The scanner's lvl and tg record the child tag expected at the current depth; ParseXml
 * pushes them before the loop and pops them after it.
 */
using MemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    { 
        /// <summary>
        /// Stays null when no child is parsed, so an empty container allocates no list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int __delta = 5;
            __delta += sTag.Length;
            // Only the container tag is reserved here; each child reserves its own space when it
            // is written.
            sbXml.EnsureCapacity((uint)__delta);
    
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
    
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not appear in the written XML.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        
            sbXml.AppendClose(sTag);
        }
    
        public static DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var _ = new MemoryScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return ParseXml(_, out bool __bScanEndTag);
        }
    
        internal static unsafe DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS ParseXml(MemoryScanner s, out bool bScanEndTag)
        {
            var me = new DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
        
            bScanEndTag = true;
            ushort* p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
            // When SkipToTagEnd returns false, no children are read and the list stays null.
            if (*p == '>') { s.Index++; }
            else bScanEndTag = s.SkipToTagEnd();
            if (bScanEndTag)
            {
                // Depth and the expected child tag are pushed here and popped after the loop.
                s.lvl++;
                s.tg[s.lvl] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWs();
                    // The 21 characters cover the '<' and the 19-character child name tested
                    // below.
                    s.EnsureCapacity(21);
                    p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
                    // "<SHORT-NAME-FRAGMENT"
                    if (p[0] != '<' || p[1] != 'S' || (*(long*)(p + 1) - 23081287397408851L | *(long*)(p + 5) - 18296208496590932L |
                        *(long*)(p + 9) - 19703441647796301L | *(long*)(p + 13) - 21673878153658450L |
                        (long)(*(uint*)(p + 17) - 5111877u) | (long)(p[19] - 'T')) != 0L || !s.HasEffectiveCapacity(20u)) break;
                    // The loop ends at the first token that is not this child start tag or has
                    // fewer than 20 effective characters; after a match, Index moves past
                    // '<SHORT-NAME-FRAGMENT'.
                    s.Index += 20u;
                    if (me.m_SHORT_NAME_FRAGMENT == null) me.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bool _bScanEndTag));
                    // When the child reports content, its end tag is matched here. A mismatch is
                    // passed to ExpectTag, Index then skips the 21 characters of
                    // '</SHORT-NAME-FRAGMENT', and a '>' is required.
                    if (_bScanEndTag)
                    {
                        s.EnsureCapacity(22);
                        p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
                        // "</SHORT-NAME-FRAGMENT"
                        if (((long)(*(uint*)p - 3080252u) | *(long*)(p + 2) - 23081287397408851L |
                            *(long*)(p + 6) - 18296208496590932L | *(long*)(p + 10) - 19703441647796301L | *(long*)(p + 14) - 21673878153658450L |
                            (long)(*(uint*)(p + 18) - 5111877u) | (long)(p[20] - 'T')) != 0L) s.ExpectTag("SHORT-NAME-FRAGMENT");
                        s.Index += 21u;
                        p = (ushort*)((byte*)s.Scan + s.Index * 2ul);
                        if (*p == '>') { s.Index++; }
                        else s.ExpectEndTag();
                    }
                }
                // TrimExcess releases spare list capacity once all children have been read.
                if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.lvl--;
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
        
            return me;
        }
    }
    
}
