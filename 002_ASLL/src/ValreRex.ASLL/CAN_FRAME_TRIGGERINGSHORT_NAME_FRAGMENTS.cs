/*
 * Writes and parses a wrapper element that holds a list of SHORT_NAME_FRAGMENT children, using the
 * same steps as the frame-port reference wrapper above. WriteXml emits the opening tag and a CRLF,
 * calls ToXml on each non-null child with "SHORT-NAME-FRAGMENT" as both tag and type, and then
 * closes the tag. ParseXml records the child name at a new scanner depth and matches each child
 * start tag by raw character comparison. It hands the shared scanner to
 * SHORT_NAME_FRAGMENT.ParseXml, matches the closing tag when the child reports one, and restores
 * the depth afterwards.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public partial class CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an empty wrapper yields null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Example: tag "SHORT-NAME-FRAGMENTS" (20 characters) gives i0 = 25.
            int i0 = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)i0);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped and are lost on a round trip.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        internal static unsafe CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS ParseXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS m = new CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The depth increment and the stored name are undone after the loop.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // The start-tag test reads p[0] through p[19], the same 20 characters skipped
                    // below. p[0] must be '<' and p[1] must be 'S'. Any other text, or a false
                    // result from __nc8d19c0233e2ff22d8e08c18(20u), ends the list.
                    if (p[0] != '<' || p[1] != 'S' || ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (long)(*(uint*)(p + 17) - 5111877u) | (long)(p[19] - 84)) != 0L)
                    {
                        break;
                    }
                    if (!s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    if (m.m_SHORT_NAME_FRAGMENT == null)
                    {
                        m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemEndTag;
                    m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bItemEndTag));
                    // Children that report no end tag need no closing match, so the loop continues
                    // directly.
                    if (!bItemEndTag)
                    {
                        continue;
                    }
                    s.__n25847212264bcb4a2fbc2383(22);
                    p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // The closing-tag test reads 21 characters, p through p+20. A mismatch calls
                    // __ne0e72642323c3b9944a1ee93 with the expected name, and the offset then
                    // advances 21 in either case.
                    if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (long)(*(uint*)(p + 18) - 5111877u) | (long)(p[20] - 84)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // A '>' right after the closing name is consumed. Anything else goes to
                    // __nf4a8642634f5dd9ed1159f35.
                    if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (m.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare list capacity after the last child.
                    m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // When no end tag is expected, no children are read and the list stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return m;
        }
    }
}
