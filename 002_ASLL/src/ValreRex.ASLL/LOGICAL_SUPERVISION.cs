/*
 * Converts a LOGICAL-SUPERVISION XML element to and from an object. ToXml writes the S, T and UUID
 * attributes and then an ordered list of optional child elements through an XmlStreamWriter.
 * FromXml parses the same shape from a string with a character-level scanner that compares packed
 * UTF-16 code units against constants. Both directions use the same child order, so each element
 * ToXml2 writes is met by FromXml2 at the point where it looks for it. Each child is handed to
 * that child type's own FromXml2, and this class then checks the child's closing tag itself. Both
 * public entry points call VToolbox.INSTANCE.require() before any work.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISION;
namespace ValreRex.ASLL;
using ValreRex.Toolbox;

public partial class LOGICAL_SUPERVISION : ARIdentifiable
{
    /// <summary>
    /// Null means ToXml2 writes no SHORT-NAME-FRAGMENTS element; FromXml2 leaves it null when that
    /// element is absent.
    /// </summary>
    protected LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Null means the INITIAL-CHECKPOINT-REFS element is skipped when writing; it is set only when
    /// the parser finds that tag.
    /// </summary>
    protected LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS m_INITIAL_CHECKPOINT_REFS;

    /// <summary>
    /// Null means the FINAL-CHECKPOINT-REFS element is skipped when writing; it is set only when
    /// the parser finds that tag.
    /// </summary>
    protected LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS m_FINAL_CHECKPOINT_REFS;

    /// <summary>
    /// Null means the TRANSITION-REFS element is skipped when writing; it is set only when the
    /// parser finds that tag, which is the last child read.
    /// </summary>
    protected LOGICAL_SUPERVISIONTRANSITION_REFS m_TRANSITION_REFS;

    /// <summary>
    /// A plain accessor with no checks; assigning null is allowed and makes ToXml2 omit the
    /// element.
    /// </summary>
    public LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return this.m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            this.m_SHORT_NAME_FRAGMENTS = value;
        }
    }

    /// <summary>
    /// A plain accessor; null omits the element on write.
    /// </summary>
    public LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS INITIAL_CHECKPOINT_REFS
    {
        get
        {
            return this.m_INITIAL_CHECKPOINT_REFS;
        }
        set
        {
            this.m_INITIAL_CHECKPOINT_REFS = value;
        }
    }

    /// <summary>
    /// A plain accessor; null omits the element on write.
    /// </summary>
    public LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS FINAL_CHECKPOINT_REFS
    {
        get
        {
            return this.m_FINAL_CHECKPOINT_REFS;
        }
        set
        {
            this.m_FINAL_CHECKPOINT_REFS = value;
        }
    }

    /// <summary>
    /// A plain accessor; null omits the element on write.
    /// </summary>
    public LOGICAL_SUPERVISIONTRANSITION_REFS TRANSITION_REFS
    {
        get
        {
            return this.m_TRANSITION_REFS;
        }
        set
        {
            this.m_TRANSITION_REFS = value;
        }
    }

    /// <summary>
    /// ToXml
    /// </summary>
    public override void ToXml
    (
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag,
        string sType
    )
    {
        // Runs before anything is appended, so a failing require() leaves the writer untouched.
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        this.ToXml2
        (
            sbXml,
            sTag,
            sType
        );
        // ToXml2 ends at the closing tag, and this adds a CR LF after it; calling ToXml2 directly
        // gives no trailing line break.
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// ToXml2
    /// </summary>
    internal void ToXml2
    (
        ValreRex.Xml.Helper.XmlStreamWriter sbXml,
        string sTag,
        string sType
    )
    {
        // Worked example: with sTag "LOGICAL-SUPERVISION" (19 chars) and S, T and UUID all null, l
        // = 5+19+5+0+5+0+8+0+19+4+8 = 73. Each non-null attribute adds 8 per character of its
        // value. The value covers only the opening tag; the child elements are not counted.
        int l = 5 + sTag.Length + 5 + (m_S == null ? 0 : 8 * m_S.Length) + 5 + (m_T == null ? 0 : 8 * m_T.Length) + 8 + (m_UUID == null ? 0 : 8 * m_UUID.Length) + 19 + 4 + 8;

        // The cast to uint is done on a positive int sum, so the value passed matches l.
        sbXml.EnsureCapacity((uint)(l));
        sbXml.Append('<');

        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the caller's expected type differs. Passing
        // "LOGICAL-SUPERVISION" gives a bare tag; any other string, including null, adds the
        // attribute.
        if (sType != "LOGICAL-SUPERVISION")
        {
            sbXml.Append(" xsi:type=\"LOGICAL-SUPERVISION\"");
        }

        // Null attributes are skipped entirely rather than written as empty values. Non-null
        // values pass through ConvertToXml instead of being appended raw.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.ConvertToXml(m_S);
            sbXml.Append('\"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.ConvertToXml(m_T);
            sbXml.Append('\"');
        }

        if (m_UUID != null)
        {
            sbXml.Append(" UUID=\"");
            sbXml.ConvertToXml(m_UUID);
            sbXml.Append('\"');
        }

        // The opening tag is always closed with '>' and a line break, even if every child is null,
        // so the element is never written in self-closing form.
        sbXml.Append('>', '\r', '\n');

        // The child order here must match the order of the blocks in FromXml2, because the parser
        // checks each tag only at its own fixed position.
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

        if (m_INITIAL_CHECKPOINT_REFS != null)
        {
            m_INITIAL_CHECKPOINT_REFS.ToXml(sbXml, "INITIAL-CHECKPOINT-REFS");
        }

        if (m_FINAL_CHECKPOINT_REFS != null)
        {
            m_FINAL_CHECKPOINT_REFS.ToXml(sbXml, "FINAL-CHECKPOINT-REFS");
        }

        if (m_TRANSITION_REFS != null)
        {
            m_TRANSITION_REFS.ToXml(sbXml, "TRANSITION-REFS");
        }
        // EndT receives the same sTag, so the closing tag matches whatever name the caller chose
        // for the opening tag.
        sbXml.EndT(sTag);
    }

    /// <summary>
    /// FromXml
    /// </summary>
    public static ValreRex.ASLL.LOGICAL_SUPERVISION FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();

        // The scanner is created over the whole string with the root name "LOGICAL-SUPERVISION",
        // and the using block disposes it even when parsing throws.
        using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "LOGICAL-SUPERVISION", false))
        {
            // The end-tag flag is discarded here because the top-level call has no enclosing
            // element whose closing tag must be checked.
            return FromXml2(scanner, out bool bScanEndTag);
        }
    }

    /// <summary>
    /// FromXml2
    /// </summary>
    internal static LOGICAL_SUPERVISION FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // Every field starts null, and only the attributes and children that are found get set.
        LOGICAL_SUPERVISION retVal = new LOGICAL_SUPERVISION();

        // These flags record attributes already read, so a second S, T or UUID throws instead of
        // silently overwriting the first value.
        bool v_S = false;
        bool v_T = false;
        bool v_UUID = false;
        // The attribute loop ends only through the break at '>' or "/>", or through an exception.
        // Attributes may appear in any order.
        for (;;)
        {
            s.Scan();

            // The argument 5 equals the widest span tested below, the five characters of "UUID=".
            s.TestChars(5);
            s.Where = "S";
            unsafe
            {
                // Two UTF-16 chars are read as one uint, with the first char in the low 16 bits.
                // For text "S=", the value is 'S' | '=' << 16, which equals the constant. The
                // match includes the '=', so the attribute name must be followed directly by '='.
                if (((uint*)(s._pText + s._iCurrent))[0] == ('=' << 16 | 'S'))
                {
                    // Skips the name and '='; ReadAttributeValue then starts at the value's
                    // opening quote or whitespace.
                    s._iCurrent += 2;
                    // The scanner's current line text is passed with the error so the duplicate
                    // can be located.
                    if (v_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrDuplicated, "S", s._sLine);
                    retVal.m_S = s.ReadAttributeValue();
                    v_S = true;
                }
                else
                {
                    s.Where = "T";
                    if (((uint*)(s._pText + s._iCurrent))[0] == ('=' << 16 | 'T'))
                    {
                        s._iCurrent += 2;
                        if (v_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrDuplicated, "T", s._sLine);
                        retVal.m_T = s.ReadAttributeValue();
                        v_T = true;
                    }
                    else
                    {
                        s.Where = "UUID";
                        // The 64-bit read compares all four chars of "UUID" at once, with the
                        // first 'U' in the low bits. Index 4 must be '=', so a longer name such as
                        // "UUIDX" does not match.
                        if (((ushort*)(s._pText + s._iCurrent))[0] == 'U' && (((ulong*)(s._pText + s._iCurrent))[0] == ((ulong)'D' << 48 | (ulong)'I' << 32 | (ulong)'U' << 16 | 'U')) && (((ushort*)(s._pText + s._iCurrent))[4] == '='))
                        {
                            // Five chars are consumed: the four-char name plus '='.
                            s._iCurrent += 5;
                            if (v_UUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrDuplicated, "UUID", s._sLine);
                            retVal.m_UUID = s.ReadAttributeValue();
                            v_UUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so this reads as '>' or ('/' followed by
                            // '>'). The position is left on the '>' or '/' and is not consumed
                            // here.
                            if (((ushort*)(s._pText + s._iCurrent))[0] == '>' || ((ushort*)(s._pText + s._iCurrent))[0] == '/' && ((ushort*)(s._pText + s._iCurrent))[1] == '>') break;
                            // Any other character, such as a foreign attribute or whitespace, is
                            // handed to ReadForUnknownChar and the loop tests again.
                            s.ReadForUnknownChar();
                        }
                    }
                }
            }
        }

        // Clears the attribute name that was recorded for error context before parsing the element
        // content.
        s.Where = null;
        bScanEndTag = true;
        unsafe
        {
            // A plain '>' means the element has content, so it is consumed and the flag stays
            // true. Otherwise ScanEndOfOpeningTag decides the flag, and when it is false no
            // children are read.
            if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
            else bScanEndTag = s.ScanEndOfOpeningTag();
        }

        // Children are matched in a fixed order. An element that appears earlier than its slot is
        // not taken by the earlier blocks and is tried only by its own block further down.
        if (bScanEndTag)
        {
            s.Scan();

            // The tag name is pushed before matching and popped after, so any error raised inside
            // the child parser sees it on top of _pTagStack.
            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "SHORT-NAME";
            // "<SHORT-NAME" is 11 chars; the 12th is the char TestEndOfName examines.
            s.TestChars(12);
            unsafe
            {
                // Checks '<', then the single char at index 4 (also covered by the next 64-bit
                // read), then "SHOR" at +1, "T-NA" at +5 and "ME" at +9, then the end of the name
                // at 11. SHORT-NAME is the only required child: if it is absent, the else branch
                // throws TagExpected.
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'R' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'R' << 48 | (ulong)'O' << 32 | (ulong)'H' << 16 | 'S')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'-' << 16 | 'T')) && (*(uint*)(s._pText + s._iCurrent + 9) == ('E' << 16 | 'M')) && s.TestEndOfName(11))
                {
                    s._iCurrent += 11;
                    bool b_SHORT_NAME;
                    // The child parser reads its own attributes and body, and reports through the
                    // out flag whether a closing tag follows, just as this method does for its
                    // caller.
                    retVal.m_SHORT_NAME = IDENTIFIER.FromXml2(s, out b_SHORT_NAME);
                    if (b_SHORT_NAME)
                    {
                        // The closing "</SHORT-NAME" is 12 chars, plus one for the char after it.
                        s.TestChars(13);
                        // The non-short-circuit | evaluates every comparison and throws if any of
                        // them fails. For "</SHORT-NAME>", the uint at 0 is '<' | '/' << 16, and
                        // the reads at +2, +6 and +10 cover the name.
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'R' << 48 | (ulong)'O' << 32 | (ulong)'H' << 16 | 'S')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'-' << 16 | 'T')) | (*(uint*)(s._pText + s._iCurrent + 10) != ('E' << 16 | 'M'))) s.ThrowUnexpectedTag("SHORT-NAME");
                        s._iCurrent += 12;

                        // A '>' right after the name is taken directly; anything else, such as
                        // whitespace before '>', goes through ScanEndOfClosingTag.
                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
                else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagExpected, "SHORT-NAME", s._sLine);
            }
            // Pops the SHORT-NAME entry so the tag stack depth equals what it was before this
            // block.
            s._iTagStack -= 1;

            s.Scan();

            // From here on each child is optional: if the opening tag does not match, nothing is
            // consumed and the next block tests the same position.
            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "SHORT-NAME-FRAGMENTS";
            // "<SHORT-NAME-FRAGMENTS" is 21 chars, plus one for the end-of-name check.
            s.TestChars(22);
            unsafe
            {
                // The five 64-bit reads at +1, +5, +9, +13 and +17 cover the 20-char name four
                // chars at a time.
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'R' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'R' << 48 | (ulong)'O' << 32 | (ulong)'H' << 16 | 'S')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'-' << 16 | 'T')) && (*(ulong*)(s._pText + s._iCurrent + 9) == ((ulong)'F' << 48 | (ulong)'-' << 32 | (ulong)'E' << 16 | 'M')) && (*(ulong*)(s._pText + s._iCurrent + 13) == ((ulong)'M' << 48 | (ulong)'G' << 32 | (ulong)'A' << 16 | 'R')) && (*(ulong*)(s._pText + s._iCurrent + 17) == ((ulong)'S' << 48 | (ulong)'T' << 32 | (ulong)'N' << 16 | 'E')) && s.TestEndOfName(21))
                {
                    s._iCurrent += 21;
                    bool b_SHORT_NAME_FRAGMENTS;
                    retVal.m_SHORT_NAME_FRAGMENTS = LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS.FromXml2(s, out b_SHORT_NAME_FRAGMENTS);
                    if (b_SHORT_NAME_FRAGMENTS)
                    {
                        s.TestChars(23);
                        // The closing tag is checked with the same four-char chunks, shifted by
                        // one for the extra '/'.
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'R' << 48 | (ulong)'O' << 32 | (ulong)'H' << 16 | 'S')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'-' << 16 | 'T')) | (*(ulong*)(s._pText + s._iCurrent + 10) != ((ulong)'F' << 48 | (ulong)'-' << 32 | (ulong)'E' << 16 | 'M')) | (*(ulong*)(s._pText + s._iCurrent + 14) != ((ulong)'M' << 48 | (ulong)'G' << 32 | (ulong)'A' << 16 | 'R')) | (*(ulong*)(s._pText + s._iCurrent + 18) != ((ulong)'S' << 48 | (ulong)'T' << 32 | (ulong)'N' << 16 | 'E'))) s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
                        s._iCurrent += 22;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "LONG-NAME";
            // "<LONG-NAME" is 10 chars: 64-bit reads cover "LONG" at +1 and "-NAM" at +5, and
            // index 9 must be 'E'.
            s.TestChars(11);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'G' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'G' << 48 | (ulong)'N' << 32 | (ulong)'O' << 16 | 'L')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'M' << 48 | (ulong)'A' << 32 | (ulong)'N' << 16 | '-')) && (((ushort*)(s._pText + s._iCurrent))[9] == 'E') && s.TestEndOfName(10))
                {
                    s._iCurrent += 10;
                    bool b_LONG_NAME;
                    retVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml2(s, out b_LONG_NAME);
                    if (b_LONG_NAME)
                    {
                        s.TestChars(12);
                        // The closing "</LONG-NAME" is 11 chars, so the final 'E' is checked at
                        // index 10.
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'G' << 48 | (ulong)'N' << 32 | (ulong)'O' << 16 | 'L')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'M' << 48 | (ulong)'A' << 32 | (ulong)'N' << 16 | '-')) | (((ushort*)(s._pText + s._iCurrent))[10] != 'E')) s.ThrowUnexpectedTag("LONG-NAME");
                        s._iCurrent += 11;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "DESC";
            // "<DESC" is 5 chars; one 64-bit read at +1 covers the whole name.
            s.TestChars(6);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'C' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'C' << 48 | (ulong)'S' << 32 | (ulong)'E' << 16 | 'D')) && s.TestEndOfName(5))
                {
                    s._iCurrent += 5;
                    bool b_DESC;
                    retVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(s, out b_DESC);
                    if (b_DESC)
                    {
                        s.TestChars(7);
                        // The closing "</DESC" needs only the '<' '/' pair and one 64-bit read.
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'C' << 48 | (ulong)'S' << 32 | (ulong)'E' << 16 | 'D'))) s.ThrowUnexpectedTag("DESC");
                        s._iCurrent += 6;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "CATEGORY";
            // "<CATEGORY" is 9 chars, covered by two 64-bit reads at +1 and +5.
            s.TestChars(10);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'E' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'E' << 48 | (ulong)'T' << 32 | (ulong)'A' << 16 | 'C')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'Y' << 48 | (ulong)'R' << 32 | (ulong)'O' << 16 | 'G')) && s.TestEndOfName(9))
                {
                    s._iCurrent += 9;
                    bool b_CATEGORY;
                    retVal.m_CATEGORY = CATEGORY_STRING.FromXml2(s, out b_CATEGORY);
                    if (b_CATEGORY)
                    {
                        s.TestChars(11);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'E' << 48 | (ulong)'T' << 32 | (ulong)'A' << 16 | 'C')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'Y' << 48 | (ulong)'R' << 32 | (ulong)'O' << 16 | 'G'))) s.ThrowUnexpectedTag("CATEGORY");
                        s._iCurrent += 10;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "ADMIN-DATA";
            // "<ADMIN-DATA" is 11 chars: two 64-bit reads and a 32-bit read of the last two
            // letters at +9.
            s.TestChars(12);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'I' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'I' << 48 | (ulong)'M' << 32 | (ulong)'D' << 16 | 'A')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'A' << 48 | (ulong)'D' << 32 | (ulong)'-' << 16 | 'N')) && (*(uint*)(s._pText + s._iCurrent + 9) == ('A' << 16 | 'T')) && s.TestEndOfName(11))
                {
                    s._iCurrent += 11;
                    bool b_ADMIN_DATA;
                    // The type is fully qualified because the field shares its name with the
                    // ADMIN_DATA class.
                    retVal.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml2(s, out b_ADMIN_DATA);
                    if (b_ADMIN_DATA)
                    {
                        s.TestChars(13);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'I' << 48 | (ulong)'M' << 32 | (ulong)'D' << 16 | 'A')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'A' << 48 | (ulong)'D' << 32 | (ulong)'-' << 16 | 'N')) | (*(uint*)(s._pText + s._iCurrent + 10) != ('A' << 16 | 'T'))) s.ThrowUnexpectedTag("ADMIN-DATA");
                        s._iCurrent += 12;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "INTRODUCTION";
            // "<INTRODUCTION" is 13 chars, covered by three 64-bit reads at +1, +5 and +9.
            s.TestChars(14);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'R' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'R' << 48 | (ulong)'T' << 32 | (ulong)'N' << 16 | 'I')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'C' << 48 | (ulong)'U' << 32 | (ulong)'D' << 16 | 'O')) && (*(ulong*)(s._pText + s._iCurrent + 9) == ((ulong)'N' << 48 | (ulong)'O' << 32 | (ulong)'I' << 16 | 'T')) && s.TestEndOfName(13))
                {
                    s._iCurrent += 13;
                    bool b_INTRODUCTION;
                    retVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml2(s, out b_INTRODUCTION);
                    if (b_INTRODUCTION)
                    {
                        s.TestChars(15);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'R' << 48 | (ulong)'T' << 32 | (ulong)'N' << 16 | 'I')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'C' << 48 | (ulong)'U' << 32 | (ulong)'D' << 16 | 'O')) | (*(ulong*)(s._pText + s._iCurrent + 10) != ((ulong)'N' << 48 | (ulong)'O' << 32 | (ulong)'I' << 16 | 'T'))) s.ThrowUnexpectedTag("INTRODUCTION");
                        s._iCurrent += 14;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "ANNOTATIONS";
            // "<ANNOTATIONS" is 12 chars: two 64-bit reads, a 32-bit read at +9 and the final 'S'
            // at index 11.
            s.TestChars(13);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'O' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'O' << 48 | (ulong)'N' << 32 | (ulong)'N' << 16 | 'A')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'I' << 48 | (ulong)'T' << 32 | (ulong)'A' << 16 | 'T')) && (*(uint*)(s._pText + s._iCurrent + 9) == ('N' << 16 | 'O')) && (((ushort*)(s._pText + s._iCurrent))[11] == 'S') && s.TestEndOfName(12))
                {
                    s._iCurrent += 12;
                    bool b_ANNOTATIONS;
                    // Fully qualified for the same reason as ADMIN_DATA: the field name matches
                    // the class name.
                    retVal.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml2(s, out b_ANNOTATIONS);
                    if (b_ANNOTATIONS)
                    {
                        s.TestChars(14);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'O' << 48 | (ulong)'N' << 32 | (ulong)'N' << 16 | 'A')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'I' << 48 | (ulong)'T' << 32 | (ulong)'A' << 16 | 'T')) | (*(uint*)(s._pText + s._iCurrent + 10) != ('N' << 16 | 'O')) | (((ushort*)(s._pText + s._iCurrent))[12] != 'S')) s.ThrowUnexpectedTag("ANNOTATIONS");
                        s._iCurrent += 13;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "INITIAL-CHECKPOINT-REFS";
            // "<INITIAL-CHECKPOINT-REFS" is 24 chars: five 64-bit reads, a 32-bit read at +21 and
            // 'S' at index 23.
            s.TestChars(25);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'T' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'T' << 48 | (ulong)'I' << 32 | (ulong)'N' << 16 | 'I')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'-' << 48 | (ulong)'L' << 32 | (ulong)'A' << 16 | 'I')) && (*(ulong*)(s._pText + s._iCurrent + 9) == ((ulong)'C' << 48 | (ulong)'E' << 32 | (ulong)'H' << 16 | 'C')) && (*(ulong*)(s._pText + s._iCurrent + 13) == ((ulong)'I' << 48 | (ulong)'O' << 32 | (ulong)'P' << 16 | 'K')) && (*(ulong*)(s._pText + s._iCurrent + 17) == ((ulong)'R' << 48 | (ulong)'-' << 32 | (ulong)'T' << 16 | 'N')) && (*(uint*)(s._pText + s._iCurrent + 21) == ('F' << 16 | 'E')) && (((ushort*)(s._pText + s._iCurrent))[23] == 'S') && s.TestEndOfName(24))
                {
                    s._iCurrent += 24;
                    bool b_INITIAL_CHECKPOINT_REFS;
                    retVal.m_INITIAL_CHECKPOINT_REFS = LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS.FromXml2(s, out b_INITIAL_CHECKPOINT_REFS);
                    if (b_INITIAL_CHECKPOINT_REFS)
                    {
                        s.TestChars(26);
                        // The closing tag is 25 chars, so each offset moves up by one from the
                        // opening check and the final 'S' is at index 24.
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'T' << 48 | (ulong)'I' << 32 | (ulong)'N' << 16 | 'I')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'-' << 48 | (ulong)'L' << 32 | (ulong)'A' << 16 | 'I')) | (*(ulong*)(s._pText + s._iCurrent + 10) != ((ulong)'C' << 48 | (ulong)'E' << 32 | (ulong)'H' << 16 | 'C')) | (*(ulong*)(s._pText + s._iCurrent + 14) != ((ulong)'I' << 48 | (ulong)'O' << 32 | (ulong)'P' << 16 | 'K')) | (*(ulong*)(s._pText + s._iCurrent + 18) != ((ulong)'R' << 48 | (ulong)'-' << 32 | (ulong)'T' << 16 | 'N')) | (*(uint*)(s._pText + s._iCurrent + 22) != ('F' << 16 | 'E')) | (((ushort*)(s._pText + s._iCurrent))[24] != 'S')) s.ThrowUnexpectedTag("INITIAL-CHECKPOINT-REFS");
                        s._iCurrent += 25;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "FINAL-CHECKPOINT-REFS";
            // "<FINAL-CHECKPOINT-REFS" is 22 chars: five 64-bit reads and the final 'S' at index
            // 21.
            s.TestChars(23);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'A' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'I' << 16 | 'F')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'H' << 48 | (ulong)'C' << 32 | (ulong)'-' << 16 | 'L')) && (*(ulong*)(s._pText + s._iCurrent + 9) == ((ulong)'P' << 48 | (ulong)'K' << 32 | (ulong)'C' << 16 | 'E')) && (*(ulong*)(s._pText + s._iCurrent + 13) == ((ulong)'T' << 48 | (ulong)'N' << 32 | (ulong)'I' << 16 | 'O')) && (*(ulong*)(s._pText + s._iCurrent + 17) == ((ulong)'F' << 48 | (ulong)'E' << 32 | (ulong)'R' << 16 | '-')) && (((ushort*)(s._pText + s._iCurrent))[21] == 'S') && s.TestEndOfName(22))
                {
                    s._iCurrent += 22;
                    bool b_FINAL_CHECKPOINT_REFS;
                    retVal.m_FINAL_CHECKPOINT_REFS = LOGICAL_SUPERVISIONFINAL_CHECKPOINT_REFS.FromXml2(s, out b_FINAL_CHECKPOINT_REFS);
                    if (b_FINAL_CHECKPOINT_REFS)
                    {
                        s.TestChars(24);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'A' << 48 | (ulong)'N' << 32 | (ulong)'I' << 16 | 'F')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'H' << 48 | (ulong)'C' << 32 | (ulong)'-' << 16 | 'L')) | (*(ulong*)(s._pText + s._iCurrent + 10) != ((ulong)'P' << 48 | (ulong)'K' << 32 | (ulong)'C' << 16 | 'E')) | (*(ulong*)(s._pText + s._iCurrent + 14) != ((ulong)'T' << 48 | (ulong)'N' << 32 | (ulong)'I' << 16 | 'O')) | (*(ulong*)(s._pText + s._iCurrent + 18) != ((ulong)'F' << 48 | (ulong)'E' << 32 | (ulong)'R' << 16 | '-')) | (((ushort*)(s._pText + s._iCurrent))[22] != 'S')) s.ThrowUnexpectedTag("FINAL-CHECKPOINT-REFS");
                        s._iCurrent += 23;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            s.Scan();

            s._iTagStack += 1; s._pTagStack[s._iTagStack] = "TRANSITION-REFS";
            // "<TRANSITION-REFS" is 16 chars: three 64-bit reads, a 32-bit read at +13 and 'S' at
            // index 15.
            s.TestChars(17);
            unsafe
            {
                if (((ushort*)(s._pText + s._iCurrent))[0] == '<' && ((ushort*)(s._pText + s._iCurrent))[4] == 'N' && (*(ulong*)(s._pText + s._iCurrent + 1) == ((ulong)'N' << 48 | (ulong)'A' << 32 | (ulong)'R' << 16 | 'T')) && (*(ulong*)(s._pText + s._iCurrent + 5) == ((ulong)'I' << 48 | (ulong)'T' << 32 | (ulong)'I' << 16 | 'S')) && (*(ulong*)(s._pText + s._iCurrent + 9) == ((ulong)'R' << 48 | (ulong)'-' << 32 | (ulong)'N' << 16 | 'O')) && (*(uint*)(s._pText + s._iCurrent + 13) == ('F' << 16 | 'E')) && (((ushort*)(s._pText + s._iCurrent))[15] == 'S') && s.TestEndOfName(16))
                {
                    s._iCurrent += 16;
                    bool b_TRANSITION_REFS;
                    // TRANSITION-REFS is the last child tested. Anything after it that is not this
                    // element's closing tag is left unconsumed.
                    retVal.m_TRANSITION_REFS = LOGICAL_SUPERVISIONTRANSITION_REFS.FromXml2(s, out b_TRANSITION_REFS);
                    if (b_TRANSITION_REFS)
                    {
                        s.TestChars(18);
                        if ((*(uint*)(s._pText + s._iCurrent) != ('/' << 16 | '<')) | (*(ulong*)(s._pText + s._iCurrent + 2) != ((ulong)'N' << 48 | (ulong)'A' << 32 | (ulong)'R' << 16 | 'T')) | (*(ulong*)(s._pText + s._iCurrent + 6) != ((ulong)'I' << 48 | (ulong)'T' << 32 | (ulong)'I' << 16 | 'S')) | (*(ulong*)(s._pText + s._iCurrent + 10) != ((ulong)'R' << 48 | (ulong)'-' << 32 | (ulong)'N' << 16 | 'O')) | (*(uint*)(s._pText + s._iCurrent + 14) != ('F' << 16 | 'E')) | (((ushort*)(s._pText + s._iCurrent))[16] != 'S')) s.ThrowUnexpectedTag("TRANSITION-REFS");
                        s._iCurrent += 17;

                        if (((ushort*)(s._pText + s._iCurrent))[0] == '>') ++s._iCurrent;
                        else s.ScanEndOfClosingTag();
                    }
                }
            }
            s._iTagStack -= 1;

            // After the last child block the scanner is advanced once more. In the self-closing
            // path the else branch does the same.
            s.Scan();
        }
        else s.Scan();
        
        // The object is returned even if no optional children matched. Only a missing SHORT-NAME,
        // a bad closing tag or a duplicate attribute make parsing throw.
        return retVal;
    }
}
