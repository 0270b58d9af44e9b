/*
 * Converts a PROCESS-DESIGN XML element to and from an object, writing through an XmlStreamWriter
 * and reading through a native XmlStreamScanner. WriteElement emits the S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag; ToXml wraps it and adds a
 * line break. FromXml opens a scanner over a string and hands it to Scan, which reads attributes
 * in any order, then tries each child in that same fixed order and delegates its body to the child
 * type's own Scan. Most fields come from the ARIdentifiable base; this class adds four child
 * slots.
 */
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml;
    
    #pragma warning disable 162 // unreachable code
    #pragma warning disable 219 // assigned but never used variable
    #pragma warning disable 414 // assigned but never used member
    #pragma warning disable 649 // never assigned and will always have default value
    #pragma warning disable 1591

    //-------------------------------------------------------------------------------------------------
    // PROCESS_DESIGN
    //-------------------------------------------------------------------------------------------------

    public class PROCESS_DESIGN : ValreRex.ASLL.ARIdentifiable
    {

        #region Properties

           /// <summary>
           /// Plain accessor over m_SHORT_NAME_FRAGMENTS; a null value means WriteElement writes no
           /// SHORT-NAME-FRAGMENTS element at all.
           /// </summary>
           public PROCESS_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

           /// <summary>
           /// Plain accessor; when null, no VARIATION-POINT child is written, and Scan leaves it
           /// null when the input has none.
           /// </summary>
           public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

           /// <summary>
           /// Plain accessor; the element name ends in a doubled S, and both WriteElement and Scan
           /// use that exact spelling, so renaming one side alone breaks round trips.
           /// </summary>
           public PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS DETERMINISTIC_CLIENT_RESOURCE_NEEDSS
        {
            get { return m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS; }
            set { m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS = value; }
        }

           /// <summary>
           /// Plain accessor; this is the one child that Scan fills through FromXmlParse rather
           /// than a Scan method.
           /// </summary>
           public PROCESS_DESIGNEXECUTABLE_REF EXECUTABLE_REF
        {
            get { return m_EXECUTABLE_REF; }
            set { m_EXECUTABLE_REF = value; }
        }


        #endregion

        #region Field declarations
        
        /// <summary>
        /// Protected so that Scan, a static member of this class, can assign them directly on the
        /// new instance; each stays null until set or until Scan finds the matching child element.
        /// </summary>
        protected PROCESS_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS;
        protected PROCESS_DESIGNEXECUTABLE_REF m_EXECUTABLE_REF;
        #endregion

        #region ToXml method

        /// <summary>
        /// Writes the whole element through WriteElement and then a CR LF pair, so consecutive
        /// elements written by ToXml each start on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Instrumentation.Usage.Track();
           WriteElement(sbXml, sTag, sType);
           // WriteElement itself ends right after the end tag; this line break is added only on
           // the ToXml path.
           sbXml.Append('\x0D', '\x0A');
        }

        //-------------------------------------------------------------------------------------------------

        internal unsafe void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed so one Reserve call covers the start tag: fixed
            // overheads plus the tag length, and 8 chars for each attribute character to allow for
            // escaping. For sTag "PROCESS-DESIGN" (14 chars), S and T null and a 3-char UUID:
            // 5+14+5+0+5+0+8+24+14+12 = 87.
            int cch = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 14 + 12;
            // The estimate covers the start tag and its attributes; each child's ToXml writes its
            // own part.
            sbXml.Reserve((uint) cch);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from PROCESS-DESIGN, so an element written in a slot declared with another type
            // still carries its real type.
            if (sType != "PROCESS-DESIGN")
            {
                sbXml.Append(" xsi:type=\"" + "PROCESS-DESIGN" + "\"");
            }
            // Each attribute is emitted only when its value is non-null; an empty string still
            // produces the attribute with an empty value. Values go through AppendEscaped so
            // quotes and markup characters do not end the attribute early.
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
            // The start tag is always closed with '>' and never self-closed, so the element always
            // gets a separate end tag even when no child is written.
            sbXml.Append('>', '\x0D', '\x0A');
            // Children are written in the same order in which Scan looks for them. Scan tries each
            // name once, at its position in the sequence, so reordering these blocks without also
            // reordering Scan produces output Scan does not read back the same way.
            if (m_SHORT_NAME != null)
            {
                // The third argument is the type name for this slot; it reaches the child as its
                // sType, the same parameter that decides xsi:type in this class's own
                // WriteElement.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child's ToXml takes only a tag name, with no type argument.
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
                // Like SHORT-NAME-FRAGMENTS, ANNOTATIONS is written with only a tag name.
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS != null)
            {
                // The two-argument form is used here too, with the doubled-S tag name matching the
                // one Scan expects.
                m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS.ToXml(sbXml, "DETERMINISTIC-CLIENT-RESOURCE-NEEDSS");
            }
            if (m_EXECUTABLE_REF != null)
            {
                // The type name passed here is specific to this class's executable reference slot.
                m_EXECUTABLE_REF.ToXml(sbXml, "EXECUTABLE-REF", "PROCESS-DESIGNEXECUTABLE-REF");
            }
            // Closes the element with sTag, the same name used to open it, so the caller controls
            // both tags.
            sbXml.AppendEndTag(sTag);
        }
        //-------------------------------------------------------------------------------------------------

       #endregion

        #region FromXml method
        
        public static PROCESS_DESIGN FromXml(string sXml)
        {
            Instrumentation.Usage.Track();
            // The scanner is created for the whole string with PROCESS-DESIGN as its element name
            // and is disposed by the using block even when Scan throws.
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "PROCESS-DESIGN", false))
            {
                bool bScanEndTag;
                // At the top level the caller has nothing left to match, so the end-tag flag from
                // Scan is ignored here.
                return Scan(sc, out bScanEndTag);
            }
        }

        //-------------------------------------------------------------------------------------------------

        internal static unsafe PROCESS_DESIGN Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Parses one PROCESS-DESIGN element, starting just after its name in the start tag and
            // stopping before its end tag. The out flag reports whether the element has content
            // and an end tag, so the caller matches the end tag only when it is true.
            PROCESS_DESIGN o = new PROCESS_DESIGN();
            // These flags make a repeated S, T or UUID attribute an error instead of letting a
            // later value replace an earlier one.
            bool S_scanned = false;
            bool T_scanned = false;
            bool UUID_scanned = false;
            // Each pass recognises one attribute and continues; the loop ends only at '>' or '/>'.
            while (true)
            {
                s.SkipWhitespace();
                // Ensures at least five characters are buffered before the raw pointer reads
                // below, enough for the longest attribute check.
                s.Reserve(5);
                // CurrentAttribute names the attribute being tried so errors raised while reading
                // it can refer to it.
                s.CurrentAttribute = "S";
                // Position counts UTF-16 characters, so the byte offset is Position*2. One 32-bit
                // read compares two characters at once against a fixed value instead of testing
                // them one by one.
                if (*(uint*)(s.Buffer + s.Position * 2) == 3997779)
                {
                    // Skips the one-letter name and the character after it, leaving
                    // ReadAttributeValue at the value.
                    s.Position += 2;
                    if (S_scanned)
                    {
                        // A second S on the same element is rejected, with the scanner's current
                        // location in the exception.
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_ATTRIBUTE_SCANNED_TWICE, "S", s.Location);
                    }
                    // ReadAttributeValue returns the value and moves Position past it, so the next
                    // pass starts at the next attribute or at the tag end.
                    o.m_S = s.ReadAttributeValue(); 
                    S_scanned = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position * 2) == 3997780)
                {
                    s.Position += 2;
                    if (T_scanned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_ATTRIBUTE_SCANNED_TWICE, "T", s.Location);
                    }
                    o.m_T = s.ReadAttributeValue(); 
                    T_scanned = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // First a 16-bit check of one character rejects most non-matches cheaply, then a
                // 64-bit read covering four characters and a 16-bit read of the fifth are each
                // subtracted from expected values and ORed. The result is zero only when all five
                // characters match, so one branch decides the whole comparison.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == 0x55 &&
                    ((*(long*)(s.Buffer + s.Position * 2) - 0x0044004900550055) |
                    (*(ushort*)(s.Buffer + (s.Position + 4) * 2) - 0x3D)) == 0
                )
                {
                    // Moves past the four-letter name and the character after it, five characters
                    // in all.
                    s.Position += 5;
                    if (UUID_scanned)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_ATTRIBUTE_SCANNED_TWICE, "UUID", s.Location);
                    }
                    o.m_UUID = s.ReadAttributeValue(); 
                    UUID_scanned = true;
                    continue;
                }
                // The attribute list ends at '>' or at '/' directly followed by '>'; anything else
                // is treated as one more attribute.
                if (*(ushort*)(s.Buffer + s.Position * 2) == '>' || *(ushort*)(s.Buffer + s.Position * 2) == '/' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == '>')
                {
                    break;
                }
                // Attributes with other names are skipped without error, so unknown attributes in
                // the input are dropped and not kept on the object.
                s.SkipAttribute();
            }
            // Clearing the attribute name means later errors no longer refer to an attribute.
            s.CurrentAttribute = null;
            // '>' means the element has content to scan; any other ending is handed to
            // ScanStartTagEnd, whose result then decides whether children and an end tag follow.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
            {
                // Steps over '>' so the child scan starts inside the element.
                s.Position ++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // When the start tag showed no content, all child scanning is skipped and every child
            // field stays null.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child slot raises Depth and records the expected name at that depth before
                // trying the match, and lowers Depth again afterwards, so each slot starts from
                // the same depth.
                s.Depth ++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve characters cover '<', the 10-character name SHORT-NAME and the one
                // character that IsNameEnd looks at.
                s.Reserve(12);
                // The first two characters are tested as single values, then the remaining ones in
                // 8-, 8- and 4-byte reads whose differences are ORed and compared once with zero.
                // IsNameEnd(11) requires that the name stops there, so a longer name with the same
                // start, such as SHORT-NAME-FRAGMENTS, does not match this slot.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'S' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0052004F00480053) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x0041004E002D0054) |
                    (*(uint*)(s.Buffer + (s.Position + 9) * 2) - 0x0045004D)
                    ) == 0 &&
                    s.IsNameEnd(11)
                )
                {
                    // Moves past '<' and the name; the child's Scan then reads its own attributes
                    // and content.
                    s.Position += 11;
                    bool bScanEndTag_o_SHORT_NAME;
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.Scan(s, out bScanEndTag_o_SHORT_NAME);
                    // The child reports through its out flag whether it has content; only then is
                    // an end tag expected here.
                    if (bScanEndTag_o_SHORT_NAME)
                    {
                        // Thirteen characters cover '</', the 10-character name and the character
                        // after it.
                        s.Reserve(13);
                        // Compares '</' and the name in one OR of differences; any nonzero part
                        // means the end tag is not this element's.
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054) |
                            (*(uint*)(s.Buffer + (s.Position + 10) * 2) - 0x0045004D)
                            ) != 0
                        )
                        {
                            // A closing tag with any other name stops the scan with an end-tag
                            // mismatch error for SHORT-NAME.
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Moves past '</' and the name, 12 characters, to the character after the
                        // name.
                        s.Position += 12;
                        // The common case '>' is stepped over directly; anything else, such as
                        // whitespace before '>', is left to SkipToTagEnd.
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one child whose absence is an error; every later slot is
                    // optional and just stays null when missing.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SINGLE_ELEMENT_MISSING, "SHORT-NAME", s.Location);
                }
                // Restores the depth before moving to the next slot, so the path entry set for
                // this slot does not stay active for the next one.
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters cover '<', the 20-character name SHORT-NAME-FRAGMENTS and
                // one more for IsNameEnd.
                s.Reserve(22);
                // Five 8-byte reads cover the name after '<'; the 'S' test on the second character
                // is repeated inside the first read but rejects other names early.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'S' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0052004F00480053) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x0041004E002D0054) |
                    (*(long*)(s.Buffer + (s.Position + 9) * 2) - 0x0046002D0045004D) |
                    (*(long*)(s.Buffer + (s.Position + 13) * 2) - 0x004D004700410052) |
                    (*(long*)(s.Buffer + (s.Position + 17) * 2) - 0x00530054004E0045)
                    ) == 0 &&
                    s.IsNameEnd(21)
                )
                {
                    s.Position += 21;
                    bool bScanEndTag_o_SHORT_NAME_FRAGMENTS;
                    // The body is read by the fragments type's own Scan, which leaves Position at
                    // this element's end tag when it has content.
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.PROCESS_DESIGNSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag_o_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_o_SHORT_NAME_FRAGMENTS)
                    {
                        // Twenty-three characters: '</', 20 name characters and the one after
                        // them.
                        s.Reserve(23);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0041004E002D0054) |
                            (*(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0046002D0045004D) |
                            (*(long*)(s.Buffer + (s.Position + 14) * 2) - 0x004D004700410052) |
                            (*(long*)(s.Buffer + (s.Position + 18) * 2) - 0x00530054004E0045)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // No else branch: when the next tag is not SHORT-NAME-FRAGMENTS, the field stays
                // null and the same position is tried for the next slot.
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                // Eleven characters cover '<', the 9-character LONG-NAME and the one after it.
                s.Reserve(11);
                // The name is checked with two 8-byte reads and a 16-bit read of its last
                // character; IsNameEnd(10) rejects longer names that start the same way.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'L' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0047004E004F004C) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x004D0041004E002D) |
                    (*(ushort*)(s.Buffer + (s.Position + 9) * 2) - 0x45)
                    ) == 0 &&
                    s.IsNameEnd(10)
                )
                {
                    s.Position += 10;
                    bool bScanEndTag_o_LONG_NAME;
                    // Scanned as MULTILANGUAGE_LONG_NAME, the same type name WriteElement passes
                    // for this slot.
                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag_o_LONG_NAME);
                    if (bScanEndTag_o_LONG_NAME)
                    {
                        s.Reserve(12);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0047004E004F004C) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004D0041004E002D) |
                            (*(ushort*)(s.Buffer + (s.Position + 10) * 2) - 0x45)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        // Moves past '</' and the 9-character name, 11 characters in all.
                        s.Position += 11;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "DESC";
                // Six characters cover '<', the four-letter DESC and one more.
                s.Reserve(6);
                // A single 8-byte read covers all four name characters, so one subtraction decides
                // the match.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'D' &&
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0043005300450044) == 0 &&
                    s.IsNameEnd(5)
                )
                {
                    s.Position += 5;
                    bool bScanEndTag_o_DESC;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag_o_DESC);
                    if (bScanEndTag_o_DESC)
                    {
                        // Seven characters: '</', four name characters and the one after them.
                        s.Reserve(7);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0043005300450044)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "CATEGORY";
                // Ten characters: '<', the 8-character CATEGORY and the character after it.
                s.Reserve(10);
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'C' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0045005400410043) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x00590052004F0047)
                    ) == 0 &&
                    s.IsNameEnd(9)
                )
                {
                    s.Position += 9;
                    bool bScanEndTag_o_CATEGORY;
                    // Scanned as CATEGORY_STRING, the type name WriteElement passes for this slot.
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.Scan(s, out bScanEndTag_o_CATEGORY);
                    if (bScanEndTag_o_CATEGORY)
                    {
                        s.Reserve(11);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0045005400410043) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x00590052004F0047)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        // Moves past '</' and the 8-character name, 10 characters in all.
                        s.Position += 10;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                // Twelve characters: '<', the 10-character ADMIN-DATA and one more.
                s.Reserve(12);
                // The 'A' test on the second character matches both ADMIN-DATA and ANNOTATIONS, so
                // the reads that follow, ending in different widths, tell the two apart.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'A' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0049004D00440041) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x00410044002D004E) |
                    (*(uint*)(s.Buffer + (s.Position + 9) * 2) - 0x00410054)
                    ) == 0 &&
                    s.IsNameEnd(11)
                )
                {
                    s.Position += 11;
                    bool bScanEndTag_o_ADMIN_DATA;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag_o_ADMIN_DATA);
                    if (bScanEndTag_o_ADMIN_DATA)
                    {
                        s.Reserve(13);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0049004D00440041) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x00410044002D004E) |
                            (*(uint*)(s.Buffer + (s.Position + 10) * 2) - 0x00410054)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        // Moves past '</' and the 10-character name, 12 characters in all.
                        s.Position += 12;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                // Fourteen characters: '<', the 12-character INTRODUCTION and one more.
                s.Reserve(14);
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'I' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x00520054004E0049) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x004300550044004F) |
                    (*(long*)(s.Buffer + (s.Position + 9) * 2) - 0x004E004F00490054)
                    ) == 0 &&
                    s.IsNameEnd(13)
                )
                {
                    s.Position += 13;
                    bool bScanEndTag_o_INTRODUCTION;
                    // Scanned as DOCUMENTATION_BLOCK, the type name WriteElement passes for this
                    // slot.
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag_o_INTRODUCTION);
                    if (bScanEndTag_o_INTRODUCTION)
                    {
                        s.Reserve(15);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x00520054004E0049) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004300550044004F) |
                            (*(long*)(s.Buffer + (s.Position + 10) * 2) - 0x004E004F00490054)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        // Moves past '</' and the 12-character name, 14 characters in all.
                        s.Position += 14;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                // Thirteen characters: '<', the 11-character ANNOTATIONS and one more.
                s.Reserve(13);
                // Eleven name characters are covered by 8-, 8-, 4- and 2-byte reads, which is four
                // plus four plus two plus one characters.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'A' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x004F004E004E0041) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x0049005400410054) |
                    (*(uint*)(s.Buffer + (s.Position + 9) * 2) - 0x004E004F) |
                    (*(ushort*)(s.Buffer + (s.Position + 11) * 2) - 0x53)
                    ) == 0 &&
                    s.IsNameEnd(12)
                )
                {
                    s.Position += 12;
                    bool bScanEndTag_o_ANNOTATIONS;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag_o_ANNOTATIONS);
                    if (bScanEndTag_o_ANNOTATIONS)
                    {
                        s.Reserve(14);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x004F004E004E0041) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0049005400410054) |
                            (*(uint*)(s.Buffer + (s.Position + 10) * 2) - 0x004E004F) |
                            (*(ushort*)(s.Buffer + (s.Position + 12) * 2) - 0x53)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        // Moves past '</' and the 11-character name, 13 characters in all.
                        s.Position += 13;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                // Seventeen characters: '<', the 15-character VARIATION-POINT and one more.
                s.Reserve(17);
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'V' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0049005200410056) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x004F004900540041) |
                    (*(long*)(s.Buffer + (s.Position + 9) * 2) - 0x004F0050002D004E) |
                    (*(uint*)(s.Buffer + (s.Position + 13) * 2) - 0x004E0049) |
                    (*(ushort*)(s.Buffer + (s.Position + 15) * 2) - 0x54)
                    ) == 0 &&
                    s.IsNameEnd(16)
                )
                {
                    s.Position += 16;
                    bool bScanEndTag_o_VARIATION_POINT;
                    // Read by VARIATION_POINT.Scan into the same field that WriteElement writes
                    // last but two.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag_o_VARIATION_POINT);
                    if (bScanEndTag_o_VARIATION_POINT)
                    {
                        s.Reserve(18);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0049005200410056) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004F004900540041) |
                            (*(long*)(s.Buffer + (s.Position + 10) * 2) - 0x004F0050002D004E) |
                            (*(uint*)(s.Buffer + (s.Position + 14) * 2) - 0x004E0049) |
                            (*(ushort*)(s.Buffer + (s.Position + 16) * 2) - 0x54)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        // Moves past '</' and the 15-character name, 17 characters in all.
                        s.Position += 17;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "DETERMINISTIC-CLIENT-RESOURCE-NEEDSS";
                // Thirty-eight characters: '<', the 36-character name
                // DETERMINISTIC-CLIENT-RESOURCE-NEEDSS and one more.
                s.Reserve(38);
                // Nine 8-byte reads cover exactly the 36 name characters after '<', so no shorter
                // read is needed to finish the name.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'D' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0045005400450044) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x004E0049004D0052) |
                    (*(long*)(s.Buffer + (s.Position + 9) * 2) - 0x0049005400530049) |
                    (*(long*)(s.Buffer + (s.Position + 13) * 2) - 0x004C0043002D0043) |
                    (*(long*)(s.Buffer + (s.Position + 17) * 2) - 0x0054004E00450049) |
                    (*(long*)(s.Buffer + (s.Position + 21) * 2) - 0x005300450052002D) |
                    (*(long*)(s.Buffer + (s.Position + 25) * 2) - 0x004300520055004F) |
                    (*(long*)(s.Buffer + (s.Position + 29) * 2) - 0x0045004E002D0045) |
                    (*(long*)(s.Buffer + (s.Position + 33) * 2) - 0x0053005300440045)
                    ) == 0 &&
                    s.IsNameEnd(37)
                )
                {
                    s.Position += 37;
                    bool bScanEndTag_o_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS;
                    o.m_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS = ValreRex.ASLL.PROCESS_DESIGNDETERMINISTIC_CLIENT_RESOURCE_NEEDSS.Scan(s, out bScanEndTag_o_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS);
                    if (bScanEndTag_o_DETERMINISTIC_CLIENT_RESOURCE_NEEDSS)
                    {
                        // Thirty-nine characters: '</', 36 name characters and the one after them.
                        s.Reserve(39);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0045005400450044) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x004E0049004D0052) |
                            (*(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0049005400530049) |
                            (*(long*)(s.Buffer + (s.Position + 14) * 2) - 0x004C0043002D0043) |
                            (*(long*)(s.Buffer + (s.Position + 18) * 2) - 0x0054004E00450049) |
                            (*(long*)(s.Buffer + (s.Position + 22) * 2) - 0x005300450052002D) |
                            (*(long*)(s.Buffer + (s.Position + 26) * 2) - 0x004300520055004F) |
                            (*(long*)(s.Buffer + (s.Position + 30) * 2) - 0x0045004E002D0045) |
                            (*(long*)(s.Buffer + (s.Position + 34) * 2) - 0x0053005300440045)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("DETERMINISTIC-CLIENT-RESOURCE-NEEDSS");
                        }
                        // Moves past '</' and the 36-character name, 38 characters in all.
                        s.Position += 38;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth --;
                s.SkipWhitespace();
                s.Depth ++;
                s.ElementPath[s.Depth] = "EXECUTABLE-REF";
                // Sixteen characters: '<', the 14-character EXECUTABLE-REF and one more.
                s.Reserve(16);
                // Fourteen name characters are covered by three 8-byte reads and one 4-byte read.
                if
                (
                    *(ushort*)(s.Buffer + s.Position * 2) == '<' && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 'E' &&
                    (
                    (*(long*)(s.Buffer + (s.Position + 1) * 2) - 0x0043004500580045) |
                    (*(long*)(s.Buffer + (s.Position + 5) * 2) - 0x0042004100540055) |
                    (*(long*)(s.Buffer + (s.Position + 9) * 2) - 0x0052002D0045004C) |
                    (*(uint*)(s.Buffer + (s.Position + 13) * 2) - 0x00460045)
                    ) == 0 &&
                    s.IsNameEnd(15)
                )
                {
                    s.Position += 15;
                    bool bScanEndTag_o_EXECUTABLE_REF;
                    // This slot is read through FromXmlParse, but the contract is the same as the
                    // other children: Position ends at the end tag and the out flag says whether
                    // one follows.
                    o.m_EXECUTABLE_REF = ValreRex.ASLL.PROCESS_DESIGNEXECUTABLE_REF.FromXmlParse(s, out bScanEndTag_o_EXECUTABLE_REF);
                    if (bScanEndTag_o_EXECUTABLE_REF)
                    {
                        s.Reserve(17);
                        if
                        (
                            (
                            (*(uint*)(s.Buffer + s.Position * 2) - 0x002F003C) |
                            (*(long*)(s.Buffer + (s.Position + 2) * 2) - 0x0043004500580045) |
                            (*(long*)(s.Buffer + (s.Position + 6) * 2) - 0x0042004100540055) |
                            (*(long*)(s.Buffer + (s.Position + 10) * 2) - 0x0052002D0045004C) |
                            (*(uint*)(s.Buffer + (s.Position + 14) * 2) - 0x00460045)
                            ) != 0
                        )
                        {
                            s.ThrowEndTagMismatch("EXECUTABLE-REF");
                        }
                        // Moves past '</' and the 14-character name, 16 characters in all.
                        s.Position += 16;
                        if (*(ushort*)(s.Buffer + s.Position * 2) == '>')
                        {
                            s.Position ++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // After the last slot the depth is back at this element's level and whitespace is
                // skipped, leaving Position at whatever follows, normally this element's end tag,
                // which the caller matches.
                s.Depth --;
                s.SkipWhitespace();
            }
            else
            {
                // With no content there is no end tag to reach, so only trailing whitespace is
                // consumed.
                s.SkipWhitespace();
            }
            // The object holds whatever was found: the attributes read, SHORT-NAME when there was
            // content, and each optional child that was present, with the rest left null.
            return o;
        }
        #endregion
    }
}
