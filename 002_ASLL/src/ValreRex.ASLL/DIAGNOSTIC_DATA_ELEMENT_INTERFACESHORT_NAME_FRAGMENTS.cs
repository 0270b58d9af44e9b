/*
 * Holds a list of SHORT_NAME_FRAGMENT objects and converts it to and from XML. ToXml adds a line
 * break after WriteXml, which writes the opening tag, every non-null fragment under the
 * SHORT-NAME-FRAGMENT element name, and the closing tag. The string FromXml builds a scanner and
 * delegates to the scanner-based FromXml. That method repeatedly matches a SHORT-NAME-FRAGMENT
 * start tag at the cursor, parses the fragment and appends it until something else appears.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Fragments are kept in document order, and the list is null when none was parsed.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT>
            m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT>
            SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Xml.Helper.Startup.Check();
            WriteXml(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag, so the 20-character tag SHORT-NAME-FRAGMENTS
            // reserves 25.
            int iMax = 5 + sTag.Length;
            sbXml.Check((uint)iMax);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries in the list are skipped rather than written.
                SHORT_NAME_FRAGMENT obj = default;
                foreach (SHORT_NAME_FRAGMENT _item_ in m_SHORT_NAME_FRAGMENT)
                {
                    if ((obj = _item_) != null)
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AddEndTag(sTag);
        }
        public static DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Xml.Helper.Startup.Check();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(scan, out var _);
            }
        }
        /// <summary>
        /// Follows the same protocol as the choice list. bScanEndTag starts true and reports
        /// whether the caller must still read this element's closing tag.
        /// </summary>
        internal static DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner scan1, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS = new();
            bScanEndTag = true;
            unsafe
            {
                if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                    scan1._ix++;
                else
                    bScanEndTag = scan1.ScanEndTag();
                if (bScanEndTag)
                {
                    // Only one child name is possible here, so it is pushed once for the whole
                    // loop and popped after it.
                    scan1._iEle++;
                    scan1._asEle[scan1._iEle] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        scan1.TrimSpace();
                        scan1.Check(21);
                        // Matches the start tag chunk by chunk, where the OR of all differences is
                        // zero only when every chunk equals its expected value. IsNameEnd(20) then
                        // rejects longer names that share this prefix.
                        if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 60 && *(ushort*)((byte*)scan1._pXml + (scan1._ix + 1) * 2) == 83 && (*(long*)((byte*)scan1._pXml + (scan1._ix + 1) * 2) - 23081287397408851L | *(long*)((byte*)scan1._pXml + (scan1._ix + 5) * 2) - 18296208496590932L | *(long*)((byte*)scan1._pXml + (scan1._ix + 9) * 2) - 19703441647796301L | *(long*)((byte*)scan1._pXml + (scan1._ix + 13) * 2) - 21673878153658450L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 17) * 2) - 5111877 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 19) * 2) - 84) == 0L && scan1.IsNameEnd(20))
                        {
                            // 20 is one opening character plus the 19-character name.
                            scan1._ix += 20;
                            if (dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                                dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new();
                            // The child's flag x says whether its closing tag is still pending. If
                            // so, the closing tag is verified and consumed below.
                            dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scan1, out var x));
                            if (x)
                            {
                                scan1.Check(22);
                                if ((*(uint*)((byte*)scan1._pXml + scan1._ix * 2) - 3080252 | *(long*)((byte*)scan1._pXml + (scan1._ix + 2) * 2) - 23081287397408851L | *(long*)((byte*)scan1._pXml + (scan1._ix + 6) * 2) - 18296208496590932L | *(long*)((byte*)scan1._pXml + (scan1._ix + 10) * 2) - 19703441647796301L | *(long*)((byte*)scan1._pXml + (scan1._ix + 14) * 2) - 21673878153658450L | *(uint*)((byte*)scan1._pXml + (scan1._ix + 18) * 2) - 5111877 | *(ushort*)((byte*)scan1._pXml + (scan1._ix + 20) * 2) - 84) != 0L)
                                    scan1.ThrowUnknownEndTag("SHORT-NAME-FRAGMENT");
                                // 21 is the two leading characters plus the 19-character name.
                                scan1._ix += 21;
                                if (*(ushort*)((byte*)scan1._pXml + scan1._ix * 2) == 62)
                                    scan1._ix++;
                                else
                                    scan1.ScanToEnd();
                            }

                        }
                        else
                            break;
                    }
                    // Trimming happens only after the loop, once no more fragments can be added.
                    if (dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                        dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    scan1._iEle--;
                    scan1.TrimSpace();
                }
                else
                    scan1.TrimSpace();
            }
            return dIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS;
        }
    }
}
