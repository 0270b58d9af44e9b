/*
 * Writes and reads a wrapper element with no attributes whose only content is a repeated run of
 * SHORT-NAME-FRAGMENT children. WriteXml writes the wrapper tags around each non-null list item
 * and passes each item to its own ToXml. FromXml opens a scanner on the wrapper name and calls
 * Scan. Scan reads consecutive fragments through SHORT_NAME_FRAGMENT.Scan and matches each
 * fragment's end tag itself. The list is created only when the first fragment is found, so an
 * element with none leaves it null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;


    
    public  partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// May be null or hold null entries; WriteXml skips both.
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
            ModuleGuard.EnsureInitialized();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is budgeted here; for example, a 20-character tag reserves 25
            // units.
            int iCapacity = 5 + sTag.Length;
            sbXml.Reserve((uint) iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            
            sbXml.AppendEndTag(sTag);
        }
        
        /// 
        /// Returns an instance of class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS which is assigned the data from xml.
        /// The xml passed as an argument to this method is the return value of the ToXml() method on the instance of class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS. 
        /// 
        public static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ModuleGuard.EnsureInitialized();
            using (XmlScanner reader = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bEndTag;
                return SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS.Scan(reader, out bEndTag);
            }
        }
        
        internal static unsafe SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS Scan(XmlScanner s, out bool bScanEndTag)
        {
            SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS o = new SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS();
            // There is no attribute loop, so scanning starts at the end of the start tag. One
            // matching character means content follows; otherwise ScanTagClose decides.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            
            if (bScanEndTag)
            {
                s.Depth++;
                // ExpectedTags is set once for the whole loop because every child has the same
                // name.
                s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    s.Reserve(21);
                    // The loop stops at the first position whose 20 characters fail to match or
                    // whose name continues past them. Those 20 are checked as the leading
                    // characters, four longs, a uint and a ushort. Reserve(21) covers them plus
                    // the IsNameEnd(20) lookup, so any other content ends the list.
                    if (*(ushort*)((byte*)s.Buffer + s.Position * 2) != 60 || *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) != 83 || (
                    *(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081287397408851 |
                    *(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296208496590932 |
                    *(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 19703441647796301 |
                    *(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 21673878153658450 |
                    (*(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 5111877u) |
                    (*(ushort*)((byte*)s.Buffer + (s.Position + 19) * 2) - 84)) != 0 || !s.IsNameEnd(20))
                    {
                        break;
                    }
                    
                    s.Position += 20;
                    // Created lazily, so a wrapper with no fragments keeps a null list rather than
                    // an empty one.
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    
                    bool bScanEndTag2;
                    // Items are appended in document order, each consuming its own start tag and
                    // content.
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.Reserve(22);
                        // The end tag is compared as 21 characters starting with a two-character
                        // uint; a mismatch throws with the expected name.
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) |
                        *(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081287397408851 |
                        *(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296208496590932 |
                        *(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 19703441647796301 |
                        *(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 21673878153658450 |
                        (*(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 5111877u) |
                        (*(ushort*)((byte*)s.Buffer + (s.Position + 20) * 2) - 84)) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        
                        s.Position += 21;
                        // One matching character after the name ends the tag; anything else is
                        // left to SkipEndTagRest.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipEndTagRest();
                        }
                    }
                }
                
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess drops spare capacity once no more fragments can be added.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // An element without content yields an object whose list is null.
                s.SkipWhitespace();
            }
            
            return o;
        }
    }
}
