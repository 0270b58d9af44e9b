/*
 * Writes and reads one DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER XML element, which holds three optional
 * children of its own on top of the identifiable members it inherits. ToXml and WriteXml emit the
 * start tag with the S, T and UUID attributes, then each non-null child in a fixed sequence, then
 * the end tag. The stream-based FromXml reads the same element by comparing raw UTF-16 characters
 * at the scanner position: first the attributes, in any order, then the children in that same
 * fixed sequence, each handed to its own type's FromXml. Writer and reader must agree on child
 * order, and the caller of the stream-based FromXml consumes this element's closing tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The three fields declared here are this element's own optional children; m_S, m_T, m_UUID
    /// and m_SHORT_NAME through m_ANNOTATIONS, used below through self and this, are inherited from
    /// ARIdentifiable. A null field means the child is absent: WriteXml skips it, and FromXml
    /// leaves it null when the tag is not found.
    /// </summary>
    public class DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER : ARIdentifiable
    {
        protected DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_ID = null;

        /// <summary>
        /// Each property passes straight through to its field, and the trailing comment gives the
        /// multiplicity [0..1]. Assigning null drops the child from the next write.
        /// </summary>
        public DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS //  [0..1]
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT //  [0..1]
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT ID //  [0..1]
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Appends CRLF after the whole element, so anything written through ToXml, including every
        /// nested child below, ends on its own line. WriteXml itself stops right after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Program.CheckStack();
            WriteXml(sbXml, sTag, sType);
            sbXml.Put('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The value handed to CheckLen adds fixed counts to the tag length and multiplies each
            // present attribute's length by 8. For example, tag "ELEMENT" (7 chars) with S = "ab"
            // and no T or UUID gives 5+7+5+16+5+0+8+0+34+12 = 92. The call happens before any Put,
            // so any change to the start-tag text should be checked against this sum.
            uint chkLen = (uint)(5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 34 + 12);
            sbXml.CheckLen(chkLen);
            sbXml.Put('<');
            sbXml.Put(sTag);
            // When the caller writes this object under a tag whose expected type name differs,
            // xsi:type names the concrete type so the element can be recognised on reading.
            if (sType != "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER")
                sbXml.Put(" xsi:type=\"DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER\"");
            // Each attribute is written only when its string is non-null, and its value goes
            // through PutEscaped so quotes and markup characters in it do not break the attribute.
            if (m_S != null)
            {
                sbXml.Put(" S=\"");
                sbXml.PutEscaped(m_S);
                sbXml.Put('"');
            }

            if (m_T != null)
            {
                sbXml.Put(" T=\"");
                sbXml.PutEscaped(m_T);
                sbXml.Put('"');
            }

            if (m_UUID != null)
            {
                sbXml.Put(" UUID=\"");
                sbXml.PutEscaped(m_UUID);
                sbXml.Put('"');
            }

            // The start tag is always closed with '>' and the element is later closed by EndTag,
            // even when every child is null.
            sbXml.Put('>', '\r', '\n');
            // Children are written in the same order in which FromXml looks for them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, VARIATION-POINT, ID. The reader checks each position only once, so both
            // lists must keep this order.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_ID != null)
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Wraps the string in a scanner rooted at this element name, parses, and disposes the
        /// scanner through using. The end-tag flag is discarded because no parent is left to
        /// consume a closing tag.
        /// </summary>
        public static DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER FromXml(string sXml)
        {
            Program.CheckStack();
            {
                using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-DYNAMIC-DATA-IDENTIFIER", false))
                    return FromXml(s, out bool dummy);
            }
        }

        /// <summary>
        /// Expects s.pos just past the tag name, at the attributes. pos counts UTF-16 chars, so a
        /// uint read compares two characters and a long compares four. bScanEndTag reports to the
        /// caller whether it must still match this element's closing tag, as the child sections
        /// below do for their own children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER self = new DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIER();
            bool has_S = false;
            bool has_T = false;
            bool has_UUID = false;
            // Attributes may come in any order; each pass skips whitespace, tries S, T and UUID in
            // turn, and continues after a match, until '>' or "/>" ends the loop.
            for (; ;)
            {
                s.SkipSpacesAndComments();
                // Five chars covers the longest probe in this loop, the "UUID=" test. CurrChild
                // names the attribute being tried and is cleared after the loop.
                s.CheckLen(5); s.CurrChild = "S";
                // The uint read checks the name and the '=' together in one comparison; pos then
                // moves 2 chars onto the quoted value for ReadAttributeString.
                if (*(uint*)&s.pStart[s.pos] == 0x003D0053/*="S="*/)
                {
                    s.pos += 2;
                    // A second S attribute on the same element throws instead of overwriting the
                    // first value; T and UUID use their own flags the same way.
                    if (has_S) throw new XmlScanException(Error.NAME_ATTRIB_MANDATORY, "S", s.StackTrace);
                    self.m_S = s.ReadAttributeString();
                    has_S = true;
                    continue;
                }

                s.CurrChild = "T";
                if (*(uint*)&s.pStart[s.pos] == 0x003D0054/*="T="*/)
                {
                    s.pos += 2;
                    if (has_T) throw new XmlScanException(Error.NAME_ATTRIB_MANDATORY, "T", s.StackTrace);
                    self.m_T = s.ReadAttributeString();
                    has_T = true;
                    continue;
                }

                s.CurrChild = "UUID";
                // The single-char test for 'U' rejects most input before the four-char compare of
                // the name; the '=' at offset 4 is checked last, and pos then moves the 5 chars of
                // "UUID=".
                if (*(ushort*)&s.pStart[s.pos] == 0x0055/*="U"*/
                 && *(long*)&s.pStart[s.pos] == 0x0044004900550055L/*="UUID"*/
                 && *(ushort*)&s.pStart[s.pos + 4] == 0x003D/*="="*/)
                {
                    s.pos += 5;
                    if (has_UUID) throw new XmlScanException(Error.NAME_ATTRIB_MANDATORY, "UUID", s.StackTrace);
                    self.m_UUID = s.ReadAttributeString();
                    has_UUID = true;
                    continue;
                }

                // A lone '>' ends the start tag of an element with content, and "/>" ends an empty
                // element; any other text here is not a known attribute and ThrowUnknown is
                // called.
                if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/ || *(uint*)&s.pStart[s.pos] == 0x003E002F/*="/>"*/)
                    break;
                s.ThrowUnknown();
            }

            s.CurrChild = null;
            bScanEndTag = true;
            // For '>' the scanner steps past it and children are scanned. For "/>" the result of
            // ScanEndTag decides both the returned flag and whether the child section runs.
            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                s.pos++;
            else
                bScanEndTag = s.ScanEndTag();
            // When this branch is skipped, no child is read, and that includes the SHORT-NAME that
            // is otherwise required.
            if (bScanEndTag) // Normal start tag, scan elements

            {
                s.SkipSpacesAndComments();
                // Each section pushes its tag name onto LocalStack for the duration of the attempt
                // and pops it afterwards, whether or not the child was found; the push and pop
                // must stay paired so later sections reuse the same slot.
                s.LocalStack[++s.currLocalStack] = "SHORT-NAME";
                {
                    // "<SHORT-NAME" is 11 chars, and the check asks for 12, one more than the
                    // opening text. The ushort and long compares from pos + 1 overlap on the first
                    // letter, which again serves as a cheap early rejection.
                    s.CheckLen(12);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0053/*="SHORT-NAME"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0052004F00480053L
                     && *(long*)&s.pStart[s.pos + 5] == 0x0041004E002D0054L
                     && *(uint*)&s.pStart[s.pos + 9] == 0x0045004D
                     && s.HasChars(11))
                    {
                        // Skipping the 11 chars of "<SHORT-NAME" leaves pos at the child's
                        // attributes, which is the position IDENTIFIER.FromXml expects, mirroring
                        // this method's own contract.
                        s.pos += 11;
                        self.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bChildEndTag);
                        // Only when the child reports an open element does this parent match the
                        // closing tag. The uint at pos checks "</" and the following compares
                        // check the name; a mismatch throws with the expected tag name.
                        if (bChildEndTag)
                        {
                            s.CheckLen(13);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0052004F00480053L
                              || *(long*)&s.pStart[s.pos + 6] != 0x0041004E002D0054L
                              || *(uint*)&s.pStart[s.pos + 10] != 0x0045004D)) s.ThrowInvalid(faultyTagName: "SHORT-NAME");
                            // Moves past the 12 chars of "</SHORT-NAME"; a '>' directly after it
                            // is consumed here, and any other text before the '>' is left to
                            // SkipEndTag.
                            s.pos += 12;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }

                    else
                    {
                        // SHORT-NAME is the one child that is required: if it is missing at this
                        // position, parsing stops with XML_TAG_MANDATORY. Every later section has
                        // no else branch, so a missing child simply stays null.
                        throw new XmlScanException(Error.XML_TAG_MANDATORY, "SHORT-NAME", s.StackTrace);
                    }
                }

                // The same pop, skip and push steps run between every pair of sections, so each
                // child may be preceded by whitespace or comments.
                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "SHORT-NAME-FRAGMENTS";
                {
                    // Same layout as SHORT-NAME: "<SHORT-NAME-FRAGMENTS" is 21 chars (check 22),
                    // and "</SHORT-NAME-FRAGMENTS" is 22 chars (check 23), which pos advances by.
                    s.CheckLen(22);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0053/*="SHORT-NAME-FRAGMENTS"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0052004F00480053L
                     && *(long*)&s.pStart[s.pos + 5] == 0x0041004E002D0054L
                     && *(long*)&s.pStart[s.pos + 9] == 0x0046002D0045004DL
                     && *(long*)&s.pStart[s.pos + 13] == 0x004D004700410052L
                     && *(long*)&s.pStart[s.pos + 17] == 0x00530054004E0045L
                     && s.HasChars(21))
                    {
                        s.pos += 21;
                        self.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DYNAMIC_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(23);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0052004F00480053L
                              || *(long*)&s.pStart[s.pos + 6] != 0x0041004E002D0054L
                              || *(long*)&s.pStart[s.pos + 10] != 0x0046002D0045004DL
                              || *(long*)&s.pStart[s.pos + 14] != 0x004D004700410052L
                              || *(long*)&s.pStart[s.pos + 18] != 0x00530054004E0045L)) s.ThrowInvalid(faultyTagName: "SHORT-NAME-FRAGMENTS");
                            s.pos += 22;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "LONG-NAME";
                {
                    // "<LONG-NAME" is 10 chars; the last character is matched with a single ushort
                    // because it does not fill a uint or long.
                    s.CheckLen(11);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x004C/*="LONG-NAME"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0047004E004F004CL
                     && *(long*)&s.pStart[s.pos + 5] == 0x004D0041004E002DL
                     && *(ushort*)&s.pStart[s.pos + 9] == 0x0045/*="E"*/
                     && s.HasChars(10))
                    {
                        s.pos += 10;
                        self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(12);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0047004E004F004CL
                              || *(long*)&s.pStart[s.pos + 6] != 0x004D0041004E002DL
                              || *(ushort*)&s.pStart[s.pos + 10] != 0x0045/*="E"*/)) s.ThrowInvalid(faultyTagName: "LONG-NAME");
                            s.pos += 11;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "DESC";
                {
                    // The shortest named section: "<DESC" is 5 chars with a check of 6, and
                    // "</DESC" is 6 chars with a check of 7; the one long from pos + 1 covers all
                    // four letters.
                    s.CheckLen(6);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0044/*="DESC"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0043005300450044L
                     && s.HasChars(5))
                    {
                        s.pos += 5;
                        self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(7);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0043005300450044L)) s.ThrowInvalid(faultyTagName: "DESC");
                            s.pos += 6;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "CATEGORY";
                {
                    s.CheckLen(10);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0043/*="CATEGORY"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0045005400410043L
                     && *(long*)&s.pStart[s.pos + 5] == 0x00590052004F0047L
                     && s.HasChars(9))
                    {
                        s.pos += 9;
                        self.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(11);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0045005400410043L
                              || *(long*)&s.pStart[s.pos + 6] != 0x00590052004F0047L)) s.ThrowInvalid(faultyTagName: "CATEGORY");
                            s.pos += 10;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "ADMIN-DATA";
                {
                    s.CheckLen(12);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0041/*="ADMIN-DATA"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0049004D00440041L
                     && *(long*)&s.pStart[s.pos + 5] == 0x00410044002D004EL
                     && *(uint*)&s.pStart[s.pos + 9] == 0x00410054
                     && s.HasChars(11))
                    {
                        s.pos += 11;
                        // The type is fully qualified here and for ANNOTATIONS and VARIATION_POINT
                        // below because inside this class a member of the same name would be found
                        // first.
                        self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(13);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0049004D00440041L
                              || *(long*)&s.pStart[s.pos + 6] != 0x00410044002D004EL
                              || *(uint*)&s.pStart[s.pos + 10] != 0x00410054)) s.ThrowInvalid(faultyTagName: "ADMIN-DATA");
                            s.pos += 12;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "INTRODUCTION";
                {
                    s.CheckLen(14);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0049/*="INTRODUCTION"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x00520054004E0049L
                     && *(long*)&s.pStart[s.pos + 5] == 0x004300550044004FL
                     && *(long*)&s.pStart[s.pos + 9] == 0x004E004F00490054L
                     && s.HasChars(13))
                    {
                        s.pos += 13;
                        self.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(15);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x00520054004E0049L
                              || *(long*)&s.pStart[s.pos + 6] != 0x004300550044004FL
                              || *(long*)&s.pStart[s.pos + 10] != 0x004E004F00490054L)) s.ThrowInvalid(faultyTagName: "INTRODUCTION");
                            s.pos += 14;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "ANNOTATIONS";
                {
                    s.CheckLen(13);
                    // "<ANNOTATIONS" is 12 chars: one ushort, two longs, a uint and a final ushort
                    // cover the 11 letters, with the leading letter read twice.
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0041/*="ANNOTATIONS"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x004F004E004E0041L
                     && *(long*)&s.pStart[s.pos + 5] == 0x0049005400410054L
                     && *(uint*)&s.pStart[s.pos + 9] == 0x004E004F
                     && *(ushort*)&s.pStart[s.pos + 11] == 0x0053/*="S"*/
                     && s.HasChars(12))
                    {
                        s.pos += 12;
                        self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(14);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x004F004E004E0041L
                              || *(long*)&s.pStart[s.pos + 6] != 0x0049005400410054L
                              || *(uint*)&s.pStart[s.pos + 10] != 0x004E004F
                              || *(ushort*)&s.pStart[s.pos + 12] != 0x0053/*="S"*/)) s.ThrowInvalid(faultyTagName: "ANNOTATIONS");
                            s.pos += 13;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "VARIATION-POINT";
                {
                    s.CheckLen(17);
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(ushort*)&s.pStart[s.pos + 1] == 0x0056/*="VARIATION-POINT"*/
                     && *(long*)&s.pStart[s.pos + 1] == 0x0049005200410056L
                     && *(long*)&s.pStart[s.pos + 5] == 0x004F004900540041L
                     && *(long*)&s.pStart[s.pos + 9] == 0x004F0050002D004EL
                     && *(uint*)&s.pStart[s.pos + 13] == 0x004E0049
                     && *(ushort*)&s.pStart[s.pos + 15] == 0x0054/*="T"*/
                     && s.HasChars(16))
                    {
                        s.pos += 16;
                        // Inside this class the simple name VARIATION_POINT binds to the property
                        // declared above, so the type has to be named through its namespace.
                        self.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(18);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(long*)&s.pStart[s.pos + 2] != 0x0049005200410056L
                              || *(long*)&s.pStart[s.pos + 6] != 0x004F004900540041L
                              || *(long*)&s.pStart[s.pos + 10] != 0x004F0050002D004EL
                              || *(uint*)&s.pStart[s.pos + 14] != 0x004E0049
                              || *(ushort*)&s.pStart[s.pos + 16] != 0x0054/*="T"*/)) s.ThrowInvalid(faultyTagName: "VARIATION-POINT");
                            s.pos += 17;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                s.currLocalStack--;
                s.SkipSpacesAndComments();
                s.LocalStack[++s.currLocalStack] = "ID";
                {
                    s.CheckLen(4);
                    // "<ID" needs only a single uint for both letters; the closing "</ID" is 4
                    // chars, so pos moves 4 after the match.
                    if (*(ushort*)&s.pStart[s.pos] == 0x3C/*="<"*/
                     && *(uint*)&s.pStart[s.pos + 1] == 0x00440049/*="ID"*/
                     && s.HasChars(3))
                    {
                        s.pos += 3;
                        self.m_ID = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.CheckLen(5);
                            if ((*(uint*)&s.pStart[s.pos] != 0x002F003C
                              || *(uint*)&s.pStart[s.pos + 2] != 0x00440049)) s.ThrowInvalid(faultyTagName: "ID");
                            s.pos += 4;
                            if (*(ushort*)&s.pStart[s.pos] == 0x3E/*=">"*/)
                                s.pos++;
                            else
                                s.SkipEndTag();
                        }
                    }
                }

                // After the last section the scanner is left at the whitespace-skipped position of
                // this element's closing tag, which the caller matches using the returned flag.
                s.currLocalStack--;
                s.SkipSpacesAndComments();
            }

            else
                s.SkipSpacesAndComments();
            // Children not found at their position remain null; the caller sees the populated
            // object and, through bScanEndTag, whether a closing tag follows.
            return self;
        }
    }
}
