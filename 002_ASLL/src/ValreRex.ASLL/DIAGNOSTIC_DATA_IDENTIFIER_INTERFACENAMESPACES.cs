/*
 * Writes and parses an XML element whose content is a list of SYMBOL_PROPS children. ToXml and dut
 * emit the start tag, each non-null item through its own ToXml, then the end tag. FromXml wraps
 * the string in a scanner and calls duu. duu reads the start tag's attributes, then repeatedly
 * matches child start tags by comparing raw UTF-16 buffer words and hands each child to
 * SYMBOL_PROPS.mli.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null when there are no children: dut skips writing when it is null, and duu
        /// creates it only when the first child is found.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            dut(sbXml, sTag);
            // Only ToXml appends CRLF after the end tag; dut writes the element without it.
            sbXml.Write('\r', '\n');
        }
        internal void dut(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            sbXml.WriteCapacity((uint)(5 + sTag.Length));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SYMBOL_PROPS != null)
            {
                foreach (var item in m_SYMBOL_PROPS)
                {
                    if (item != null)
                    {
                        // Null entries are not written, so a round trip can shorten the list.
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
            {
                // The end-tag flag from duu is discarded, and the scanner is disposed when parsing
                // ends.
                return duu(s, out bool t);
            }
        }
        internal unsafe static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES duu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES t = new DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES();
            bScanEndTag = true;
            // Reads the current UTF-16 char by pointer. A '>' means the start tag has no
            // attributes. Otherwise ReadAttributes decides whether content and an end tag follow;
            // if it returns false, no children are read.
            if (*(char*)((byte*)s.Buffer + (int)(s.Position * 2)) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadAttributes();
            }
            if (bScanEndTag)
            {
                s.Depth++;
                s.TagStack[s.Depth] = "SYMBOL-PROPS";
                while (true)
                {
                    s.SkipWhitespace();
                    // Reserves 14 chars in the buffer before the unchecked reads below.
                    s.WriteCapacity(14);
                    // A child is accepted only if the text is '<' and 'S', three 8-byte blocks
                    // equal fixed constants, and the name ends after 13 chars. Any other text ends
                    // the loop and is left for the caller.
                    if (*(char*)((byte*)s.Buffer + (int)(s.Position * 2)) != '<'
                        || *(char*)((byte*)s.Buffer + (int)((s.Position + 1) * 2)) != 'S'
                        || (*(long*)((byte*)s.Buffer + (int)((s.Position + 1) * 2)) - 18577679181217875L |
                            *(long*)((byte*)s.Buffer + (int)((s.Position + 5) * 2)) - 22518191415361615L |
                            *(long*)((byte*)s.Buffer + (int)((s.Position + 9) * 2)) - 23362766669545554L) != 0
                        || !s.IsNameEnd(13))
                    {
                        break;
                    }
                    s.Position += 13;
                    if (t.m_SYMBOL_PROPS == null)
                    {
                        t.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                    }
                    // The out flag tells whether the child's end tag still has to be consumed
                    // here.
                    t.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out bool bChildScanEnd));
                    if (bChildScanEnd)
                    {
                        s.WriteCapacity(15);
                        // Compares a 2-char prefix and the same three blocks as the start-tag
                        // test. On a mismatch it throws; otherwise it advances past the 14 chars,
                        // then past '>' or whatever Skip consumes.
                        if ((*(uint*)((byte*)s.Buffer + (int)(s.Position * 2)) - 3080252 |
                            *(long*)((byte*)s.Buffer + (int)((s.Position + 2) * 2)) - 18577679181217875L |
                            *(long*)((byte*)s.Buffer + (int)((s.Position + 6) * 2)) - 22518191415361615L |
                            *(long*)((byte*)s.Buffer + (int)((s.Position + 10) * 2)) - 23362766669545554L) != 0)
                        {
                            s.ThrowEndTagMismatch("SYMBOL-PROPS");
                        }
                        s.Position += 14;
                        if (*(char*)((byte*)s.Buffer + (int)(s.Position * 2)) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Skip();
                        }
                    }
                }
                if (t.m_SYMBOL_PROPS != null)
                {
                    // Releases spare capacity once the list is complete.
                    t.m_SYMBOL_PROPS.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // bScanEndTag tells the caller whether it must still consume this element's end tag.
            return t;
        }
    }
}
