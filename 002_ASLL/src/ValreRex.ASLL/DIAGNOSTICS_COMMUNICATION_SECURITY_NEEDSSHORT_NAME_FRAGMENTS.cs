/*
 * Reads and writes two XML container elements: one holds SHORT-NAME-FRAGMENT children and the
 * other holds AUDIENCE children, and each is mapped to a list on a partial class. Writing emits
 * the opening tag, then each non-null list item through its own ToXml, then the closing tag.
 * Parsing works directly on the shared scanner's character buffer. Parse consumes the rest of the
 * container's start tag, pushes the expected child name onto the scanner's level stack, and hands
 * each matching child to the item type's Parse. It then checks that child's closing tag, and pops
 * the level at the first element that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child was parsed or assigned; WriteXml then emits an empty container
        /// element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Same output as WriteXml plus a trailing CR LF, for use when this element stands alone
        /// rather than nested inside a parent's output.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves at least the opening tag's length: '<', the tag, '>' and CR LF take 4 plus
            // the tag length, so a 10-character tag needs 14 of the 15 reserved.
            sbXml.checkLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Closes the element opened above with the same tag, so any tag passed in round-trips.
            sbXml.AppendClosure(sTag);
        }
        unsafe public static DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The out flag from Parse is discarded, because no enclosing element exists whose
            // closing tag would need checking.
            using (XmlScanner mine = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Parse(mine, out bool otherside);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the container's element name. bScanEndTag tells
        /// the caller whether a closing tag must still be matched; it is false when the start tag
        /// yields no content to scan.
        /// </summary>
        internal static unsafe DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS Parse(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS ret = new DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A plain '>' ends the start tag at once; anything else is left to ScanBeyondString,
            // and a false result skips the child loop entirely.
            if (*(s.m_pScan + (s.m_nPos)) == '>')
            {
                s.m_nPos += 1;
            }
            else if (!s.ScanBeyondString())
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
                // The child name stored at the new level must be undone by the decrement after the
                // loop, or later elements would be checked at the wrong depth.
                s.m_nLevel += 1;
                s.m_curTag[s.m_nLevel] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipWhitespace();
                    // "<SHORT-NAME-FRAGMENT" is 20 characters, so 21 are required before reading,
                    // leaving one character after the name for GetValue to inspect.
                    s.checkLength(21);
                    // Reads the buffer as UTF-16 characters, four at a time through long and two
                    // through uint. Any mismatch ends the loop and leaves the position at that
                    // element, normally the container's own closing tag, for the caller.
                    if (*(s.m_pScan + (s.m_nPos)) != '<' ||
                        *(s.m_pScan + (s.m_nPos + 1)) != 'S' ||
                        *(long*)(s.m_pScan + (s.m_nPos + 1)) != 0x0052004F00480053L ||//SHOR
                        *(long*)(s.m_pScan + (s.m_nPos + 5)) != 0x0041004E002D0054L ||//T-NA
                        *(long*)(s.m_pScan + (s.m_nPos + 9)) != 0x0046002D0045004DL ||//ME-F
                        *(long*)(s.m_pScan + (s.m_nPos + 13)) != 0x004D004700410052L ||//RAGM
                        *(uint*)(s.m_pScan + (s.m_nPos + 17)) != 0x004E0045u ||//EN
                        *(char*)(s.m_pScan + (s.m_nPos + 19)) != 'T' ||
                        !s.GetValue(20)) break;

                    // Skips '<' plus the 19-character name, so the item's Parse starts where this
                    // Parse started for the container.
                    s.m_nPos += 20;
                    if (ret.m_SHORT_NAME_FRAGMENT == null)
                    {
                        ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bEndTag;
                    // The item's Parse reports through bEndTag whether its own closing tag is
                    // still in the input.
                    ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bEndTag));
                    if (bEndTag)
                    {
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, plus one more for the '>'
                        // checked below.
                        s.checkLength(22);
                        if (*(uint*)(s.m_pScan + s.m_nPos) != 0x002F003Cu ||//</
                            *(long*)(s.m_pScan + (s.m_nPos + 2)) != 0x0052004F00480053L ||//SHOR
                            *(long*)(s.m_pScan + (s.m_nPos + 6)) != 0x0041004E002D0054L ||//T-NA
                            *(long*)(s.m_pScan + (s.m_nPos + 10)) != 0x0046002D0045004DL ||//ME-F
                            *(long*)(s.m_pScan + (s.m_nPos + 14)) != 0x004D004700410052L ||//RAGM
                            *(uint*)(s.m_pScan + (s.m_nPos + 18)) != 0x004E0045u ||//EN
                            *(char*)(s.m_pScan + (s.m_nPos + 20)) != 'T') s.ThrowUnexpectedElement("SHORT-NAME-FRAGMENT");
                        s.m_nPos += 21;
                        if (*(char*)(s.m_pScan + (s.m_nPos)) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            // Any character other than '>' right after the closing tag's name
                            // fails the parse, so whitespace before '>' is not accepted here.
                            s.ParseFailed();
                        }
                    }
                }
                if (ret.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once no more children will be
                    // added.
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_nLevel -= 1;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return ret;
        }
    }
    public partial class DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES
    {
        /// <summary>
        /// Same lazy-null rule as the fragment list: it stays null until the first AUDIENCE child
        /// is parsed.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get { return m_AUDIENCE; }
            set { m_AUDIENCE = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.checkLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_AUDIENCE != null)
            {
                foreach (var item in m_AUDIENCE)
                {
                    if (item != null)
                    {
                        // The first argument is the element tag written for each entry, so every
                        // list item is serialised as an AUDIENCE element.
                        item.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.AppendClosure(sTag);
        }
        unsafe public static DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES FromXml(string sXml)
        {
            using (XmlScanner mine = new XmlScanner(sXml, "AUDIENCES", false))
            {
                return Parse(mine, out bool otherside);
            }
        }
        internal static unsafe DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES Parse(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES ret = new DIAGNOSTICS_COMMUNICATION_SECURITY_NEEDSAUDIENCES();
            bScanEndTag = true;
            if (*(s.m_pScan + (s.m_nPos)) == '>')
            {
                s.m_nPos += 1;
            }
            else if (!s.ScanBeyondString())
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
                s.m_nLevel += 1;
                s.m_curTag[s.m_nLevel] = "AUDIENCE";
                for (; ; )
                {
                    s.SkipWhitespace();
                    // "<AUDIENCE" is 9 characters, so 10 are required before matching.
                    s.checkLength(10);
                    // The first long read starts at the 'A' and covers four characters; the second
                    // covers the remaining four of the eight-letter name.
                    if (*(s.m_pScan + (s.m_nPos)) != '<' ||
                        *(s.m_pScan + (s.m_nPos + 1)) != 'A' ||
                        *(long*)(s.m_pScan + (s.m_nPos + 1)) != 0x0049004400550041L ||//AUDI
                        *(long*)(s.m_pScan + (s.m_nPos + 5)) != 0x00450043004E0045L ||//ENCE
                        !s.GetValue(9)) break;

                    // Skips '<' and the 8-letter name before the entry's own Parse takes over.
                    s.m_nPos += 9;
                    if (ret.m_AUDIENCE == null)
                    {
                        ret.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool bEndTag;
                    ret.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.Parse(s, out bEndTag));
                    if (bEndTag)
                    {
                        // "</AUDIENCE" is 10 characters, plus one for the '>' tested after the
                        // position is advanced by 10.
                        s.checkLength(11);
                        if (*(uint*)(s.m_pScan + s.m_nPos) != 0x002F003Cu ||//</
                            *(long*)(s.m_pScan + (s.m_nPos + 2)) != 0x0049004400550041L ||//AUDI
                            *(long*)(s.m_pScan + (s.m_nPos + 6)) != 0x00450043004E0045L) s.ThrowUnexpectedElement("AUDIENCE");
                        s.m_nPos += 10;
                        if (*(char*)(s.m_pScan + (s.m_nPos)) == '>')
                        {
                            s.m_nPos++;
                        }
                        else
                        {
                            s.ParseFailed();
                        }
                    }
                }
                if (ret.m_AUDIENCE != null)
                {
                    ret.m_AUDIENCE.TrimExcess();
                }
                // Pops the level pushed before the loop, returning the scanner to the container's
                // depth for the caller.
                s.m_nLevel -= 1;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return ret;
        }
    }
}
