/*
 * Converts one DIAGNOSTIC-EVENT-INFO-NEEDS XML element to and from an object that adds eight child
 * values to those inherited from ARIdentifiable. Both directions cover the attributes S, T and
 * UUID and fifteen child elements, always in one fixed order. ToXmlElement writes a start tag with
 * the non-null attributes, then each non-null child through its own ToXml, then the end tag.
 * FromXml wraps a string in a native XmlStreamScanner and passes it to
 * FromXml_DIAGNOSTIC_EVENT_INFO_NEEDS, which reads the attributes in any order and then the
 * children strictly in sequence into the protected fields. Each nested parser's out flag tells its
 * caller whether to match the closing tag itself.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INFO_NEEDS;
namespace ValreRex.ASLL;

using ValreRex.Xml.Helper;

/// <summary>
/// Every child value lives in a field that may be null. The parser leaves a field null when its
/// element is absent, and the writer leaves out any null child, so null is how "not present" is
/// expressed in both directions. The parser assigns fields directly, including the inherited m_S,
/// m_T, m_UUID and inherited children such as m_SHORT_NAME. The writer reads the children through
/// the properties.
/// </summary>
public class DIAGNOSTIC_EVENT_INFO_NEEDS
: ARIdentifiable
{
    /// <summary>
    /// Second child in the fixed order, directly after the required SHORT-NAME. Unlike most
    /// children it is written with a tag name only, so its ToXml takes no type name argument.
    /// </summary>
    protected DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS @m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Ninth child, read after ANNOTATIONS and before DIAG-REQUIREMENT. Like SHORT_NAME_FRAGMENTS,
    /// it is written with a tag name only.
    /// </summary>
    protected DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES @m_AUDIENCES;

    /// <summary>
    /// Tenth child. It is written with the type name DIAG-REQUIREMENT-ID-STRING, and on read it is
    /// parsed by the matching DIAG_REQUIREMENT_ID_STRING parser.
    /// </summary>
    protected DIAG_REQUIREMENT_ID_STRING @m_DIAG_REQUIREMENT;

    /// <summary>
    /// First of four POSITIVE_INTEGER fields. All four share one parser and the type name
    /// POSITIVE-INTEGER on write, so only their element tag and their place in the sequence tell
    /// them apart.
    /// </summary>
    protected POSITIVE_INTEGER @m_SECURITY_ACCESS_LEVEL;

    /// <summary>
    /// Twelfth child, between SECURITY-ACCESS-LEVEL and DTC-NUMBER. Its element is DTC-KIND,
    /// written with the type name DTC-KIND-ENUM.
    /// </summary>
    protected DTC_KIND_ENUM @m_DTC_KIND;

    /// <summary>
    /// The three number fields are read and written in the order DTC-NUMBER, OBD-DTC-NUMBER,
    /// UDS-DTC-NUMBER. Any of them may be null independently of the others.
    /// </summary>
    protected POSITIVE_INTEGER @m_DTC_NUMBER;

    protected POSITIVE_INTEGER @m_OBD_DTC_NUMBER;

    /// <summary>
    /// Last child in the sequence. After it the parser pops its tag-stack entry and returns.
    /// </summary>
    protected POSITIVE_INTEGER @m_UDS_DTC_NUMBER;

    /// <summary>
    /// The properties are plain pass-throughs with no checks. Assigning null drops that child from
    /// the next ToXml output. The parser bypasses the properties and writes the fields.
    /// </summary>
    public DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return @m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            @m_SHORT_NAME_FRAGMENTS = value;
        }
    }

    public DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES AUDIENCES
    {
        get
        {
            return @m_AUDIENCES;
        }
        set
        {
            @m_AUDIENCES = value;
        }
    }

    public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
    {
        get
        {
            return @m_DIAG_REQUIREMENT;
        }
        set
        {
            @m_DIAG_REQUIREMENT = value;
        }
    }

    public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
    {
        get
        {
            return @m_SECURITY_ACCESS_LEVEL;
        }
        set
        {
            @m_SECURITY_ACCESS_LEVEL = value;
        }
    }

    public DTC_KIND_ENUM DTC_KIND
    {
        get
        {
            return @m_DTC_KIND;
        }
        set
        {
            @m_DTC_KIND = value;
        }
    }

    public POSITIVE_INTEGER DTC_NUMBER
    {
        get
        {
            return @m_DTC_NUMBER;
        }
        set
        {
            @m_DTC_NUMBER = value;
        }
    }

    public POSITIVE_INTEGER OBD_DTC_NUMBER
    {
        get
        {
            return @m_OBD_DTC_NUMBER;
        }
        set
        {
            @m_OBD_DTC_NUMBER = value;
        }
    }

    public POSITIVE_INTEGER UDS_DTC_NUMBER
    {
        get
        {
            return @m_UDS_DTC_NUMBER;
        }
        set
        {
            @m_UDS_DTC_NUMBER = value;
        }
    }

    /// <summary>
    /// Writes the complete element followed by a CR LF pair. sTag is the element name to emit, and
    /// sType is the type name the caller expects, which decides whether an xsi:type attribute is
    /// added.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Checked before any output is appended, since each child's ToXml is entered from inside
        // ToXmlElement and the call depth grows with the nesting of the data.
        StackGuard.AssertStackSize();

        this.ToXmlElement(sbXml, sTag, sType);

        // The CR LF goes after the end tag that ToXmlElement has already written, so the element
        // ends its own line.
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag, the children and the end tag, with no trailing line break. ToXml adds
    /// the CR LF on top of this.
    /// </summary>
    internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Capacity estimate for the start tag: fixed terms 5+5+5+8+27+12 = 62, plus the tag
        // length, plus eight per character of each present attribute value. The terms 5, 5 and 8
        // equal the lengths of ` S=""`, ` T=""` and ` UUID=""`, and 27 equals the length of
        // DIAGNOSTIC-EVENT-INFO-NEEDS. Example: sTag "DIAGNOSTIC-EVENT-INFO-NEEDS" (27
        // characters), m_S and m_T null and a 36-character m_UUID give 5+27+5+0+5+0+8+288+27+12 =
        // 377.
        int num = 5 + sTag.Length + 5
                + ((this.@m_S != null) ? this.@m_S.Length * 8 : 0) + 5
                + ((this.@m_T != null) ? this.@m_T.Length * 8 : 0) + 8
                + ((this.@m_UUID != null) ? this.@m_UUID.Length * 8 : 0) + 27
                + 12;
        // Reserve receives the whole estimate once, before the first character is appended.
        sbXml.Reserve((uint)num);

        sbXml.Append('<');
        // The element name comes from the caller rather than from this class, so the same object
        // can be written under whatever tag the enclosing element uses.
        sbXml.Append(sTag);

        // xsi:type is added only when the caller's expected type name differs from this class's
        // name. ToXml(w, "X", "DIAGNOSTIC-EVENT-INFO-NEEDS") yields <X ...>, while any other sType
        // yields <X xsi:type="DIAGNOSTIC-EVENT-INFO-NEEDS" ...>. The comparison is ordinal,
        // case-sensitive string inequality.
        if (sType != @"DIAGNOSTIC-EVENT-INFO-NEEDS")
        {
            sbXml.Append(@" xsi:type=""DIAGNOSTIC-EVENT-INFO-NEEDS""");
        }

        // Each attribute is written only when its field is non-null, and an empty string still
        // produces S="". The value goes through AppendUtf16Escape, while the surrounding quotes
        // are appended raw.
        if (this.@m_S != null)
        {
            sbXml.Append(@" S=""");
            sbXml.AppendUtf16Escape(this.@m_S);
            sbXml.Append('\"');
        }

        if (this.@m_T != null)
        {
            sbXml.Append(@" T=""");
            sbXml.AppendUtf16Escape(this.@m_T);
            sbXml.Append('\"');
        }

        // UUID is the last attribute. Output order is always S, T, UUID, even though the parser
        // accepts the three in any order.
        if (this.@m_UUID != null)
        {
            sbXml.Append(@" UUID=""");
            sbXml.AppendUtf16Escape(this.@m_UUID);
            sbXml.Append('\"');
        }

        // The start tag is always closed with > and a CR LF, even when no child follows. This
        // writer therefore never emits the self-closing form that the parser also accepts.
        sbXml.Append('>', '\r', '\n');

        // Children are written in the same fifteen-step order the parser reads them. Changing the
        // order here without changing FromXml_DIAGNOSTIC_EVENT_INFO_NEEDS would produce children
        // the parser leaves unread. SHORT-NAME is skipped when null, but the parser throws
        // XmlMissingElement without it, so XML that can be read back needs SHORT_NAME set.
        if (this.SHORT_NAME != null)
        {
            this.SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
        }

        // SHORT_NAME_FRAGMENTS, ANNOTATIONS and AUDIENCES are the three children written with a
        // tag name only. The other twelve also pass the type name their parser expects.
        if (this.SHORT_NAME_FRAGMENTS != null)
        {
            this.SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
        }

        if (this.LONG_NAME != null)
        {
            this.LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
        }

        if (this.DESC != null)
        {
            // DESC is emitted with the type name MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, matching the
            // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH parser used for it on read.
            this.DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }

        if (this.CATEGORY != null)
        {
            this.CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
        }

        if (this.ADMIN_DATA != null)
        {
            this.ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
        }

        if (this.INTRODUCTION != null)
        {
            this.INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
        }

        if (this.ANNOTATIONS != null)
        {
            this.ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
        }

        // From AUDIENCES on, the children written are the fields declared in this class. The ones
        // above are inherited members.
        if (this.AUDIENCES != null)
        {
            this.AUDIENCES.ToXml(sbXml, @"AUDIENCES");
        }

        if (this.DIAG_REQUIREMENT != null)
        {
            this.DIAG_REQUIREMENT.ToXml(sbXml, @"DIAG-REQUIREMENT", @"DIAG-REQUIREMENT-ID-STRING");
        }

        if (this.SECURITY_ACCESS_LEVEL != null)
        {
            // SECURITY-ACCESS-LEVEL and the three DTC numbers all pass POSITIVE-INTEGER as the
            // type name; only the tag differs.
            this.SECURITY_ACCESS_LEVEL.ToXml(sbXml, @"SECURITY-ACCESS-LEVEL", @"POSITIVE-INTEGER");
        }

        if (this.DTC_KIND != null)
        {
            this.DTC_KIND.ToXml(sbXml, @"DTC-KIND", @"DTC-KIND-ENUM");
        }

        if (this.DTC_NUMBER != null)
        {
            this.DTC_NUMBER.ToXml(sbXml, @"DTC-NUMBER", @"POSITIVE-INTEGER");
        }

        if (this.OBD_DTC_NUMBER != null)
        {
            this.OBD_DTC_NUMBER.ToXml(sbXml, @"OBD-DTC-NUMBER", @"POSITIVE-INTEGER");
        }

        if (this.UDS_DTC_NUMBER != null)
        {
            this.UDS_DTC_NUMBER.ToXml(sbXml, @"UDS-DTC-NUMBER", @"POSITIVE-INTEGER");
        }

        // The end tag is written unconditionally with the same sTag the start tag used, so the
        // element is balanced whatever name the caller chose.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is expected to be a DIAGNOSTIC-EVENT-INFO-NEEDS
    /// element and returns the new object. Scan errors surface as exceptions such as
    /// XmlScanException thrown by the nested parser.
    /// </summary>
    public static DIAGNOSTIC_EVENT_INFO_NEEDS FromXml(string sXml)
    {
        // Guards the stack before descending into the recursive parse of the element and its
        // children.
        StackGuard.AssertStackSize();

        DIAGNOSTIC_EVENT_INFO_NEEDS element;
        bool bScanEndTag;

        // The scanner receives the whole text and the expected root tag name. The using block
        // disposes it before the element is returned, including when parsing throws.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-INFO-NEEDS", false))
        {
            // bScanEndTag is required by the nested parser's signature but is not inspected
            // afterwards here.
            element = @FromXml_DIAGNOSTIC_EVENT_INFO_NEEDS(s, out bScanEndTag);
        }

        return element;
    }

    /// <summary>
    /// Builds one element from the scanner, which must be positioned just after the element's tag
    /// name, at its attributes. It reads the attributes, then the children, and returns with the
    /// input after the last child it recognised. bScanEndTag is true when the start tag ended with
    /// &gt;, telling the caller it must match the closing tag itself. For /&gt; it is whatever
    /// ScanEndOfEmptyTag returns.
    /// </summary>
    internal static unsafe DIAGNOSTIC_EVENT_INFO_NEEDS @FromXml_DIAGNOSTIC_EVENT_INFO_NEEDS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // Starts with every field null, and anything not found in the input stays null.
        DIAGNOSTIC_EVENT_INFO_NEEDS element = new DIAGNOSTIC_EVENT_INFO_NEEDS();

        // There is one flag per attribute, so a repeated attribute is rejected. bScanned_M guards
        // S.
        bool bScanned_M = false;
        bool bScanned_T = false;
        bool bScanned_UUID = false;

        // Attribute loop. Each pass skips whitespace, tries S=, T= and UUID= in turn, and stops at
        // > or />. Anything else is handed to SkipWsmString before the next pass.
        while (true)
        {
            s.SkipWhitespace();
            // Five is the longest probe in this loop: the five characters of UUID=.
            s.Reserve(5);

            // ExpectedToken names the attribute being probed. It is set to S, T and UUID in turn
            // and cleared once the loop ends.
            s.ExpectedToken = @"S";

            // The name must be followed immediately by =. S="a" matches, but S ="a" does not and
            // falls through to the other probes and finally to SkipWsmString. The exact
            // two-character match also keeps a name like SX= from being read as S.
            if (s.m_rgtcScanner[s.InputElementChar + 0] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == '=')
            {
                // Consumes S and = before the duplicate check, so the error is raised with the
                // scanner already past the name.
                s.InputElementChar += 2;

                // A second S= in the same tag throws XmlDuplicateAttribute with the whole input
                // text. The check comes before the value is scanned.
                if (bScanned_M)
                {
                    throw new XmlScanException(Error.XmlDuplicateAttribute, "S", s.sXml);
                }

                // ScanUnescaped reads the value that follows S=, and the result is stored straight
                // into the inherited field.
                element.@m_S = s.ScanUnescaped();
                // Set only after the value was scanned without an exception.
                bScanned_M = true;
            }

            else
            {
                s.ExpectedToken = @"T";

                if (s.m_rgtcScanner[s.InputElementChar + 0] == 'T'
                        && s.m_rgtcScanner[s.InputElementChar + 1] == '=')
                {
                    s.InputElementChar += 2;

                    // A repeated T throws the same error kind as S, naming T.
                    if (bScanned_T)
                    {
                        throw new XmlScanException(Error.XmlDuplicateAttribute, "T", s.sXml);
                    }

                    element.@m_T = s.ScanUnescaped();
                    bScanned_T = true;
                }

                else
                {
                    s.ExpectedToken = @"UUID";

                    // UUID= is matched as five exact characters. A name such as UUIDX= fails at
                    // offset 4 and goes to SkipWsmString.
                    if (s.m_rgtcScanner[s.InputElementChar + 0] == 'U'
                            && s.m_rgtcScanner[s.InputElementChar + 1] == 'U'
                            && s.m_rgtcScanner[s.InputElementChar + 2] == 'I'
                            && s.m_rgtcScanner[s.InputElementChar + 3] == 'D'
                            && s.m_rgtcScanner[s.InputElementChar + 4] == '=')
                    {
                        s.InputElementChar += 5;

                        if (bScanned_UUID)
                        {
                            throw new XmlScanException(Error.XmlDuplicateAttribute, "UUID", s.sXml);
                        }

                        element.@m_UUID = s.ScanUnescaped();
                        bScanned_UUID = true;
                    }

                    else if (s.m_rgtcScanner[s.InputElementChar] == '>' || s.m_rgtcScanner[s.InputElementChar] == '/' && s.m_rgtcScanner[s.InputElementChar + 1] == '>')
                    {
                        break;
                    }

                    else
                    {
                        // Everything that is neither one of the three known attributes nor the end
                        // of the start tag is passed to SkipWsmString, and the loop tries again.
                        s.SkipWsmString();
                    }
                }
            }
        }

        // Cleared because attribute probing is over; the child probes below do not set it.
        s.ExpectedToken = null;
        // Default for a start tag closed by >: content may follow, and the caller must match the
        // closing tag.
        bScanEndTag = true;

        // For > the character is consumed here and the children are read. Otherwise the input is
        // at />, and ScanEndOfEmptyTag decides the flag. When it returns false, no child is read
        // and the caller skips its closing-tag check.
        if (s.m_rgtcScanner[s.InputElementChar] == '>')
        {
            // Consumes the > so the child probes start right after the start tag.
            s.InputElementChar++;
        }

        else
        {
            bScanEndTag = s.ScanEndOfEmptyTag();
        }

        // Children are read only when the flag is true. When ScanEndOfEmptyTag returned false, the
        // element comes back holding just its attributes.
        if (bScanEndTag)
        {
            // Whitespace between the start tag and the first child is skipped before probing.
            s.SkipWhitespace();
            // Pushes the expected child name onto the scanner's tag stack. Every child below
            // follows the same push, probe, pop pattern. If an exception leaves this method, the
            // pushed entry is not popped.
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "SHORT-NAME";

            // Twelve characters are needed: eleven for "<SHORT-NAME" and one for the IsTagNameEnd
            // test at offset 11.
            s.Reserve(12);

            // The first eleven characters of "<SHORT-NAME-FRAGMENTS" are the same as
            // "<SHORT-NAME". Only the IsTagNameEnd(11) test at the next position can tell the two
            // apart; the longer name has '-' there.
            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'H'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'E'
                    && s.IsTagNameEnd(11))
            {
                // Advances past "<SHORT-NAME" so the child parser starts at the child's
                // attributes, the same entry position this method expects.
                s.InputElementChar += 11;

                bool bUnique3;
                // The child parser returns the element and, through bUnique3, whether its tag was
                // left open so that its closing tag must be checked here.
                element.@m_SHORT_NAME = IDENTIFIER.@FromXml_IDENTIFIER(s, out bUnique3);

                // When the flag is false there is no closing tag to read, and this block is
                // skipped.
                if (bUnique3)
                {
                    // Thirteen characters: twelve for "</SHORT-NAME" and one for the > test that
                    // follows.
                    s.Reserve(13);

                    // Any mismatch in the closing tag, such as </LONG-NAME> at this point, goes to
                    // ScanXmlTrailerError with the expected name. The name is compared over its
                    // full length, so a different tag cannot pass.
                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'H'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'E')
                    {
                        // ScanXmlTrailerError receives the expected element name. The code after
                        // it advances by twelve as it would for a matching tag.
                        s.ScanXmlTrailerError("SHORT-NAME");
                    }

                    // After "</SHORT-NAME", a > that follows directly is consumed at once.
                    // Anything else, for example "</SHORT-NAME  >", is left to
                    // ScanWhitespaceAndClosingBracket.
                    s.InputElementChar += 12;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        // Handles the closing bracket when it does not come directly after the
                        // name, such as when whitespace comes first.
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            else
            {
                // SHORT-NAME is the one required child. If the first child is anything else,
                // including a later child such as LONG-NAME, or there is no child at all, parsing
                // stops with XmlMissingElement.
                throw new XmlScanException(Error.XmlMissingElement, "SHORT-NAME", s.sXml);
            }

            // Pops SHORT-NAME before pushing the next expected name, so between children the stack
            // depth is back at its value on entry.
            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            // From here every child is optional. A probe that does not match moves on to the next
            // expected name without consuming input.
            s.m_rgsTagStack[s.m_iTagStack] = "SHORT-NAME-FRAGMENTS";

            // 22 = the 21 characters of "<SHORT-NAME-FRAGMENTS" plus the IsTagNameEnd position.
            s.Reserve(22);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'H'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'F'
                    && s.m_rgtcScanner[s.InputElementChar + 13] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 14] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 15] == 'G'
                    && s.m_rgtcScanner[s.InputElementChar + 16] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 17] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 18] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 19] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 20] == 'S'
                    && s.IsTagNameEnd(21))
            {
                // Advances by the 21 characters of "<SHORT-NAME-FRAGMENTS".
                s.InputElementChar += 21;

                bool bUnique4;
                // Parsed by the type's own nested parser. As with SHORT-NAME, the out flag decides
                // whether the closing tag is matched here.
                element.@m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS.@FromXml_DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS(s, out bUnique4);

                if (bUnique4)
                {
                    // 23 = the 22 characters of "</SHORT-NAME-FRAGMENTS" plus the > test.
                    s.Reserve(23);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'H'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'F'
                            || s.m_rgtcScanner[s.InputElementChar + 14] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 15] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 16] != 'G'
                            || s.m_rgtcScanner[s.InputElementChar + 17] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 18] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 19] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 20] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 21] != 'S')
                    {
                        s.ScanXmlTrailerError("SHORT-NAME-FRAGMENTS");
                    }

                    s.InputElementChar += 22;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            // Matching goes in a fixed order, so a child placed after a later sibling is never
            // matched. For example, LONG-NAME after DESC is left unread when this method returns,
            // as is any repeated or unknown child.
            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "LONG-NAME";

            // Eleven = the ten characters of "<LONG-NAME" plus the IsTagNameEnd position.
            s.Reserve(11);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'L'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'G'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'E'
                    && s.IsTagNameEnd(10))
            {
                s.InputElementChar += 10;

                bool bUnique5;
                // LONG-NAME is read with the MULTILANGUAGE_LONG_NAME parser, the type the writer
                // names as MULTILANGUAGE-LONG-NAME.
                element.@m_LONG_NAME = MULTILANGUAGE_LONG_NAME.@FromXml_MULTILANGUAGE_LONG_NAME(s, out bUnique5);

                if (bUnique5)
                {
                    // Twelve = eleven for "</LONG-NAME" plus the > test.
                    s.Reserve(12);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'L'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'G'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'E')
                    {
                        s.ScanXmlTrailerError("LONG-NAME");
                    }

                    s.InputElementChar += 11;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "DESC";

            // Six = five for "<DESC" plus one. The IsTagNameEnd(5) test stops a longer tag name
            // that begins with DESC from matching.
            s.Reserve(6);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'C'
                    && s.IsTagNameEnd(5))
            {
                s.InputElementChar += 5;

                bool bUnique6;
                // Parsed into the inherited m_DESC.
                element.@m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.@FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bUnique6);

                if (bUnique6)
                {
                    s.Reserve(7);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'C')
                    {
                        s.ScanXmlTrailerError("DESC");
                    }

                    s.InputElementChar += 6;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "CATEGORY";

            // Ten = nine for "<CATEGORY" plus one.
            s.Reserve(10);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'G'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'Y'
                    && s.IsTagNameEnd(9))
            {
                s.InputElementChar += 9;

                bool bUnique7;
                // CATEGORY is read as a CATEGORY_STRING, matching the CATEGORY-STRING type name
                // used on write.
                element.@m_CATEGORY = CATEGORY_STRING.@FromXml_CATEGORY_STRING(s, out bUnique7);

                if (bUnique7)
                {
                    s.Reserve(11);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'G'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'Y')
                    {
                        s.ScanXmlTrailerError("CATEGORY");
                    }

                    s.InputElementChar += 10;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "ADMIN-DATA";

            // Twelve = eleven for "<ADMIN-DATA" plus one.
            s.Reserve(12);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'A'
                    && s.IsTagNameEnd(11))
            {
                s.InputElementChar += 11;

                bool bUnique8;
                // The parser type carries its namespace because this class also has a member named
                // ADMIN_DATA, and the qualified name can only refer to the type.
                element.@m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.@FromXml_ADMIN_DATA(s, out bUnique8);

                if (bUnique8)
                {
                    s.Reserve(13);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'A')
                    {
                        s.ScanXmlTrailerError("ADMIN-DATA");
                    }

                    s.InputElementChar += 12;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "INTRODUCTION";

            // Fourteen = thirteen for "<INTRODUCTION" plus one.
            s.Reserve(14);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'N'
                    && s.IsTagNameEnd(13))
            {
                s.InputElementChar += 13;

                bool bUnique9;
                // INTRODUCTION is read as a DOCUMENTATION_BLOCK, the type name the writer passes
                // for it.
                element.@m_INTRODUCTION = DOCUMENTATION_BLOCK.@FromXml_DOCUMENTATION_BLOCK(s, out bUnique9);

                if (bUnique9)
                {
                    s.Reserve(15);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'N')
                    {
                        s.ScanXmlTrailerError("INTRODUCTION");
                    }

                    s.InputElementChar += 14;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "ANNOTATIONS";

            // Thirteen = twelve for "<ANNOTATIONS" plus one.
            s.Reserve(13);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'S'
                    && s.IsTagNameEnd(12))
            {
                s.InputElementChar += 12;

                bool bUnique10;
                // Qualified with its namespace for the same reason as ADMIN_DATA: this class also
                // has an ANNOTATIONS member.
                element.@m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.@FromXml_ANNOTATIONS(s, out bUnique10);

                if (bUnique10)
                {
                    s.Reserve(14);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'S')
                    {
                        s.ScanXmlTrailerError("ANNOTATIONS");
                    }

                    s.InputElementChar += 13;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            // From AUDIENCES on, the children parsed are fields declared in this class rather than
            // inherited ones.
            s.m_rgsTagStack[s.m_iTagStack] = "AUDIENCES";

            // Eleven = ten for "<AUDIENCES" plus one.
            s.Reserve(11);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'S'
                    && s.IsTagNameEnd(10))
            {
                s.InputElementChar += 10;

                bool bUnique11;
                // AUDIENCES has its own nested parser type, like SHORT-NAME-FRAGMENTS.
                element.@m_AUDIENCES = DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES.@FromXml_DIAGNOSTIC_EVENT_INFO_NEEDSAUDIENCES(s, out bUnique11);

                if (bUnique11)
                {
                    s.Reserve(12);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'S')
                    {
                        s.ScanXmlTrailerError("AUDIENCES");
                    }

                    s.InputElementChar += 11;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "DIAG-REQUIREMENT";

            // Eighteen = seventeen for "<DIAG-REQUIREMENT" plus one.
            s.Reserve(18);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'G'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'Q'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 13] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 14] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 15] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 16] == 'T'
                    && s.IsTagNameEnd(17))
            {
                s.InputElementChar += 17;

                bool bUnique12;
                // The result replaces nothing else: each child field is assigned at most once per
                // call, because each probe runs once.
                element.@m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.@FromXml_DIAG_REQUIREMENT_ID_STRING(s, out bUnique12);

                if (bUnique12)
                {
                    s.Reserve(19);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'G'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'Q'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 14] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 15] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 16] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 17] != 'T')
                    {
                        s.ScanXmlTrailerError("DIAG-REQUIREMENT");
                    }

                    s.InputElementChar += 18;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "SECURITY-ACCESS-LEVEL";

            // Twenty-three = twenty-two for "<SECURITY-ACCESS-LEVEL" plus one. This is the longest
            // opening probe in the method, and its closing check needs 24.
            s.Reserve(23);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'R'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'Y'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'A'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 13] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 14] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 15] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 16] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 17] == 'L'
                    && s.m_rgtcScanner[s.InputElementChar + 18] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 19] == 'V'
                    && s.m_rgtcScanner[s.InputElementChar + 20] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 21] == 'L'
                    && s.IsTagNameEnd(22))
            {
                s.InputElementChar += 22;

                bool bUnique13;
                // First of four fields read with the POSITIVE_INTEGER parser. All four results
                // have the same type, so which field receives the value depends only on which tag
                // matched.
                element.@m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.@FromXml_POSITIVE_INTEGER(s, out bUnique13);

                if (bUnique13)
                {
                    s.Reserve(24);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'R'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'Y'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'A'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 14] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 15] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 16] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 17] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 18] != 'L'
                            || s.m_rgtcScanner[s.InputElementChar + 19] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 20] != 'V'
                            || s.m_rgtcScanner[s.InputElementChar + 21] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 22] != 'L')
                    {
                        s.ScanXmlTrailerError("SECURITY-ACCESS-LEVEL");
                    }

                    // Advances over the 23 characters of "</SECURITY-ACCESS-LEVEL".
                    s.InputElementChar += 23;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "DTC-KIND";

            // Ten = nine for "<DTC-KIND" plus one. DTC-KIND and DTC-NUMBER share the first five
            // characters "<DTC-" and differ at offset 5, where K and N separate them.
            s.Reserve(10);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'K'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'I'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'D'
                    && s.IsTagNameEnd(9))
            {
                s.InputElementChar += 9;

                bool bUnique14;
                // Read as DTC_KIND_ENUM, matching the DTC-KIND-ENUM type name used on write.
                element.@m_DTC_KIND = DTC_KIND_ENUM.@FromXml_DTC_KIND_ENUM(s, out bUnique14);

                if (bUnique14)
                {
                    s.Reserve(11);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'K'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'I'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'D')
                    {
                        s.ScanXmlTrailerError("DTC-KIND");
                    }

                    s.InputElementChar += 10;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "DTC-NUMBER";

            // Twelve = eleven for "<DTC-NUMBER" plus one.
            s.Reserve(12);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == 'B'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'R'
                    && s.IsTagNameEnd(11))
            {
                s.InputElementChar += 11;

                bool bUnique15;
                element.@m_DTC_NUMBER = POSITIVE_INTEGER.@FromXml_POSITIVE_INTEGER(s, out bUnique15);

                if (bUnique15)
                {
                    s.Reserve(13);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != 'B'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'R')
                    {
                        s.ScanXmlTrailerError("DTC-NUMBER");
                    }

                    s.InputElementChar += 12;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "OBD-DTC-NUMBER";

            // Sixteen = fifteen for "<OBD-DTC-NUMBER" plus one. OBD-DTC-NUMBER and UDS-DTC-NUMBER
            // have the same length and differ only in their first three letters.
            s.Reserve(16);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'O'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'B'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'B'
                    && s.m_rgtcScanner[s.InputElementChar + 13] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 14] == 'R'
                    && s.IsTagNameEnd(15))
            {
                s.InputElementChar += 15;

                bool bUnique16;
                // Stored in its own field even though it uses the same parser as DTC-NUMBER.
                element.@m_OBD_DTC_NUMBER = POSITIVE_INTEGER.@FromXml_POSITIVE_INTEGER(s, out bUnique16);

                if (bUnique16)
                {
                    s.Reserve(17);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'O'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'B'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'B'
                            || s.m_rgtcScanner[s.InputElementChar + 14] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 15] != 'R')
                    {
                        s.ScanXmlTrailerError("OBD-DTC-NUMBER");
                    }

                    s.InputElementChar += 16;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            s.m_iTagStack--;
            s.SkipWhitespace();
            s.m_iTagStack++;
            s.m_rgsTagStack[s.m_iTagStack] = "UDS-DTC-NUMBER";

            // UDS-DTC-NUMBER is the last expected child and needs the same sixteen-character
            // reservation as OBD-DTC-NUMBER.
            s.Reserve(16);

            if (s.m_rgtcScanner[s.InputElementChar + 0] == '<'
                    && s.m_rgtcScanner[s.InputElementChar + 1] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 2] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 3] == 'S'
                    && s.m_rgtcScanner[s.InputElementChar + 4] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 5] == 'D'
                    && s.m_rgtcScanner[s.InputElementChar + 6] == 'T'
                    && s.m_rgtcScanner[s.InputElementChar + 7] == 'C'
                    && s.m_rgtcScanner[s.InputElementChar + 8] == '-'
                    && s.m_rgtcScanner[s.InputElementChar + 9] == 'N'
                    && s.m_rgtcScanner[s.InputElementChar + 10] == 'U'
                    && s.m_rgtcScanner[s.InputElementChar + 11] == 'M'
                    && s.m_rgtcScanner[s.InputElementChar + 12] == 'B'
                    && s.m_rgtcScanner[s.InputElementChar + 13] == 'E'
                    && s.m_rgtcScanner[s.InputElementChar + 14] == 'R'
                    && s.IsTagNameEnd(15))
            {
                s.InputElementChar += 15;

                bool bUnique17;
                // Last child parsed; after it nothing else inside the element is recognised.
                element.@m_UDS_DTC_NUMBER = POSITIVE_INTEGER.@FromXml_POSITIVE_INTEGER(s, out bUnique17);

                if (bUnique17)
                {
                    s.Reserve(17);

                    if (s.m_rgtcScanner[s.InputElementChar + 0] != '<'
                            || s.m_rgtcScanner[s.InputElementChar + 1] != '/'
                            || s.m_rgtcScanner[s.InputElementChar + 2] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 3] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 4] != 'S'
                            || s.m_rgtcScanner[s.InputElementChar + 5] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 6] != 'D'
                            || s.m_rgtcScanner[s.InputElementChar + 7] != 'T'
                            || s.m_rgtcScanner[s.InputElementChar + 8] != 'C'
                            || s.m_rgtcScanner[s.InputElementChar + 9] != '-'
                            || s.m_rgtcScanner[s.InputElementChar + 10] != 'N'
                            || s.m_rgtcScanner[s.InputElementChar + 11] != 'U'
                            || s.m_rgtcScanner[s.InputElementChar + 12] != 'M'
                            || s.m_rgtcScanner[s.InputElementChar + 13] != 'B'
                            || s.m_rgtcScanner[s.InputElementChar + 14] != 'E'
                            || s.m_rgtcScanner[s.InputElementChar + 15] != 'R')
                    {
                        s.ScanXmlTrailerError("UDS-DTC-NUMBER");
                    }

                    s.InputElementChar += 16;
                    if (s.m_rgtcScanner[s.InputElementChar] == '>')
                    {
                        s.InputElementChar++;
                    }

                    else
                    {
                        s.ScanWhitespaceAndClosingBracket();
                    }
                }
            }

            // Pops the final pushed name so the tag stack is back at its depth on entry, then
            // skips whitespace so the caller's closing-tag check starts at the next tag.
            s.m_iTagStack--;
            s.SkipWhitespace();
        }

        else
        {
            // Path taken when the flag is false: no children are read and the tag stack is not
            // touched; only the whitespace after the tag is skipped.
            s.SkipWhitespace();
        }

        // Returns the element whether or not children were read. bScanEndTag has already told the
        // caller whether a closing tag remains.
        return element;
    }
}
