/*
 * Serializes and parses a wrapper element that has no attributes and holds a run of
 * SHORT-NAME-FRAGMENT children. ToXmlBody writes the start tag, each non-null list entry through
 * SHORT_NAME_FRAGMENT.ToXml, and the end tag. FromXmlBody collects consecutive matching children
 * into a list that it creates only when the first child is found. A wrapper with no children
 * therefore parses to a null list, not an empty one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using u16 = System.UInt16;
using u32 = System.UInt32;
using u64 = System.UInt64;


namespace ValreRex.ASLL
{
    public partial class FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty both produce an element with no children when written.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }



        public void ToXml( XmlStreamWriter sbXml, String sTag)
        {
            ToXmlBody(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlBody( XmlStreamWriter sbXml, String sTag)
        {
            // Reserves only the start-tag overhead; for example, a tag length of 20 reserves 25.
            int needed = 1 + 4 + sTag.Length;

            sbXml.Check((uint)needed);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');


            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write-then-read round
                    // trip.
                    if (e != null)
                    {e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}
                }
            }
            sbXml.WriteETag(sTag);
        }




        public static FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            using (var xml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlBody(xml, out _);
            }
        }
        /// <summary>
        /// Unlike the ECU parser there is no attribute loop: a non-'&gt;' start tag is handed to
        /// ScanToTagEnd, whose result decides whether children are read.
        /// </summary>
        internal static unsafe FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS FromXmlBody(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS me = new FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS();
             bScanEndTag = true;

            if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
            {
                s.idx += 1;
            }
            else
            {
                bScanEndTag = s.ScanToTagEnd();
            }
            if (bScanEndTag)
            {
                /* Entering Aggregation SHORT-NAME-FRAGMENT */ 
                s.cntPathDepth++;
                s.path[s.cntPathDepth] = "SHORT-NAME-FRAGMENT";
                // Repeats until the probe fails; the break leaves idx on the first tag that does
                // not match, for the caller to handle.
                for (;;)
                {
                    s.SkipBlanks();
                    // Optional Tag
                    s.Check(21);
                    // The negated probe ends the loop on any mismatch: reads at offsets 1 to 19
                    // cover characters 1 to 19, and with '<' that makes the 20 skipped below.
                    if (*(u16*)(s.pStrSrc + s.idx) != (UInt16)'<' ||
                        *(u16*)(s.pStrSrc + s.idx + 1) != (UInt16)'S' ||
                    ((Int64)(*(u64*)(s.pStrSrc + s.idx + 1)) - (Int64)(0x0052004F00480053L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 5)) - (Int64)(0x0041004E002D0054L) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 9)) - (Int64)(0x0046002D0045004DL) |
                     (Int64)(*(u64*)(s.pStrSrc + s.idx + 13)) - (Int64)(0x004D004700410052L) |
                     (Int64)(*(u32*)(s.pStrSrc + s.idx + 17) - 0x004E0045u) |
                     (Int64)(*(u16*)(s.pStrSrc + s.idx + 19) - (UInt16)'T')) != 0 ||
                        !s.Expect(20u))
                    {
                        break;
                    }
                    s.idx += 20;
                    // The list is created lazily here, so a null list after parsing means no
                    // matching child was seen.
                    if (me.m_SHORT_NAME_FRAGMENT == null)
                    {
                        me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanETag;
                    // Each child is appended in document order, so list order matches the source.
                    me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBody(s, out bScanETag));
                    if (bScanETag)
                    {
                        // The closing-tag check is one character longer than the start probe to
                        // cover the slash; a mismatch reports ErrETag.
                        s.Check(22);
                        if (((Int64)(*(u32*)(s.pStrSrc + s.idx) - 0x002F003Cu) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 2)) - (Int64)(0x0052004F00480053L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 6)) - (Int64)(0x0041004E002D0054L) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 10)) - (Int64)(0x0046002D0045004DL) |
                             (Int64)(*(u64*)(s.pStrSrc + s.idx + 14)) - (Int64)(0x004D004700410052L) |
                             (Int64)(*(u32*)(s.pStrSrc + s.idx + 18) - 0x004E0045u) |
                             (Int64)(*(u16*)(s.pStrSrc + s.idx + 20) - (UInt16)'T')) != 0)
                        {
                            s.ErrETag("SHORT-NAME-FRAGMENT");
                        }
                        s.idx += 21;
                        if (*(u16*)(s.pStrSrc + s.idx) == (UInt16)'>')
                        {
                            s.idx += 1;
                        }
                        else { s.ScanE(); }
                    }
                }
                // Trims spare list capacity once the run of children is complete.
                if (me.m_SHORT_NAME_FRAGMENT!=null) { me.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                // Pops the path entry after the loop ends, whether or not any child matched.
                s.cntPathDepth--;
                s.SkipBlanks();
            }
            else
            {
                s.SkipBlanks();
            }
            return me;
        }
    }
}
