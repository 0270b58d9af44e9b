/*
 * Serializes and parses an element that holds a list of SHORT-NAME-FRAGMENT children. ToXml and
 * WriteXml write the start tag, then each non-null child through that child's own ToXml, then the
 * end tag. ToXml also adds a line break after the element. FromXml(string) opens a scanner on the
 * text and hands off to the scanner overload, which reads consecutive SHORT-NAME-FRAGMENT children
 * until something else appears and lets the child type parse each one.
 */
using ValreRex.Xml.Dialects.File_REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Both null and empty write no children, and parsing leaves this null when no child is
        /// found.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and the two-character line break; with tag "ABC"
            // that is 5 + 3 = 8.
            int lenStart = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)lenStart);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT el in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (el != null)
                        el.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.Append("</").Append(sTag).Append('>');
        }

        public static REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS ret = new REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag is closed and content follows. Otherwise
            // FindEndOfScopedTag decides, and when it returns false no children are read and the
            // empty object is returned.
            if (*(ushort*)(s.buffer + s.iScanPos) == '>')
                s.iScanPos++;
            else
                bScanEndTag = s.FindEndOfScopedTag();
            if (bScanEndTag)
            {
                // Pushes the expected child name on the scanner's tag stack for the duration of
                // the loop; the decrement after the loop keeps the stack balanced.
                s.tlCnt++;
                s.tl[s.tlCnt] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.moveAfterSpaces();
                    // Makes sure enough characters are available before the raw pointer reads
                    // below.
                    s.RequireMinLen(21);
                    // Matches '<' and the child name in chunks: each chunk is subtracted from a
                    // packed constant and the differences are OR-ed, so the total is zero only
                    // when every chunk matches.
                    if (*(ushort*)(s.buffer + s.iScanPos) == '<' &&
                        *(ushort*)(s.buffer + (s.iScanPos + 1)) == 'S' &&
                        //  "SHORT-NAME-FRAGMENT"
                        ((*(long*)(s.buffer + (s.iScanPos + 1)) - 0x0052004F00480053L) |
                         (*(long*)(s.buffer + (s.iScanPos + 5)) - 0x0041004E002D0054L) |
                         (*(long*)(s.buffer + (s.iScanPos + 9)) - 0x0046002D0045004DL) |
                         (*(long*)(s.buffer + (s.iScanPos + 13)) - 0x004D004700410052L) |
                         ((uint)(*(uint*)(s.buffer + (s.iScanPos + 17)) - 0x004E0045U)) |
                         ((uint)(*(ushort*)(s.buffer + (s.iScanPos + 19)) - 0x54))) == 0 &&
                        s.CanReadSpan(20)
                       )
                    {
                        // Skips '<' and the 19-character name, leaving the scanner just after the
                        // name, where the child's FromXml begins.
                        s.iScanPos += 20;
                        if (ret.m_SHORT_NAME_FRAGMENT == null)
                            ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out var bScanEndTagItem));
                        // The child reports whether it had content and so still has an end tag to
                        // consume.
                        if (bScanEndTagItem)
                        {
                            s.RequireMinLen(22);
                            // If the end tag does not follow here, pushStartTag is called with the
                            // child name; either way the scanner then moves 21 characters, the
                            // length of "</" plus the name.
                            if (((uint)(*(uint*)(s.buffer + s.iScanPos) - 0x002F003CU /*"</"*/)) != 0 ||
                                (*(long*)(s.buffer + (s.iScanPos + 2)) - 0x0052004F00480053L) != 0 ||
                                (*(long*)(s.buffer + (s.iScanPos + 6)) - 0x0041004E002D0054L) != 0 ||
                                (*(long*)(s.buffer + (s.iScanPos + 10)) - 0x0046002D0045004DL) != 0 ||
                                (*(long*)(s.buffer + (s.iScanPos + 14)) - 0x004D004700410052L) != 0 ||
                                ((uint)(*(uint*)(s.buffer + (s.iScanPos + 18)) - 0x004E0045U)) != 0 ||
                                ((uint)(*(ushort*)(s.buffer + (s.iScanPos + 20)) - 0x54)) != 0)
                                s.pushStartTag("SHORT-NAME-FRAGMENT");
                            s.iScanPos += 21;
                            // A '>' directly after the name is consumed here; otherwise
                            // moveAfterStartTag moves the scanner past the rest of the tag.
                            if (*(ushort*)(s.buffer + s.iScanPos) == '>') s.iScanPos++;
                            else s.moveAfterStartTag();
                        }
                    }
                    else break;
                }
                // Releases the list's spare capacity once no more children will be added.
                if (ret.m_SHORT_NAME_FRAGMENT != null) ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.tlCnt--;
                s.moveAfterSpaces();
            }
            else s.moveAfterSpaces();
            return ret;
        }
    }
}
