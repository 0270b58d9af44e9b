/*
 * Writes one element to XML and reads it back. The element has optional S and T attributes and up
 * to five optional child elements in a fixed order: DESC, CATEGORY, INTRODUCTION, ADMIN-DATA and
 * the variants element. ToXml and WriteElement write the attributes first, then each non-null
 * child through that child's own ToXml. FromXml wraps a string in a scanner and calls Parse. Parse
 * reads the attributes in any order, then each child in the fixed order, handing each one to the
 * child type's Parse. The scanner's Position, Depth, ElementPath and CurrentAttribute are shared
 * with those child parsers.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS : ARObjectBase {
        /// <summary>
        /// Each element field is null when its child is absent: WriteElement skips null fields, and
        /// Parse leaves a field null when its tag is not found at the expected place.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH	m_DESC;					// Element 
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC {
            get { return m_DESC; }
            set { m_DESC = value; }
        }
        protected CATEGORY_STRING	m_CATEGORY;					// Element 
        public CATEGORY_STRING CATEGORY {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }
        protected DOCUMENTATION_BLOCK	m_INTRODUCTION;					// Element 
        public DOCUMENTATION_BLOCK INTRODUCTION {
            get { return m_INTRODUCTION; }
            set { m_INTRODUCTION = value; }
        }
        protected ADMIN_DATA	m_ADMIN_DATA;					// Element 
        public ADMIN_DATA ADMIN_DATA {
            get { return m_ADMIN_DATA; }
            set { m_ADMIN_DATA = value; }
        }
        protected END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS	m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;					// Element 
        public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS {
            get { return m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS; }
            set { m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = value; }
        }
        /// <summary>
        /// After WriteElement finishes, appends a CRLF following the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room for the start tag, the attributes and a trailing margin. Each
            // attribute character counts as 8 so escaped text still fits. Example: tag "X", S
            // "ab", T null gives 5+1+5+16+5+0+40+12 = 84.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 40 + 12;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller passes a type name other than
            // this element's own.
            if (sType != "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS") {
                sbXml.Append(" xsi:type=\"END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS\"");
            }
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }
            // Children are written in the same order that Parse expects, so a written element can
            // be parsed back.
            sbXml.Append('>', '\r', '\n');
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS != null) {
                // Unlike the other children, the variants element's ToXml is given only a tag and
                // no type name.
                m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.ToXml(sbXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
            }
            sbXml.AppendEndTag(sTag);
        }
        public static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS FromXml(string sXml) {
            RuntimeGuard.Check();
            // The out flag from Parse is not used here, because the whole input holds only this
            // element.
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS", false)) {
                bool bScanEndTag;
                return Parse(reader, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads UTF-16 characters straight from the scanner buffer at byte offset (Position +
        /// offset) * 2, with no length check. Callers must first call EnsureCapacity for at least
        /// text.Length characters.
        /// </summary>
        private static unsafe bool IsAt(XmlStreamReader s, uint offset, string text) {
            char* p = (char*)((byte*)s.Buffer + (s.Position + offset) * 2);
            for (int i = 0; i < text.Length; i++) {
                if (p[i] != text[i]) {
                    return false;
                }
            }
            return true;
        }
        internal static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS Parse(XmlStreamReader s, out bool bScanEndTag) {
            END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS result = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS();
            bool bHasS = false;
            bool bHasT = false;
            // Attributes may come in any order, and each may appear at most once. Unknown
            // attributes are skipped. The loop stops at ">" or "/>", and the earlier
            // EnsureCapacity(2) covers the two-character "/>" test.
            while (true) {
                s.SkipWhitespace();
                s.EnsureCapacity(2);
                // CurrentAttribute holds the name being tried at that moment. It is reset to null
                // once the loop ends.
                s.CurrentAttribute = "S";
                if (IsAt(s, 0, "S=")) {
                    s.Position += 2;
                    // A second S attribute throws at the current location instead of overwriting
                    // the first value.
                    if (bHasS) {
                        throw new XmlScanException(Error.MultipleAttributeOccurrence, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                } else {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, 0, "T=")) {
                        s.Position += 2;
                        if (bHasT) {
                            throw new XmlScanException(Error.MultipleAttributeOccurrence, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    } else {
                        if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) {
                            break;
                        }
                        // An unrecognised attribute is consumed as a whole, so the loop can test
                        // the next one.
                        s.SkipAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            // A plain ">" is consumed here. For anything else, ReadStartTagEnd decides whether
            // content and an end tag follow. When the flag comes back false, no children are read
            // and the method returns right away.
            bScanEndTag = true;
            if (IsAt(s, 0, ">")) {
                s.Position++;
            } else {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (!bScanEndTag) {
                s.SkipWhitespace();
                return result;
            }

            s.SkipWhitespace();
            // Depth is raised and the child's name is stored in ElementPath for the time the child
            // is being parsed, then Depth is restored. When the next tag does not match, Position
            // is not moved, so the next block tests the same tag.
            s.Depth++;
            s.ElementPath[s.Depth] = "DESC";
            // Six characters are needed: five for "<DESC", plus one that IsTagNameEnd(5) inspects.
            // That check keeps a longer name such as "<DESCX" from matching.
            s.EnsureCapacity(6);
            if (IsAt(s, 0, "<DESC") && s.IsTagNameEnd(5)) {
                s.Position += 5;
                bool bDescEnd;
                result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bDescEnd);
                // The child's Parse leaves its own end tag unread, so it is matched here, and only
                // when the child said content follows.
                if (bDescEnd) {
                    // Seven characters cover "</DESC" plus the ">" tested after advancing by 6.
                    // Any other closing form is handled by ScanTagClose.
                    s.EnsureCapacity(7);
                    if (!IsAt(s, 0, "</DESC")) {
                        s.ThrowEndTagMismatch("DESC");
                    }
                    s.Position += 6;
                    if (IsAt(s, 0, ">")) {
                        s.Position++;
                    } else {
                        s.ScanTagClose();
                    }
                }
            }
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementPath[s.Depth] = "CATEGORY";
            // Same pattern as DESC: the nine-character "<CATEGORY" token plus one character for
            // the tag-name-end check.
            s.EnsureCapacity(10);
            if (IsAt(s, 0, "<CATEGORY") && s.IsTagNameEnd(9)) {
                s.Position += 9;
                bool bCategoryEnd;
                result.m_CATEGORY = CATEGORY_STRING.Parse(s, out bCategoryEnd);
                if (bCategoryEnd) {
                    s.EnsureCapacity(11);
                    if (!IsAt(s, 0, "</CATEGORY")) {
                        s.ThrowEndTagMismatch("CATEGORY");
                    }
                    s.Position += 10;
                    if (IsAt(s, 0, ">")) {
                        s.Position++;
                    } else {
                        s.ScanTagClose();
                    }
                }
            }
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementPath[s.Depth] = "INTRODUCTION";
            // "<INTRODUCTION" is 13 characters, and the 14th is for IsTagNameEnd(13). The end-tag
            // check below needs 15 characters.
            s.EnsureCapacity(14);
            if (IsAt(s, 0, "<INTRODUCTION") && s.IsTagNameEnd(13)) {
                s.Position += 13;
                bool bIntroductionEnd;
                result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bIntroductionEnd);
                if (bIntroductionEnd) {
                    s.EnsureCapacity(15);
                    if (!IsAt(s, 0, "</INTRODUCTION")) {
                        s.ThrowEndTagMismatch("INTRODUCTION");
                    }
                    s.Position += 14;
                    if (IsAt(s, 0, ">")) {
                        s.Position++;
                    } else {
                        s.ScanTagClose();
                    }
                }
            }
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementPath[s.Depth] = "ADMIN-DATA";
            s.EnsureCapacity(12);
            if (IsAt(s, 0, "<ADMIN-DATA") && s.IsTagNameEnd(11)) {
                s.Position += 11;
                bool bAdminDataEnd;
                // The type is fully qualified because the ADMIN_DATA property of this class has
                // the same name as the type.
                result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bAdminDataEnd);
                if (bAdminDataEnd) {
                    s.EnsureCapacity(13);
                    if (!IsAt(s, 0, "</ADMIN-DATA")) {
                        s.ThrowEndTagMismatch("ADMIN-DATA");
                    }
                    s.Position += 12;
                    if (IsAt(s, 0, ">")) {
                        s.Position++;
                    } else {
                        s.ScanTagClose();
                    }
                }
            }
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementPath[s.Depth] = "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
            // "<" plus the 49-character variants name gives 50 characters, plus one for
            // IsTagNameEnd(50). The end-tag check needs 52 characters.
            s.EnsureCapacity(51);
            if (IsAt(s, 0, "<END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS") && s.IsTagNameEnd(50)) {
                s.Position += 50;
                bool bVariantsEnd;
                result.m_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPSEND_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS.Parse(s, out bVariantsEnd);
                if (bVariantsEnd) {
                    s.EnsureCapacity(52);
                    if (!IsAt(s, 0, "</END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS")) {
                        s.ThrowEndTagMismatch("END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS");
                    }
                    s.Position += 51;
                    if (IsAt(s, 0, ">")) {
                        s.Position++;
                    } else {
                        s.ScanTagClose();
                    }
                }
            }
            s.Depth--;
            // This element's own end tag is left unread. Whoever called Parse matches it, just as
            // this method does for its children.
            s.SkipWhitespace();
            return result;
        }
    }
}
