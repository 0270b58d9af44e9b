/*
 * Converts a container element that holds a list of SHORT_NAME_FRAGMENT children to and from XML.
 * Writing emits the container tag, then each non-null child under the fixed tag
 * SHORT-NAME-FRAGMENT, then the end tag. Reading consumes the end of the container's start tag and
 * repeatedly matches a child start tag with packed character compares. It delegates each child to
 * SHORT_NAME_FRAGMENT.__FromXml_Int and, when that child reports content, consumes the child's
 * closing tag itself. The scanner's tag level and tag name array are pushed on entry and popped on
 * exit.
 */
using __XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TP_CONFIGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;


namespace ValreRex.ASLL
{
    public partial class ETH_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Lazily created while reading. If the element holds no children, the list stays null
        /// instead of empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Xml_Pattern_Helper.Prepare();
            __ToXml_Int(sbXml, sTag);
            sbXml.XmlWrite('\r', '\n');
        }
        unsafe internal void __ToXml_Int(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Only the container's own tags are counted. Each child reserves its own space when it
            // writes.
            int length = 5 + sTag.Length;
            sbXml.XmlCheckStackSize((uint) length);
            sbXml.XmlWrite('<');
            sbXml.XmlWrite(sTag);
            sbXml.XmlWrite('>', '\r', '\n');
            // A null list gives an element with no children. Null entries are skipped rather than
            // written as empty elements.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.XmlWriteEndTag(sTag);
        }

        public static ETH_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Xml_Pattern_Helper.Prepare();
            using(__XmlScan s = new __XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag = false;
                return __FromXml_Int(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Returns with the container's own closing tag still unread. The out flag tells the caller
        /// whether it must consume that tag, in the same way this method consumes each child's
        /// closing tag below.
        /// </summary>
        unsafe internal static ETH_TP_CONFIGSHORT_NAME_FRAGMENTS __FromXml_Int(__XmlScan s, out bool bScanEndTag)
        {
            ETH_TP_CONFIGSHORT_NAME_FRAGMENTS _sc = new ETH_TP_CONFIGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((ushort*) ( s.__scanbuf + s.__scanptr*2 )) == (ushort) '>')
            {
                s.__scanptr++;
            }
            else
            {
                bScanEndTag = s.__ScanTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name so that scanner errors raised inside a child can
                // name it. The matching pop happens after the loop.
                s.__taglevel++;
                s.__tags[s.__taglevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__TrimTrace();
                    // The child start-tag test reads indices 0 to 19, and __IsTagEnd looks at
                    // index 20, which makes 21 characters.
                    s.__XmlCheckAvailable(21);
                    // The loop ends on the first position that is not this child's start tag
                    // followed by a tag end. That covers the container's own closing tag and any
                    // other element.
                    if (
                        *((ushort*)(s.__scanbuf+ s.__scanptr*2 )) != (ushort) '<' ||
                        *((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 )) != (ushort) 'S' ||
                        ( 
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 1)*2 ))-23081287397408851L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 5)*2 ))-18296208496590932L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 9)*2 ))-19703441647796301L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 13)*2 ))-21673878153658450L |
                        (long)(ulong)( *((uint*)(s.__scanbuf+ (s.__scanptr+ 17)*2 ))-5111877u) |
                        (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 19)*2 ))-84)
                        ) != 0L ||
                        !s.__IsTagEnd(20))
                    {
                        break;
                    }
                    // Skips the opening bracket and the 19-character name, leaving the child
                    // parser at its attributes or the end of its start tag.
                    s.__scanptr+=20;
                    if (_sc.m_SHORT_NAME_FRAGMENT == null) _sc.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bSage0;
                        _sc.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml_Int(s, out bSage0));
                    // The closing-tag test reads 21 characters, indices 0 to 20, and the
                    // terminator at index 21, hence 22. A mismatch goes to __NotPresentClosingTag.
                    if (bSage0)
                    {
                        s.__XmlCheckAvailable(22);
                        if ((
                            (long)(ulong)(*((uint*)(s.__scanbuf+ s.__scanptr*2 ))-3080252u) |
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 2)*2 ))-23081287397408851L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 6)*2 ))-18296208496590932L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 10)*2 ))-19703441647796301L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 14)*2 ))-21673878153658450L | 
                            (long)(ulong)( *((uint*)(s.__scanbuf+ (s.__scanptr+ 18)*2 ))-5111877u) | 
                            (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 20)*2 ))-84)
                            ) != 0L)
                        {
                            s.__NotPresentClosingTag("SHORT-NAME-FRAGMENT");
                        }
                        s.__scanptr+=21;
                        if (*((ushort*) ( s.__scanbuf + s.__scanptr*2 )) == (ushort) '>')
                        {
                            s.__scanptr++;
                        }
                        else
                        {
                            s.__GtAssert();
                        }
                    }
                }
                // Trims unused list capacity once parsing ends. A null list is left as is.
                if (_sc.m_SHORT_NAME_FRAGMENT != null) _sc.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__taglevel--;
                s.__TrimTrace();
            }
            else
            {
                s.__TrimTrace();
            }
            return _sc;
        }
    }
}
