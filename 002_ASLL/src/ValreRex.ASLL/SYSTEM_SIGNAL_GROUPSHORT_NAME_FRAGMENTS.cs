/*
 * Writes and reads an XML container element whose body is a list of SHORT-NAME-FRAGMENT children.
 * Writing emits the start tag, lets each non-null child write itself, then closes the element.
 * Reading wraps a string in a scanner, then walks the scanner's character buffer and parses each
 * child start tag it matches. The scanner's stack of expected tag names is pushed before the child
 * loop and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // 4.8.6.46 SYSTEM-SIGNAL-GROUP
    public class SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS
    {
        // No documentation provided by AUTOSAR.
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        // No documentation provided by AUTOSAR.
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            op.ASLLControlTypes();
            ToXml(sbXml, sTag, false);
            // XmlLine runs only on this public path, after the element is closed.
            sbXml.XmlLine();
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bCompact)
        {
            // Reserves space for '<', the tag and ">\r\n", plus one spare: a 20-character tag
            // reserves 25.
            int len = sTag.Length + 5;
            sbXml.Reserve((uint)len);
            sbXml.XmlChar('<');
            sbXml.XmlString(sTag);
            sbXml.XmlString(">\r\n");
            // A null list still writes an empty element, with just the start and end tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.XmlEndTag(sTag);
        }

        public static SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            op.ASLLControlTypes();
            using XmlScanner scan = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
            // The flag that says whether an end tag was scanned is discarded on this entry path.
            return FromXml(scan, out _);
        }

        internal static unsafe SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS r = new SYSTEM_SIGNAL_GROUPSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // When XmlEndTag returns false, the child loop is skipped and an empty object is
            // returned.
            if (s.pcw[s.l] == '>') s.l++;
            else bScanEndTag = s.XmlEndTag();
            if (bScanEndTag)
            {
                s.pxn++;
                s.pxt[s.pxn] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.MoveLeft();
                    s.ScanReserve(21);
                    // The OR of word-sized differences is zero only when every compared character
                    // matches the child start tag. Any mismatch ends the loop.
                    if (s.pcw[s.l] == '<' && s.pcw[s.l + 1] == 'S' && ((*(long*)(s.pcw + s.l + 1) - 23081287397408851L) |
                        *(long*)(s.pcw + s.l + 5) - 18296208496590932L |
                        *(long*)(s.pcw + s.l + 9) - 19703441647796301L |
                        *(long*)(s.pcw + s.l + 13) - 21673878153658450L |
                        ((long)*(uint*)(s.pcw + s.l + 17) - 5111877L) |
                        ((long)*(ushort*)(s.pcw + s.l + 19) - 84L)) == 0 && s.ScanCompare(20))
                    {
                        s.l += 20;
                        // The list is created on the first match only, so an element with no
                        // children leaves the property null.
                        if (r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool b));
                        // True means the child had a body, so its closing tag must follow here. A
                        // mismatch goes to XmlRangeError.
                        if (b)
                        {
                            s.ScanReserve(22);
                            if (((uint)(*(uint*)(s.pcw + s.l)) - 3080252 |
                                *(long*)(s.pcw + s.l + 2) - 23081287397408851L |
                                *(long*)(s.pcw + s.l + 6) - 18296208496590932L |
                                *(long*)(s.pcw + s.l + 10) - 19703441647796301L |
                                *(long*)(s.pcw + s.l + 14) - 21673878153658450L |
                                (((long)*(uint*)(s.pcw + s.l + 18)) - 5111877L) |
                                ((long)*(ushort*)(s.pcw + s.l + 20) - 84L)) != 0) s.XmlRangeError("SHORT-NAME-FRAGMENT");
                            s.l += 21;
                            if (s.pcw[s.l] == '>') s.l++;
                            else s.XmlMissChar('>');
                        }
                    }
                    else break;
                }
                // Shrinks the list's capacity to its final count once parsing is done.
                if (r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the child tag name pushed before the loop.
                s.pxn--;
                s.MoveLeft();
            }
            else s.MoveLeft();
            return r;
        }
    }
}
