/*
 * Serializes and parses a container element that holds a list of ECUC_QUERY children. ToXml writes
 * the opening tag, hands each non-null item to its own ToXml, then writes the end tag and a line
 * break. FromXml wraps the string in a scanner and calls ReadXml, which consumes the rest of the
 * start tag and reads matching child elements one after another through ECUC_QUERY.ReadXml. The
 * scanner's position and its tag-level stack are shared with the child readers; ReadXml pushes one
 * level before the loop and pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALIDATION_CONDITIONECUC_QUERYS;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class ECUC_VALIDATION_CONDITIONECUC_QUERYS
    {
        /// <summary>
        /// Stays null until a child is read or the property is set. Writing skips a null list, so a
        /// null list and an empty list both produce only the opening and end tags.
        /// </summary>
        protected List<ECUC_QUERY> m_ECUC_QUERY;
        public List<ECUC_QUERY> ECUC_QUERY
        {
            get => m_ECUC_QUERY;
            set => m_ECUC_QUERY = value;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlHelperRuntime.EnsureInitialized();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters beyond the tag name, which covers the '<', '>', CR and LF
            // appended next.
            int context = 5 + sTag.Length;
            sbXml.EnsureCapacity(unchecked((uint)context));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_ECUC_QUERY != null)
            {
                foreach (var item in m_ECUC_QUERY)
                {
                    if (item != null) item.ToXml(sbXml, "ECUC-QUERY", "ECUC-QUERY");
                }
            }

            sbXml.WriteEndTag(sTag);
        }
        public static ECUC_VALIDATION_CONDITIONECUC_QUERYS FromXml(string sXml)
        {
            XmlHelperRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "ECUC-QUERYS", false))
                return ReadXml(s, out _);
        }
        internal static unsafe ECUC_VALIDATION_CONDITIONECUC_QUERYS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            var res = new ECUC_VALIDATION_CONDITIONECUC_QUERYS();
            bScanEndTag = true;
            // A '>' right here means the start tag is finished. Otherwise SkipToStartTagEnd scans
            // forward, and when it returns false there is no body to read, so an empty object is
            // returned after skipping whitespace.
            if (1ul * s.m_pBuf[s.m_pos] == '>') s.m_pos++;
            else bScanEndTag = s.SkipToStartTagEnd();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's level stack. The decrement
                // after the loop must stay paired with this increment.
                s.m_curtag++;
                s.m_strLvlTags[s.m_curtag] = "ECUC-QUERY";
                for (;;)
                {
                    s.SkipWhitespace();
                    // Requests enough buffered bytes for the unaligned multi-byte reads that
                    // follow.
                    s.EnsureAvailable(12);
                    // Each term subtracts a constant from an unaligned read, and the terms are
                    // OR-ed together, so the result is zero only when every read matches.
                    // IsTagNameEnd then rejects longer names that merely share this prefix.
                    if ((1ul * s.m_pBuf[s.m_pos] == '<') && (1ul * s.m_pBuf[s.m_pos + 1] == 'E') && ((*(long*)(&s.m_pBuf[s.m_pos + 1]) - 18859188516225093L |
                     *(long*)(&s.m_pBuf[s.m_pos + 5]) - 19422138470563885L |
                     (*(uint*)(&s.m_pBuf[s.m_pos + 9]) - 5832786)) == 0) && s.IsTagNameEnd(11))
                    {
                        s.m_pos += 11;
                        if (res.m_ECUC_QUERY == null) res.m_ECUC_QUERY = new List<ECUC_QUERY>();
                        // The child reader reports whether its element has a separate closing tag
                        // still to consume. The end tag is checked here only in that case.
                        res.m_ECUC_QUERY.Add(ValreRex.ASLL.ECUC_QUERY.ReadXml(s, out var bScanEndTagst00000));
                        if (bScanEndTagst00000)
                        {
                            s.EnsureAvailable(13);
                            // Uses the same OR-of-differences check on the closing tag; any
                            // nonzero result throws.
                            if (((*(uint*)(&s.m_pBuf[s.m_pos]) - 3080252) |
                             *(long*)(&s.m_pBuf[s.m_pos + 2]) - 18859188516225093L |
                             *(long*)(&s.m_pBuf[s.m_pos + 6]) - 19422138470563885L |
                             (*(uint*)(&s.m_pBuf[s.m_pos + 10]) - 5832786)) != 0) s.ThrowEndTagExpected("ECUC-QUERY");
                            s.m_pos += 12;
                            // Either '>' follows the name directly, or SkipToTagClose moves
                            // forward to the close.
                            if (1ul * s.m_pBuf[s.m_pos] == '>') s.m_pos++;
                            else s.SkipToTagClose();
                        }
                        continue;
                    }
                    // The first element that is not the expected child ends the list and is left
                    // for the caller to read.
                    break;
                }
                // Trims the list's capacity down to its count once no more children will be added.
                if (res.m_ECUC_QUERY != null) res.m_ECUC_QUERY.TrimExcess();
                s.m_curtag--;

                s.SkipWhitespace();
            }
            else s.SkipWhitespace();

            return res;
        }
    }
}
