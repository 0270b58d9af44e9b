/*
 * Writes a list of SHORT_NAME_FRAGMENT children as XML and reads it back from text through a
 * pointer-based scanner. On output, an opening tag is written, then each non-null item, then the
 * end tag. On input, FromXml opens a reader and hands it to nne, which reads child elements one at
 * a time through SHORT_NAME_FRAGMENT.aef and stops at the first element that does not match. The
 * list stays null when nothing is written to it or read into it.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_PDUSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using Xml.Helper;
using Reader = global::Native.XmlStreamScanner;
    
    public  class USER_DEFINED_PDUSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        { Oop.shm();
            // Only ToXml adds the trailing CRLF; nnd alone ends at the end tag.
            nnd(sbXml, sTag);sbXml.Append('\r', '\n'); }
        internal void nnd(XmlStreamWriter sbXml, string sTag)
        {
            // The writer is given a size taken from the tag length before the opening tag is
            // appended.
            int iLength = 5 + sTag.Length; sbXml.Make(unchecked((uint)iLength));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding nulls does not round-trip with
                    // the same count.
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static USER_DEFINED_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
        { Oop.shm();
            using (Reader r = new Reader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                var outValue = nne(r, out var bScanEndTag);
                return outValue;
            } }
        internal static unsafe USER_DEFINED_PDUSHORT_NAME_FRAGMENTS nne(Reader s, out bool bScanEndTag)
        {
            USER_DEFINED_PDUSHORT_NAME_FRAGMENTS o = new USER_DEFINED_PDUSHORT_NAME_FRAGMENTS(); bScanEndTag = true;
            // A '>' directly at the cursor is consumed; otherwise the result of Div decides
            // whether the element body is read at all.
            if (*(ushort*)((byte*)s.m_Ptr + s.m_Length * 2) == '>') s.m_Length += 1;
            else bScanEndTag = s.Div();
            if (bScanEndTag)
            {
                // The child name is pushed on the reader's element stack and popped again after
                // the loop.
                s.m_Element++; s.m_ElementString[s.m_Element] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.Scan();
                    s.Make(21);
                    // After '<', the next 20 characters are compared with fixed constants by XOR,
                    // and the results are OR-ed so that any differing character makes the total
                    // nonzero; et(20) must also accept before a child is taken.
                    if (*(ushort*)((byte*)s.m_Ptr + s.m_Length * 2) == '<' && *(ushort*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 1) * 2)) == 'S' && ((((*(long*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 1) * 2))) ^ 23081287397408851L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 5) * 2))) ^ 18296208496590932L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 9) * 2))) ^ 19703441647796301L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 13) * 2))) ^ 21673878153658450L) |
                        ((*(uint*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 17) * 2))) ^ 5111877u) |
                        ((*(ushort*)((byte*)s.m_Ptr + (unchecked((uint)s.m_Length + 19) * 2))) ^ 'T')) == 0) &&
                        s.et(20))
                    {
                        // The cursor moves past the 20 matched characters, and the list is created
                        // only when the first child is found.
                        s.m_Length += 20; if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out var bScanEndTag1)); if (bScanEndTag1)
                        {
                            s.Make(22);
                            // A child that had content must be followed by 21 characters matching
                            // its closing tag, or Err is raised.
                            if (((((*(uint*)((byte*)s.m_Ptr + s.m_Length * 2)) ^ 0003080252u) | ((*(long*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 2) * 2))) ^ 23081287397408851L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 6) * 2))) ^ 18296208496590932L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 10) * 2))) ^ 19703441647796301L) |
                        ((*(long*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 14) * 2))) ^ 21673878153658450L) |
                        ((*(uint*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 18) * 2))) ^ 5111877u) |
                        ((*(ushort*)((byte*)s.m_Ptr + (unchecked(s.m_Length + 20) * 2))) ^ 'T')) != 0)) s.Err("SHORT-NAME-FRAGMENT");
                            s.m_Length += 21; if (*(ushort*)((byte*)s.m_Ptr + s.m_Length * 2) == '>') s.m_Length += 1; else s.DivP();
                        }
                    }
                    else break;
                }
                // Spare capacity left from growing the list is released once parsing ends.
                if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_Element--; s.Scan();
            }
            else s.Scan(); return o; }
    }
}
