/*
 * Writes a TCP-OPTION-FILTER-LIST element as XML and reads one back into a TCP_OPTION_FILTER_LIST.
 * Writing goes from ToXml to WriteXmlBody: the start tag gets the S, T and UUID attributes, then
 * each non-null child is written in a fixed order. Reading goes from FromXml to Parse over a
 * native XmlScanner. Parse moves the scanner's Pos with raw character matches through IsAt,
 * reading the attributes in any order and the child elements in the same fixed order the writer
 * uses. The scanner's Pos, its tag stack (NStackTop and TagStack) and INameFunction are state
 * shared with every child Parse call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_LIST;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TCP_OPTION_FILTER_LIST : ARIdentifiable
    {
        /// <summary>
		/// short names of objects
		/// </summary>
        protected global::ValreRex.ASLL.TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Definition of the allowed TCP options as feature sets
		/// </summary>
        protected global::ValreRex.ASLL.TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS m_ALLOWED_TCP_OPTIONS;

        #region Properties
		/// <summary>
		/// short names of objects
		/// </summary>
        public global::ValreRex.ASLL.TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
		/// <summary>
		/// Definition of the allowed TCP options as feature sets
		/// </summary>
        public global::ValreRex.ASLL.TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS ALLOWED_TCP_OPTIONS
        {
            get => m_ALLOWED_TCP_OPTIONS;
            set => m_ALLOWED_TCP_OPTIONS = value;
        }
        #endregion

        /// <summary>
        /// Same output as WriteXmlBody, plus a line break after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXmlBody(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

		internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag only; the children reserve their own space in their
            // ToXml calls. Each attribute value is budgeted at eight characters per character,
            // which leaves room for escaping. The fixed terms are added even when an attribute is
            // null. 22 + 12 is 34, the length of the xsi:type attribute text. Example: sTag
            // "TCP-OPTION-FILTER-LIST" (22 chars) with S = "ab" and no T or UUID gives
            // 5+22+5+16+5+0+8+0+22+12 = 95.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 22 + 12;
            sbXml.CheckSpace((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type name differs from this one.
            // Parse never reads it back: in its attribute loop it falls through to
            // SkipUnknownAttribute.
            if (sType != "TCP-OPTION-FILTER-LIST")
            {
                sbXml.Append(" xsi:type=\"TCP-OPTION-FILTER-LIST\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
			{
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The writer never self-closes this element, even when it has no children, while Parse
            // also accepts the "/>" form.
            sbXml.Append(">\r\n");
            // Children go out in the same order that Parse checks them. Parse tries each name
            // once, in sequence, so a child written out of this order would not be read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ALLOWED_TCP_OPTIONS != null)
            {
                m_ALLOWED_TCP_OPTIONS.ToXml(sbXml, "ALLOWED-TCP-OPTIONS");
            }
            sbXml.EndElement(sTag);
        }

        /// <summary>
        /// The scanner is disposed when the call ends. The end-tag flag from Parse is discarded, so
        /// nothing after the last child, including the root's closing tag, is examined here.
        /// </summary>
        public static TCP_OPTION_FILTER_LIST FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "TCP-OPTION-FILTER-LIST", false))
            {
                return Parse(s, out bool bScan);
            }
        }

        /// <summary>
        /// Compares text character by character starting at PBuf + Pos + offset, and has no bound
        /// of its own. Every caller first calls s.CheckSpace with a count of at least text.Length;
        /// for example, CheckSpace(13) comes before the 12-character "&lt;/SHORT-NAME". Every call
        /// here passes offset 0.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
        {
            char* p = (char*)(void*)s.PBuf + s.Pos + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Expects s.Pos just past the element name, the same position the child blocks below leave
        /// before calling each child's Parse. The method stops before this element's own closing
        /// tag. When bScanEndTag is true, the caller consumes that tag, as this method does for its
        /// children.
        /// </summary>
        internal static unsafe TCP_OPTION_FILTER_LIST Parse(XmlScanner s, out bool bScanEndTag)
        {
            TCP_OPTION_FILTER_LIST xo = new TCP_OPTION_FILTER_LIST();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                // Each pass of the loop consumes one attribute, or breaks at ">" or "/>".
                // Attributes may come in any order.
                s.SkipSpaces();
                s.CheckSpace(5);
                // INameFunction is set to the attribute being tried before each match and cleared
                // once the loop ends.
                s.INameFunction = "S";
                // The '=' in the match keeps a longer name starting with S, such as "SX=", from
                // being taken for S.
                if (IsAt(s, 0, "S="))
                {
                    s.Pos += 2u;
                    if (bS)
                    {
                        // A repeated S, T or UUID throws ElementOccuranceError, after the name has
                        // already been stepped over.
                        throw new XmlScanException(Error.ElementOccuranceError, "S", s.InputName);
                    }
                    xo.m_S = s.ParseStringValue();
                    bS = true;
                }
                else
                {
                    s.INameFunction = "T";
                    if (IsAt(s, 0, "T="))
                    {
                        s.Pos += 2u;
                        if (bT)
                        {
                            throw new XmlScanException(Error.ElementOccuranceError, "T", s.InputName);
                        }
                        xo.m_T = s.ParseStringValue();
                        bT = true;
                    }
                    else
                    {
                        s.INameFunction = "UUID";
                        if (IsAt(s, 0, "UUID="))
                        {
                            s.Pos += 5u;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.ElementOccuranceError, "UUID", s.InputName);
                            }
                            xo.m_UUID = s.ParseStringValue();
                            bUUID = true;
                        }
                        else
                        {
                            // Breaks with Pos still at '>' or at the '/' of "/>". Both are handled
                            // after the loop.
                            if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                            {
                                break;
                            }
                            // Any other attribute, including xsi:type, is skipped and not stored.
                            s.SkipUnknownAttribute();
                        }
                    }
                }
            }
            s.INameFunction = null;
            bScanEndTag = true;
            if (IsAt(s, 0, ">"))
            {
                s.Pos++;
            }
            else
            {
                // Reached for "/>". The scanner's return value decides whether there is content to
                // read.
                bScanEndTag = s.ScanSlashAndRightCheckForEndTag();
            }
            // In a self-closed element only the attributes are set, and every child stays null.
            // SHORT-NAME is required only inside this branch, so "<TCP-OPTION-FILTER-LIST/>"
            // parses without it.
            if (bScanEndTag)
            {
                s.SkipSpaces();
                // Each child name is pushed on TagStack before it is matched and popped
                // afterwards, so the stack holds the path down to the current child.
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "SHORT-NAME";
                s.CheckSpace(12);
                // IsAt alone would also accept the start of "<SHORT-NAME-FRAGMENTS", which begins
                // with the same 11 characters. CheckNameEnd(11u) is checked on top of it to tell
                // the two apart.
                if (IsAt(s, 0, "<SHORT-NAME") && s.CheckNameEnd(11u))
                {
                    s.Pos += 11u;
                    xo.m_SHORT_NAME = IDENTIFIER.Parse(s, out bool bScan);
                    // A false bScan means the child was self-closed, so there is no closing tag to
                    // consume.
                    if (bScan)
                    {
                        s.CheckSpace(13);
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            s.Expected("SHORT-NAME");
                        }
                        // "</SHORT-NAME" is 12 characters, so this leaves Pos at '>' in
                        // "</SHORT-NAME>". Any other text there goes to ScanEndTag instead.
                        s.Pos += 12u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that must be present. Every later child is
                    // optional.
                    throw new XmlScanException(Error.ElementMissingError, "SHORT-NAME", s.InputName);
                }
                // Pops SHORT-NAME before the next child is pushed.
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "SHORT-NAME-FRAGMENTS";
                s.CheckSpace(22);
                // Optional. When the next tag is something else, this child stays null and Pos is
                // left for the following check.
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.CheckNameEnd(21u))
                {
                    s.Pos += 21u;
                    xo.m_SHORT_NAME_FRAGMENTS = TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.Expected("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 is the length of "</SHORT-NAME-FRAGMENTS".
                        s.Pos += 22u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "LONG-NAME";
                s.CheckSpace(11);
                // The optional children from here on use the same pattern: CheckSpace of name
                // length + 1, match "<NAME", then the child's Parse and closing-tag handling.
                if (IsAt(s, 0, "<LONG-NAME") && s.CheckNameEnd(10u))
                {
                    s.Pos += 10u;
                    xo.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(12);
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.Expected("LONG-NAME");
                        }
                        // 11 is the length of "</LONG-NAME", and each later Pos step is likewise
                        // its own closing-tag length.
                        s.Pos += 11u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "DESC";
                s.CheckSpace(6);
                // "<DESC" is 5 characters; CheckNameEnd(5u) checks the character right after it.
                if (IsAt(s, 0, "<DESC") && s.CheckNameEnd(5u))
                {
                    s.Pos += 5u;
                    xo.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(7);
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.Expected("DESC");
                        }
                        s.Pos += 6u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "CATEGORY";
                s.CheckSpace(10);
                if (IsAt(s, 0, "<CATEGORY") && s.CheckNameEnd(9u))
                {
                    s.Pos += 9u;
                    xo.m_CATEGORY = CATEGORY_STRING.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(11);
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.Expected("CATEGORY");
                        }
                        s.Pos += 10u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "ADMIN-DATA";
                s.CheckSpace(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.CheckNameEnd(11u))
                {
                    s.Pos += 11u;
                    xo.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.Expected("ADMIN-DATA");
                        }
                        s.Pos += 12u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "INTRODUCTION";
                s.CheckSpace(14);
                if (IsAt(s, 0, "<INTRODUCTION") && s.CheckNameEnd(13u))
                {
                    s.Pos += 13u;
                    xo.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(15);
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.Expected("INTRODUCTION");
                        }
                        s.Pos += 14u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "ANNOTATIONS";
                s.CheckSpace(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.CheckNameEnd(12u))
                {
                    s.Pos += 12u;
                    xo.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.Expected("ANNOTATIONS");
                        }
                        s.Pos += 13u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NStackTop--;
                s.SkipSpaces();
                s.NStackTop++;
                s.TagStack[s.NStackTop] = "ALLOWED-TCP-OPTIONS";
                s.CheckSpace(21);
                // The last child tried. Whatever follows it is left at Pos for the caller.
                if (IsAt(s, 0, "<ALLOWED-TCP-OPTIONS") && s.CheckNameEnd(20u))
                {
                    s.Pos += 20u;
                    xo.m_ALLOWED_TCP_OPTIONS = TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS.Parse(s, out bool bScan);
                    if (bScan)
                    {
                        s.CheckSpace(22);
                        if (!IsAt(s, 0, "</ALLOWED-TCP-OPTIONS"))
                        {
                            s.Expected("ALLOWED-TCP-OPTIONS");
                        }
                        s.Pos += 21u;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // After the final pop, NStackTop is back at the value it had when Parse was
                // entered.
                s.NStackTop--;
                s.SkipSpaces();
            }
            else
            {
                // A self-closed element still has trailing whitespace skipped, so both branches
                // leave Pos at the next non-space character.
                s.SkipSpaces();
            }
            // The object holds the attributes and whichever children were found. Children that
            // were absent stay null.
            return xo;
        }
    }
}
