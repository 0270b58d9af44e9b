/*
 * Writes and parses one XML element type: ToXml and ToXmlInner write the optional attributes S, T
 * and UUID followed by up to eight child elements, and FromXml wraps a string in a scanner and
 * hands it to ScanXml, which rebuilds the object. ScanXml reads straight from the scanner's
 * character buffer through pointers, comparing runs of UTF-16 code units as 16, 32 or 64 bit
 * integers instead of extracting names. Attributes may appear in any order, but child elements are
 * accepted only in the fixed order in which ToXmlInner writes them, so the writer's output can be
 * read back. Each child is parsed by its own type's ScanXml, whose out flag decides whether this
 * method then has to match a closing tag. The scanner's type stack is pushed before and popped
 * after each child slot, so it stays balanced across the whole element sequence.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS;
namespace ValreRex.ASLL
{

    using ValreRex.Xml.Helper;


    /// <summary>
    /// Apart from SHORT_NAME_FRAGMENTS, the fields written and read here (m_S, m_T, m_UUID,
    /// m_SHORT_NAME and the rest) are not declared in this class, so they come from ARIdentifiable;
    /// this class adds reading and writing under this element name.
    /// </summary>
    public class J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS : ARIdentifiable
    {
        // properties

        protected J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        // methods

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();

            // ToXmlInner ends right after the closing tag; ToXml adds the trailing line break
            // after it.
            ToXmlInner(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate before writing: fixed overheads for the tag, each attribute and
            // the closing, plus eight output chars per attribute value char. Example: a 10-char
            // tag, S and T null and a 36-char UUID give 5+10+5+0+5+0+8+288+40+12 = 373.
            int nXmlLenNotIncludingEndTag = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8)
                + 5 + (null == m_T ? 0 : m_T.Length * 8)
                + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8)
                + 40 + 12;

            // Reserves only for the start tag and attributes; children write through the same
            // writer and are not counted in this figure.
            sbXml.EnsureLength((uint) nXmlLenNotIncludingEndTag);

            // tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's type, so a reader of the declared type can still tell the actual
            // one.
            if (sType != "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS")
            {
                sbXml.Append(" xsi:type=\"J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS\"");
            }

            // attributes

            if (null != m_S)
            {
                // Each attribute is written only when its value is non-null, and values go through
                // AppendEscaped rather than plain Append.
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with a line break, even with no children, so an empty
            // object is written as an open and close pair rather than as a self-closing tag.
            sbXml.Append('>', '\r', '\n');

            // elements
            if (null != m_SHORT_NAME)
            {
                // Children are written in this order, and ScanXml expects exactly the same order;
                // reordering these blocks would make the output unreadable by ScanXml.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // Closes the element using the same tag name the caller passed in, not the type name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Entry point for parsing a whole string whose root element is this type.
        /// </summary>
        public static J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS FromXml(string sXml)
        {
            Guard.Check();

            // The using block disposes the scanner once ScanXml returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS"
              , false))
            {
                // Whether the root had content is not needed at top level, so the out flag is
                // discarded.
                return ScanXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name in its start tag. Returns
        /// with the position after the last recognised child, leaving this element's own end tag
        /// for the caller; bScanEndTag tells the caller whether such an end tag has to be matched.
        /// </summary>
        internal static unsafe J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            // Every field stays null unless its attribute or element is matched below.
            J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS ret = new J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDS();

            // One flag per known attribute, used only to reject a second occurrence.
            bool bScanS = false;
            bool bScanT = false;
            bool bScanUUID = false;

            // loop scanning attributes
            for (; ; )
            {
                s.SkipWhiteSpace();

                // Requests chars ahead of the wide reads below, which touch up to five chars from
                // nPos.
                s.EnsureLength(5);

                s.sSearchedToken = "S";
                // pXml is addressed in bytes while nPos counts chars, so the offset is nPos *
                // sizeof(char); nPos 7 reads from byte 14. The 32-bit read checks two chars at
                // once: the attribute name and the character that must follow it.
                if (0x003d0053 == *(uint*) (s.pXml + s.nPos * sizeof(char)))
                {
                    // Skips the name and the character after it, so ScanStringValue starts on the
                    // value.
                    s.nPos += 2;

                    // duplicate test for multi attribute
                    if (bScanS)
                    {
                        // A repeated attribute is rejected instead of letting the second value
                        // overwrite the first.
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sXmlUsedBySubscanner);
                    }

                    // ScanStringValue reads the value and moves nPos past it, ready for the next
                    // loop pass.
                    ret.m_S = s.ScanStringValue();
                    bScanS = true;
                }
                else
                {
                    s.sSearchedToken = "T";
                    if (0x003d0054 == *(uint*) (s.pXml + s.nPos * sizeof(char)))
                    {
                        s.nPos += 2;

                        // duplicate test for multi attribute
                        if (bScanT)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sXmlUsedBySubscanner);
                        }

                        ret.m_T = s.ScanStringValue();
                        bScanT = true;
                    }
                    else
                    {
                        s.sSearchedToken = "UUID";
                        // The 64-bit read compares four chars at once and the 16-bit read at nPos
                        // + 4 checks the fifth; all three must match, and then five chars are
                        // consumed.
                        if (0x0055 == *(ushort*) (s.pXml + s.nPos * sizeof(char))
                            && 0x0044004900550055 == *(long*) (s.pXml + s.nPos * sizeof(char))
                            && 0x003d == *(ushort*) (s.pXml + (s.nPos + 4) * sizeof(char)))
                        {
                            s.nPos += 5;

                            // duplicate test for multi attribute
                            if (bScanUUID)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.sXmlUsedBySubscanner);
                            }

                            ret.m_UUID = s.ScanStringValue();
                            bScanUUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so the loop ends on either a one-char
                            // terminator or a two-char terminator of the start tag.
                            if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char))
                                || 0x002f == *(ushort*) (s.pXml + s.nPos * sizeof(char))
                                && 0x003e == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char)))
                            {
                                break;
                            }
                            else
                            {
                                // Any unrecognised attribute is skipped without error, and
                                // scanning continues with the next one.
                                s.SkipOverOpaqueString();
                            }
                        }
                    }
                }
            }

            // finished all optional and required attributes
            s.sSearchedToken = null;

            // Defaults to true; it only changes when the start tag does not end with the one-char
            // terminator.
            bScanEndTag = true;
            if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
            {
                s.nPos++;
            }
            else
            {
                // The scanner decides whether the element has content; false means there are no
                // children and no end tag to match.
                bScanEndTag = s.ScanEndInputTagOrSignalIt();
            }

            // Children are scanned only when the element has content; otherwise the returned
            // object carries attributes only.
            if (bScanEndTag)
            {
                // scanning elements
                s.SkipWhiteSpace();

                // Each child slot pushes its element name onto the scanner's type stack and pops
                // it afterwards, whether or not the element was present.
                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "SHORT-NAME";

                // The start-tag match below consumes 11 chars ('<' plus the 10 of SHORT-NAME) and
                // requests one more; each later slot follows the same name length + 2 rule.
                s.EnsureLength(12);

                // SHORT-NAME is the only required child: if it is not the first element, the else
                // branch throws.
                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0053 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0052004f00480053 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0041004e002d0054 == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x0045004d == *(uint*) (s.pXml + (s.nPos + 9) * sizeof(char)) && s.EnoughRemainingChars(11))
                {
                    // Moves past the tag name so the child's ScanXml begins at its own attributes.
                    s.nPos += 11;
                    ret.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool bScanEndSHORT_NAME);

                    // The closing tag is matched only when the child reported content; a child
                    // without content has no separate end tag.
                    if (bScanEndSHORT_NAME)
                    {
                        s.EnsureLength(13);

                        // The end tag is checked with != comparisons, starting at a two-char read
                        // that covers the opening of the closing tag, then the name in 64- and
                        // 32-bit chunks.
                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0052004f00480053 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x0041004e002d0054 != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x0045004d != *(uint*) (s.pXml + (s.nPos + 10) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("SHORT-NAME");
                        }

                        // 12 chars are the closing tag opening plus the name; a directly following
                        // terminator is consumed, otherwise ScanNonStringEndTag takes over.
                        s.nPos += 12;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }
                else
                {
                    // Reached when anything other than SHORT-NAME comes first, including a valid
                    // later child.
                    throw new XmlScanException(Error.UNEXPECTED_INTAG, "SHORT-NAME", s.sXmlUsedBySubscanner);
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "SHORT-NAME-FRAGMENTS";

                // 21 chars are matched for this start tag ('<' plus 20), so 22 are requested.
                s.EnsureLength(22);

                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0053 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0052004f00480053 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0041004e002d0054 == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x0046002d0045004d == *(long*) (s.pXml + (s.nPos + 9) * sizeof(char))
                    && 0x004d004700410052 == *(long*) (s.pXml + (s.nPos + 13) * sizeof(char))
                    && 0x00530054004e0045 == *(long*) (s.pXml + (s.nPos + 17) * sizeof(char)) && s.EnoughRemainingChars(21))
                {
                    // This child and all following ones are optional: without an else, a mismatch
                    // leaves the field null and nPos unchanged.
                    s.nPos += 21;
                    ret.m_SHORT_NAME_FRAGMENTS =
                        J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.ScanXml(s, out bool bScanEnd);

                    if (bScanEnd)
                    {
                        s.EnsureLength(23);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0052004f00480053 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x0041004e002d0054 != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x0046002d0045004d != *(long*) (s.pXml + (s.nPos + 10) * sizeof(char))
                            || 0x004d004700410052 != *(long*) (s.pXml + (s.nPos + 14) * sizeof(char))
                            || 0x00530054004e0045 != *(long*) (s.pXml + (s.nPos + 18) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.nPos += 22;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                // Popped after every slot, so the stack depth is the same before and after each
                // child.
                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "LONG-NAME";

                s.EnsureLength(11);

                // LONG-NAME slot: a 9-char name, so the match consumes 10 chars and the end tag
                // 11.
                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x004c == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0047004e004f004c == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x004d0041004e002d == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x0045 == *(ushort*) (s.pXml + (s.nPos + 9) * sizeof(char)) && s.EnoughRemainingChars(10))
                {
                    s.nPos += 10;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool bScanEndLONG_NAME);

                    if (bScanEndLONG_NAME)
                    {
                        s.EnsureLength(12);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0047004e004f004c != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x004d0041004e002d != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x0045 != *(ushort*) (s.pXml + (s.nPos + 10) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("LONG-NAME");
                        }

                        s.nPos += 11;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "DESC";

                s.EnsureLength(6);

                // DESC slot: a single 64-bit read covers the four name chars after '<'.
                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0044 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0043005300450044 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char)) && s.EnoughRemainingChars(5))
                {
                    s.nPos += 5;
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool bScanEndDESC);

                    if (bScanEndDESC)
                    {
                        s.EnsureLength(7);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0043005300450044 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("DESC");
                        }

                        s.nPos += 6;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "CATEGORY";

                s.EnsureLength(10);

                // CATEGORY slot: two 64-bit reads cover the eight name chars.
                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0043 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0045005400410043 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x00590052004f0047 == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char)) && s.EnoughRemainingChars(9))
                {
                    s.nPos += 9;
                    ret.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool bScanEndCATEGORY);

                    if (bScanEndCATEGORY)
                    {
                        s.EnsureLength(11);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0045005400410043 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x00590052004f0047 != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("CATEGORY");
                        }

                        s.nPos += 10;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "ADMIN-DATA";

                s.EnsureLength(12);

                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0041 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0049004d00440041 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x00410044002d004e == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x00410054 == *(uint*) (s.pXml + (s.nPos + 9) * sizeof(char)) && s.EnoughRemainingChars(11))
                {
                    s.nPos += 11;
                    // Fully qualified, so the call binds to the ADMIN_DATA type rather than to any
                    // member of the same name.
                    ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool bScanEndADMIN_DATA);

                    if (bScanEndADMIN_DATA)
                    {
                        s.EnsureLength(13);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x0049004d00440041 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x00410044002d004e != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x00410054 != *(uint*) (s.pXml + (s.nPos + 10) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("ADMIN-DATA");
                        }

                        s.nPos += 12;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "INTRODUCTION";

                s.EnsureLength(14);

                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0049 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x00520054004e0049 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x004300550044004f == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x004e004f00490054 == *(long*) (s.pXml + (s.nPos + 9) * sizeof(char)) && s.EnoughRemainingChars(13))
                {
                    s.nPos += 13;
                    // INTRODUCTION content is parsed as a DOCUMENTATION_BLOCK, matching the type
                    // name ToXmlInner passes when writing it.
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool bScanEndINTRODUCTION);

                    if (bScanEndINTRODUCTION)
                    {
                        s.EnsureLength(15);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x00520054004e0049 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x004300550044004f != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x004e004f00490054 != *(long*) (s.pXml + (s.nPos + 10) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("INTRODUCTION");
                        }

                        s.nPos += 14;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                s.nTypeStackPos--;

                s.SkipWhiteSpace();

                s.nTypeStackPos++;
                s.asTypeStack[s.nTypeStackPos] = "ANNOTATIONS";

                s.EnsureLength(13);

                // ANNOTATIONS slot: 64, 64, 32 and 16 bit reads together cover its eleven name
                // chars.
                if (0x003c == *(ushort*) (s.pXml + s.nPos * sizeof(char)) && 0x0041 == *(ushort*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x004f004e004e0041 == *(long*) (s.pXml + (s.nPos + 1) * sizeof(char))
                    && 0x0049005400410054 == *(long*) (s.pXml + (s.nPos + 5) * sizeof(char))
                    && 0x004e004f == *(uint*) (s.pXml + (s.nPos + 9) * sizeof(char))
                    && 0x0053 == *(ushort*) (s.pXml + (s.nPos + 11) * sizeof(char)) && s.EnoughRemainingChars(12))
                {
                    s.nPos += 12;
                    // Fully qualified for the same reason as ADMIN_DATA.
                    ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool bScanEndANNOTATION);

                    if (bScanEndANNOTATION)
                    {
                        s.EnsureLength(14);

                        if (0x002f003c != *(uint*) (s.pXml + s.nPos * sizeof(char))
                            || 0x004f004e004e0041 != *(long*) (s.pXml + (s.nPos + 2) * sizeof(char))
                            || 0x0049005400410054 != *(long*) (s.pXml + (s.nPos + 6) * sizeof(char))
                            || 0x004e004f != *(uint*) (s.pXml + (s.nPos + 10) * sizeof(char))
                            || 0x0053 != *(ushort*) (s.pXml + (s.nPos + 12) * sizeof(char)))
                        {
                            s.ReportWrongEndTag("ANNOTATIONS");
                        }

                        s.nPos += 13;
                        if (0x003e == *(ushort*) (s.pXml + s.nPos * sizeof(char)))
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanNonStringEndTag();
                        }
                    }
                }

                // Last pop; after it the stack is back at the depth it had on entry.
                s.nTypeStackPos--;

                // Anything after the last slot, such as an out-of-order child, is not consumed
                // here and is met by the caller's end-tag check.
                s.SkipWhiteSpace();
            }
            else
            {
                // No content: only trailing whitespace is skipped.
                s.SkipWhiteSpace();
            }

            // Returns the object even when optional children are missing; absent ones stay null.
            return ret;
        }
    }
}
