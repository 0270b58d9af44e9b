/*
 * Maps a SHORT-NAME-FRAGMENTS element, a list of SHORT-NAME-FRAGMENT children, to and from XML.
 * Writing emits the start tag and then calls each child's ToXml. Reading pushes the child tag onto
 * the scanner's stack and parses children with SHORT_NAME_FRAGMENT.__UNSAFE_FromXml while the next
 * start tag matches. It matches each child's end tag only when the child reports content through
 * its out flag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
    public partial class FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Created on the first child read, so it stays null for an element with no children; the
        /// writer then emits only the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            XmlRuntime.EnsureInitialized();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
            var n = 5 + sTag.Length;
            sbXml.EnsureCount((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_SHORT_NAME_FRAGMENT != null)
            foreach(var v in m_SHORT_NAME_FRAGMENT) {
                // Null entries are skipped; the tag and type string are the same for every child.
                if(v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            
            XmlRuntime.EnsureInitialized();
            using (var s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return __UNSAFE_FromXml(s, out bScanEndTag);
            }
        }
        
        internal static unsafe FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS __UNSAFE_FromXml(XmlScan s, out bool bScanEndTag) {
        var x = new FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if(*(s.pC + s.n) == '>') { s.n++; } else { bScanEndTag = s.ScanStartTagClose(); }
            if(bScanEndTag) {
            s.l++; s.sTags[s.l] = "SHORT-NAME-FRAGMENT";
            for(;;) {
            s.SkipWhitespace();
            // The name test reads characters 0 to 19, and IsTagEnd checks character 20, so 21
            // characters must be available.
            s.EnsureCount(21);
            // A child start tag needs the bracket, the name, and a tag end right after it.
            // Anything else, such as another element or text, ends the loop and is left for the
            // caller.
            if(*(s.pC + s.n) == '<' && *(s.pC + (s.n + 1)) == 'S' && (
            (*(long*)(s.pC + (s.n + 1)) ^ 23081287397408851) |
            (*(long*)(s.pC + (s.n + 5)) ^ 18296208496590932) |
            (*(long*)(s.pC + (s.n + 9)) ^ 19703441647796301) |
            (*(long*)(s.pC + (s.n + 13)) ^ 21673878153658450) |
            ((uint)(*(uint*)(s.pC + (s.n + 17)) ^ 5111877)) |
            (ushort)(*(ushort*)(s.pC + (s.n + 19)) ^ 84)) == 0 && s.IsTagEnd(20)) {
            // Advances past the opening bracket and the 19-character name, leaving the scanner at
            // the child's attributes.
            s.n += 20;
                if(x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            bool bScanEndTag_;
            x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__UNSAFE_FromXml(s, out bScanEndTag_));
            // Only a child that had content needs its end tag matched here.
            if(bScanEndTag_) {
            // The end-tag test spans characters 0 to 20, and s.n then moves 21. The extra reserved
            // character is the one checked for '>'.
            s.EnsureCount(22);
            if(
            ((uint)(*(uint*)(s.pC + s.n) ^ 3080252) |
            (*(long*)(s.pC + (s.n + 2)) ^ 23081287397408851) |
            (*(long*)(s.pC + (s.n + 6)) ^ 18296208496590932) |
            (*(long*)(s.pC + (s.n + 10)) ^ 19703441647796301) |
            (*(long*)(s.pC + (s.n + 14)) ^ 21673878153658450) |
            ((uint)(*(uint*)(s.pC + (s.n + 18)) ^ 5111877)) |
            (ushort)(*(ushort*)(s.pC + (s.n + 20)) ^ 84)) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
            s.n += 21;
            if(*(s.pC + s.n) == '>') { s.n++; } else { s.ScanEndTagClose(); }
                }
            } else break;
            }
            // Trims the list capacity to the children read, then pops the tag pushed before the
            // loop.
            if(x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.l--;
            s.SkipWhitespace();
            } else s.SkipWhitespace();
            return x;
        }
    }
}
