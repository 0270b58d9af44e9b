/*
 * Reads and writes a SHORT-NAME-FRAGMENTS element holding zero or more SHORT-NAME-FRAGMENT
 * children, kept in document order in a list that stays null when there are none. Writing emits
 * each non-null item under the SHORT-NAME-FRAGMENT tag. Parsing matches each child's tags in place
 * on the scanner's UTF-16 buffer and passes the body to SHORT_NAME_FRAGMENT.FromXmlNoPrepare,
 * following the same opening-tag and end-tag conventions as the BLUEPRINT-POLICYS reader.
 */
using XmlScanner20 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        // Zero Or More
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlNoPrepare(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlNoPrepare(XmlStreamWriter sbXml, string sTag)
        {
            // For the root tag "SHORT-NAME-FRAGMENTS" (20 characters), the length passed to Check
            // is 25.
            int tagLen = 5 + sTag.Length;
            sbXml.Check((uint)tagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Null entries are skipped, and a null list produces just the opening and end tags.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT tmpSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    if (tmpSHORT_NAME_FRAGMENT != null)
                        tmpSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.WriteEndTag(sTag);
        }

        public unsafe static PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner20 scan = new XmlScanner20(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlNoPrepare(scan, out bScanEndTag);
            }
        }

        internal unsafe static PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS FromXmlNoPrepare
        (
            XmlScanner20 scan, out bool bScanEndTag
        )
        {
            PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS t = new PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // If the opening tag ends right after the name, content follows. Otherwise
            // ScanForEndTag decides, and a false result reads no children, so the returned object
            // keeps a null list.
            if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                ++scan.len;
            else
                bScanEndTag = scan.ScanForEndTag();

            if (bScanEndTag)
            {
                // Only one child name is possible, so the level and name are pushed once for the
                // whole loop and popped after it, not per attempt.
                ++scan.xmlLvl;
                scan.aLvlObjName[scan.xmlLvl] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    scan.SkipWs();
                    scan.Check(21);
                    // Quick reject on '<' and the first name character. Then the 19-character name
                    // is compared in 64-bit, 32-bit and 16-bit chunks whose OR-ed differences are
                    // zero only on a full match, and CheckRest(20) judges what follows '<' plus
                    // the name. Any other content ends the loop unread.
                    if (*((ushort*)scan.xmlp + scan.len) == 0x3C
                    && *((ushort*)scan.xmlp + scan.len + 1) == 0x53 // "<SHORT-NAME-FRAGMENT"
                    && ((*(long*)((ushort*)scan.xmlp + scan.len + 1)
                        - 0x0052004F00480053) // SHORT-NAME-FRAGMENT
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 4)
                        - 0x0041004E002D0054)
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 8)
                        - 0x0046002D0045004D)
                        | (*(long*)((ushort*)scan.xmlp + scan.len + 1 + 12)
                        - 0x004D004700410052)
                        | (*(int*)((ushort*)scan.xmlp + scan.len + 1 + 16)
                        - 0x004E0045)
                        | (*((ushort *)scan.xmlp + scan.len + 1 + 18)
                        - 0x54)) == 0
                    && scan.CheckRest(20))
                    {
                        scan.len += 20;

                        // The list is created on the first match, and each parsed child is
                        // appended in document order.
                        if (t.m_SHORT_NAME_FRAGMENT == null) t.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool tmpbScanEndTag;
                        t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNoPrepare(scan, out tmpbScanEndTag));
                        if (tmpbScanEndTag)
                        {
                            scan.Check(22);
                            // Requires "</" and the same name, and reports a mismatch through
                            // ErrEndTag. Skipping 21 characters then leaves the scanner on the
                            // character that must close the end tag, else MissingCloseTag.
                            if ((*(uint*)((ushort*)scan.xmlp + scan.len) - 0x002F003C
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2)
                                - 0x0052004F00480053) // SHORT-NAME-FRAGMENT
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 4)
                                - 0x0041004E002D0054)
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 8)
                                - 0x0046002D0045004D)
                                | (*(long*)((ushort*)scan.xmlp + scan.len + 2 + 12)
                                - 0x004D004700410052)
                                | (*(int*)((ushort*)scan.xmlp + scan.len + 2 + 16)
                                - 0x004E0045)
                                | (*((ushort *)scan.xmlp + scan.len + 2 + 18)
                                - 0x54)) != 0)
                            {
                                scan.ErrEndTag("SHORT-NAME-FRAGMENT");
                            }
                            scan.len += 21;
                            if (*((ushort*)scan.xmlp + scan.len) == 0x3E)
                                ++scan.len;
                            else
                                scan.MissingCloseTag();
                        }
                    }
                    else
                        break;
                }

                // Capacity is trimmed to the count, the level pushed before the loop is popped,
                // and trailing whitespace is skipped so the caller sees the next markup.
                if (t.m_SHORT_NAME_FRAGMENT != null)
                    t.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --scan.xmlLvl;
                scan.SkipWs();
            }
            else
                scan.SkipWs();
            return t;
        }
    }
}
