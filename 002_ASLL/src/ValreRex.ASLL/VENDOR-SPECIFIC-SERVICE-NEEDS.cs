/*
 * Reads and writes the VENDOR-SPECIFIC-SERVICE-NEEDS XML element. ToXml and WriteXmlContent write
 * the S, T and UUID attributes and up to eight child elements, and FromXml and Parse build an
 * instance back from text. Writing reserves an estimated length, then appends the start tag, each
 * attribute that is not null, each child that is not null through that child's own ToXml, and
 * finally the end tag. Parsing moves one shared XmlScanner2 cursor forward. It reads the
 * attributes first, then the children in the same fixed order the writer uses, and it keeps the
 * scanner's Depth and ElementStack balanced around every child.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VENDOR_SPECIFIC_SERVICE_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds SHORT-NAME-FRAGMENTS to the fields it uses from ARIdentifiable (m_S, m_T, m_UUID,
    /// m_SHORT_NAME and the others). A null field means the element or attribute is left out when
    /// writing, and a field stays null when parsing does not find it.
    /// </summary>
    public class VENDOR_SPECIFIC_SERVICE_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// Parse fills this only when a SHORT-NAME-FRAGMENTS element comes directly after
        /// SHORT-NAME. WriteXmlContent writes it in that same place.
        /// </summary>
        protected VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>
        ///Serializes the VENDOR-SPECIFIC-SERVICE-NEEDS to XML with closing tag. WARNING: the 
        ///instance defines the type so you just give its name like
        ///XmlStreamWriter s = new XmlStreamWriter(); instance.ToXml(s, "tag");
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter</param>
        /// <param name="sTag">The element tag to encase the xml</param>
        /// <param name="sType">An optional xsi:type attribute</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            // WriteXmlContent stops right after the end tag, and the line break that follows is
            // added only here.
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds a fixed overhead for each part and allows 8 chars for each char of
            // an escaped attribute value. For example, tag "X" with S = "ab", T and UUID null
            // gives 5+1 + 5+16 + 5+0 + 8+0 + 29 + 12 = 81.
            int nLengthMax = 5 + sTag.Length +
                5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
                5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
                8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) +
                29 +  // XML template when no attributes are required
                12   // "\r\n" * 5 + 2 potential newlines after closing tags
            ;
            sbXml.Reserve((uint)nLengthMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written whenever the caller's sType is anything other than
            // this element's own type name, including null. A parent that passes
            // "VENDOR-SPECIFIC-SERVICE-NEEDS" gets no xsi:type attribute.
            if (sType != "VENDOR-SPECIFIC-SERVICE-NEEDS")
            {
                sbXml.Append(" xsi:type=\"VENDOR-SPECIFIC-SERVICE-NEEDS\"");
            }
            // Attribute values go through AppendEscaped, so the raw string is stored and escaping
            // happens only on output. An attribute that is null is left out entirely.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');
            // The children are written in the order Parse expects them. Parse requires SHORT-NAME,
            // so XML written from an instance whose m_SHORT_NAME is null is rejected by Parse with
            // BAD_XML.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Factory method to create a VENDOR-SPECIFIC-SERVICE-NEEDS from an XML string.
        /// </summary>
        /// <param name="sXml">XML text to be deserialized</param>
        /// <returns>Newly created object of type VENDOR-SPECIFIC-SERVICE-NEEDS</returns>
        public static VENDOR_SPECIFIC_SERVICE_NEEDS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The using block disposes the scanner once Parse returns or throws, and only the
            // parsed object leaves the method.
            using (XmlScanner2 src = new XmlScanner2(sXml, "VENDOR-SPECIFIC-SERVICE-NEEDS", false))
            {
                return Parse(src, out bool bEndTag);
            }
        }

        /// <summary>Compares the scanner's text at its current position plus an offset with the given text.</summary>
        private static unsafe bool IsAt(XmlScanner2 s, uint nOffset, string sText)
        {
            // Reads the raw buffer through a pointer with no bounds check, so each caller first
            // calls Reserve with at least the number of chars it compares. Every call in this
            // class passes offset 0, and an empty sText returns true.
            char* p = s.Buffer + s.Position + nOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Do not use directly. Used internally for deserialization.</summary>
        internal static VENDOR_SPECIFIC_SERVICE_NEEDS Parse(XmlScanner2 s, out bool bScanEndTag)
        {
            VENDOR_SPECIFIC_SERVICE_NEEDS ret = new VENDOR_SPECIFIC_SERVICE_NEEDS();
            // These flags remember which attributes have already been read, so a second S, T or
            // UUID throws DUP_ATTRIB rather than overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            while (true)
            {
                s.SkipWhitespace();
                // Five chars is enough for the longest text tested in this loop, "UUID=".
                s.Reserve(5);
                // CurrentAttribute is set to the name being tested before each check and is
                // cleared to null once the loop ends.
                s.CurrentAttribute = "S";
                if (IsAt(s, 0, "S=")) // S=
                {
                    s.Position += 2;
                    // The cursor has already moved past "S=" when the duplicate check runs, so the
                    // error location is just after the attribute name.
                    if (bS) throw new XmlScanException(Error.DUP_ATTRIB, "S", s.Location);
                    ret.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, 0, "T=")) // T=
                    {
                        s.Position += 2;
                        if (bT) throw new XmlScanException(Error.DUP_ATTRIB, "T", s.Location);
                        ret.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (IsAt(s, 0, "UUID=")) // UUID=
                        {
                            s.Position += 5;
                            if (bUUID) throw new XmlScanException(Error.DUP_ATTRIB, "UUID", s.Location);
                            ret.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // Any attribute other than S, T or UUID, such as xsi:type, ends up
                            // here and is passed over by SkipAttribute. The loop ends only at ">"
                            // or "/>", and the cursor is left on that text.
                            if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // The flag defaults to true, meaning content and an end tag follow a plain ">". For
            // any other close, ScanTagClose returns the flag, and the caller uses it to decide
            // whether to expect an end tag.
            bScanEndTag = true;
            if (IsAt(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            // When this is false, no child is read, so every child field stays null, including
            // SHORT-NAME.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Before each child is tried, Depth is raised and the child's name is stored at
                // that depth. The matching Depth-- after each block runs whether or not the child
                // was present.
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                s.Reserve(12);
                // "<SHORT-NAME" is 11 chars long and is also a prefix of "<SHORT-NAME-FRAGMENTS",
                // so IsNameEnd is asked about offset 11, the char just past the prefix.
                // Reserve(12) covers the prefix plus that char.
                if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    // The child's Parse reads the child's own attributes and content. Its out flag
                    // tells whether an end tag for SHORT-NAME still has to be read here.
                    ret.m_SHORT_NAME = IDENTIFIER.Parse(s, out bool bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        s.Reserve(13);
                        // A mismatch is passed to ReportBadEndTag. The cursor is then moved past
                        // the 12-char "</SHORT-NAME" prefix, and either the ">" is consumed or
                        // SkipToTagEnd handles the text before it.
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            s.ReportBadEndTag("SHORT-NAME");
                        }
                        s.Position += 12;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child, so an element with content that does
                    // not start with it fails here.
                    throw new XmlScanException(Error.BAD_XML, "SHORT-NAME", s.Location);
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // Every child from here on is optional. If the expected tag is not next, the field
                // stays null and checking moves on to the next child in the fixed order.
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    // The end-tag handling below follows the SHORT-NAME pattern. The reserve is
                    // one char longer than "</SHORT-NAME-FRAGMENTS" (22 chars), and the cursor
                    // then moves forward by 22.
                    ret.m_SHORT_NAME_FRAGMENTS = VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.Parse(s, out bool bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        s.Reserve(23);
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ReportBadEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                // Children are matched only in this order. If LONG-NAME appears after DESC, the
                // LONG-NAME check fails at its own slot, DESC is read, and the later LONG-NAME is
                // never matched here and stays at the cursor.
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bool bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        s.Reserve(12);
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.ReportBadEndTag("LONG-NAME");
                        }
                        s.Position += 11;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                s.Reserve(6);
                if (IsAt(s, 0, "<DESC") && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    // The same pattern applies with "<DESC" (5 chars). Reserve(6) covers the
                    // name-end check, and Reserve(7) covers "</DESC" plus one char.
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bool bDescEnd);
                    if (bDescEnd)
                    {
                        s.Reserve(7);
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.ReportBadEndTag("DESC");
                        }
                        s.Position += 6;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    ret.m_CATEGORY = CATEGORY_STRING.Parse(s, out bool bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        s.Reserve(11);
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.ReportBadEndTag("CATEGORY");
                        }
                        s.Position += 10;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    // ADMIN_DATA is reached through its full namespace name, and the tag is
                    // handled like the others: prefix length 11, end prefix length 12.
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bool bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        s.Reserve(13);
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.ReportBadEndTag("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bool bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        s.Reserve(15);
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.ReportBadEndTag("INTRODUCTION");
                        }
                        s.Position += 14;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    // ANNOTATIONS is the last child tried. Whatever follows it is left unread for
                    // the caller once Depth is restored.
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bool bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        s.Reserve(14);
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.ReportBadEndTag("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (IsAt(s, 0, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;

                // After the last child, trailing whitespace is skipped, so the cursor rests on the
                // next markup, normally this element's own end tag, which the caller checks.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed element also gets its trailing whitespace skipped, so the cursor
                // ends up in the same kind of position in both branches.
                s.SkipWhitespace();
            }
            // The returned object holds only what was matched. Any element or attribute that was
            // not found leaves its field null.
            return ret;
        }
    }
}
