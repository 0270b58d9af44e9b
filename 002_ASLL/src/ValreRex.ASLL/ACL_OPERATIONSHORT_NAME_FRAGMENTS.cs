/*
 * Writes and reads an XML element whose content is a run of SHORT-NAME-FRAGMENT children, each
 * handled by that type's own ToXml and FromXml. Writing emits the wrapper tags around each
 * non-null fragment. Reading consumes consecutive fragment start tags until the text at the
 * current position is not one, and collects the parsed fragments in document order.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OPERATIONSHORT_NAME_FRAGMENTS;

using d.h;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ACL_OPERATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no fragments were read. Null entries are skipped when writing.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            harmony.xor_ARXML_Toolbox();
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iSize = 5 + sTag.Length;
            sbXml.CheckSize((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Uses a scanner with root name "SHORT-NAME-FRAGMENTS" that is disposed after parsing, and
        /// ignores the end-tag flag.
        /// </summary>
        public static ACL_OPERATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            harmony.xor_ARXML_Toolbox();
            using (var scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        internal unsafe static ACL_OPERATIONSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
        {
            ACL_OPERATIONSHORT_NAME_FRAGMENTS obj = new ACL_OPERATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A start tag ending directly in '>' leads to child parsing. Otherwise the result of
            // ScanToEndTag decides whether children are read.
            if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
            else { bScanEndTag = s.ScanToEndTag(); }
            if (bScanEndTag)
            {
                // Every child has the same tag, so the name is pushed once before the loop and
                // popped after it ends.
                s.iStackPtr++; s.saTag[s.iStackPtr] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    s.CheckSize(21);
                    // The loop stops at the first position that is not this child's start tag,
                    // including when the 20 characters are not all in the buffer.
                    if ((*(ushort*)&s.pszXml[s.iXml] != '<') || (*(ushort*)&s.pszXml[s.iXml + 1] != 'S') || (((*(ulong*)&s.pszXml[s.iXml + 1]) - 23081287397408851 | (*(ulong*)&s.pszXml[s.iXml + 5]) - 18296208496590932 | (*(ulong*)&s.pszXml[s.iXml + 9]) - 19703441647796301 | (*(ulong*)&s.pszXml[s.iXml + 13]) - 21673878153658450 | ((ulong)(*(uint*)&s.pszXml[s.iXml + 17])) - 5111877 | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 19]) - 84))) != 0) || !s.CheckInBuffer(20))
                    {
                        break;
                    }
                    s.iXml += 20;
                    // The list is created on the first fragment, so an element with no children
                    // leaves the property null.
                    if (obj.m_SHORT_NAME_FRAGMENT == null) { obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool bEndTag;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bEndTag));
                    if (bEndTag)
                    {
                        s.CheckSize(22);
                        // The closing tag is compared with one OR of block differences. Any
                        // nonzero difference sends the text to CheckEndTag with the expected name.
                        if (((0UL | (*(uint*)&s.pszXml[s.iXml]) - 3080252) | (*(ulong*)&s.pszXml[s.iXml + 2]) - 23081287397408851 | (*(ulong*)&s.pszXml[s.iXml + 6]) - 18296208496590932 | (*(ulong*)&s.pszXml[s.iXml + 10]) - 19703441647796301 | (*(ulong*)&s.pszXml[s.iXml + 14]) - 21673878153658450 | ((ulong)(*(uint*)&s.pszXml[s.iXml + 18])) - 5111877 | ((ulong)((*(ushort*)&s.pszXml[s.iXml + 20]) - 84))) != 0) { s.CheckEndTag("SHORT-NAME-FRAGMENT"); }
                        s.iXml += 21;
                        // After '</' and the name, a '>' is consumed directly. Anything else goes
                        // to CheckEndTag.
                        if (*(ushort*)&s.pszXml[s.iXml] == '>') { s.iXml++; }
                        else { s.CheckEndTag(); }
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                // Pops the tag pushed before the loop, then skips trailing whitespace ahead of the
                // parent's end tag.
                s.iStackPtr--; s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }
            return obj;
        }
    }
}
