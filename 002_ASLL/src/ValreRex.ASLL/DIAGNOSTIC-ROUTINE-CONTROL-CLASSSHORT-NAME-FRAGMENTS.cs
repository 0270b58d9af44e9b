/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. _ToXml writes the
 * start tag, then each non-null child through that child's own ToXml under the tag
 * SHORT-NAME-FRAGMENT, then the end tag. _FromXml reads no attributes; it repeatedly matches a
 * child start tag and delegates to SHORT_NAME_FRAGMENT._FromXml. When the child reports an open
 * element, _FromXml matches the child's end tag itself. The list is created only when a first
 * child is found.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS;


using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no fragment was parsed; _ToXml then writes an element with no children. Null
        /// entries in the list are skipped on output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>Serialises this element to XML.</summary>
        /// <param name="sbXml">XML stream in which to write.</param>
        /// <param name="sTag">Tag name to use when serialising this element.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ThreadGuard.Check();

            _ToXml(sbXml, sTag);
            sbXml._AppendUnsafe('\r', '\n');
        }

        internal void _ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is counted here; the children are written afterwards by their own
            // ToXml calls.
            var len = 5 /* XML opening tag chars '<', '\r', '\n', '>' plus one char reserved for XML closing tag '/' */ +
                      sTag.Length;
            sbXml.CheckCapacity((uint)len);

            sbXml._AppendUnsafe('<');
            sbXml._AppendUnsafe(sTag);
            sbXml._AppendUnsafe('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var v in m_SHORT_NAME_FRAGMENT)
                {
                    if (v != null)
                       v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.OverwriteLastCloseTagChar(sTag);
        }
        
        public static DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ThreadGuard.Check();

            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return _FromXml(s, out _);
        }

        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var v = new DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // This element has no attributes, so a '>' at pos ends the start tag directly;
            // otherwise ScanStartTagEnd reports whether content follows.
            if (*((ushort*)(s.pbBuffer + s.pos)) == '>')
                s.pos++;
            else
                bScanEndTag = s.ScanStartTagEnd();

            if (bScanEndTag)
            {
                // The child name is pushed onto tagStack while the children are scanned, and it is
                // popped after the loop.
                s.tagStack[++s.tagStackTop] = "SHORT-NAME-FRAGMENT";
                
                // SHORT-NAME-FRAGMENT*
                for (;;)
                {
                    s.SkipWhitespace();
                    // 21 characters cover '<', the 19 characters of SHORT-NAME-FRAGMENT and one
                    // more checked by IsTagNameEnd(20), so a longer tag name sharing this prefix
                    // does not match.
                    s.CheckOutOfBox(21);

                    // Any other content, such as this element's own end tag, ends the loop.
                    if (*((ushort*)(s.pbBuffer + s.pos)) != '<' ||
                        *((ushort*)(s.pbBuffer + s.pos + 1)) != 'S' ||
                       (*((ulong*)(s.pbBuffer + s.pos + 1)) ^ 0x0052004F00480053UL) != 0 ||
                       (*((ulong*)(s.pbBuffer + s.pos + 5)) ^ 0x0041004E002D0054UL) != 0 ||
                       (*((ulong*)(s.pbBuffer + s.pos + 9)) ^ 0x0046002D0045004DUL) != 0 ||
                       (*((ulong*)(s.pbBuffer + s.pos + 13)) ^ 0x004D004700410052UL) != 0 ||
                       (*((uint*)(s.pbBuffer + s.pos + 17)) ^ 0x004E0045U) != 0 ||
                       (*((ushort*)(s.pbBuffer + s.pos + 19)) ^ 0x0054U) != 0 ||
                       !s.IsTagNameEnd(20))
                    {
                        break;
                    }
                    // Moves past '<' and the 19-character name, leaving pos at the child's
                    // attributes for its _FromXml.
                    s.pos += 20;

                    if (v.m_SHORT_NAME_FRAGMENT == null)
                        v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    v.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out var bScanEndTagSpan));
                    if (bScanEndTagSpan)
                    {
                        // 22 characters cover '</', the 19-character name and the closing '>'. pos
                        // += 21 leaves pos on '>', or on text that SkipToTagClose moves past.
                        s.CheckOutOfBox(22);
                        if ((*((uint*)(s.pbBuffer + s.pos)) ^ 0x002f003c) != 0 ||
                            (*((ulong*)(s.pbBuffer + s.pos + 2)) ^ 0x0052004F00480053UL) != 0 ||
                            (*((ulong*)(s.pbBuffer + s.pos + 6)) ^ 0x0041004E002D0054UL) != 0 ||
                            (*((ulong*)(s.pbBuffer + s.pos + 10)) ^ 0x0046002D0045004DUL) != 0 ||
                            (*((ulong*)(s.pbBuffer + s.pos + 14)) ^ 0x004D004700410052UL) != 0 ||
                            (*((uint*)(s.pbBuffer + s.pos + 18)) ^ 0x004E0045U) != 0 ||
                            (*((ushort*)(s.pbBuffer + s.pos + 20)) ^ 0x0054U) != 0)
                        {
                            // A mismatched end tag is reported with the expected child name.
                            s.UnexpectedClosingTag("SHORT-NAME-FRAGMENT");
                        }
                        s.pos += 21;
                        if (*((ushort*)(s.pbBuffer + s.pos)) == '>')
                            s.pos++;
                        else
                            s.SkipToTagClose();
                    }
                }
                // TrimExcess shrinks the list's capacity to its count; the null-conditional call
                // keeps a childless element's list null.
                v.m_SHORT_NAME_FRAGMENT?.TrimExcess();

                s.tagStackTop--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            return v;
        }
    }


}
