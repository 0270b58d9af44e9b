/*
 * Writes and reads a container element that has no attributes and holds a list of
 * SHORT-NAME-FRAGMENT children. ToXml writes the start tag and a line break, then each non-null
 * list entry through SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXml wraps a string in a
 * scanner and calls kvc. kvc matches each child start tag by comparing raw 2-byte units and parses
 * the child with SHORT_NAME_FRAGMENT.aef. It checks the child's end tag when aef reports one, and
 * stops at the first position that is not a child start tag.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS_h;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty lists both write an element with no children; kvc leaves the field null
        /// when no child is found.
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
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Same output as kvb, followed by a CR LF pair.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            kvb(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void kvb(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag is counted here: 5 fixed plus its length, e.g. 25 for a 20-character
            // tag. Each child computes its own figure when written.
            int maxBytes = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)maxBytes);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT eltSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries are skipped, so they are not written and do not come back
                    // when the element is parsed.
                    if (eltSHORT_NAME_FRAGMENT != null)
                    {
                        eltSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return kvc(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads no attributes. The out flag is true when the children section was scanned.
        /// </summary>
        unsafe internal static SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS kvc(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS result = new SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The same single-unit check as in the attribute scanners: if present, the index steps
            // past it; otherwise __nb20b79d72fb45f4d02c9b038 decides whether children follow.
            if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The child name is pushed onto the scanner's name array at the incremented index
                // and popped by the decrement after the loop, so each nesting level keeps its own
                // entry.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 21 covers the 20 units of the start-tag comparison plus the unit that
                    // __nc8d19c0233e2ff22d8e08c18 checks at offset 20.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The reads cover unit 0, unit 1, units 1 to 4, 5 to 8, 9 to 12, 13 to 16, 17
                    // to 18, and unit 19. Any mismatch, or a false result for offset 20, ends the
                    // child loop.
                    if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) != 60
                        || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 83
                        || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 23081287397408851L
                        || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) != 18296208496590932L
                        || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) != 19703441647796301L
                        || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) != 21673878153658450L
                        || *((uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) != 5111877
                        || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) != 84
                        || !s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created lazily, so a container without children keeps a null
                    // list.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool __bScanEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out __bScanEndTag));
                    // aef reports whether the child had content and an end tag; only then is an
                    // end tag checked here.
                    if (__bScanEndTag)
                    {
                        // The end-tag comparison covers units 0 to 20, and unit 21 is read after
                        // the advance, hence 22.
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) != 3080252
                            || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) != 23081287397408851L
                            || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) != 18296208496590932L
                            || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) != 19703441647796301L
                            || *((long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) != 21673878153658450L
                            || *((uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) != 5111877
                            || *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) != 84)
                        {
                            // A mismatch is passed to __ne0e72642323c3b9944a1ee93 with the child
                            // name.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // The single end unit is consumed directly; anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused capacity once the child count is final.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
